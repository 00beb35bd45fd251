using QUARANIA.FileIO;
using QUARANIA.SysCoach;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace QUARANIA.MatchFile
{
    public class FileDataPasswordHelper
    {
        private byte[] IV = new byte[8];
        private byte[] Key = new byte[24];
        List<byte> datazipList = new List<byte>();

        private static FileDataPasswordHelper m_instance = null;


        public static FileDataPasswordHelper Instance
        {
            get
            {
                if (null == m_instance)
                {
                    lock (lock_obj)
                    {
                        if (null == m_instance)
                        {
                            m_instance = new FileDataPasswordHelper();
                        }
                    }
                }
                return m_instance;

            }
        }

        public ResultData MakeToPWD(string filepath, string pwd)
        {
            ResultData res = new ResultData();
            try
            {
                int dot = filepath.LastIndexOf(".");
                string temppath = filepath.Substring(0, dot) + ".zip";
                if (string.Equals(temppath, filepath, StringComparison.OrdinalIgnoreCase)) temppath = filepath + ".zip";
                ZipOperatorHelper.Instance.ToZip(filepath, temppath);
                if (File.Exists(filepath)) File.Delete(filepath);
                MakePWDFile(temppath, pwd);
                if (File.Exists(temppath)) File.Delete(temppath);
                res.Result = true;
            }
            catch (FileNotFoundException)
            {
                res = new ResultData() { Result = false, Message = "文件生成过程中出错" };
            }
            catch (IOException)
            {
                res = new ResultData() { Result = false, Message = "文件生成过程中出错" };
            }
            return res;
        }

        private void MakePWDFile(string targetzip, string pwd)
        {

            List<string> pathlist = GetSEFFilePath(targetzip);

            List<byte> databytes = new List<byte>();

            byte[] buffer = new byte[8];

            using (FileStream fxcl = System.IO.File.Open(targetzip, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int fxcllength = 0;
                while ((fxcllength = fxcl.Read(buffer, 0, buffer.Length)) > 0)
                {
                    List<byte> res = new List<byte>();
                    res.AddRange(buffer);
                    databytes.AddRange(res.GetRange(0, fxcllength).ToArray());
                    buffer = new byte[8];
                }
            }

            byte[] _iv = GeneratorRandomBytes(8);
            SymmetricAlgorithm algKey = CreateRijndael(pwd, _iv);

            MemoryStream ostrm = new MemoryStream();
            CryptoStream encStream = new CryptoStream(ostrm, algKey.CreateEncryptor(algKey.Key, algKey.IV), CryptoStreamMode.Write);
            encStream.Write(databytes.ToArray(), 0, databytes.Count);
            encStream.FlushFinalBlock();



            List<byte> totalSEFData = new List<byte>();
            totalSEFData.AddRange(new byte[] { 0x53, 0x45, 0x46, 0x00, 0x00 });
            totalSEFData.AddRange(new byte[] { 0x01, 0xff, 0x02 });

            //File Name
            List<byte> cacheMetaData1 = new List<byte>();
            cacheMetaData1.Add(0xe0);
            cacheMetaData1.AddRange(GetByte64C(System.Text.Encoding.UTF8.GetBytes(pathlist[1]).Length));
            cacheMetaData1.AddRange(GetByte64(pathlist[1]));


            byte[] fileType = new byte[] { 0xe1, 0x02, 0x00, 0x01 };

            List<byte> cacheMetaData3 = new List<byte>();
            cacheMetaData3.Add(0xe2);
            List<byte> cacheMetaData3Sub = new List<byte>();
            cacheMetaData3Sub.AddRange(GetByte64(databytes.Count));
            cacheMetaData3.AddRange(GetByte64C(cacheMetaData3Sub.Count));
            cacheMetaData3.AddRange(cacheMetaData3Sub);

            List<byte> cacheMetaData4 = new List<byte>();
            cacheMetaData4.Add(0xe3);
            cacheMetaData3Sub.Clear();
            cacheMetaData3Sub.AddRange(GetByte64((long)(DateTime.Now - DateTime.Parse("1970/1/1")).TotalSeconds));
            cacheMetaData4.AddRange(GetByte64C(cacheMetaData3Sub.Count));
            cacheMetaData4.AddRange(cacheMetaData3Sub);

            byte[] arrIV = algKey.IV;
            byte[] arrKey = algKey.Key;
            byte[] arrTarget = ostrm.ToArray();
            byte[] arrtargetHCode = GetHashData(databytes.ToArray(), algKey.Key);


            // SEF MetaData
            totalSEFData.Add(0x02);
            totalSEFData.AddRange(GetByte64C(cacheMetaData1.Count + fileType.Length + cacheMetaData3.Count + cacheMetaData4.Count));
            totalSEFData.AddRange(cacheMetaData1);
            totalSEFData.AddRange(fileType);
            totalSEFData.AddRange(cacheMetaData3);
            totalSEFData.AddRange(cacheMetaData4);
            totalSEFData.AddRange(new byte[] { 0x03, 0xff, 0x07 });
            totalSEFData.AddRange(new byte[] { 0x51, 0x01, 0x04 });
            totalSEFData.AddRange(new byte[] { 0x58, 0x01, 0x42 });
            totalSEFData.AddRange(new byte[] { 0x52, 0x01, 0x62 });
            totalSEFData.AddRange(new byte[] { 0x53, 0x01, 0x71 });
            totalSEFData.AddRange(new byte[] { 0x54, 0x08 });
            // IV
            totalSEFData.AddRange(arrIV);
            totalSEFData.Add(0x40);
            totalSEFData.AddRange(GetByte64C(arrTarget.Length));
            totalSEFData.AddRange(arrTarget);
            totalSEFData.Add(0x41);
            totalSEFData.AddRange(GetByte64C(arrtargetHCode.Length));
            totalSEFData.AddRange(arrtargetHCode);
            File.WriteAllBytes(Path.Combine(pathlist[0], pathlist[2]), totalSEFData.ToArray());

        }

        private byte[] GeneratorRandomBytes(int count)
        {
            byte[] bytes = new byte[count];
            rand.GetBytes(bytes);
            return bytes;
        }

        private SymmetricAlgorithm CreateRijndael(string passwod, byte[] iv)
        {
            byte[] _iv = iv;
            for (int i = 0; i < 1024; i++)
            {
                List<byte> bxcl = new List<byte>();
                bxcl.AddRange(_iv);
                bxcl.AddRange(System.Text.Encoding.UTF8.GetBytes(passwod));
                _iv = new SHA256Managed().ComputeHash(bxcl.ToArray());
            }
            List<byte> byReciver = new List<byte>();
            byReciver.AddRange(_iv);

            SymmetricAlgorithm algKey = new TripleDESCryptoServiceProvider();
            algKey.Key = byReciver.GetRange(0, 24).ToArray();
            algKey.Mode = CipherMode.CBC;
            algKey.Padding = PaddingMode.PKCS7;
            algKey.BlockSize = 64;
            algKey.IV = iv;

            return algKey;

        }

        private List<string> GetSEFFilePath(string targetzip)
        {
            List<string> listPath = new List<string>();
            listPath.Add(Path.GetDirectoryName(targetzip));

            listPath.Add(Path.GetFileName(targetzip));

            int index = listPath[1].LastIndexOf(".");
            listPath.Add(listPath[1].Substring(0, index) + ".sef");
            return listPath;
        }

        private byte[] GetByte64(string data)
        {
            return System.Text.Encoding.UTF8.GetBytes(data);
        }

        private byte[] GetByte64C(long data)
        {
            List<byte> blist = new List<byte>();
            int count = 1;
            bool isGoon = true;
            while (isGoon)
            {
                long middata = GetMiddleData(count);
                if (data > middata)
                {
                    data -= middata;
                    count++;
                }
                else
                    isGoon = false;
            }
            //获取16进制数据
            string dataStr = data.ToString("x");
            if (dataStr.Length % 2 != 0)
                dataStr = dataStr.PadLeft(dataStr.Length + 1, '0');
            char[] charList = dataStr.ToCharArray();
            for (int i = 0; i < charList.Length; i += 2)
            {
                blist.Add(Convert.ToByte(charList[i].ToString() + charList[i + 1].ToString(), 16));
            }

            blist = ConvertData(count, blist);


            return blist.ToArray();
        }

        private byte[] GetByte64(long data)
        {
            List<byte> blist = new List<byte>();
            //获取16进制数据
            string dataStr = data.ToString("x");
            if (dataStr.Length % 2 != 0)
                dataStr = dataStr.PadLeft(dataStr.Length + 1, '0');
            char[] charList = dataStr.ToCharArray();
            for (int i = 0; i < charList.Length; i += 2)
            {
                blist.Add(Convert.ToByte(charList[i].ToString() + charList[i + 1].ToString(), 16));
            }
            return blist.ToArray();
        }

        private byte[] GetHashData(byte[] bytes, byte[] key)
        {
            KeyedHashAlgorithm algKey = HMAC.Create("HmacSHA256");
            algKey.Key = key;
            return algKey.ComputeHash(bytes);
        }

        private List<byte> ConvertData(int count, List<byte> bytes)
        {
            List<byte> liResData = new List<byte>();

            switch (count)
            {
                case 1:
                    liResData = new List<byte>() { 0x00 };
                    break;
                case 2:
                    liResData = new List<byte>() { 0x80, 0x00 };
                    break;
                case 3:
                    liResData = new List<byte>() { 0xc0, 0x00, 0x00 };
                    break;
                case 4:
                    liResData = new List<byte>() { 0xe0, 0x00, 0x00, 0x00 };
                    break;
                case 5:
                    liResData = new List<byte>() { 0xf0, 0x00, 0x00, 0x00, 0x00 };
                    break;
            }

            for (int i = 1; i <= bytes.Count; i++)
                liResData[liResData.Count - i] += bytes[bytes.Count - i];

            return liResData;
        }

        private long GetMiddleData(int count)
        {
            long middata = 0;
            switch (count)
            {
                case 1:
                    middata = long.Parse("80", NumberStyles.HexNumber);
                    break;
                case 2:
                    middata = long.Parse("4080", NumberStyles.HexNumber);
                    break;
                case 3:
                    middata = long.Parse("204080", NumberStyles.HexNumber);
                    break;
                case 4:
                    middata = long.Parse("10204080", NumberStyles.HexNumber);
                    break;
                case 5:
                    middata = long.Parse("0810204080", NumberStyles.HexNumber);
                    break;
            }
            return middata;
        }
        #region
        public string MakeFromPWD(string filepath, string pwd)
        {
            string tempzippath = UnPWDFile(filepath, pwd);
            string targetpath = ZipOperatorHelper.Instance.UnZip(tempzippath)[0];

            return targetpath;
        }

        private string GetTargetFilePath(string origalFilepath, string sourceFilePath)
        {
            string targetpath = origalFilepath;
            try
            {
                string filename = sourceFilePath.Substring(sourceFilePath.LastIndexOf('\\') + 1);
                string filedir = origalFilepath.Substring(0, origalFilepath.LastIndexOf('\\'));

                targetpath = Path.Combine(filedir, filename);
            }
            catch
            { }
            return targetpath;
        }

        private string UnPWDFile(string filepath, string pwd)
        {
            string outFilePath = string.Empty;
            List<byte> buffer = new List<byte>();

            using (FileStream file = File.Open(filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                byte[] xx = new byte[4096];
                int rxcl = 0;
                while ((rxcl = file.Read(xx, 0, xx.Length)) > 0)
                {
                    List<byte> bxcl = new List<byte>();
                    bxcl.AddRange(xx);
                    buffer.AddRange(bxcl.GetRange(0, rxcl));
                }
            }

            AnalizaData(buffer);

            byte[] _iv = IV;
            for (int i = 0; i < 1024; i++)
            {
                List<byte> bxcl = new List<byte>();
                bxcl.AddRange(_iv);
                bxcl.AddRange(System.Text.Encoding.UTF8.GetBytes(pwd));
                _iv = new SHA256Managed().ComputeHash(bxcl.ToArray());
            }
            List<byte> byReciver = new List<byte>();
            byReciver.AddRange(_iv);

            TripleDES algKey = new TripleDESCryptoServiceProvider();
            algKey.Key = byReciver.GetRange(0, 24).ToArray();
            algKey.Mode = CipherMode.CBC;
            algKey.Padding = PaddingMode.PKCS7;
            algKey.BlockSize = 64;
            algKey.IV = IV;

            //解密
            MemoryStream ostrm = new MemoryStream(datazipList.ToArray());
            CryptoStream encStream = new CryptoStream(ostrm, algKey.CreateDecryptor(algKey.Key, algKey.IV), CryptoStreamMode.Read);
            MemoryStream plain = new MemoryStream();
            encStream.CopyTo(plain);
            byte[] reciver = plain.ToArray();
            encStream.Close();
            ostrm.Close();

            //存储文件
            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\temp"))
            {
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\temp");
            }
            using (FileStream sxcl = File.Create(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp\\1.zip")))
            {
                sxcl.Write(reciver, 0, reciver.Length);
            }

            outFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp\\1.zip");
            return outFilePath;
        }

        private void AnalizaData(List<byte> buffer)
        {

            int xi = 9;
            //File Name
            int nextIndex = FindNextIndex(buffer, xi, 0xe0, 15);
            int length1 = nextIndex - xi;
            int length2 = GetLength(buffer.GetRange(xi, length1));
            xi = xi + length1 + length2;

            xi = xi + 2;
            int fileTypelength = buffer[xi];

            xi = xi + 3;
            int lengthIV = buffer[xi];

            xi = xi + 3;
            int lengthKey = buffer[xi];

            xi = xi + 3;
            int lengthdata = buffer[xi];

            xi = xi + 3;
            int lengthMac = buffer[xi];

            xi = xi + 2;
            //IV 之前写有其长度（54 08），按该长度读取
            nextIndex = xi + 1 + buffer[xi];
            IV = buffer.GetRange(xi + 1, buffer[xi]).ToArray();

            xi = nextIndex;
            xi++;
            //数据之前写有其长度（GetByte64C，1 至 5 字节），按该长度读取；其首字节可作两种读法时（如 128 写作 80），
            //取所读数据正好止于末尾 41 20 与 32 字节 HMAC 之前的那种
            int lengthCount = 1;
            while (xi + lengthCount + GetLength(buffer.GetRange(xi, lengthCount)) != buffer.Count - 34)
                lengthCount++;
            datazipList = buffer.GetRange(xi + lengthCount, GetLength(buffer.GetRange(xi, lengthCount)));

        }

        private int FindNextIndex(List<byte> buffer, int position, int nextStart, int minlength)
        {
            int startIndex = position;
            startIndex = buffer.FindIndex(position, o => o == nextStart);
            return startIndex;
        }

        private int GetGroupLength(List<byte> list)
        {
            int length = 0;
            if (list.Count > 2)
            {
                length = GetLengthCount(list.Count);
                while (length >= 0)
                {
                    int temlength = GetLength(list.GetRange(0, length));
                    if (temlength == (list.Count - length))
                    {
                        break;
                    }
                    length = length - 1;
                }
            }
            return length;
        }

        private int GetLengthCount(long length)
        {
            int count = 0;
            if (length < 128)
                count = 1;
            else if (length < 16512)
                count = 2;
            else if (length < 2113664)
                count = 3;
            else if (length < 270549120)
                count = 4;
            else if (length < 34630287488)
                count = 5;
            else if (length < 4432676798592)
                count = 6;
            else if (length < 567382630219904)
                count = 7;
            else if (length < 72624976668147840)
                count = 8;
            return count;
        }

        private int GetLength(List<byte> list)
        {
            int length = 0;

            switch (list.Count)
            {
                case 1:
                    length = list[0];
                    break;
                case 2:
                    list[0] = (byte)(list[0] - 0x80);
                    length = list[0] * 256 + list[1] + 128;
                    break;
                case 3:
                    list[0] = (byte)(list[0] - 0xc0);
                    length = ((list[0] * 256) + list[1]) * 256 + list[2] + 128 + 16512;
                    break;
                case 4:
                    list[0] = (byte)(list[0] - 0xe0);
                    length = (((list[0] * 256) + list[1]) * 256 + list[2]) * 256 + list[3] + 128 + 16512 + 2113664;
                    break;
                case 5:
                    list[0] = (byte)(list[0] - 0xf0);
                    length = ((((list[0] * 256) + list[1]) * 256 + list[2]) * 256 + list[3]) * 256 + list[4] + 128 + 16512 + 2113664 + 270549120;
                    break;
            }
            return length;
        }
        #endregion

        static object lock_obj = new object();
        static RandomNumberGenerator rand = new RNGCryptoServiceProvider();
    }
}
