using System.IO;

namespace SwarmParticleEngine.PSDExport
{
    /// <summary>
    /// An image resource block of a PSD file (8BIM, id, name, data).
    /// </summary>
    public class ImageResource
    {
        public short ID;
        public string Name = "";
        public byte[] Data = new byte[0];

        public ImageResource(short id)
        {
            ID = id;
        }

        public ImageResource(ImageResource imgRes)
        {
            ID = imgRes.ID;
            Name = imgRes.Name;
            Data = (byte[])imgRes.Data.Clone();
        }

        /// <summary>
        /// A big-endian reader over the resource's data.
        /// </summary>
        public BinaryReverseReader DataReader
        {
            get { return new BinaryReverseReader(new MemoryStream(Data)); }
        }

        /// <summary>
        /// Fills Data from the resource's own fields before it is written.
        /// </summary>
        protected virtual void StoreData()
        {
        }

        public void Save(BinaryReverseWriter writer)
        {
            StoreData();
            writer.WriteAscii("8BIM");
            writer.Write(ID);
            writer.WritePascalString(Name, 2);
            writer.Write(Data.Length);
            writer.Write(Data);
            if (Data.Length % 2 != 0)
            {
                writer.Write((byte)0);
            }
        }
    }
}
