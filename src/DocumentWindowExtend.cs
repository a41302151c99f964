/*
 * Returns what a PowerPoint document window currently shows: the slide object, or in a master view
 * the Parent of the object obtained through ReflexExt. Any COM error returns null.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace OfficeAddin
{
    internal static class DocumentWindowExtend
    {
        /// <summary>
        /// 获取当前视图展示的Slide或Master
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        internal static object GetViewSlide(this DocumentWindow window)
        {
            try
            {
                // ReSharper disable once SuspiciousTypeConversion.Global
                var slide = window?.View.Slide;
                // A null window leaves slide null, which falls through to the default branch and
                // returns null.
                switch (slide)
                {
                    case Master _:
                        return ReflexExt.GetObject<Master>(slide, "Shapes", true).Parent;
                    default:
                        return slide;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
