/*
 * Holds the clipboard format names and the retry settings shared by the clipboard helpers, and
 * wraps one value in a DataObject before IDataObjectExtend writes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;


namespace OfficeAddin
{
    internal static class ClipboardGeneralCopy
    {
        internal const string ShapeDataFormat = "Art::GVML ClipFormat";
        internal const string SlideDataFormat = "PowerPoint 14.0 Slides Package";
        internal const string BitmapDataFormat = "Bitmap";

        /// <summary>
        /// Retry count and delay in milliseconds passed to Clipboard.SetDataObject for when another
        /// process holds the clipboard.
        /// </summary>
        internal const int RetryTimes = 10;
        internal const int RetryDelay = 100;

        internal static void SetClipboardData(string format, Object data)
        {
            IDataObject dataObject = new DataObject(format, data);
            IDataObjectExtend.SetClipboardDataObject(dataObject);
        }

        internal static bool CheckClipboardData(string format)
        {
            try
            {
                var dataObject = Clipboard.GetDataObject();
                // GetData with autoConvert true also accepts data that can be converted to the
                // format; any exception, such as a busy clipboard, yields false.
                return dataObject.GetData(format, true) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
