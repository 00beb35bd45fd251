/*
 * Encrypts and decrypts whole files through the native library BPS.dll. EncodeAndZip gzips the
 * source and appends one 0x24 marker byte. It then has EncryptKey_ByFile encrypt the result and
 * writes the output behind the first 374 bytes of the unencrypted source. DecodeAndUnzip strips
 * those 374 bytes, calls DecryptKey_ByFile, cuts the plaintext at its last 0x24 and gunzips what
 * precedes it. EncodeNoZip and DecodeNoUnzip pass files straight to the native calls, so the two
 * pairs can't read each other's files. Each operation reports failure through SysCoach.ResultData,
 * and the shared Instance loads the library when it is first created.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QUARANIA.MatchFile
{
    /// <summary>
    /// Used through Instance. Constructing it loads BPS.dll into the process, and the DllImport
    /// entry points below bind to that library when called.
    /// </summary>
    public class FileDataPasswordBarHelper
    {
        [DllImport("kernel32")]
        public static extern IntPtr LoadLibrary(string lpLibFileName);

        [DllImport("kernel32")]
        public static extern bool FreeLibrary(IntPtr hLibModule);

        [DllImport("kernel32")]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        [DllImport("user32")]
        public static extern int CallWindowProc(IntPtr lpPrevWndFunc, int hwnd, int MSG, int wParam, int lParam);

        /// <summary>
        /// Native decryption of the whole of infilename into outfilename. Every caller here passes
        /// offset 0 and treats any return other than 0 as failure. Cdecl must match the library's
        /// export.
        /// </summary>
        [DllImport("BPS.dll", EntryPoint = "DecryptKey_ByFile", SetLastError = true, CallingConvention = CallingConvention.Cdecl, BestFitMapping = false)]
        public static extern int DecryptKey_ByFile(string infilename, string outfilename,int offset, string password);

        /// <summary>
        /// Encryption counterpart with the same argument order. A return of 0 is taken as success
        /// by EncodeAndZip and EncodeNoZip.
        /// </summary>
        [DllImport("BPS.dll", EntryPoint = "EncryptKey_ByFile", SetLastError = true, CallingConvention = CallingConvention.Cdecl, BestFitMapping = false)]
        public static extern int EncryptKey_ByFile(string infilename, string outfilename, int offset, string password);

        public FileDataPasswordBarHelper()
        {
            //调用LoadLibrary方法，为进程加载制定的模块（本例是dll文件）
            Console.WriteLine("加载加密库");
            // A zero handle means the module could not be loaded. The failure is only written to
            // the console, so construction completes either way.
            IntPtr handle = LoadLibrary("BPS.dll");
            Console.WriteLine(handle);
            if ((handle.ToInt64()) <= 0)
            {
                int iret = Marshal.GetLastWin32Error();
                Console.WriteLine("ErrorCode:{0}", iret);
            }
        }

        /// <summary>
        /// Lazily created shared instance. The second null check inside the lock keeps concurrent
        /// first callers from constructing it, and so loading the library, more than once.
        /// </summary>
        private static FileDataPasswordBarHelper m_instance = null;
        private static object m_lock = new object();
        public static FileDataPasswordBarHelper Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (m_lock)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new FileDataPasswordBarHelper();
                        }
                    }
                }
                return m_instance;

            }
        }

        /// <summary>
        /// 自动压缩进行短加密
        /// </summary>
        public SysCoach.ResultData EncodeAndZip(string fromFile, string toFile, string password)
        {
            // Replaced with a failed ResultData at the first failing step. File-system errors,
            // such as a missing source, still throw instead.
            SysCoach.ResultData res = new SysCoach.ResultData() { Result = true };

            //zip
            FileStream originalFile = new FileStream(fromFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            // The whole source is held in memory because it serves twice: as the gzip input and as
            // the source of the 374-byte plain head written at the end.
            byte[] buffOld = new byte[originalFile.Length];
            int buffOldLength = originalFile.Read(buffOld, 0, buffOld.Length);
            if (buffOldLength != buffOld.Length)
            {
                res = new SysCoach.ResultData() { Result = false, Message = "读取原始文件失败" };
                Console.WriteLine(res.Message);
                return res;
            }
            originalFile.Close();


            // Intermediates sit beside the inputs: the gzip output next to fromFile, and the
            // native output at toFile with TMP appended. Leftovers from earlier runs are deleted
            // first, and any delete error is ignored.
            string zipFile = fromFile + ".ZIP";
            string xenZipFile = toFile + "TMP";
            try
            {
                if (File.Exists(zipFile)) File.Delete(zipFile);
                if (File.Exists(xenZipFile)) File.Delete(xenZipFile);
            }
            catch
            {
            }
            FileStream newZipFile = new FileStream(zipFile, FileMode.Create);
            // leaveOpen is true, so closing the GZipStream flushes the compressed data but keeps
            // newZipFile open for the marker byte written after it.
            GZipStream zpis = new GZipStream(newZipFile, CompressionMode.Compress, true);
            zpis.Write(buffOld, 0, buffOld.Length);
            zpis.Close();
            // Only the first byte of endSign is written: a single 0x24 after the gzip data.
            // DecodeAndUnzip looks for it from the end of the decrypted file to know where the
            // gzip data stops.
            byte[] endSign = new byte[5];
            endSign[0] = (byte)0x24;
            newZipFile.Write(endSign,0,1);
            newZipFile.Close();

            // A non-zero return ends the method with a failed result. This leaves both
            // intermediate files on disk, because the cleanup below is skipped.
            int ret = EncryptKey_ByFile(zipFile, xenZipFile, 0, password);
            Console.WriteLine("加密返回值：{0}", ret);
            if (ret != 0)
            {
                res = new SysCoach.ResultData() { Result = false, Message = "加密失败 " };
                Console.WriteLine(res.Message);
                return res;
            }

            FileStream newEncFile = new FileStream(xenZipFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            FileStream newEncFileFinal = new FileStream(toFile, FileMode.Create, FileAccess.Write, FileShare.Write);

            //写入文件头
            byte[] buffenc = new byte[newEncFile.Length];
            int bufflenghtenc = newEncFile.Read(buffenc, 0, buffenc.Length);
            if (bufflenghtenc != newEncFile.Length)
            {
                res = new SysCoach.ResultData() { Result = false, Message = "读取加密后文件失败" };
                Console.WriteLine(res.Message);
                return res;
            }
            // toFile holds the first 374 bytes of the unencrypted source, unchanged, followed by
            // the whole native output. For example, a 1000-byte source gives 374 plain bytes plus
            // the encrypted gzip data. The source must be at least 374 bytes long, otherwise this
            // Write throws ArgumentException.
            newEncFileFinal.Write(buffOld, 0, 374);
            newEncFileFinal.Write(buffenc, 0, bufflenghtenc);
            newEncFile.Close();
            newEncFileFinal.Close();

            try
            {
                // On success the source file itself is deleted along with both intermediates, so
                // only toFile remains.
                if (File.Exists(fromFile)) File.Delete(fromFile);
                if (File.Exists(zipFile)) File.Delete(zipFile);
                if (File.Exists(xenZipFile)) File.Delete(xenZipFile);
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// 不进行压缩进行短加密
        /// </summary>
        public SysCoach.ResultData EncodeNoZip(string fromFile, string toFile, string password)
        {
            SysCoach.ResultData res = new SysCoach.ResultData() { Result = true };
            // No compression, no marker and no 374-byte head: the native output is the entire
            // result. Such files must be read back with DecodeNoUnzip, not DecodeAndUnzip.
            int ret = EncryptKey_ByFile(fromFile, toFile, 0, password);
            if (ret != 0)
            {
                res = new SysCoach.ResultData() { Result = false, Message = "加密失败 " };
            }
            return res;
        }


        /// <summary>
        /// 先解密再解压
        /// </summary>
        public SysCoach.ResultData DecodeAndUnzip(string fromFile, string toFile, string password)
        {
            SysCoach.ResultData res = new SysCoach.ResultData() { Result = true };

            // The three temporary names come from the source file's name alone. They are placed in
            // a temp folder under the application base directory, which is created if absent.
            string OrgFileName = Path.GetFileName(fromFile);
            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\temp"))
            {
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\temp");
            }
            string encTempCutFile = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp"), OrgFileName + ".ENC");
            string plainTempFile = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp"), OrgFileName + ".TMP");
            string zipTempFile = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp"), OrgFileName + ".ZIP");
            //delete
            try
            {
                // These deletes matter beyond tidiness. The temporaries are later opened with
                // FileMode.OpenOrCreate, which does not truncate, so a longer leftover file would
                // keep its old tail bytes.
                if (File.Exists(encTempCutFile)) File.Delete(encTempCutFile);
                if (File.Exists(plainTempFile)) File.Delete(plainTempFile);
                if (File.Exists(zipTempFile)) File.Delete(zipTempFile);
            }
            catch
            {
            }


            FileStream encOrgFile = new FileStream(fromFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            FileStream encTmpFile = new FileStream(encTempCutFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);

            byte[] buffenc = new byte[encOrgFile.Length];
            int bufflenght = encOrgFile.Read(buffenc, 0, buffenc.Length);
            if (bufflenght != encOrgFile.Length)
            {
                res = new SysCoach.ResultData() { Result = false, Message = "读取加密后文件失败" };
            }
            // Drops the 374-byte plain head that EncodeAndZip put in front and copies only the
            // native ciphertext to the .ENC file. A 1000-byte input yields a 626-byte .ENC.
            encTmpFile.Write(buffenc, 374, bufflenght - 374);
            encOrgFile.Close();
            encTmpFile.Close();

            if (res.Result)
            {
                // Runs only if the read succeeded. A non-zero return marks failure, which also
                // skips the cut and decompression steps below.
                int ret = DecryptKey_ByFile(encTempCutFile, plainTempFile, 0, password);
                if (ret != 0)
                {
                    res = new SysCoach.ResultData() { Result = false, Message = "解密失败 " };
                }
            }

            //unzip
            if (res.Result)
            {
                FileStream plainTmpFile = new FileStream(plainTempFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                FileStream zipFile = new FileStream(zipTempFile, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
                try
                {
                    byte[] enccbuff = new byte[plainTmpFile.Length];
                    int ibuff = plainTmpFile.Read(enccbuff, 0, enccbuff.Length);
                    if (ibuff != plainTmpFile.Length)
                    {
                        res = new SysCoach.ResultData() { Result = false, Message = "读取加密后文件失败" };
                        return res;
                    }

                    // Scans backward from the last byte for 0x24 and writes only the bytes before
                    // it, dropping the marker and anything after it. Scanning from the end matters
                    // because 0x24 can also occur inside the gzip data. Example: 500 bytes ending
                    // in 0x24 give endIndex 499 and a 499-byte .ZIP. If no 0x24 appears after
                    // index 0, the loop stops at 0 and nothing is written.
                    int endIndex = ibuff - 1;
                    for (; endIndex > 0; endIndex--)
                    {
                        if (enccbuff[endIndex] == 0x24)
                            break;
                    }
                    zipFile.Write(enccbuff, 0, endIndex);
                }
                catch
                {
                    // Any exception while reading or cutting is reported as failure with a hint to
                    // check the password.
                    res = new SysCoach.ResultData() { Result = false, Message = "读取加密后文件失败,请确认密码" };
                }
                plainTmpFile.Close();
                zipFile.Close();
            }
            if (res.Result)
            {


                FileStream zipFileStm = new FileStream(zipTempFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                FileStream stmFinalFile = new FileStream(toFile, FileMode.Create);
                // Decompresses in 128-byte reads until Read returns 0. A gzip format error is
                // caught and reported as failure, but by then toFile has already been created and
                // may hold partial output.
                GZipStream zstm = new GZipStream(zipFileStm, CompressionMode.Decompress);

                try
                {
                    while (true)
                    {
                        byte[] buffer = new byte[128];
                        int bytecount = zstm.Read(buffer, 0, 128);
                        if (bytecount == 0)
                        {
                            break;
                        }
                        stmFinalFile.Write(buffer, 0, bytecount);
                    }
                }
                catch
                {
                    res = new SysCoach.ResultData() { Result = false, Message = "文件解压失败,请确认密码" };
                }

                zstm.Close();
                stmFinalFile.Close();
                zipFileStm.Close();
            }
            try
            {
                // The temporaries are removed on every path that reaches here, whether the decode
                // succeeded or failed.
                if (File.Exists(encTempCutFile)) File.Delete(encTempCutFile);
                if (File.Exists(plainTempFile)) File.Delete(plainTempFile);
                if (File.Exists(zipTempFile)) File.Delete(zipTempFile);
            }
            catch
            {
            }
            return res;
        }

        /// <summary>
        /// 不进行解压直接解密
        /// </summary>
        public SysCoach.ResultData DecodeNoUnzip(string fromFile, string toFile, string password)
        {
            SysCoach.ResultData res = new SysCoach.ResultData() { Result = true };
            // Counterpart of EncodeNoZip: the whole file goes in, the whole file comes out, and
            // offset 0 is passed.
            int ret = DecryptKey_ByFile(fromFile, toFile, 0, password);
            if (ret != 0)
            {
                res = new SysCoach.ResultData() { Result = false, Message = "解密失败 " };
            }

            return res;
        }
    }
}
