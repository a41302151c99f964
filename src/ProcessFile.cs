/*
 * Resolves a path to a document to open: a plain file is returned as is, while a ZIP or RAR
 * archive is unpacked into a new folder under the TEMP directory and a Word or Excel file from it
 * is chosen. DealFileType creates that folder, calls ZipToFile to flatten every entry into it, and
 * then scans it. If extraction throws, the folder is emptied, so the scan finds nothing and an
 * empty string is returned.
 */
using ICSharpCode.SharpZipLib.Zip;
using SharpCompress.Archives;
using SharpCompress.Archives.Rar;
using System;
using System.IO;
using System.Linq;

namespace OfficeAddin
{
    internal class ProcessFile
    {
        /// <summary>
        /// Root for extraction folders, which each call creates beneath it; nothing here removes
        /// them afterwards.
        /// </summary>
        private readonly static string tempPath = Environment.GetEnvironmentVariable("TEMP") + "\\OfficeTemp";

        public static string DealFileType(string path)
        {
            // Stays empty when an archive yields no suitable document, so callers must treat an
            // empty result as nothing to open.
            string tempName = "";
            FileInfo fileInfo = new FileInfo(path);
            // Extensions are matched as lower-case substrings, so ".zip" and ".rar" take the archive
            // branch; any other path is returned as its full name unchanged.
            string extension = fileInfo.Extension.ToLower();
            if (extension.Contains("zip") || extension.Contains("rar"))
            {
                // Each archive gets its own subfolder named by the first 8 characters of a new
                // GUID, so files from separate calls do not mix.
                string addres = tempPath + "\\" + Guid.NewGuid().ToString().Substring(0, 8);
                if (!Directory.Exists(addres))
                {
                    Directory.CreateDirectory(addres);
                }
                ZipToFile(path, addres);
                // Only the top level is scanned; this is enough because ZipToFile writes every
                // entry directly into this folder.
                foreach (string unpackedFile in Directory.GetFiles(addres))
                {
                    FileInfo unpackedInfo = new FileInfo(unpackedFile);
                    string unpackedExtension = unpackedInfo.Extension.ToLower();
                    // Because matching is by substring, "doc" also accepts ".docx" and ".docm",
                    // and "xls" also accepts ".xlsx" and ".xlsm".
                    if (unpackedExtension.Contains("doc") || unpackedExtension.Contains("docx") || unpackedExtension.Contains("xls") || unpackedExtension.Contains("xlsx"))
                    {
                        // Files whose name contains this marker text are passed over, and the scan
                        // moves on to the next candidate in the order GetFiles returns.
                        if (!unpackedInfo.Name.Contains("版权声明"))
                        {
                            tempName = unpackedInfo.FullName;
                            break;
                        }
                    }
                }
            }
            else
            {
                tempName = fileInfo.FullName;
            }
            return tempName;
        }

        private static void ZipToFile(string path, string addres)
        {
            try
            {
                // A RAR archive is read by SharpCompress, with its entries laid flat as below.
                if (Path.GetExtension(path).ToLower().Contains("rar"))
                {
                    using (RarArchive rarArchive = RarArchive.Open(path))
                    {
                        // Directory entries are skipped, and only the last segment of each key is
                        // kept, so files from nested folders land directly in addres.
                        foreach (RarArchiveEntry entry in rarArchive.Entries.Where(e => !e.IsDirectory))
                        {
                            entry.WriteToFile(addres + "\\" + Path.GetFileName(entry.Key));
                        }
                    }
                    // Returning here keeps a RAR file from ever reaching the ZIP reader below.
                    return;
                }
                using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(path)))
                {
                    ZipEntry nextEntry;
                    while ((nextEntry = zipInputStream.GetNextEntry()) != null)
                    {
                        string entryPath = Path.GetFileName(nextEntry.Name);
                        // A directory entry's name ends in a separator, so GetFileName gives an
                        // empty string and the entry is skipped.
                        if (entryPath != string.Empty)
                        {
                            entryPath = (addres + "\\" + entryPath);
                            using (FileStream fileStream = File.Create(entryPath))
                            {
                                int size;
                                byte[] buffer = new byte[2048];
                                while (true)
                                {
                                    // Read returns only the current entry's bytes and 0 at its
                                    // end, so this loop copies one entry before GetNextEntry
                                    // advances.
                                    size = zipInputStream.Read(buffer, 0, buffer.Length);
                                    if (size <= 0)
                                    {
                                        break;
                                    }
                                    fileStream.Write(buffer, 0, size);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // 解压失败：删去已解出的文件，DealFileType 便返回空名，不打开残缺的文件
                Array.ForEach(Directory.GetFiles(addres), File.Delete);
            }
        }
    }
}
