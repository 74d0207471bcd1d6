using System;
using System.Drawing;
using SwarmParticleEngine.ImageFunctions;
using SwarmParticleEngine.Common;

namespace SwarmParticleEngine.PSDExport
{
    [Serializable]
    public class PSDExportObject
    {
        /// <summary>
        /// Refereert naar het BitzzComposition object dat moet worden gebruikt voor de PSD export.
        /// </summary>
        CompositionClasses.BitzzComposition compo = null;
        /// <summary>
        /// Geeft aan of het PSDExportObject in gebruik is.
        /// </summary>
        public bool IsBusy = false;
        /// <summary>
        /// Geeft aan of het PSDExportObject moet worden gecanceled of niet.
        /// </summary>
        public bool Cancelled = false;
        /// <summary>
        /// Percentage progressbar in het PSD Exportscherm (Progress % 1 tot 100)
        /// </summary>
        public int Progress = 0;
        /// <summary>
        /// Tekstbericht hetgeen wordt weergegeven in het Progress bericht op het PSD Exportscherm.
        /// </summary>
        public string UpdateMessage = "";

        /// <summary>
        /// Instantieer PSDExportObject met het te gebruiken BitzzCompo.
        /// </summary>
        /// <param name="InComp">Te gebruiken BitzzCompo object in PSD Export opbouw.</param>
        public PSDExportObject(CompositionClasses.BitzzComposition InComp)
        {
            compo = InComp;
        }

        /// <summary>
        /// Exporteer het BitzzComposition object naar PSD (Layers).
        /// </summary>
        /// <param name="Filename">Waarnaar gesaved moet worden.</param>
        public void Save(string Filename)
        {
            IsBusy = true; // De status van het PSDExportObject moet hier aan worden bijgehouden.
            Cancelled = false;
            Progress = 0;
            UpdateMessage = "Exporting PSD... ";

            int numOfLayers = 1;
            foreach (CompositionClasses.BitzzLayer layer in compo.BitzzLayers)
            {
                if (layer.HasBitzz)
                {
                    numOfLayers += 1;
                }
            }

            // Create a file.
            PsdFile psdFile = new PsdFile();
            psdFile.Rows = compo.Height;
            psdFile.Columns = compo.Width;
            psdFile.Channels = 4;
            psdFile.ColorMode = PsdColorMode.RGB;
            psdFile.Depth = 8;

            ResolutionInfo pageResolutionInfo = new ResolutionInfo();

            pageResolutionInfo.HeightUnit = ResolutionInfo.Unit.In;
            pageResolutionInfo.WidthUnit = ResolutionInfo.Unit.In;
            pageResolutionInfo.HResUnit = ResolutionInfo.ResUnit.PxPerInch;
            pageResolutionInfo.VResUnit = ResolutionInfo.ResUnit.PxPerInch;
            pageResolutionInfo.HRes = 300;
            pageResolutionInfo.VRes = 300;

            psdFile.Resolution = pageResolutionInfo;
            psdFile.ImageCompression = ImageCompression.Rle;

            int imageSize = psdFile.Rows * psdFile.Columns;

            // Create the base layer.
            psdFile.Layers.Clear();
            for (short channelID = 0; channelID < psdFile.Channels; channelID++)
            {
                Layer.Channel channel = new Layer.Channel(channelID, psdFile.BaseLayer);
                channel.ImageData = new byte[imageSize];
                channel.ImageCompression = psdFile.ImageCompression;
            }

            UpdateMessage = "Exporting background";

            // Fill the base layer with white.
            for (int row = 0; row < psdFile.Rows; row++)
            {
                int rowStart = row * psdFile.Columns;
                for (int column = 0; column < psdFile.Columns; column++)
                {
                    int index = rowStart + column;
                    psdFile.BaseLayer.Channels[0].ImageData[index] = 255;
                    psdFile.BaseLayer.Channels[1].ImageData[index] = 255;
                    psdFile.BaseLayer.Channels[2].ImageData[index] = 255;
                    psdFile.BaseLayer.Channels[3].ImageData[index] = 255;
                }
            }

            SaveLayer(ref psdFile, ref compo.Background.WorkingBitmap, "Background", imageSize);
            
            Progress = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie(1, numOfLayers, 100)));

            // Do a layer.
            int layerCount = 0;

            foreach (CompositionClasses.BitzzLayer layer in compo.BitzzLayers)
            {
                if (Cancelled) { break; }

                if (layer.HasBitzz)
                {
                    layerCount++;
                    UpdateMessage = "Exporting Bitzz layer " + layerCount.ToString();

                    SaveLayer(ref psdFile, ref layer.WorkingBitmap, "Bitzz layer " + layerCount.ToString(), imageSize);

                    Progress = Convert.ToInt32(Math.Round(CommonFunctions.RegelVanDrie((1 + layerCount), numOfLayers, 100)));
                }
            }

            // A cancelled export writes no file.
            if (!Cancelled)
            {
                psdFile.Save(Filename);
            }
            psdFile = null;

            IsBusy = false;
            Progress = 0;
            UpdateMessage = "";
        }

        /// <summary>
        /// Do a layer.
        /// </summary>
        private void SaveLayer(ref PsdFile psdFile, ref Image layerImage, string Layername, int imageSize)
        {
            Layer layer = new Layer(psdFile);

            layer.BlendModeKey = "norm";
            layer.Visible = true;
            layer.Rect = new Rectangle(0, 0, psdFile.Columns, psdFile.Rows);
            layer.Name = Layername;
            layer.Opacity = 255;
            layer.MaskData = new Layer.Mask(layer);
            layer.BlendingRangesData = new Layer.BlendingRanges(layer);
            
            for (short i = -1; i < 3; i++)
            {
                Layer.Channel chan = new Layer.Channel(i, layer);
                chan.ImageCompression = ImageCompression.Rle;
                chan.ImageData = new byte[imageSize];
            }

            FastBitmap layerPixels = new FastBitmap((Bitmap)layerImage.Clone());
            layerPixels.LockImage();
            for (int y = 0; y < psdFile.Rows; y++)
            {
                if (Cancelled) { break; }
                int rowStart = y * psdFile.Columns;
                    
                for (int x = 0; x < psdFile.Columns; x++)
                {
                    int index = rowStart + x;

                    layerPixels.CopyPixelToPSDLayer(x, y, ref layer, index);
                }
            }
            layerPixels.UnlockImage();
            layerPixels.Dispose();
        }

    }    
}
