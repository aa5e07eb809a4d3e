/*
 * Reads a text output file, decoded as UTF-16, into lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RaldeRel.GUI
{
    class ScanView : ViewBase
    {
        /// <summary>
        /// 读取文件
        /// </summary>
        /// <returns></returns>
        public List<string> ReadFile(string outputFile,long fileSize)
        {
            List<string> array = new List<string>();
            using (FileStream inputStream = new FileStream(outputFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                byte[] bytes = new byte[fileSize];
                // FileShare.ReadWrite lets another process keep the file open for writing. Only
                // the count of bytes actually read is decoded, and splitting on '\n' leaves any
                // '\r' at the end of each line.
                int count = inputStream.Read(bytes, 0, bytes.Length);
                string str = Encoding.Unicode.GetString(bytes, 0, count);
                array.AddRange(str.Split('\n'));
            }
            return array;
        }

    }
}
