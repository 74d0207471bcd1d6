using System;
using System.Text;
using SwarmParticleEngine.ImageFunctions;
using System.Drawing;
using SwarmParticleEngine.Common;
using SwarmParticleEngine.Properties;
using System.Drawing.Imaging;
using SwarmParticleEngine.PSDExport;

namespace SwarmParticleEngine.CompositionClasses
{
    /// <summary>     
    /// Een BitzzComposition object bevat alle informatie aangaande een Bitzz composition, tevens worden alle benodigde methodes & functies
    /// met betrekking tot het genereren en exporteren van een Bitzz composition hier ondergebracht. Een BitzzComposition object bestaat
    /// uit 10 BitzzLayers (de Background laag wordt hierbuiten gelaten).
    /// </summary>
    [Serializable]
    public class BitzzComposition
    {
        /// <summary>
        /// De breedte van het BitzzComposition object in pixels.
        /// </summary>
        public int Width;
        /// <summary>
        /// De hoogte van het BitzzComposition object in pixels.
        /// </summary>
        public int Height;
        /// <summary>
        /// Het aantal BitzzLayers van het BitzzComposition object.
        /// </summary>
        public int NumberOfBitzzLayers;
        /// <summary>
        /// WorkingBitmap is het eindresultaat van de werkelijke compositie, de Background en alle BitzzLayers worden hierin samengevoegd.
        /// </summary>
        public System.Drawing.Bitmap WorkingBitmap;
        /// <summary>
        /// Het ExportObject is de object welke de PSD opslag afhandelt.
        /// </summary>
        public PSDExportObject psdExporter = null;
        /// <summary>
        /// Background bevat de kleur volgens het BackgroundColor schema van de composition.
        /// </summary>
        public BitzzBackground Background;
        /// <summary>
        /// BitzzLayers bevat alle BitzzLayers van de compositie.
        /// </summary>
        public BitzzLayerCollection BitzzLayers;

        /// <summary>
        /// Maakt een BitzzComposition object aan met specifieke eigenschappen.
        /// </summary>
        /// <param name="_width">Breedte van het gewenst object in pixels</param>
        /// <param name="_height">Hoogte van het gewenst object in pixels</param>
        public BitzzComposition(int _width, int _height)
        {
            NumberOfBitzzLayers = 10;

            Init(_width, _height);
        }
        /// <summary>
        /// Maakt een BitzzComposition object aan volgens gegeven compositiegrootte.
        /// </summary>
        /// <param name="Compositionsize"></param>
        public BitzzComposition(CompositionSize Compositionsize)
        {
            NumberOfBitzzLayers = 10;

            Init(Compositionsize);
        }

        /// <summary>
        /// Initialiseert het BitzzComposition object volgens gegeven compositiegrootte.
        /// </summary>
        /// <param name="Compositionsize"></param>
        public void Init(CompositionSize Compositionsize)
        {
            NumberOfBitzzLayers = 10;

            switch (Compositionsize)
            {
                case CompositionSize.A5:
                    Init(2480, 1772);
                    break;
                case CompositionSize.A4:
                    Init(3544, 2480);
                    break;
                case CompositionSize.A3:
                    Init(4960, 3544);
                    break;
                case CompositionSize.Letter: // 11 x 8.5 inch 
                    Init(3300, 2550);
                    break;
                case CompositionSize.Legal:
                    Init(4200, 2550);
                    break;
                case CompositionSize.Ledger:  // 17 x 11 inch
                    Init(5100, 3300);
                    break;
                case CompositionSize.Picture6x4:
                    Init(1772, 1182);   // 6 x 4 inch
                    break;
                case CompositionSize.Picture7x5:
                    Init(2126, 1536);  //7 x 5 inch
                    break;
                case CompositionSize.Picture8x6:
                    Init(2362, 1772);  //8 x 6 inch
                    break;
                case CompositionSize.Picture9x7:
                    Init(2716, 2126);  // 9 x 7 inch
                    break;
                case CompositionSize.Picture10x8:
                    Init(2952, 2362);  // 10 x 8 inch
                    break;
                case CompositionSize.ExistingPicture:
                    break;
            }
        }

        /// <summary>
        /// Initialiseert het BitzzComposition object volgens gegeven specifieke afmetingen.
        /// </summary>
        /// <param name="_width"></param>
        /// <param name="_height"></param>
        public void Init(int _width, int _height)
        {
            TempFolder.ClearVelnoRixTempFolder();
            
            Width = CommonFunctions.VeelvoudVanVier(_width);
            Height = CommonFunctions.VeelvoudVanVier(_height);
            Background = new BitzzBackground(CommonFunctions.VeelvoudVanVier(_width), CommonFunctions.VeelvoudVanVier(_height));
            
            BitzzLayers = new BitzzLayerCollection(CommonFunctions.VeelvoudVanVier(_width), CommonFunctions.VeelvoudVanVier(_height), NumberOfBitzzLayers);

            Refresh(true); // Bij eenmalige initialisatie
        }


        /// <summary>
        /// MergeLayers zal alle BitzzLayers versmelten tot een nieuwe Bitmap, alle bestaande Bitmap objecten worden hierbij genegeerd.
        /// </summary>
        public void MergeLayers()
        {
            // cleanup garbage
            GC.Collect();
            GC.WaitForPendingFinalizers();
            
            WorkingBitmap = new Bitmap(Width, Height);

            System.Drawing.Graphics g = Graphics.FromImage(WorkingBitmap);

            g.DrawImage(Background.WorkingBitmap, 0, 0, Width, Height);

            foreach (BitzzLayer layer in BitzzLayers)
            {
                if (layer.HasBitzz)
                {
                    g.DrawImage(layer.WorkingBitmap, 0, 0, Width, Height);
                }
            }
            g.Dispose();
        }

        /// <summary>
        /// Refresh berekent alle pixels voor het BitzzComposition object.
        /// </summary>
        /// <param name="UpdateLayersBeforeMerge">Standaard is deze op true gezet, zet deze variabele op false om de Background niet te vernieuwen voordat de BitzzLayers worden versmolten.</param>
        public void Refresh(bool UpdateLayersBeforeMerge)
        {
            if (UpdateLayersBeforeMerge)
            {
                Background.Refresh();
            }
            MergeLayers();
        }

        /// <summary>
        /// Sla de actuele compositie op in binaire vorm in een .Bitzz bestand.
        /// </summary>
        /// <param name="Filename">De volledige bestandsnaam.</param>
        public void Save(string Filename)
        {
            using (System.IO.Stream saveFileStream = System.IO.File.Open(Filename, System.IO.FileMode.Create))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                binaryFormatter.Serialize(saveFileStream, this);
                saveFileStream.Flush();
                saveFileStream.Close();
            }
        }
        /// <summary>
        /// Laad een .Bitzz bestand zodat alle waarden van een gepersisteerde BitzzComposition instance in het nieuwe object worden gestoken. 
        /// </summary>
        /// <param name="Filename">De volledige bestandsnaam.</param>
        /// <param name="IntoCompo">Refereer naar een BitzzComposition object en plaats de geladen waarden in het object dat verwezen wordt.</param>
        public void Load(string Filename, ref BitzzComposition IntoCompo)
        {
            using (System.IO.Stream loadFileStream = System.IO.File.Open(Filename, System.IO.FileMode.Open))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                binaryFormatter.Binder = new CompositionBinder();

                IntoCompo = (BitzzComposition)binaryFormatter.Deserialize(loadFileStream);
                loadFileStream.Close();
            }

            foreach (BitzzLayer layer in IntoCompo.BitzzLayers)
            {
                if (layer.SourceImages.Count > 0)
                {
                    layer.BitzzSettingsChanged = true; // Foto's worden niet opgelsagen in Bitzz bestanden daarom moet een nieuw btizz object worden gemaakt aan de hand van een reseed.
                }
            }
        }

        /// <summary>
        /// Exporteer het BitzzComposition object naar PNG of JPG, (Geen PSD!).
        /// </summary>
        /// <param name="filename">Locatie waarin opgeslagen moet worden, inclusief bestandsnaam.</param>
        /// <param name="Overlay">True om het overlaybestand ook over de afbeelding te plaatsen, false om zonder overlay te exporteren.</param>
        public void Export(string filename, bool Overlay)
        {
            if (filename.ToLower().EndsWith("jpg"))
            {
                ImageCodecInfo jpgEncoder = GetEncoder(ImageFormat.Jpeg);

                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 100L);
                myEncoderParameters.Param[0] = myEncoderParameter;
                
                if (Overlay)
                {
                    Image export = (Bitmap)WorkingBitmap.Clone();
                    export = ImageFX.FillPattern(export, global::SwarmParticleEngine.Properties.Resources.OverlayPattern);
                    export.Save(filename, jpgEncoder, myEncoderParameters);
                    export.Dispose();
                }
                else
                {
                    WorkingBitmap.Save(filename, jpgEncoder, myEncoderParameters);
                }
            }

            if (filename.ToLower().EndsWith("png"))
            {
                
                if (Overlay)
                {
                    Image export = (Bitmap)WorkingBitmap.Clone();
                    export = ImageFX.FillPattern(export, global::SwarmParticleEngine.Properties.Resources.OverlayPattern);
                    export.Save(filename, ImageFormat.Png);
                    export.Dispose();
                }
                else
                {
                    WorkingBitmap.Save(filename, ImageFormat.Png);
                }
            }
        }

        /// <summary>
        /// Roteert de gehele compositie 90 graden links of rechts.
        /// </summary>
        /// <param name="Rotation"></param>
        public void RotateComposition(CompositionRotate Rotation)
        {
            int newWidth = this.Height;
            int newHeight = this.Width;

            float angle = 90;
            switch (Rotation)
            {
                case CompositionRotate.Left:
                    angle = -90;
                    break;
                case CompositionRotate.Right:
                    angle = 90;
                    break;
            }

            this.Width = newWidth;
            this.Height = newHeight;

            if (WorkingBitmap != null)
            {
                WorkingBitmap = (Bitmap)ImageFX.RotateImg(WorkingBitmap, angle);
            }
            this.Background.Width = newWidth;
            this.Background.Height = newHeight;

            if (this.Background.WorkingBitmap != null)
            {
                this.Background.WorkingBitmap = ImageFX.RotateImg(this.Background.WorkingBitmap, angle);
            }

            foreach (BitzzLayer l in BitzzLayers)
            {
                l.Width = newWidth;
                l.Height = newHeight;

                if (l.WorkingBitmap != null)
                {
                    l.WorkingBitmap = ImageFX.RotateImg(l.WorkingBitmap, angle);
                }
                if (l.RegionBitmap != null)
                {
                    l.RegionBitmap = ImageFX.RotateImg(l.RegionBitmap, angle);
                }
                l.Clear();
            }
        }

        /// <summary>
        /// Check of een compositie gevuld is
        /// </summary>
        /// <returns>True als alle BitzzLayers leeg zijn, False als er niet alle BitzzLayers leeg zijn.</returns>
        public bool IsEmpty()
        {
            bool IsEmpty = true;
            int SourceCount = 0;
            foreach (BitzzLayer layer in BitzzLayers)
            {
                SourceCount += layer.SourceImages.Count;
            }

            if (SourceCount > 0)
            {
                IsEmpty = false;
            }

            return IsEmpty;
        }

        /// <summary>
        /// Verkrijg bepaald encoding type.
        /// </summary>
        /// <param name="format">Welk formaat de encoder moet krijgen.</param>
        /// <returns>Type ImageCodecInfo</returns>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// A .Bitzz file may only name the types that a composition is made of: this library's,
        /// System.Drawing's (bitmaps, colours, fonts) and the lists of photo names and layers.
        /// Any other type is refused before it is built.
        /// </summary>
        private sealed class CompositionBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                string name = new System.Reflection.AssemblyName(assemblyName).Name;
                if (name == "SwarmParticleEngine" || name == "System.Drawing" || name == "mscorlib")
                {
                    Type type = Type.GetType(typeName + ", " + assemblyName);
                    if (type != null && (type.Assembly != typeof(object).Assembly
                        || type == typeof(System.Collections.Generic.List<string>) || type == typeof(System.Collections.Generic.List<BitzzLayer>)))
                    {
                        return type;
                    }
                }
                throw new System.Runtime.Serialization.SerializationException("A composition holds no " + typeName);
            }
        }
    }     
}
