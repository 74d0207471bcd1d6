using System.IO;

namespace SwarmParticleEngine.PSDExport
{
    /// <summary>
    /// BinaryReader that reads big-endian numbers, as a PSD file stores them.
    /// </summary>
    public class BinaryReverseReader : BinaryReader
    {
        public BinaryReverseReader(Stream stream) : base(stream)
        {
        }

        public override short ReadInt16()
        {
            byte[] b = ReadBytes(2);
            return (short)((b[0] << 8) | b[1]);
        }

        public override int ReadInt32()
        {
            byte[] b = ReadBytes(4);
            return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
        }
    }
}
