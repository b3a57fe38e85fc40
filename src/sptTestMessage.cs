using System;

namespace sldBenchmarkTests
{
    /// <summary>
    /// Shows one progress message. The tests pass message ids; their texts belong to the host.
    /// </summary>
    public class sptTestMessage
    {
        public void Show(string msg)
        {
            Console.WriteLine(msg);
        }
    }
}
