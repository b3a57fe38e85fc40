using System.Collections.Generic;
using System.Diagnostics;

namespace sldBenchmarkTests
{
    /// <summary>
    /// Timers of one test run. A timer may be started and ended several times; its total grows
    /// by each span.
    /// </summary>
    public class sptBenchmarkUtils
    {
        private List<TimerType> types_ = new List<TimerType>();
        private List<Stopwatch> watches_ = new List<Stopwatch>();

        public long CreateTimer(TimerType type)
        {
            types_.Add(type);
            watches_.Add(new Stopwatch());
            return watches_.Count - 1;
        }

        public void startTimer(long id)
        {
            watches_[(int)id].Start();
        }

        public void endTimer(long id)
        {
            watches_[(int)id].Stop();
        }

        /// <summary>
        /// Seconds summed over the timers created with this type; 0 where there are none.
        /// </summary>
        public double GetTotalTime(TimerType type)
        {
            double total = 0;
            for (int i = 0; i < types_.Count; i++)
            {
                if (types_[i] == type)
                {
                    total += watches_[i].Elapsed.TotalSeconds;
                }
            }
            return total;
        }
    }
}
