/*
 * Extension helpers for a PowerPoint presentation: find a document window, read the slide size in
 * whole points, and test whether the deck is nearly empty.
 */
using System;
using System.Drawing;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;

namespace OfficeAddin
{
    internal static class PresentationExtend
    {
        internal static DocumentWindow GetActiveWindow(this Presentation presentation)
        {
            // Returns the first window whose Active flag is msoTrue, or null when no window is
            // active.
            return presentation.Windows.OfType<DocumentWindow>()
                .FirstOrDefault(x => x.Active == MsoTriState.msoTrue);
        }

        internal static DocumentWindow GetActiveWindows(this Presentation presentation)
        {
            // Picks the first window in the normal, minimized or maximized state, or null if there
            // is none.
            return presentation.Windows.OfType<DocumentWindow>()
                .FirstOrDefault(x => x.WindowState == PpWindowState.ppWindowMaximized
                                     || x.WindowState == PpWindowState.ppWindowMinimized
                                     || x.WindowState == PpWindowState.ppWindowNormal);
        }

        internal static Size GetSlideSize(this Presentation presentation)
        {
            // The cast to int truncates, so a width of 720.5 points becomes 720.
            return new Size((int) presentation.PageSetup.SlideWidth,
                (int) presentation.PageSetup.SlideHeight);
        }

        internal static Size GetSlideSize(this object slide)
        {
            return slide.ParentOf<Presentation>().GetSlideSize();
        }

        /// <summary>
        /// 判断幻灯片是否空全部幻灯片
        /// </summary>
        /// <returns></returns>
        internal static bool IsBlank(this Presentation presentation)
        {
            try
            {
                var slides = presentation.Slides.OfType<Slide>();
                var count = slides.Count();
                // Two or more slides always count as not blank, and zero slides count as blank.
                if (count >= 2)
                {
                    return false;
                }

                if (count == 0)
                {
                    return true;
                }

                foreach (var slide in slides)
                {
                    // A single slide is blank when it holds at most two shapes: two shapes return
                    // true, three return false.
                    if (slide.Shapes.Count <= 2)
                    {
                        return true;
                    }

                    break;
                }
            }
            catch (Exception)
            {
                // ignored
            }

            // This line is also reached when reading the slides throws, so an error reports the
            // deck as not blank.
            return false;
        }
    }
}
