/*
 * A serializable list of BitzzLayer objects; the sizing constructor fills it with numbered layers.
 */
using System;
using System.Collections.Generic;

namespace SwarmParticleEngine.CompositionClasses
{
    [Serializable]
    public class BitzzLayerCollection : List<BitzzLayer>
    {

        //Constructors
        public BitzzLayerCollection() { }

        public BitzzLayerCollection(int _width, int _height,int NumberOfLayers)
        {
            this.Clear();
            for(int i=0;i<NumberOfLayers;i++)
            {
                // Names run from "Layer 1"; a count of zero or less leaves the list empty.
                this.Add(new BitzzLayer(_width, _height, "Layer " + (i + 1).ToString()));
            }
        }
    }
}
