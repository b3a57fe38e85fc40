// Stand-in for the SolidWorks Simulation add-in API; it is not the SolidWorks API.
namespace SolidWorks.Interop.cosworks
{
    public interface ICwAddincallback
    {
        CosmosWorks CosmosWorks { get; }
    }

    public class CwAddincallback : ICwAddincallback
    {
        public CosmosWorks CosmosWorks
        {
            get { return new CosmosWorks(); }
        }
    }

    public class CosmosWorks
    {
        public CWModelDoc ActiveDoc
        {
            get { return new CWModelDoc(); }
        }
    }

    public class CWModelDoc
    {
        public CWStudyManager StudyManager
        {
            get { return new CWStudyManager(); }
        }
    }

    public class CWStudyManager
    {
        public int ActiveStudy
        {
            get { return 0; }
        }

        public CWStudy GetStudy(int index)
        {
            return new CWStudy();
        }
    }

    public class CWStudy
    {
        public CWMesh Mesh
        {
            get { return new CWMesh(); }
        }

        public CWResults Results
        {
            get { return new CWResults(); }
        }

        /// <summary>
        /// Meshes nothing and always returns 0, the no-error code, whereas the real CreateMesh
        /// meshes the model and can return an error code.
        /// </summary>
        public int CreateMesh(int type, double elementSize, double tolerance)
        {
            return 0;
        }

        public int RunAnalysis()
        {
            return 0;
        }
    }

    public class CWMesh
    {
        private int quality_;
        public int Quality
        {
            get { return quality_; }
            set { quality_ = value; }
        }

        /// <summary>
        /// Gives zero for both outputs, whereas the real call derives them from the model's
        /// geometry.
        /// </summary>
        public void GetDefaultElementSizeAndTolerance(int units, out double elementSize, out double tolerance)
        {
            elementSize = 0;
            tolerance = 0;
        }
    }

    public class CWResults
    {
        public void GetMinMaxStress(int component, int node, int step, object plane, int units, out int errors)
        {
            errors = 0;
        }

        public void ActivatePlot(string name)
        {
        }
    }
}
