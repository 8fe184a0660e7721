using System.Drawing;
using System.IO;

namespace Imaging
{
    /// <summary>
    /// Conversions between images, files and byte arrays.
    /// </summary>
    class ImageCodec
    {
        /// 将 Image 转换为 byte流
        public static byte[] ImageToBytes(System.Drawing.Image Photo)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // Saving with RawFormat keeps the image's own encoding instead of re-encoding it.
            Photo.Save(ms, Photo.RawFormat);
            ms.Close();
            // ToArray still works after Close, so the bytes are read after the stream is closed.
            return ms.ToArray();
        }

        /// 将 文件 读取为 byte流
        public static byte[] ReadFileBytes(string Photo)
        {
            // The whole file is read into memory, and a missing file throws.
            return File.ReadAllBytes(Photo);
        }
        /// 将 byte流 转换为 Image
        public static System.Drawing.Image BytesToImage(byte[] byteArrayIn)
        {
            // The image reads from its stream for as long as it lives, so the stream stays open.
            return Image.FromStream(new MemoryStream(byteArrayIn));
        }
    }
}
