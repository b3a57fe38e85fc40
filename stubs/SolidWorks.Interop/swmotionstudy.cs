// Stand-in for the SolidWorks motion study API; it is not the SolidWorks API.
namespace SolidWorks.Interop.swmotionstudy
{
    public class MotionStudyManager
    {
        public void ActivateMotionStudy(string name)
        {
        }
    }
}
