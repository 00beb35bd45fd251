using System;
using System.IO;
using System.Linq;
using System.Text;
using QUARANIA.EnumTypes;
using QUARANIA.FileIO;
using QUARANIA.MatchFile;
using Xunit;

namespace QUARANIA.Tests
{
    public class FileJobsTests
    {
        static readonly Encoding Gbk = Encoding.GetEncoding("GBK");

        [Fact]
        public void PasswordFileGivesTheDataBackOnlyWithItsPassword()
        {
            var dir = TestFolder.Create();
            var file = Path.Combine(dir, "批量-C1-1.txt");
            var sef = Path.Combine(dir, "批量-C1-1.sef");
            const string text = "6222000011112222|张三|100.00\r\n6222000033334444|李四|25.50\r\n";
            // The IV is random, and so is the encrypted block: encrypt until one file's IV has held a 0x40 byte and one
            // file's block (after 40 and its two-byte length) has started with 0x41, the cases the IV and block searches failed on.
            bool ivCase = false, blockCase = false;
            for (int i = 0; i < 5000 && !(ivCase && blockCase); i++)
            {
                File.WriteAllText(file, text, Gbk);
                Assert.True(FileDataPasswordHelper.Instance.MakeToPWD(file, "密码123").Result);
                Assert.False(File.Exists(file));
                var bytes = File.ReadAllBytes(sef);
                int iv = IndexOf(bytes, new byte[] { 0x53, 0x01, 0x71, 0x54, 0x08 }) + 5;
                ivCase |= bytes.Skip(iv).Take(8).Contains((byte)0x40);
                blockCase |= bytes[iv + 11] == 0x41;
                Assert.Equal(text, File.ReadAllText(FileDataPasswordHelper.Instance.MakeFromPWD(sef, "密码123"), Gbk));
            }
            Assert.True(ivCase && blockCase);

            Assert.ThrowsAny<Exception>(() => FileDataPasswordHelper.Instance.MakeFromPWD(sef, "密码124"));
            var back = FileDataPasswordHelper.Instance.MakeFromPWD(sef, "密码123");
            Assert.Equal("批量-C1-1.txt", Path.GetFileName(back));
            Assert.Equal(text, File.ReadAllText(back, Gbk));
        }

        [Theory]
        [InlineData("批量数据.zip")]
        // A name this long makes the metadata length before the file name take two bytes.
        [InlineData("长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长长.txt")]
        public void PasswordFileOfAnyNameGivesItsDataBack(string name)
        {
            var dir = TestFolder.Create();
            var file = Path.Combine(dir, name);
            var bytes = Enumerable.Range(0, 3000).Select(i => (byte)(i * 31)).ToArray();
            File.WriteAllBytes(file, bytes);

            Assert.True(FileDataPasswordHelper.Instance.MakeToPWD(file, "密码123").Result);
            var back = FileDataPasswordHelper.Instance.MakeFromPWD(Directory.GetFiles(dir, "*.sef").Single(), "密码123");

            Assert.Equal(name, Path.GetFileName(back));
            Assert.Equal(bytes, File.ReadAllBytes(back));
            // The decrypted archive ends with its end-of-central-directory record, nothing after it.
            var zip = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp", "1.zip"));
            Assert.Equal(new byte[] { 0x50, 0x4B, 0x05, 0x06 }, zip.Skip(zip.Length - 22).Take(4));
        }

        static int IndexOf(byte[] data, byte[] part)
        {
            for (int i = 0; i + part.Length <= data.Length; i++)
                if (data.Skip(i).Take(part.Length).SequenceEqual(part))
                    return i;
            return -1;
        }

        [Fact]
        public void BarFileIsEncodedBehindItsPlainHeaderAndDecodedBack()
        {
            var dir = TestFolder.Create();
            var src = Path.Combine(dir, "bar.dat");
            var enc = Path.Combine(dir, "bar.enc");
            var plain = Path.Combine(dir, "bar.out");
            // The BAR header line is 374 bytes: 11 bytes of text, zeros, CR LF.
            var header = Gbk.GetBytes("H|批量代发|" + new string('0', 361) + "\r\n");
            var body = Gbk.GetBytes(string.Concat(Enumerable.Range(1, 50).Select(i => i + "|622200001111" + i + "|王五|1.00\r\n")));
            var original = header.Concat(body).ToArray();
            File.WriteAllBytes(src, original);

            Assert.True(FileDataPasswordBarHelper.Instance.EncodeAndZip(src, enc, "bar-pwd").Result);
            var encoded = File.ReadAllBytes(enc);
            Assert.Equal(header, encoded.Take(374));

            Assert.False(FileDataPasswordBarHelper.Instance.DecodeAndUnzip(enc, plain, "other").Result);
            Assert.True(FileDataPasswordBarHelper.Instance.DecodeAndUnzip(enc, plain, "bar-pwd").Result);
            Assert.Equal(original, File.ReadAllBytes(plain));
        }

        [Fact]
        public void UpdateArchiveFeedsTheOpenBankSearch()
        {
            var dir = TestFolder.Create();
            var csv = Path.Combine(dir, "cnaps.csv");
            File.WriteAllLines(csv, new[]
            {
                "CNAPS行号更新,2024-01-01",
                "行号,行名",
                "\"104100000004\",\"中国银行北京中关村支行\"",
                "102100099996,中国工商银行总行清算中心",
            }, Gbk);
            var zip = Path.Combine(dir, "update.zip");
            ZipOperatorHelper.Instance.ToZip(csv, zip);
            File.Delete(csv);

            Assert.True(UpdateFileHelper.Instance.Update(UpdateFleType.OpenBankInfo, zip).Result);

            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "CNAPSBarRMB.xml");
            var byName = DataFileHelper.Instance.GetCNAPS(data, "中关村 中国银行", null).Items;
            Assert.Equal(new[] { "104100000004" }, byName.Select(c => c.Code));
            var byCode = DataFileHelper.Instance.GetCNAPS(data, null, "10009999").Items;
            Assert.Equal(new[] { "中国工商银行总行清算中心" }, byCode.Select(c => c.Name));
        }
    }
}
