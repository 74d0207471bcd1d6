/*
 * Writes a PSD file in one pass through Save: the header, empty colour mode data, the optional
 * resolution resource, the layer section, then the merged image from BaseLayer's channels.
 * Sections whose lengths must come before them are first built in memory streams. Layer channels
 * and the merged image both go through WriteImageData, which packs each row with PackRow and
 * writes all row byte counts before the packed rows.
 */
using System.Collections.Generic;
using System.IO;

namespace SwarmParticleEngine.PSDExport
{
    public enum PsdColorMode
    {
        RGB = 3
    }

    public enum ImageCompression
    {
        Raw = 0,
        Rle = 1
    }

    /// <summary>
    /// A PSD file (version 1): its header, resolution, layers and the merged image in BaseLayer.
    /// </summary>
    public class PsdFile
    {
        /// <summary>
        /// Image height and width; the merged image reads Rows * Columns bytes, row by row, from
        /// each BaseLayer channel.
        /// </summary>
        public int Rows;
        public int Columns;
        /// <summary>
        /// Written as given, not taken from BaseLayer.Channels, so it must match that list's count,
        /// which sets how many planes the merged image holds.
        /// </summary>
        public short Channels;
        public short Depth = 8;
        public PsdColorMode ColorMode = PsdColorMode.RGB;
        public ResolutionInfo Resolution;
        public ImageCompression ImageCompression = ImageCompression.Rle;
        public List<Layer> Layers = new List<Layer>();
        /// <summary>
        /// Holds the channels of the merged image.
        /// </summary>
        public Layer BaseLayer = new Layer();

        public void Save(string file)
        {
            using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                BinaryReverseWriter writer = new BinaryReverseWriter(stream);

                // Header.
                writer.WriteAscii("8BPS");
                writer.Write((short)1);
                writer.Write(new byte[6]);
                writer.Write(Channels);
                writer.Write(Rows);
                writer.Write(Columns);
                writer.Write(Depth);
                writer.Write((short)ColorMode);

                // Colour mode data: none.
                writer.Write(0);

                // Image resources.
                MemoryStream resources = new MemoryStream();
                // With no Resolution, the resources section is only a zero length.
                if (Resolution != null)
                {
                    Resolution.Save(new BinaryReverseWriter(resources));
                }
                writer.Write((int)resources.Length);
                writer.Write(resources.ToArray());

                // Layer and mask information: the layer records, then each layer's channel data.
                MemoryStream records = new MemoryStream();
                // Records are buffered because each record holds its channels' lengths, while the
                // channel bytes follow all records.
                BinaryReverseWriter recordWriter = new BinaryReverseWriter(records);
                List<byte[]> channelData = new List<byte[]>();
                recordWriter.Write((short)Layers.Count);
                foreach (Layer layer in Layers)
                {
                    // Bottom and Right are Y + Height and X + Width, so a 10x4 rectangle at (2, 3)
                    // is written as 3, 2, 7, 12.
                    recordWriter.Write(layer.Rect.Top);
                    recordWriter.Write(layer.Rect.Left);
                    recordWriter.Write(layer.Rect.Bottom);
                    recordWriter.Write(layer.Rect.Right);
                    recordWriter.Write((short)layer.Channels.Count);
                    foreach (Layer.Channel channel in layer.Channels)
                    {
                        MemoryStream data = new MemoryStream();
                        // Each channel is encoded alone, with its own compression field and the
                        // layer rectangle's size, so its ImageData needs at least Width * Height
                        // bytes.
                        WriteImageData(new BinaryReverseWriter(data), channel.ImageCompression, new List<Layer.Channel> { channel }, layer.Rect.Height, layer.Rect.Width);
                        channelData.Add(data.ToArray());
                        recordWriter.Write(channel.ID);
                        // The length covers the compression field, the row counts and the packed
                        // rows: 4 rows packing to 30 bytes give 2 + 8 + 30 = 40.
                        recordWriter.Write((int)data.Length);
                    }
                    recordWriter.WriteAscii("8BIM");
                    recordWriter.WriteAscii(layer.BlendModeKey);
                    recordWriter.Write(layer.Opacity);
                    recordWriter.Write((byte)0); // clipping
                    recordWriter.Write((byte)(layer.Visible ? 0 : 2)); // flags: bit 1 set hides the layer
                    recordWriter.Write((byte)0); // filler

                    MemoryStream extra = new MemoryStream();
                    BinaryReverseWriter extraWriter = new BinaryReverseWriter(extra);
                    extraWriter.Write(0); // mask data, empty
                    extraWriter.Write(0); // blending ranges, empty
                    // The name is padded so the length byte and the text fill a multiple of 4
                    // bytes: "ab" takes 3 bytes plus one zero.
                    extraWriter.WritePascalString(layer.Name, 4);
                    recordWriter.Write((int)extra.Length);
                    recordWriter.Write(extra.ToArray());
                }

                long layerInfoLength = records.Length;
                foreach (byte[] data in channelData)
                {
                    layerInfoLength += data.Length;
                }
                int padding = (int)(layerInfoLength % 2);
                // The section length adds the 4-byte layer info length and the 4-byte global mask
                // field: 151 bytes of records and channel data give padding 1, layer info length
                // 152, and 160 here.
                writer.Write((int)(4 + layerInfoLength + padding + 4));
                writer.Write((int)(layerInfoLength + padding));
                writer.Write(records.ToArray());
                foreach (byte[] data in channelData)
                {
                    writer.Write(data);
                }
                if (padding != 0)
                {
                    writer.Write((byte)0);
                }
                writer.Write(0); // global layer mask info: none

                // The merged image.
                WriteImageData(writer, ImageCompression, BaseLayer.Channels, Rows, Columns);
                // The writer is never disposed, so it is flushed before the using block closes the
                // stream.
                writer.Flush();
            }
        }

        /// <summary>
        /// Writes the compression, RLE, then the byte counts of all rows of all channels, then the
        /// PackBits rows.
        /// </summary>
        private static void WriteImageData(BinaryReverseWriter writer, ImageCompression compression, List<Layer.Channel> channels, int rows, int columns)
        {
            writer.Write((short)compression);
            MemoryStream packed = new MemoryStream();
            // All counts, channel by channel and row by row, come before all packed rows, so the
            // rows are packed into a buffer first.
            List<short> counts = new List<short>();
            foreach (Layer.Channel channel in channels)
            {
                for (int row = 0; row < rows; row++)
                {
                    long start = packed.Length;
                    PackRow(channel.ImageData, row * columns, columns, packed);
                    counts.Add((short)(packed.Length - start));
                }
            }
            foreach (short count in counts)
            {
                writer.Write(count);
            }
            // GetBuffer can be longer than the data, so only Length bytes are written.
            writer.Write(packed.GetBuffer(), 0, (int)packed.Length);
        }

        /// <summary>
        /// PackBits: a header n of 0 to 127 is followed by n + 1 literal bytes, a header of 257 - n
        /// by one byte that repeats n (2 to 128) times.
        /// </summary>
        private static void PackRow(byte[] data, int start, int length, MemoryStream packed)
        {
            int end = start + length;
            int i = start;
            while (i < end)
            {
                int run = 1;
                // Runs are capped at 128 so that the header 257 - run stays within 129 to 255.
                while (i + run < end && run < 128 && data[i + run] == data[i])
                {
                    run++;
                }
                if (run > 1)
                {
                    // For example, [5, 5, 5, 7, 8] packs to 254, 5, then 1, 7, 8.
                    packed.WriteByte((byte)(257 - run));
                    packed.WriteByte(data[i]);
                    i += run;
                }
                else
                {
                    int literal = 0;
                    // A literal stretch ends at 128 bytes, at the row end, or before two equal
                    // bytes, which the next pass packs as a run: [1, 2, 2] gives 0, 1, then 255,
                    // 2.
                    while (i + literal < end && literal < 128 && (i + literal + 1 == end || data[i + literal] != data[i + literal + 1]))
                    {
                        literal++;
                    }
                    // literal is at least 1 here, since data[i] is last or differs from the next
                    // byte, so the header is 0 to 127.
                    packed.WriteByte((byte)(literal - 1));
                    packed.Write(data, i, literal);
                    i += literal;
                }
            }
        }
    }
}
