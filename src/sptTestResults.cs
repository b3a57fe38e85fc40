/*
 * Pairs a timer type with a time value; the constructor sets both through the properties, which
 * can still be changed afterwards.
 */
namespace sldBenchmarkTests
{
    public class sptTestResults
    {
        public sptTestResults(TimerType type, double time)
        {
            Type = type;
            Time = time;
        }

        private TimerType type_;
        public TimerType Type
        {
            get { return type_; }
            set { type_ = value; }
        }

        private double time_;
        public double Time
        {
            get { return time_; }
            set { time_ = value; }
        }
    }
}
