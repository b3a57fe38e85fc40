// Stand-in for the SolidWorks API constants; it is not the SolidWorks API.
namespace SolidWorks.Interop.swconst
{
    public enum swDocumentTypes_e
    {
        swDocPART = 1,
        swDocASSEMBLY = 2,
        swDocDRAWING = 3
    }

    public enum swOpenDocOptions_e
    {
        swOpenDocOptions_Silent = 1
    }

    public enum swRayTraceRenderType_e
    {
        swPhotoView
    }

    public enum swRayTraceRenderQuality_e
    {
        swRenderQuality_Good
    }
}
