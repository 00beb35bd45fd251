using System;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace QUARANIA.FileIO
{
    /// <summary>
    /// 文件压缩与解压工具类
    /// </summary>
    public class ZipOperatorHelper
    {
        #region 字段属性
        private static ZipOperatorHelper m_instance;
        private static object lock_obj = new object();
        public static ZipOperatorHelper Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new ZipOperatorHelper();
                        }
                    }
                }
                return m_instance;
            }
        }

        #endregion
        #region 方法
        public void ToZip(string filepath, string targetzip)
        {
            if (!File.Exists(filepath))
                return;
            try
            {
                // The using disposes the stream even after an exception. Close inside it is then a
                // second, harmless close.
                using (var s = new ZipOutputStream(File.Create(targetzip)))
                {
                    // With Zip64 off, an entry over 4 GB cannot be written and raises an
                    // exception, which the catch below swallows.
                    s.UseZip64 = UseZip64.Off;
                    s.SetLevel(5);// 设置压缩级别：0 - store only to 9 - means best compression
                    byte[] buffer = new byte[4096];
                    ZipEntry entry = new ZipEntry(Path.GetFileName(filepath));
                    entry.DateTime = DateTime.Now;
                    s.PutNextEntry(entry);
                    using (FileStream fs = File.OpenRead(filepath))
                    {
                        int sourceBytes;
                        // The final pass writes zero bytes after a zero-byte read before the loop
                        // ends, which is harmless.
                        do
                        {
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            s.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }
                    s.Finish();
                    s.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are only printed to the console. The caller gets no signal and may be
                // left with a partial or empty zip.
                Console.WriteLine("Exception during processing {0}", ex);
                // No need to rethrow the exception as for our purposes its handled.
            }

        }

        public List<string> UnZip(string filepath)
        {
            List<string> returnlist = new List<string>();
            // A null, empty or missing path yields an empty list, so Update then finds nothing to
            // process.
            if (string.IsNullOrEmpty(filepath))
                return returnlist;
            if (!File.Exists(filepath))
                return returnlist;

            returnlist.Clear();
            ZipInputStream zeroFile = new ZipInputStream(File.OpenRead(filepath));
            try
            {
                // Entries are extracted beside the archive.
                string directory = Path.GetDirectoryName(Path.GetFullPath(filepath));
                ZipEntry theEntry;
                while ((theEntry = zeroFile.GetNextEntry()) != null)
                {
                    string directoryName = Path.GetDirectoryName(theEntry.Name);
                    string fileName = Path.GetFileName(theEntry.Name);
                    // Entries whose resolved path falls outside the archive folder, such as ones
                    // using "..", are skipped without being written or listed.
                    if (!Path.GetFullPath(Path.Combine(directory, theEntry.Name))
                        .StartsWith(Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    if (directoryName.Length > 0)
                    {
                        Directory.CreateDirectory(Path.Combine(directory, directoryName));
                    }
                    // Directory entries have no file name. Their folder has already been created
                    // just above.
                    if (string.IsNullOrEmpty(fileName))
                    {
                        continue;
                    }
                    using (FileStream streamWriter = File.Create(Path.Combine(directory, theEntry.Name)))
                    {
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            size = zeroFile.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                streamWriter.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                    // Only written files are listed, so the caller can parse and delete exactly
                    // these.
                    returnlist.Add(Path.Combine(directory, theEntry.Name));
                }
            }
            finally
            {
                if (zeroFile != null)
                {
                    zeroFile.Dispose();
                }
            }
            return returnlist;
        }
        #endregion
    }
}
