/*
 * Builds a Bitmap from a thumbnail image resource by reading a fixed header of six 32-bit integers
 * and two 16-bit values from the resource's data.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace SwarmParticleEngine.PSDExport
{
    /// <summary>
    /// Summary description for Thumbnail.
    /// </summary>
    public class Thumbnail : ImageResource
    {
        #region Private Member Variables
        private Bitmap m_thumbnailImage;
        #endregion
        #region Public Methods and Properties
        public Bitmap Image
        {
            get{return m_thumbnailImage;}
            set{m_thumbnailImage = value;}
        }
        #endregion

        public Thumbnail(ImageResource imgRes) : base(imgRes)
        {
            // The reader is disposed when the header, and any image data, has been read.
            using (BinaryReverseReader reader = DataReader)
            {
                int format = reader.ReadInt32();
                int width = reader.ReadInt32();
                int height = reader.ReadInt32();
                int widthbytes = reader.ReadInt32();
                int size = reader.ReadInt32();
                int compressedsize = reader.ReadInt32();
                short bitspixel = reader.ReadInt16();
                short planes = reader.ReadInt16();

                if (format == 1)
                {
                    // Takes every remaining byte from the current position to the end of the
                    // stream as the encoded image.
                    byte[] jpeg = reader.ReadBytes((int)(reader.BaseStream.Length - reader.BaseStream.Position));
                    // Cloning copies the decoded image, so the bitmap stays usable after the
                    // stream and the decoded image are disposed.
                    using (MemoryStream imgStream = new MemoryStream(jpeg))
                    using (System.Drawing.Image decoded = System.Drawing.Image.FromStream(imgStream))
                        m_thumbnailImage = (Bitmap)decoded.Clone();
                }
                else
                {
                    // For any format other than 1, no pixels are read; the result is a blank
                    // 24-bit bitmap sized from the header.
                    m_thumbnailImage = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                }
            }
        }



    }
}
