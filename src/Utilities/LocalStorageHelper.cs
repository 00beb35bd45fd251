/*
 * Writes an object to a file as XML and reads it back, using an XmlSerializer built for T. The
 * Text and Binary pairs both write and read the same XML form, so a file saved by either pair can
 * be read by either reader. Each call opens and disposes its own FileStream, so no state is kept
 * between calls.
 */
using System.IO;
using System.Xml.Serialization;

namespace QUARANIA.Utilities
{
    public static class LocalStorageHelper<T>
    {
        /// <summary>
        /// 反序列化为对象
        /// </summary>
        /// <param name="storageFileName">序列化文件名</param>
        public static T ReadFromText(string storageFileName)
        {
            T loadedData;
            // FileMode.Open throws if the file does not exist, and the file is opened for reading
            // and writing.
            using (var readStream = new FileStream(storageFileName, FileMode.Open, FileAccess.ReadWrite))
            {
                var xmlSerial = new XmlSerializer(typeof (T));
                //反序列
                loadedData = (T) (xmlSerial.Deserialize(readStream));
                readStream.Flush();
            }
            // The value was fully read before the using block disposed the stream, so returning it
            // here is unaffected.
            return loadedData;
        }

        /// <summary>
        /// 序列化对象
        /// </summary>
        /// <param name="thing">要序列化的对象</param>
        /// <param name="storageFileName">序列化文件名</param>
        public static void SaveToText(object thing, string storageFileName)
        {
            // FileMode.Create replaces any existing file, so a Serialize call that throws can
            // leave the file truncated or partly written.
            using (var writeStream = new FileStream(storageFileName, FileMode.Create, FileAccess.ReadWrite))
            {
                //序列化
                var serializer = new XmlSerializer(typeof(T));
                // Serialize throws InvalidOperationException if thing is not a T the serializer
                // can write.
                serializer.Serialize(writeStream, thing);
                writeStream.Flush();
            }
        }

        /// <summary>
        /// 反序列化为对象
        /// </summary>
        /// <param name="storageFileName">序列化文件名</param>
        public static T ReadFromBinary(string storageFileName)
        {
            // FileShare.Read lets other readers open the same file while this one is open.
            using (Stream binaryReadStream = new FileStream(storageFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var binaryFormat = new XmlSerializer(typeof(T));
                var deserializedObj = (T) binaryFormat.Deserialize(binaryReadStream);
                return deserializedObj;
            }
        }

        /// <summary>
        /// 序列化对象
        /// </summary>
        /// <param name="thing">要序列化的对象</param>
        /// <param name="storageFileName">序列化文件名</param>
        public static void SaveToBinary(object thing, string storageFileName)
        {
            // Creates or overwrites the file, exactly as SaveToText does.
            using (Stream binaryWriteStream = new FileStream(storageFileName, FileMode.Create))
            {
                var binaryFormat = new XmlSerializer(typeof(T));
                binaryFormat.Serialize(binaryWriteStream, thing);
            }
        }
    }
}
