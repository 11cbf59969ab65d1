/*
 * Appends a line to a per-day file named info_ plus the current date, in a logs folder under the
 * application base directory. The folder and file are created when needed.
 */
using System;
using System.IO;
using System.Text;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class LogHelper
    {


        /// <summary>
        /// 日志写入内容
        /// </summary>
        /// <param name="msg"></param>
        public static void LogInfo(string msg)
        {
            //声明文件的存放目录
            string basePath = System.AppDomain.CurrentDomain.BaseDirectory + "logs\\";


            #region basePath 为文件的 物理

            // CreateDirectory returns without error when the folder already exists, so it can run
            // on every call.
            Directory.CreateDirectory(basePath);
            //构建出文件的名称
            string fileFullName = string.Format("info_{0}.txt", DateTime.Now.ToString("yyyy-MM-dd"));
            string fileFullPath = basePath + fileFullName;

            //判断文件是否存在
            #endregion


            if (File.Exists(fileFullPath))
            {
                //创建文件操作读写的流，FileShare.ReadWrite允许同时读写，读出原内容后覆盖写入
                FileStream fileRead = new FileStream(fileFullPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamReader rFile = new StreamReader(fileRead, Encoding.UTF8);
                string tmp = rFile.ReadToEnd();
                // Opening this second stream while the read stream is still open succeeds because
                // both streams share ReadWrite. FileMode.Create truncates the file, so the text
                // read into tmp is written back followed by msg, and each call rewrites the whole
                // day's file.
                FileStream fileWrite = new FileStream(fileFullPath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter wFile = new StreamWriter(fileWrite);
                wFile.WriteLine(tmp + msg);

                wFile.Flush();
                wFile.Close();
                rFile.Close();
                fileRead.Close();
            }
            else
            {
                FileStream fileWrite = new FileStream(fileFullPath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                StreamWriter wFile = new StreamWriter(fileWrite);
                // The stream above has just created the file, so this check is true and msg is
                // written.
                if (File.Exists(fileFullPath))
                {
                    wFile.WriteLine(msg);
                }

                wFile.Flush();
                wFile.Close();
                fileWrite.Close();
            }
        }
    }
}
