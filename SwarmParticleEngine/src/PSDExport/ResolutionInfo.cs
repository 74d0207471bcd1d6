/*
 * Builds the resolution image resource: StoreData, which ImageResource.Save calls before writing
 * the block, turns the horizontal and vertical resolutions and their units into the big-endian
 * bytes of Data.
 */
using System.IO;

namespace SwarmParticleEngine.PSDExport
{
    /// <summary>
    /// The resolution image resource (id 1005).
    /// </summary>
    public class ResolutionInfo : ImageResource
    {
        public enum Unit
        {
            In = 1
        }

        public enum ResUnit
        {
            PxPerInch = 1
        }

        public short HRes;
        public short VRes;
        public ResUnit HResUnit;
        public ResUnit VResUnit;
        public Unit WidthUnit;
        public Unit HeightUnit;

        public ResolutionInfo() : base(1005)
        {
        }

        protected override void StoreData()
        {
            MemoryStream stream = new MemoryStream();
            BinaryReverseWriter writer = new BinaryReverseWriter(stream);
            // Resolutions are fixed-point 16.16 numbers.
            writer.Write(HRes << 16);
            writer.Write((short)HResUnit);
            writer.Write((short)WidthUnit);
            writer.Write(VRes << 16);
            writer.Write((short)VResUnit);
            writer.Write((short)HeightUnit);
            writer.Flush();
            // Data is replaced on each call and is always 16 bytes, per axis a 4-byte resolution
            // then two 2-byte units; HRes 72 is written as 0x00480000.
            Data = stream.ToArray();
        }
    }
}
