/*
 * Loads a name-to-URL map from a JSON config fetched over HTTP and caches it in a static field on
 * first access. DicUrls calls GetDictionaryUrls, which gets text from FileReader; FileReader
 * downloads the config through CopyFileByUrl into an OfficeAddin folder under the user's AppData
 * and reads it back. Any failure there yields empty text and hence an empty map. IsSiteUrl
 * compares a URL's origin against every map value and the config URL itself.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json;

namespace OfficeAddin
{
    public class ReaderFile
    {
        static string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private static Dictionary<string, string> dicUrls;
        /// <summary>
        /// The ConfigUrl app setting overrides the built-in address; the value is used both for the
        /// download and as an accepted origin in IsSiteUrl.
        /// </summary>
        private static readonly string configUrl = ConfigurationManager.AppSettings["ConfigUrl"] ?? "https://res.welretra.com/config.json";

        private static string FileReader()
        {
            string tempPath = path + "\\OfficeAddin\\config.json";
            string strFile = "";
            try
            {
                // When CopyFileByUrl returns an empty path for a 404, the existence check below
                // rejects it and empty text is returned.
                tempPath = CopyFileByUrl(configUrl);

                //判断临时文件是否存在
                if (!File.Exists(tempPath))
                    return strFile;

                strFile = File.ReadAllText(tempPath);
            }
            catch (Exception)
            {
                // Network, file and other errors all end as empty text, which GetDictionaryUrls
                // turns into an empty map.
                return strFile;
            }

            return strFile;
        }

        public static Dictionary<string, string> DicUrls
        {
            get
            {
                // The first access triggers the download; the result, even an empty map, is kept
                // for the process lifetime, so a failed download is not retried.
                if (dicUrls == null)
                    dicUrls = GetDictionaryUrls();

                return dicUrls;
            }
        }

        /// <summary>
        /// Whether url has the origin (scheme, host and port) of config.json or of one of its pages.
        /// </summary>
        public static bool IsSiteUrl(string url)
        {
            // A host differing only in letter case matches, while a different scheme or port does
            // not; relative input, and map values that are not absolute URIs, never match.
            return Uri.TryCreate(url, UriKind.Absolute, out Uri uri)
                && DicUrls.Values.Concat(new[] { configUrl }).Any(site => Uri.TryCreate(site, UriKind.Absolute, out Uri siteUri)
                    && Uri.Compare(uri, siteUri, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0);
        }

        private static Dictionary<string, string> GetDictionaryUrls()
        {
            var dic = new Dictionary<string, string>();
            var oStr = FileReader();
            if (string.IsNullOrEmpty(oStr))
                return dic;

            // Expects a flat JSON object with string values; malformed text throws here, outside
            // FileReader's catch, so the exception reaches whoever reads DicUrls.
            dic = JsonConvert.DeserializeObject<Dictionary<string, string>>(oStr);

            return dic;
        }

        private static string CopyFileByUrl(string url)
        {
            // For a URL ending in "/config.json?v=2", the query is cut off and fileName becomes
            // "config.json", the text after the last slash.
            string address = url.Split('?', '#')[0];
            string fileName = address.Substring(address.LastIndexOf('/') + 1);
            string dicPath = path + "\\OfficeAddin\\";

            string curLoc = Path.Combine(dicPath, fileName);

            if (!Directory.Exists(dicPath))
            {
                Directory.CreateDirectory(dicPath);
            }

            // The previous copy is deleted before the request, so a failed download leaves no old
            // config behind to be read.
            if (File.Exists(curLoc))
            {
                File.Delete(curLoc);
            }

            //HttpWebRequest发起一个去下载资源的网络请求
            var request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "GET";
            request.ProtocolVersion = HttpVersion.Version11;

            using (var response = request.GetResponse() as HttpWebResponse)
            {
                // A 404 yields an empty path instead of a file.
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    return string.Empty;
                }

                using (Stream resStream = response.GetResponseStream())
                using (Stream stream = new FileStream(curLoc, FileMode.Create))
                {
                    byte[] bArr = new byte[1024];
                    int size = resStream.Read(bArr, 0, bArr.Length);

                    // Copies the body in 1 KB chunks until Read returns 0 at the end of the
                    // stream.
                    while (size > 0)
                    {
                        stream.Write(bArr, 0, size);
                        size = resStream.Read(bArr, 0, bArr.Length);
                    }

                    stream.Close();
                    resStream.Close();
                }
            }

            return curLoc;
        }
    }
}
