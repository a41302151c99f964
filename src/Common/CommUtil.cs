/*
 * Turns the current machine and user names into a fixed client identifier by hashing them with
 * MD5.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace OfficeAddin.Common
{
    public static class CommUtil
    {
        /// <summary>
        /// 本机的客户端标识：由机器名和用户名算出，每次调用、每次启动都相同
        /// </summary>
        public static string Value()
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserName));
                // BitConverter writes uppercase hex pairs joined by dashes, so removing the dashes
                // leaves 32 hex characters.
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }
}
