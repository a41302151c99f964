/*
 * Downloads a file with HTTP GET into an OfficeTemp folder under the TEMP directory and returns
 * its local path. It also sends a GET with a ClientID header for usage reporting. CopyFileByUrl
 * builds a unique name, creates the folder if needed and streams the body to disk in 1 KB chunks.
 * A failed download (an HTTP error such as 404, a network or disk error) returns an empty string
 * and leaves no partial file behind.
 */
using System;
using System.Net;
using System.IO;
using OfficeAddin.Common;
using System.Windows.Forms;

// 完成下载文件的功能
namespace OfficeAddin
{
    public class DownFile
    {
        readonly string tempPath = Environment.GetEnvironmentVariable("TEMP") + "\\OfficeTemp";

        // 返回下载文件的本地绝对路径
        public string CopyFileByUrl(string url)
        {
            // The name is the last segment of the path; a query or fragment is not part of it.
            string address = url.Split('?', '#')[0];
            var fileName = address.Substring(address.LastIndexOf('/') + 1);

            string destPath = this.tempPath;
            // Eight GUID characters are put in front of the name so that repeated downloads of one
            // URL get different files, e.g. 3f2a9c1da.xlsx.
            string destFile = System.IO.Path.Combine(destPath, (Guid.NewGuid().ToString()).Substring(0, 8) + fileName);

            try
            {
                if (!Directory.Exists(destPath))
                {
                    Directory.CreateDirectory(destPath);
                }

                if (File.Exists(destFile))
                {
                    File.Delete(destFile);
                }

                HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                httpWebRequest.Method = "GET";
                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    var statusCode = httpWebResponse.StatusCode;
                    // 发生404异常，返回
                    if (statusCode == HttpStatusCode.NotFound)
                    {
                        return string.Empty;
                    }

                    using (Stream responseStream = httpWebResponse.GetResponseStream())
                    using (Stream stream = new FileStream(destFile, FileMode.Create))
                    {
                        byte[] bArr = new byte[1024];
                        int size = responseStream.Read(bArr, 0, bArr.Length);
                        // Read returns 0 only at the end of the stream, which ends the copy loop.
                        while (size > 0)
                        {
                            stream.Write(bArr, 0, size);
                            size = responseStream.Read(bArr, 0, bArr.Length);
                        }
                        stream.Close();
                        responseStream.Close();
                    }
                }
            }
            catch (Exception)
            {
                // GetResponse throws a WebException for 404 and every other HTTP error; a partial
                // file is not kept.
                if (File.Exists(destFile))
                {
                    File.Delete(destFile);
                }
                return string.Empty;
            }

            return destFile;
        }


        public void SendLog(string url)
        {
            string cid = CommUtil.Value();

            HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
            httpWebRequest.Method = "GET";
            httpWebRequest.ProtocolVersion = HttpVersion.Version11;
            // This single-string Headers.Add overload splits at the colon into the header name
            // ClientID and the value returned by CommUtil.Value.
            httpWebRequest.Headers.Add("ClientID:" + cid);
            try
            {
                using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
                {
                    var statusCode = httpWebResponse.StatusCode;// 返回结果
                }
            }
            catch (WebException)
            {
                // 日志发送失败（如离线）不影响插件加载
            }
        }
    }
}
