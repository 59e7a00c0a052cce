using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace Utils
{
    public class StreamCls
    {
        /// <summary>
        /// 将Stream流转换为Byte数据
        /// </summary>
        /// <param name="AStream"></param>
        /// <returns></returns>
        public static byte[] StreamToByte(Stream AStream)
        {
            MemoryStream lMStream = new MemoryStream();
            int lVal;
            // Copies byte by byte from the current position to the end, so it works on
            // non-seekable streams at the cost of one call per byte.
            while ((lVal = AStream.ReadByte()) != -1)
            {
                lMStream.WriteByte((byte)lVal);
            }
            return lMStream.ToArray();
        }

        /// <summary>
        /// 将Byte数据转换为Stream数据
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static Stream ByteToStream(byte[] bytes)
        {
            Stream lStream = new MemoryStream(bytes);
            return lStream;
        }

        /// <summary>
        /// 将byte转化为字符串string
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string ByteToString(byte[] bytes)
        {
            // UTF-16 little-endian, matching StringToByte; each character takes two bytes, so "AB"
            // round-trips through 4 bytes.
            UnicodeEncoding lEncoding = new UnicodeEncoding();
            return lEncoding.GetString(bytes);
        }

        public static byte[] StringToByte(string inputstring)
        {
            UnicodeEncoding lEncoding = new UnicodeEncoding();
            return lEncoding.GetBytes(inputstring);
        }

        /// <summary>
        /// 将Stream流转换为文本数据
        /// </summary>
        /// <param name="AStream"></param>
        /// <returns></returns>
        public static string StreamToString(Stream AStream)
        {
            // Assumes a seekable stream positioned at the start; a single Read may return fewer
            // bytes than Length, leaving the tail zeroed. Lengths above int.MaxValue make
            // Convert.ToInt32 throw.
            byte[] lByte = new byte[AStream.Length];
            AStream.Read(lByte, 0, Convert.ToInt32(AStream.Length));
            // An empty stream gives null rather than an empty Base64 string; otherwise a stream of
            // bytes 01 02 03 yields "AQID".
            return lByte.Length == 0 ? null : Convert.ToBase64String(lByte);
        }


        /// <summary>
        /// 把图像字符转换为文本数据
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public static string ImageToString(string FilePath)
        {
            // FromFile keeps the file locked until the image is disposed, which happens when this
            // method returns.
            System.Drawing.Image image = System.Drawing.Image.FromFile(FilePath);
            string filetype = System.IO.Path.GetExtension(FilePath);
            using (image)
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                //将图片以指定的格式存入缓存内存流
                if (filetype.ToLower() == ".png")
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                }
                else if (filetype.ToLower() == ".jpeg" || filetype.ToLower() == ".jpg")
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else if (filetype.ToLower() == ".gif")
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                }
                else if (filetype.ToLower() == ".tiff")
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Tiff);
                }
                else if (filetype.ToLower() == ".bmp")
                {
                    image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                }
                else
                {
                    // Unsupported extensions give an empty string, unlike ImageToByte, which gives
                    // null.
                    return "";
                }


                //从内存流里创建文件的base64位格式
                byte[] arr1 = ms.ToArray();
                return Convert.ToBase64String(arr1);
            }
        }

        /// <summary>
        /// 将图像转化为Byte类型
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public static byte[] ImageToByte(string FilePath)
        {
            Image image = Image.FromFile(FilePath);
            string filetype = Path.GetExtension(FilePath);
            using (image)
            using (MemoryStream ms = new MemoryStream())
            {
                //将图片以指定的格式存入缓存内存流
                if (filetype.ToLower() == ".png")
                {
                    image.Save(ms, ImageFormat.Png);
                }
                else if (filetype.ToLower() == ".jpeg" || filetype.ToLower() == ".jpg")
                {
                    image.Save(ms, ImageFormat.Jpeg);
                }
                else if (filetype.ToLower() == ".gif")
                {
                    image.Save(ms, ImageFormat.Gif);
                }
                else if (filetype.ToLower() == ".tiff")
                {
                    image.Save(ms, ImageFormat.Tiff);
                }
                else if (filetype.ToLower() == ".bmp")
                {
                    image.Save(ms, ImageFormat.Bmp);
                }
                else
                {
                    // Unsupported extensions give null; the file is still opened and decoded
                    // first, so a non-image file throws instead.
                    return null;
                }

                byte[] arr1 = ms.ToArray();
                return arr1;
            }
        }
        /// <summary>
        /// 图片转字节数组
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static byte[] ImageToBytes(Image image)
        {
            ImageFormat format = image.RawFormat;
            using (MemoryStream ms = new MemoryStream())
            {
                // RawFormat reflects how the image was loaded, so the re-encoding keeps the source
                // format; an image built in memory is saved as nothing here.
                if (format.Equals(ImageFormat.Jpeg))
                {
                    image.Save(ms, ImageFormat.Jpeg);
                }
                else if (format.Equals(ImageFormat.Png))
                {
                    image.Save(ms, ImageFormat.Png);
                }
                else if (format.Equals(ImageFormat.Bmp))
                {
                    image.Save(ms, ImageFormat.Bmp);
                }
                else if (format.Equals(ImageFormat.Gif))
                {
                    image.Save(ms, ImageFormat.Gif);
                }
                else if (format.Equals(ImageFormat.Icon))
                {

                    image.Save(ms, ImageFormat.Icon);
                }
                // Length is read before rewinding; Save leaves Position at the end, so reading
                // without the Seek below would fill the buffer with zeros. If RawFormat matched
                // none of the formats above, nothing was written and an empty array is returned.
                byte[] buffer = new byte[ms.Length];
                //Image.Save()会改变MemoryStream的Position，需要重新Seek到Begin
                ms.Seek(0, SeekOrigin.Begin);
                ms.Read(buffer, 0, buffer.Length);
                return buffer;
            }
        }
        /// <summary>
        /// 从byte字节数组中得到Image格式输出
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static Image BytesToImage(byte[] buffer)
        {
            // The stream stays open and unowned here because GDI+ reads from it for the image's
            // whole lifetime; disposing it early breaks later Save or draw calls.
            MemoryStream ms = new MemoryStream(buffer);
            Image image = System.Drawing.Image.FromStream(ms);
            return image;
        }

        /// <summary>
        /// 把Image格式字段转换为Stream格式
        /// </summary>
        /// <param name="AValue"></param>
        /// <returns></returns>
        public static MemoryStream ImageFieldToStream(object AValue)
        {
            // Throws InvalidCastException unless the field holds a byte array, including for
            // DBNull.
            byte[] lImageBytes = (byte[])AValue;
            return new MemoryStream(lImageBytes);
        }

        /// <summary>
        /// 获得文件大小
        /// </summary>
        /// <param name="sFullName"></param>
        /// <returns></returns>
        public static long GetFileSize(string sFullName)
        {
            long lSize = 0;
            // A missing file reports 0, the same as an existing empty file.
            if (File.Exists(sFullName)) lSize = new FileInfo(sFullName).Length;
            return lSize;

        }
    }
}
