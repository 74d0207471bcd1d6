using System.IO;
using System.Text;

namespace SwarmParticleEngine.PSDExport
{
    /// <summary>
    /// BinaryWriter that writes big-endian numbers, as a PSD file stores them.
    /// </summary>
    public class BinaryReverseWriter : BinaryWriter
    {
        public BinaryReverseWriter(Stream stream) : base(stream)
        {
        }

        public override void Write(short value)
        {
            Write((byte)(value >> 8));
            Write((byte)value);
        }

        public override void Write(int value)
        {
            Write((byte)(value >> 24));
            Write((byte)(value >> 16));
            Write((byte)(value >> 8));
            Write((byte)value);
        }

        /// <summary>
        /// Writes the characters of a signature or key as single bytes, without a length.
        /// </summary>
        public void WriteAscii(string text)
        {
            Write(Encoding.ASCII.GetBytes(text));
        }

        /// <summary>
        /// Writes a Pascal string (length byte, then the text), padded with zeros to a multiple of padding.
        /// </summary>
        public void WritePascalString(string text, int padding)
        {
            byte[] bytes = Encoding.Default.GetBytes(text ?? "");
            int length = System.Math.Min(bytes.Length, 255);
            Write((byte)length);
            Write(bytes, 0, length);
            for (int i = 1 + length; i % padding != 0; i++)
            {
                Write((byte)0);
            }
        }
    }
}
