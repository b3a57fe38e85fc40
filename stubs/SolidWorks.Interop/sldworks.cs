// Stand-in for the SolidWorks API; it is not the SolidWorks API. It keeps the open documents and
// the active one, finds model files on disk, and does no modelling, graphics or rendering.
using System;
using System.Collections.Generic;
using System.IO;
using SolidWorks.Interop.cosworks;
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    public class SldWorks
    {
        private List<ModelDoc2> documents_ = new List<ModelDoc2>();
        private List<string> addIns_ = new List<string>();

        private ModelDoc2 activeDoc_;
        public object ActiveDoc
        {
            get { return activeDoc_; }
        }

        /// <summary>
        /// Only checks that a file of that name exists in its folder, comparing names
        /// case-insensitively; it loads nothing and ignores options and configuration, while the
        /// real call opens the model. A missing file or folder gives errors 1 and null.
        /// </summary>
        public ModelDoc2 OpenDoc6(string fileName, int type, int options, string configuration, ref int errors, ref int warnings)
        {
            string path = ToLocalPath(fileName);
            string folder = Path.GetDirectoryName(path);
            string found = null;
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                {
                    if (string.Equals(Path.GetFileName(file), Path.GetFileName(path), StringComparison.OrdinalIgnoreCase))
                    {
                        found = file;
                        break;
                    }
                }
            }
            if (found == null)
            {
                errors = 1;
                return null;
            }

            errors = 0;
            ModelDoc2 doc = (type == (int)swDocumentTypes_e.swDocDRAWING) ? new DrawingDoc() : new ModelDoc2();
            doc.PathName = found;
            documents_.Add(doc);
            activeDoc_ = doc;
            return doc;
        }

        public void ActivateDoc2(string name, bool silent, ref int errors)
        {
            ModelDoc2 doc = FindDoc(name);
            errors = (doc == null) ? 1 : 0;
            if (doc != null)
            {
                activeDoc_ = doc;
            }
        }

        public void CloseDoc(string name)
        {
            documents_.Remove(FindDoc(name));
            if (!documents_.Contains(activeDoc_))
            {
                activeDoc_ = (documents_.Count > 0) ? documents_[documents_.Count - 1] : null;
            }
        }

        public void CloseAllDocuments(bool includeUnsaved)
        {
            documents_.Clear();
            activeDoc_ = null;
        }

        /// <summary>
        /// Records the name without loading anything, so any new name returns 0, whereas the real
        /// call fails on a file it cannot load.
        /// </summary>
        public int LoadAddIn(string fileName)
        {
            foreach (string addIn in addIns_)
            {
                if (string.Equals(addIn, fileName, StringComparison.OrdinalIgnoreCase))
                {
                    return 2;
                }
            }
            addIns_.Add(fileName);
            return 0;
        }

        public object GetAddInObject(string progId)
        {
            if (progId != "CosmosWorks.CosmosWorks")
            {
                return null;
            }
            foreach (string addIn in addIns_)
            {
                if (string.Equals(Path.GetFileName(ToLocalPath(addIn)), "cosworks.dll", StringComparison.OrdinalIgnoreCase))
                {
                    return new CwAddincallback();
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the folder of this stub's assembly instead of the SolidWorks installation
        /// folder.
        /// </summary>
        public string GetExecutablePath()
        {
            return Path.GetDirectoryName(typeof(SldWorks).Assembly.Location);
        }

        public object GetRayTraceRenderer(int type)
        {
            return new RayTraceRenderer();
        }

        private ModelDoc2 FindDoc(string name)
        {
            string path = ToLocalPath(name);
            foreach (ModelDoc2 doc in documents_)
            {
                if (string.Equals(doc.PathName, path, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileName(doc.PathName), name, StringComparison.OrdinalIgnoreCase))
                {
                    return doc;
                }
            }
            return null;
        }

        // The tests build Windows paths; this machine's separator replaces the backslashes.
        private static string ToLocalPath(string fileName)
        {
            return Path.GetFullPath(fileName.Replace('\\', Path.DirectorySeparatorChar));
        }
    }

    public class ModelDoc2
    {
        private string pathName_;
        internal string PathName
        {
            get { return pathName_; }
            set { pathName_ = value; }
        }

        public ModelDocExtension Extension
        {
            get { return new ModelDocExtension(); }
        }

        public object ActiveView
        {
            get { return new ModelView(); }
        }

        /// <summary>
        /// This and the view and selection calls below do nothing here, while the real ones
        /// rebuild, zoom, rotate and select.
        /// </summary>
        public void ForceRebuild3(bool topOnly)
        {
        }

        public void ViewZoomtofit2()
        {
        }

        public void ViewZoomTo2(double x1, double y1, double z1, double x2, double y2, double z2)
        {
        }

        public void DeSelectByID(string name, string type, double x, double y, double z)
        {
        }

        public void ClearSelection2(bool all)
        {
        }

        public void ViewRotateplusy()
        {
        }

        public void ViewRotateplusx()
        {
        }

        public void ViewRotateminusy()
        {
        }

        public void ShowNamedView2(string name, int id)
        {
        }
    }

    public class DrawingDoc : ModelDoc2
    {
        public void NewSheet3(string name, int paperSize, int template, double scale1, double scale2, bool firstAngle, string templateName, double width, double height, string propertyView)
        {
        }

        public void CreateDrawViewFromModelView3(string modelName, string viewName, double x, double y, double z)
        {
        }

        public void ActivateView(string name)
        {
        }
    }

    public class ModelView
    {
        public void TranslateBy(double x, double y)
        {
        }
    }

    public class ModelDocExtension
    {
        public void SelectByID2(string name, string type, double x, double y, double z, bool append, int mark, object callout, int options)
        {
        }

        public object GetMotionStudyManager()
        {
            return new SolidWorks.Interop.swmotionstudy.MotionStudyManager();
        }
    }

    public class RayTraceRenderer
    {
        private RayTraceRendererOptions options_ = new RayTraceRendererOptions();
        public RayTraceRendererOptions RayTraceRendererOptions
        {
            get { return options_; }
        }

        public void InvokeFinalRender()
        {
        }

        public void CloseRayTraceRender()
        {
        }
    }

    public class RayTraceRendererOptions
    {
        private int previewRenderQuality_;
        public int PreviewRenderQuality
        {
            get { return previewRenderQuality_; }
            set { previewRenderQuality_ = value; }
        }

        private int finalRenderQuality_;
        public int FinalRenderQuality
        {
            get { return finalRenderQuality_; }
            set { finalRenderQuality_ = value; }
        }
    }
}
