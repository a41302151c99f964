/*
 * Clipboard helpers for reading and writing IDataObject instances. A write clears the clipboard,
 * stores the object with the retry count and delay from ClipboardGeneralCopy, then blocks until
 * the clipboard can be read again. A read returns the data for a format or null, and a shortcut
 * returns the shape format as a MemoryStream.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace OfficeAddin
{
    internal static class IDataObjectExtend
    {
        internal static object GetClipboardData(this IDataObject dataObject, string format)
        {
            // Returns null when the object is null or lacks the format, so GetData is called only
            // for formats that are present.
            return dataObject == null || !dataObject.GetDataPresent(format) ? null : dataObject.GetData(format);
        }

        /// <summary>
        /// 保存IDataObject到剪贴板
        /// </summary>
        /// <param name="dataObject"></param>
        internal static void SetClipboardDataObject(this IDataObject dataObject)
        {
            ClearClipboard();
            // Passing true keeps the data on the clipboard after this process exits.
            Clipboard.SetDataObject(dataObject, true, ClipboardGeneralCopy.RetryTimes, ClipboardGeneralCopy.RetryDelay);
            ValidClipboard();
        }

        /// <summary>
        /// 确保剪贴板可用
        /// </summary>
        internal static void ValidClipboard()
        {
            // Loops with no limit, pumping messages between attempts, until GetDataObject stops
            // throwing.
            while (true)
            {
                try
                {
                    Clipboard.GetDataObject();
                    break;
                }
                catch
                {
                    Application.DoEvents();
                }
            }
        }

        internal static void ClearClipboard()
        {
            try
            {
                Clipboard.Clear();
            }
            catch
            {
                // Retries once after pumping messages; a second failure is ignored.
                try
                {
                    Application.DoEvents();
                    Clipboard.Clear();
                }
                catch(Exception)
                {
                    // ignored
                }
            }
        }
        
        /// <summary>
        /// 复制形状数据
        /// </summary>
        /// <param name="dataObject"></param>
        /// <returns></returns>
        internal static MemoryStream GetClipboardShapeData(this IDataObject dataObject)
        {
            try
            {
                // Yields null when the data is absent, is not a MemoryStream, or reading it
                // throws.
                return GetClipboardData(dataObject, ClipboardGeneralCopy.ShapeDataFormat) as MemoryStream;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
