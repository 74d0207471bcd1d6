using System.Collections.Generic;
using System.Drawing;

namespace SwarmParticleEngine.PSDExport
{
    /// <summary>
    /// A layer of a PSD file: its record and its channels.
    /// </summary>
    public class Layer
    {
        /// <summary>
        /// A channel of a layer: -1 is transparency, 0, 1 and 2 are red, green and blue.
        /// </summary>
        public class Channel
        {
            public short ID;
            public byte[] ImageData;
            public ImageCompression ImageCompression;

            public Channel(short id, Layer layer)
            {
                ID = id;
                layer.Channels.Add(this);
            }
        }

        /// <summary>
        /// Layer mask data; an empty one is written as a zero-length section.
        /// </summary>
        public class Mask
        {
            public Mask(Layer layer)
            {
            }
        }

        /// <summary>
        /// Layer blending ranges; empty ones are written as a zero-length section.
        /// </summary>
        public class BlendingRanges
        {
            public BlendingRanges(Layer layer)
            {
            }
        }

        public List<Layer.Channel> Channels = new List<Layer.Channel>();
        public string BlendModeKey = "norm";
        public bool Visible = true;
        public Rectangle Rect;
        public string Name = "";
        public byte Opacity = 255;
        public Mask MaskData;
        public BlendingRanges BlendingRangesData;

        public Layer(PsdFile psdFile)
        {
            psdFile.Layers.Add(this);
        }

        /// <summary>
        /// The base layer of a PSD file, which is not one of its layers.
        /// </summary>
        internal Layer()
        {
        }
    }
}
