using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;

namespace OfficeAddin
{
    internal class ProcessFile
    {
        /// <summary>
        /// Each archive is unpacked into its own folder under TEMP\OfficeTemp, named by the first 8
        /// characters of a new GUID, so repeated downloads do not collide.
        /// </summary>
        private readonly static string tempPath = Environment.GetEnvironmentVariable("TEMP") + "\\OfficeTemp";

        public static string DealFileType(string path)
        {
            string tempName = "";
            FileInfo fileInfo = new FileInfo(path);
            // Extensions are matched as substrings, so ".zip" and ".rar" take the archive branch;
            // any other path is returned as its full name unchanged.
            if (fileInfo.Extension.Contains("zip") || fileInfo.Extension.Contains("rar"))
            {
                string addres = tempPath + "\\" + Guid.NewGuid().ToString().Substring(0, 8);
                if (!Directory.Exists(addres))
                {
                    Directory.CreateDirectory(addres);
                }
                ZipToFile(path, addres);
                foreach (string path2 in Directory.GetFiles(addres))
                {
                    FileInfo fileInfo2 = new FileInfo(path2);
                    // The "doc" and "xls" substrings already cover ".docx" and ".xlsx".
                    if (fileInfo2.Extension.Contains("doc") || fileInfo2.Extension.Contains("docx") || fileInfo2.Extension.Contains("xls") || fileInfo2.Extension.Contains("xlsx"))
                    {
                        if (!fileInfo2.Name.Contains("版权声明"))
                        {
                            tempName = fileInfo2.FullName;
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
                using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(path)))
                {
                    ZipEntry nextEntry;
                    while ((nextEntry = zipInputStream.GetNextEntry()) != null)
                    {
                        // GetFileName drops folder parts, so entries from subfolders land flat in
                        // one folder and a later entry with the same name overwrites an earlier
                        // one; directory entries give an empty name and are skipped.
                        string text = Path.GetFileName(nextEntry.Name);
                        if (text != string.Empty)
                        {
                            text = (addres + "\\" + text);
                            using (FileStream fileStream = File.Create(text))
                            {
                                int num = 2048;
                                byte[] array = new byte[2048];
                                while (true)
                                {
                                    num = zipInputStream.Read(array, 0, array.Length);
                                    if (num <= 0)
                                    {
                                        break;
                                    }
                                    fileStream.Write(array, 0, num);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
