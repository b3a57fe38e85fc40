/*
 * Exposes named benchmark tests to COM callers and reports their timings. The constructor
 * registers each test name with a handler in sptTestsImplementation. A caller must first pass in
 * the application object through SetSW, then start one test by name and file path with RunTest,
 * then read its timings one timer type at a time with GetResult. The application object and the
 * recorded times live in static state in sptTestsImplementation, so all instances share them.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using SolidWorks.Interop.sldworks;

namespace sldBenchmarkTests
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through IBenchmarkTests, and
    /// the fixed Guid keeps its COM identity stable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("A9AE631B-1908-4b40-B2F5-764874FEE476")]
    public class sptTests : IBenchmarkTests
    {
        private List<sptTest> tests_;

        public sptTests()
        {
            tests_ = new List<sptTest>();
            // RunTest matches these names exactly and case-sensitively, so "carrier" would find no
            // test.
            tests_.Add(new sptTest("Carrier", new sptTest.TestFunc(sptTestsImplementation.Carrier)));
            tests_.Add(new sptTest("Cavity", new sptTest.TestFunc(sptTestsImplementation.Cavity)));
            tests_.Add(new sptTest("Mold", new sptTest.TestFunc(sptTestsImplementation.Mold)));
            tests_.Add(new sptTest("Punch_Holder", new sptTest.TestFunc(sptTestsImplementation.Punch_Holder)));
        }

        public void SetSW(object SW)
        {
            // The cast throws if SW is not a SldWorks object, and RunTest catches nothing here, so
            // the error reaches the caller.
            sptTestsImplementation.SwApp = (SldWorks)SW;
        }

        public bool RunTest([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string filePath)
        {
            try
            {
                // Cleared before the run so GetResult reads only this test's times, or
                // zero if the test fails midway or the name is unknown.
                sptTestsImplementation.ResetLastResults();
                foreach(sptTest test in tests_)
                {
                    // The first matching entry wins, so a later duplicate name would never run.
                    if (test.Name == name)
                    {
                        test.Func(filePath);
                        return true;
                    }
                }
                // An unknown name matches nothing, so nothing ran.
                return false;
            }
            catch (Exception)
            {
                // Any exception from a handler is turned into false instead of reaching the COM
                // caller.
                return false;
            }
        }

        public double GetResult(TimerType type)
        {
            double r = 0;

            List<sptTestResults> results = sptTestsImplementation.GetLastResults();
            foreach (sptTestResults res in results)
            {
                // Only the first entry of the asked type counts; with no match r stays 0, so
                // asking for GRAPHICS after a test that recorded only IO gives 0.
                if (res.Type == type)
                {
                    r = res.Time;
                    break;
                }
            }

            return r;
        }
    }

    public class sptTest
    {
        public sptTest(string name, TestFunc func)
        {
            Name = name;
            Func = func;
        }

        private string name_;
        public string Name
        {
            get { return name_; }
            set { name_ = value; }
        }

        /// <summary>
        /// Handlers return nothing, and their timings come back through the shared results read by
        /// GetResult.
        /// </summary>
        public delegate void TestFunc(string path);

        private TestFunc func_;
        public TestFunc Func
        {
            get { return func_; }
            set { func_ = value; }
        }
    }

    [Guid("E6FBAEDE-C12E-4def-9A43-5800D9D86AC9")]
    public interface IBenchmarkTests
    {
        void SetSW(object SW);
        bool RunTest(string name, string filePath);
        double GetResult(TimerType type);
    }

    /// <summary>
    /// The values are fixed explicitly because COM callers pass them as plain integers.
    /// </summary>
    [Guid("82B6F87B-3911-4ebe-B604-CCD08922F229")]
    public enum TimerType
    {
        GRAPHICS = 0,
        IO = 1,
        CPU = 2,
        CPU_RENDER = 3,
        CPU_SIMULATION = 4
    }
}
