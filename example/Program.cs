using System;
using SolidWorks.Interop.sldworks;
using sldBenchmarkTests;

namespace sldBenchmarkExample
{
    /// <summary>
    /// Does the host harness's part: hands the library the SolidWorks application (here the
    /// stand-in), runs the named tests and prints each timer total.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: dotnet run --project example -- <models folder> <test name>...");
                return 1;
            }

            IBenchmarkTests tests = new sptTests();
            tests.SetSW(new SldWorks());
            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine(args[i]);
                Console.WriteLine(tests.RunTest(args[i], args[0]));
                foreach (TimerType type in Enum.GetValues(typeof(TimerType)))
                {
                    Console.WriteLine(type + " " + tests.GetResult(type));
                }
            }
            return 0;
        }
    }
}
