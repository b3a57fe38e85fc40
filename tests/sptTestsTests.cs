using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using SolidWorks.Interop.sldworks;
using sldBenchmarkTests;
using Xunit;

// The library keeps the SolidWorks object, the results list and the console in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sldBenchmarkTests.Tests
{
    public class sptTestsTests : IDisposable
    {
        private static readonly string[] modelFiles_ =
        {
            "Carrier.sldprt", "Carrier.slddrw", "cavity.sldprt", "cavity.slddrw",
            "Punch_Holder.sldprt", "Punch_Holder.slddrw",
            "Mold/Bezel Moldbase.sldasm", "Mold/Bezel Moldbase.slddrw"
        };

        private string folder_;
        private sptTests tests_;

        public sptTestsTests()
        {
            // The GUID-named folder keeps runs apart; creating Mold also creates folder_ itself.
            folder_ = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(folder_, "Mold"));
            foreach (string file in modelFiles_)
            {
                File.WriteAllBytes(Path.Combine(folder_, file), new byte[0]);
            }
            tests_ = new sptTests();
            tests_.SetSW(new SldWorks());
        }

        public void Dispose()
        {
            Directory.Delete(folder_, true);
        }

        // Runs one test and returns what it printed, one entry per line.
        private string[] Run(string name, string folder, out bool result)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                result = tests_.RunTest(name, folder);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Empty entries are dropped, so a run that prints nothing yields an empty array.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Theory]
        [InlineData("Carrier", 205, 213, new TimerType[] { TimerType.GRAPHICS, TimerType.IO, TimerType.CPU, TimerType.CPU_RENDER })]
        [InlineData("Cavity", 192, 204, new TimerType[] { TimerType.GRAPHICS, TimerType.IO, TimerType.CPU, TimerType.CPU_RENDER, TimerType.CPU_SIMULATION })]
        [InlineData("Mold", 222, 229, new TimerType[] { TimerType.GRAPHICS, TimerType.IO, TimerType.CPU })]
        [InlineData("Punch_Holder", 214, 221, new TimerType[] { TimerType.GRAPHICS, TimerType.IO, TimerType.CPU })]
        public void TestRunsShowsItsIdsAndTimesItsTimers(string name, int firstId, int lastId, TimerType[] created)
        {
            bool result;
            string[] ids = Run(name, folder_, out result);

            Assert.True(result);
            List<string> expected = new List<string>();
            for (int id = firstId; id <= lastId; id++)
            {
                expected.Add(id.ToString());
            }
            Assert.Equal(expected, ids);
            foreach (TimerType type in Enum.GetValues(typeof(TimerType)))
            {
                if (Array.IndexOf(created, type) >= 0)
                {
                    // A created type must have accumulated some time; exact totals are not
                    // checked.
                    Assert.True(tests_.GetResult(type) > 0, type + " should be timed");
                }
                else
                {
                    Assert.Equal(0, tests_.GetResult(type));
                }
            }
        }

        [Fact]
        public void FailedRunReturnsFalseAndClearsResults()
        {
            bool result;
            Run("Carrier", folder_, out result);
            Assert.True(tests_.GetResult(TimerType.IO) > 0);

            // The missing folder makes the open fail, so the run returns false and the IO total
            // from the first run must be gone.
            Run("Carrier", Path.Combine(folder_, "missing"), out result);

            Assert.False(result);
            Assert.Equal(0, tests_.GetResult(TimerType.IO));
        }

        [Fact]
        public void UnknownNameReturnsFalseAndClearsResults()
        {
            bool result;
            Run("Carrier", folder_, out result);
            Assert.True(tests_.GetResult(TimerType.IO) > 0);

            // Names are matched case-sensitively: lowercase carrier is unknown, prints nothing and
            // still clears the earlier results.
            string[] output = Run("carrier", folder_, out result);

            Assert.False(result);
            Assert.Empty(output);
            Assert.Equal(0, tests_.GetResult(TimerType.IO));
        }

        [Fact]
        public void SetSWRejectsAnythingButSldWorks()
        {
            Assert.Throws<InvalidCastException>(() => tests_.SetSW(new object()));
        }

        [Fact]
        public void TimerTotalsEverySpanAndUncreatedTypeIsZero()
        {
            sptBenchmarkUtils timerHelper = new sptBenchmarkUtils();
            long io = timerHelper.CreateTimer(TimerType.IO);

            timerHelper.startTimer(io);
            Thread.Sleep(30);
            timerHelper.endTimer(io);
            timerHelper.startTimer(io);
            Thread.Sleep(30);
            timerHelper.endTimer(io);

            // Two 30 ms sleeps give at least 0.06 s; the bound of 0.055 sits just under that.
            Assert.True(timerHelper.GetTotalTime(TimerType.IO) >= 0.055);
            // No CPU timer was created, so its total is the empty sum, 0.
            Assert.Equal(0, timerHelper.GetTotalTime(TimerType.CPU));
        }
    }
}
