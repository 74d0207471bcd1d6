/*
 * Runs the main ribbon window of a photo composition editor, which holds one BitzzComposition and
 * lets the user create, open, save, export, rotate and edit it. Ribbon handlers change the
 * composition's background or layers through dialogs or direct property writes. They then call
 * RefreshCurrentComposition, which rebuilds the composition's working bitmap and hands it to the
 * zoom box for display. RefreshRibbon fills the ribbon from the composition: the two color editors
 * get the background colors and the layer combo gets the layer names. Layer commands find their
 * layer by the position of the combo's current text in that list. ValidateLicense sets the
 * edition, and the edition decides whether PSD export, the layer group and the registration
 * reminder apply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;

using SwarmParticleEngine.CompositionClasses;
using VelnoRix.Forms;
using SwarmParticleEngine.Common;

namespace VelnoRix
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Form Vars
        /// <summary>
        /// The one composition being edited. The New handlers replace the whole object, and Load
        /// can replace it through its ref argument, so never keep a copy of this reference across
        /// those calls.
        /// </summary>
        private BitzzComposition CurrentComposition;
        /// <summary>
        /// Font names passed in by the caller and handed on unchanged to the text and region
        /// dialogs.
        /// </summary>
        private List<string> fontnames;
        /// <summary>
        /// An empty string means the composition has no file yet, so SaveFile asks for a path.
        /// Every New handler resets it to empty.
        /// </summary>
        private string CurrentFileName = "";
        /// <summary>
        /// Set only by ValidateLicense. Read to gate PSD export, to show or hide the layer group
        /// and to decide whether the registration reminder may appear at startup.
        /// </summary>
        private VelnoRix.Security.LicenseKey.EditionType CurrentEdition;
        #endregion

        #region Constructor
        /// <summary>
        /// BitzzFile must not be null because its Length is read. An empty string starts a blank A5
        /// composition, and any other value is opened as a saved composition file.
        /// </summary>
        public MainForm(List<string> fontnamesIN, string BitzzFile)
        {
            InitializeComponent();
            // Must run before OpenFile, because ValidateLicense writes the "VelnoRix edition
            // version" title. SetFileNameInTitleBar then keeps the part before the hyphen and
            // appends the file name to it.
            this.ValidateLicense();

            // Load is an instance method that takes the field by ref, so a placeholder 6x4
            // composition has to exist before a saved file can be loaded into the field.
            if (BitzzFile.Length > 0)
            {
                //First initialize with a 4x6 size
                this.CurrentComposition = new BitzzComposition(CompositionSize.Picture6x4);
                //Now open the saved compostion
                this.OpenFile(BitzzFile);
            }
            else
            {
                //no file defined so start with an A5 composition
                this.CurrentComposition = new BitzzComposition(CompositionSize.A5);
                this.CurrentFileName = "";
            }
            
            this.ribbon.SelectedPage = this.ribbonPageComposition;
            
            this.fontnames = fontnamesIN;
            // Rebuilds the working bitmap with layers included. RefreshRibbon then needs at least
            // one layer, because it selects the item at index 0 of the layer combo.
            this.RefreshCurrentComposition(true);
            this.RefreshRibbon();
        }

        #endregion

        #region Custom Functions

        /// <summary>
        /// Every full redraw goes through this method. The status bar shows a half-full bar and a
        /// caption while the composition refreshes. UpdateLayers is passed straight to the
        /// composition's Refresh, and the new WorkingBitmap is handed to the zoom box. The bar is
        /// then reset to 0 with an empty caption.
        /// </summary>
        private void RefreshCurrentComposition(bool UpdateLayers)
        {
            this.barEditItemStatusProgress.Caption = "Updating composition ...";
            this.barEditItemStatusProgress.EditValue = 50;
            // Lets the status bar paint its caption and bar before the composition refresh blocks
            // the UI thread. Without this the progress text would never appear on screen.
            Application.DoEvents();
            this.Refresh();
            this.CurrentComposition.Refresh(UpdateLayers);
            this.zoomBoxBody.Image = this.CurrentComposition.WorkingBitmap;
            this.barEditItemStatusProgress.Caption = "";
            this.barEditItemStatusProgress.EditValue = 0;
        }
        /// <summary>
        /// Selects the first layer, at index 0, after rebuilding the ribbon state.
        /// </summary>
        private void RefreshRibbon()
        {
            RefreshRibbon(0);
        }

        /// <summary>
        /// Writes the background colors into the ribbon editors, so these editors always hold Color
        /// values after this call. The gallery and color-changed handlers cast EditValue to Color
        /// and rely on that. The layer combo is then refilled with one entry per layer in layer
        /// order, so an item's index equals the layer's index. SelectedLayer must be a valid index
        /// into that list. An empty layer list, or an index past its end, throws.
        /// </summary>
        private void RefreshRibbon(int SelectedLayer)
        {
            //Refresh Background
            this.barEditItemFillBackColor.EditValue = this.CurrentComposition.Background.BackColor;
            this.barEditItemFillForeColor.EditValue = this.CurrentComposition.Background.ForeColor;
            //Refresh Layers
            this.repositoryItemComboBoxLayers.Items.Clear();
            foreach (BitzzLayer bl in this.CurrentComposition.BitzzLayers)
            {
                this.repositoryItemComboBoxLayers.Items.Add(bl.LayerName);
            }
            this.barEditItemLayerSelect.EditValue = this.repositoryItemComboBoxLayers.Items[SelectedLayer].ToString();
        }

        private void OpenFile()
        {
            OpenFileDialog ofdlg = new OpenFileDialog();
            ofdlg.Filter = "VelnoRix file|*.Bitzz";
            // If the dialog is cancelled, nothing changes: the composition, the file name and the
            // title all stay as they were.
            DialogResult res = ofdlg.ShowDialog();
            if (res == DialogResult.OK)
            {
                // Load receives the field by ref, so it may put a different composition object
                // into CurrentComposition. Everything after this line reads the field again, not
                // an earlier copy.
                this.CurrentComposition.Load(ofdlg.FileName, ref this.CurrentComposition);
                this.CurrentFileName = ofdlg.FileName;
                // The ribbon is refilled before the redraw, so the color editors and the layer
                // combo show the loaded composition's values.
                this.RefreshRibbon();
                this.RefreshCurrentComposition(true);
                // Called after CurrentFileName is set, because the title is built from that field.
                SetFileNameInTitleBar();
            }
        }

        /// <summary>
        /// The same sequence as the dialog version, but with no prompt. Used by the constructor
        /// when a file path is given at startup.
        /// </summary>
        private void OpenFile(string filename)
        {
            this.CurrentComposition.Load(filename, ref this.CurrentComposition);
            this.CurrentFileName = filename;
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
            SetFileNameInTitleBar();
        }

        private void SaveFile()
        {
            // An empty name means the composition has never been saved or opened, so this behaves
            // like Save As. If the user cancels the dialog, the name stays empty and the next Save
            // asks again.
            if (this.CurrentFileName == "")
            {
                SaveFileDialog sfdlg = new SaveFileDialog();
                sfdlg.Filter = "VelnoRix file|*.Bitzz";
                string pdfolder = 
                Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                sfdlg.InitialDirectory = pdfolder;
                DialogResult res = sfdlg.ShowDialog();
                if (res == DialogResult.OK)
                {
                    this.CurrentComposition.Save(sfdlg.FileName);
                    this.CurrentFileName = sfdlg.FileName;
                    SetFileNameInTitleBar();
                }
            }
            else this.CurrentComposition.Save(this.CurrentFileName);
        }

        /// <summary>
        /// Always asks for a path, starting in the user's Pictures folder. On OK, the new path
        /// becomes the current file name, so later plain Saves go to it.
        /// </summary>
        private void SaveFileAs()
        {
            SaveFileDialog sfdlg = new SaveFileDialog();
            sfdlg.Filter = "VelnoRix file|*.Bitzz";
            string pdfolder =
            Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            sfdlg.InitialDirectory = pdfolder;
            DialogResult res = sfdlg.ShowDialog();
            if (res == DialogResult.OK)
            {
                this.CurrentComposition.Save(sfdlg.FileName);
                this.CurrentFileName = sfdlg.FileName;
                SetFileNameInTitleBar();
            }
        }

        private void SetFileNameInTitleBar()
        {
            // Example: with CurrentFileName "C:\x.Bitzz" and title "VelnoRix Personal 2", the
            // result is "VelnoRix Personal 2 - C:\x.Bitzz".
            string formtitle = this.Text.Trim();
            // This keeps only the text before the first hyphen and then appends the current file
            // name. For example, "VelnoRix Personal 2 - a.Bitzz" becomes "VelnoRix Personal 2 -
            // b.Bitzz". A hyphen inside the edition or version text would cut the title earlier.
            if (formtitle.Contains("-")) formtitle = formtitle.Substring(0, formtitle.IndexOf("-")).Trim();
            formtitle += " - " + CurrentFileName;
            this.Text = formtitle;
        }

        #endregion

        #region RibbonControl and Composition Events

        /// <summary>
        /// Only the Personal edition can see the reminder. Random.Next(1, 3) returns 1 or 2, so
        /// RegisterForm opens on the 2, about one start in two.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (this.CurrentEdition == VelnoRix.Security.LicenseKey.EditionType.Personal)
            {
                Random rand = new Random();
                // The upper bound of Next is exclusive, so 3 here limits the result to 1 or 2.
                int i = rand.Next(1, 3);
                if (i == 2)
                {
                    RegisterForm rdlg = new RegisterForm();
                    rdlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Each New-size handler follows the same steps. It replaces the composition with a blank
        /// one of a fixed size and clears the file name, so the next Save asks for a path.
        /// RefreshRibbon then resets the color editors and the layer combo to the new composition.
        /// The final refresh rebuilds the bitmap, layers included.
        /// </summary>
        private void barButtonItem_A5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.A5);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_A4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.A4);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_A3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.A3);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_Letter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.Letter);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_Legal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.Legal);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_Ledger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.Ledger);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_6x4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.Picture6x4);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_7x5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.Picture7x5);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_8x6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.Picture8x6);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_9x7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.Picture9x7);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_10x8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition = new BitzzComposition(CompositionSize.Picture10x8);
            this.CurrentFileName = "";
            this.RefreshRibbon();
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItem_NewFromImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Open file dialog
            OpenFileDialog ofdlg = new OpenFileDialog();
            ofdlg.Filter = "Image Files(*.bmp;*.jpg;*.gif;*.png)|*.BMP;*.JPG;*.GIF;*.PNG;*.bmp;*.jpg;*.gif;*.png";
            ofdlg.Multiselect = false;

            //Set the initial directory
            ofdlg.InitialDirectory = VelnoRixLibrary.BackgroundsFolder;
            
            DialogResult res = ofdlg.ShowDialog();
            if(res == DialogResult.OK)
            {
                // The image is opened only to read its width and height, which become the
                // composition size. It is disposed a few lines later, so the file handle that
                // Image.FromFile holds is released. The composition keeps only the path, through
                // FillImage.
                Image img = Image.FromFile(ofdlg.FileName);
                this.CurrentComposition = new BitzzComposition(img.Width, img.Height);
                // The fill style is set to Picture before FillImage, and the first refresh happens
                // below.
                this.CurrentComposition.Background.FillStyle = FillStyle.Picture;
                this.CurrentComposition.Background.FillImage = ofdlg.FileName;
                img.Dispose();
                this.RefreshRibbon();
                this.RefreshCurrentComposition(true);
                // The file name is cleared after the redraw. The title bar is not updated here, so
                // it keeps any earlier file name.
                this.CurrentFileName = "";
            }
        }

        private void barButtonItemNewCustomSize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomSizeForm csdlg = new CustomSizeForm();
            csdlg.ShowDialog();
            // The composition is replaced only when the dialog's Result is OK. Any other result
            // leaves the current composition untouched.
            if (csdlg.Result == DialogResult.OK)
            {
                // SelectedWidth and SelectedHeight come from the dialog and go straight into the
                // BitzzComposition constructor as the canvas size.
                this.CurrentComposition = new BitzzComposition(csdlg.SelectedWidth, csdlg.SelectedHeight);
                this.CurrentFileName = "";
                this.RefreshRibbon();
                this.RefreshCurrentComposition(true);
            }
        }

        private void barButtonItemOpenFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OpenFile();
        }

        private void barButtonItemSaveFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SaveFile();
        }
        
        private void barButtonItemSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SaveFileAs();
        }

        private void barButtonItemExportFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            SaveFileDialog ofdlg = new SaveFileDialog();
            // Filter index order is JPEG, PNG, PSD. The branch below is chosen by the typed file
            // name's extension, not by the filter the user selected.
            ofdlg.Filter = "JPEG|*.jpg|PNG|*.png|Adobe Photoshop|*.psd";
            ofdlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            
            DialogResult res = ofdlg.ShowDialog();
            if (res == DialogResult.OK)
            {
                try
                {
                    // The extension test is case-insensitive because the name is lowercased first,
                    // so "PIC.PSD" also counts as a PSD export.
                    if (ofdlg.FileName.ToLower().EndsWith("psd"))
                    {
                        // PSD export exists only in the Professional edition. The other editions
                        // get a message instead of a file.
                        if (CurrentEdition == VelnoRix.Security.LicenseKey.EditionType.Professional)
                        {
                            // A PSD exporter is built from the composition and attached to it.
                            // PSDForm receives the field by ref and does the export while it is
                            // shown. The field is set back to null afterwards, so the exporter
                            // lives only as long as the dialog.
                            this.CurrentComposition.psdExporter = new SwarmParticleEngine.PSDExport.PSDExportObject(this.CurrentComposition);
                            PSDForm psddlg = new PSDForm(ref this.CurrentComposition.psdExporter, ofdlg.FileName);
                            psddlg.ShowDialog();
                            this.CurrentComposition.psdExporter = null;
                        }
                        else
                        {
                            MessageBox.Show("Export to PSD is only available in the Professional Edition");
                        }
                    }
                    else if (this.CurrentEdition == VelnoRix.Security.LicenseKey.EditionType.Personal)
                    {
                        this.CurrentComposition.Export(ofdlg.FileName, false);
                    }
                    else
                    {
                        this.CurrentComposition.Export(ofdlg.FileName, false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Export");
                }
            }
        }

        private void barButtonItem_Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void galleryDropDownBackgroundFill_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // The colors are copied from the ribbon editors first, so the fill style chosen below
            // uses the colors currently shown. The casts need the editors to hold Color values,
            // which RefreshRibbon sets up in the constructor.
            this.CurrentComposition.Background.BackColor = (Color)this.barEditItemFillBackColor.EditValue;
            this.CurrentComposition.Background.ForeColor = (Color)this.barEditItemFillForeColor.EditValue;

            // The cases match the gallery item captions set in the designer. If a caption is
            // renamed there without changing it here, that item falls to the default branch and
            // becomes a solid fill.
            switch (e.Item.Caption)
            {
                case "SolidColor":
                    this.CurrentComposition.Background.FillStyle = FillStyle.SolidColor;
                    break;
                case "GradTopBottom":
                    this.CurrentComposition.Background.FillStyle = FillStyle.Gradient;
                    this.CurrentComposition.Background.GradientStyle = GradientStyle.Vertical;
                    break;
                case "GradBottomTop":
                    this.CurrentComposition.Background.FillStyle = FillStyle.Gradient;
                    this.CurrentComposition.Background.GradientStyle = GradientStyle.VerticalReversed;
                    break;
                case "GradLeftRight":
                    this.CurrentComposition.Background.FillStyle = FillStyle.Gradient;
                    this.CurrentComposition.Background.GradientStyle = GradientStyle.Horizontal;
                    break;
                case "GradRightLeft":
                    this.CurrentComposition.Background.FillStyle = FillStyle.Gradient;
                    this.CurrentComposition.Background.GradientStyle = GradientStyle.HorizontalReversed;
                    break;
                case "GradBottomLeftTopRight":
                    this.CurrentComposition.Background.FillStyle = FillStyle.Gradient;
                    // The mapping between the picture names and GradientStyle values is
                    // intentional. Changing one name here without its gallery image would show a
                    // different gradient from the one pictured.
                    this.CurrentComposition.Background.GradientStyle = GradientStyle.BackwardDiagonalReversed;
                    break;
                case "GradBottomRightTopLeft":
                    this.CurrentComposition.Background.FillStyle = FillStyle.Gradient;
                    this.CurrentComposition.Background.GradientStyle = GradientStyle.ForwardDiagonalReversed;
                    break;
                case "GradTopLeftBottomRight":
                    this.CurrentComposition.Background.FillStyle = FillStyle.Gradient;
                    this.CurrentComposition.Background.GradientStyle = GradientStyle.ForwardDiagonal;
                    break;
                case "GradTopRightBottomLeft":
                    this.CurrentComposition.Background.FillStyle = FillStyle.Gradient;
                    this.CurrentComposition.Background.GradientStyle = GradientStyle.BackwardDiagonal;
                    break;
                case "FromImage":
                    //Open file dialog
                    OpenFileDialog ofdlg = new OpenFileDialog();
                    ofdlg.Filter = "Image Files(*.bmp;*.jpg;*.gif;*.png)|*.BMP;*.JPG;*.GIF;*.PNG;*.bmp;*.jpg;*.gif;*.png";
                    ofdlg.Multiselect = false;

                    //Set the initial directory
                    ofdlg.InitialDirectory = VelnoRixLibrary.BackgroundsFolder;

                    DialogResult res = ofdlg.ShowDialog();
                    // If the image dialog is cancelled, the fill style and image stay as they
                    // were. The refresh below still runs.
                    if (res == DialogResult.OK)
                    {
                        this.CurrentComposition.Background.FillStyle = FillStyle.Picture;
                        this.CurrentComposition.Background.FillImage = ofdlg.FileName;
                    }
                    break;
                default:
                    this.CurrentComposition.Background.FillStyle = FillStyle.SolidColor;
                    break;
            }
            this.RefreshCurrentComposition(true);
            // Scrolls to the clicked item and makes it visible, so the checked item stays in view
            // when the dropdown opens again.
            e.Gallery.ScrollTo(e.Item, false, DevExpress.Utils.VertAlignment.Top);
            e.Gallery.MakeVisible(e.Item);
        }

        /// <summary>
        /// Redraws straight through the composition's Refresh, without the status-bar steps of
        /// RefreshCurrentComposition. It reads EditValue as a Color.
        /// </summary>
        private void barEditItemFillBackColor_EditValueChanged(object sender, EventArgs e)
        {
            this.CurrentComposition.Background.BackColor = (Color)this.barEditItemFillBackColor.EditValue;
            this.CurrentComposition.Refresh(true);
            this.zoomBoxBody.Image = this.CurrentComposition.WorkingBitmap;
        }

        /// <summary>
        /// Same as the back-color handler, for the foreground color.
        /// </summary>
        private void barEditItemFillForeColor_EditValueChanged(object sender, EventArgs e)
        {
            this.CurrentComposition.Background.ForeColor = (Color)this.barEditItemFillForeColor.EditValue;
            this.CurrentComposition.Refresh(true);
            this.zoomBoxBody.Image = this.CurrentComposition.WorkingBitmap;
        }
        #endregion

        #region Background Tab Events
        private void barButtonItemHexColors_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            HexColorForm csdlg = new HexColorForm();
            csdlg.SelectedBackcolor = this.CurrentComposition.Background.BackColor;
            csdlg.SelectedForecolor = this.CurrentComposition.Background.ForeColor;
            csdlg.ShowDialog();
            // Both ribbon editors and the background itself receive the same two colors, so what
            // the ribbon shows matches what the composition holds.
            if (!csdlg.Cancelled)
            {
                this.barEditItemFillBackColor.EditValue = csdlg.SelectedBackcolor;
                this.barEditItemFillForeColor.EditValue = csdlg.SelectedForecolor;
                this.CurrentComposition.Background.BackColor = csdlg.SelectedBackcolor;
                this.CurrentComposition.Background.ForeColor = csdlg.SelectedForecolor;
            }
        }

        private void barButtonItemColorThemes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ColorThemesForm csdlg = new ColorThemesForm();
            csdlg.ShowDialog();
            this.barEditItemFillBackColor.EditValue = csdlg.SelectedBackcolor;
            this.barEditItemFillForeColor.EditValue = csdlg.SelectedForecolor;
            this.CurrentComposition.Background.BackColor = csdlg.SelectedBackcolor;
            this.CurrentComposition.Background.ForeColor = csdlg.SelectedForecolor;
        }

        private void barButtonItemBackgroundPatterns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PatternsForm csdlg = new PatternsForm();
            csdlg.ShowDialog();
            // NoPattern takes priority: the pattern file is cleared and the method returns before
            // SelectedPatternFile is read.
            if (csdlg.NoPattern)
            {
                this.CurrentComposition.Background.PatternFile = "";
                this.RefreshCurrentComposition(true);
                return;
            }
            // An empty SelectedPatternFile means nothing was picked, so the current pattern stays
            // and no redraw happens.
            if (csdlg.SelectedPatternFile.Length > 0)
            {
                this.CurrentComposition.Background.PatternFile = csdlg.SelectedPatternFile;
                this.RefreshCurrentComposition(true);
            }
        }

        /// <summary>
        /// The ribbon button that raises this handler has Visibility set to Never in the designer.
        /// It follows the same NoObject, then SelectedObjectFile, logic as the pattern handler.
        /// </summary>
        private void barButtonItemBackgroundObjects_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ObjectsForm csdlg = new ObjectsForm();
            csdlg.ShowDialog();
            if (csdlg.NoObject)
            {
                this.CurrentComposition.Background.ObjectFile = "";
                this.RefreshCurrentComposition(true);
                return;
            }
            if (csdlg.SelectedObjectFile.Length > 0)
            {
                this.CurrentComposition.Background.ObjectFile = csdlg.SelectedObjectFile;
                this.RefreshCurrentComposition(true);
            }
        }

        private void barButtonItemBackgroundText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog gets the background rendered without text as its preview, plus the
            // current text settings and the font list, so it can show edits over a clean image.
            TextForm csdlg = new TextForm(
                this.CurrentComposition.Background.GetWorkingBitmapWithoutText(),
                this.CurrentComposition.Background.Text,
                this.CurrentComposition.Background.TextFont,
                this.CurrentComposition.Background.TextColor,
                this.CurrentComposition.Background.TextStartPos,
                fontnames);
            csdlg.ShowDialog();
            if (!csdlg.Cancelled)
            {
                this.CurrentComposition.Background.Text = csdlg.SelectedText;
                this.CurrentComposition.Background.TextColor = csdlg.SelectedColor;
                this.CurrentComposition.Background.TextFont = csdlg.SelectedFont;
                this.CurrentComposition.Background.TextStartPos = csdlg.StartPos;
            }
            // Runs whether or not the dialog was cancelled. After a cancel, it only redraws the
            // unchanged composition.
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItemBGClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.CurrentComposition.Background.Clear();
            // Passing false refreshes without asking the composition to update its layers. Only
            // the background was cleared.
            this.RefreshCurrentComposition(false);
        }
        #endregion

        #region View Tab Events
        /// <summary>
        /// Fit and Actual Size let the zoom box choose the scale, so the zoom spin box is disabled.
        /// Only Zoom mode enables it.
        /// </summary>
        private void barButtonItemFitOnPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.zoomBoxBody.Displaymode = VelnoRix.Controls.ZoomBox.DisplayMode.Fit;
            this.barEditItemZoomLevel.Enabled = false;
        }

        private void barButtonItemActualSize_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.zoomBoxBody.Displaymode = VelnoRix.Controls.ZoomBox.DisplayMode.FullSize;
            this.barEditItemZoomLevel.Enabled = false;
        }

        private void barButtonItemZoom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.zoomBoxBody.Displaymode = VelnoRix.Controls.ZoomBox.DisplayMode.Zoom;
            this.barEditItemZoomLevel.Enabled = true;
        }

        private void barEditItemZoomLevel_EditValueChanged(object sender, EventArgs e)
        {
            // The spin editor allows whole numbers from 5 to 400 in steps of 5, so the value
            // converts to an int percentage. For example, "150" becomes ZoomPercent 150.
            this.zoomBoxBody.ZoomPercent = Convert.ToInt32(this.barEditItemZoomLevel.EditValue);
            this.Refresh();
        }

        private void zoomBoxBody_ZoomChanged(object sender, EventArgs e)
        {
            // Copies the zoom box's own zoom changes into the spin editor, so the ribbon shows the
            // percentage in use.
            this.barEditItemZoomLevel.EditValue = this.zoomBoxBody.ZoomPercent;
            this.Refresh();
        }
        #endregion


        #region Bitzz Layers Tab events
        private void barButtonItemLayerNames_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The index is taken before the dialog opens. LayersForm may rename or reorder layers,
            // after which the old name might not be found. RefreshRibbon then reselects the same
            // position in the rebuilt list.
            int SelectedLayer = this.repositoryItemComboBoxLayers.Items.IndexOf(this.barEditItemLayerSelect.EditValue);
            LayersForm csdlg = new LayersForm(this.CurrentComposition);
            csdlg.ShowDialog();
            this.RefreshRibbon(SelectedLayer);
            this.RefreshCurrentComposition(true);
        }

        private void barButtonItemBitzz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // IndexOf finds the combo's current text among the layer names, and that index is used
            // directly on BitzzLayers. If two layers share a name, the first one is always chosen.
            // If the text is missing, IndexOf gives -1 and the indexer throws.
            int SelectedLayer = this.repositoryItemComboBoxLayers.Items.IndexOf(this.barEditItemLayerSelect.EditValue);

            BitzzForm csdlg = new BitzzForm(CurrentComposition.BitzzLayers[SelectedLayer]);
            csdlg.ShowDialog();
        }

        private void barButtonItemRegion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int SelectedLayer = this.repositoryItemComboBoxLayers.Items.IndexOf(this.barEditItemLayerSelect.EditValue);

            // The region dialog also gets the composition's working bitmap and the font list along
            // with the selected layer.
            RegionForm csdlg = new RegionForm(CurrentComposition.BitzzLayers[SelectedLayer],
                this.CurrentComposition.WorkingBitmap,
                this.fontnames);
            csdlg.ShowDialog();
        }

        private void barButtonItemRenderLayer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int SelectedLayer = this.repositoryItemComboBoxLayers.Items.IndexOf(this.barEditItemLayerSelect.EditValue);
            RenderForm csdlg = new RenderForm(this.CurrentComposition.BitzzLayers[SelectedLayer]);
            if (!csdlg.Cancelled)
            {
                csdlg.ShowDialog();
                this.RefreshCurrentComposition(false);
            }
        }

        private void barButtonItemRenderOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int SelectedLayer = this.repositoryItemComboBoxLayers.Items.IndexOf(this.barEditItemLayerSelect.EditValue);
            // The options dialog edits the layer object it is given directly. No redraw happens
            // after it closes.
            RenderOptionsForm csdlg = new RenderOptionsForm(this.CurrentComposition.BitzzLayers[SelectedLayer]);
                csdlg.ShowDialog();
        }

        private void barButtonItemClearLayer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int SelectedLayer = this.repositoryItemComboBoxLayers.Items.IndexOf(this.barEditItemLayerSelect.EditValue);
            // Only the selected layer is cleared. The redraw then passes false, so the composition
            // does not update its layers.
            this.CurrentComposition.BitzzLayers[SelectedLayer].Clear();
            this.RefreshCurrentComposition(false);
        }
        #endregion

        #region Quick Projects events
        private void barButtonItemQuickCollage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool Continue = true;
            // The user is asked about saving only when the composition is not empty. An empty
            // composition goes straight to the project dialog.
            if (!this.CurrentComposition.IsEmpty())
            {
                DialogResult dlgres = MessageBox.Show("Do you want to save changes you made to the current composition", "Save composition", MessageBoxButtons.YesNoCancel);
                // Cancel stops the quick project entirely. Yes saves through SaveFile, which asks
                // for a path if the composition has no file name. No continues without saving.
                if (dlgres == DialogResult.Cancel)
                    Continue = false;
                else
                {
                    Continue = true;
                    if (dlgres == DialogResult.Yes)
                        this.SaveFile();
                }
            }
            if (Continue)
            {
                // The dialog works on the current composition object itself. The ribbon is
                // refilled afterwards because the project may have changed the layers. The Mosaic
                // and Photo Wall handlers below repeat this sequence with their own dialogs.
                VelnoRix.QuickProjects.QuickCollage csdlg = new VelnoRix.QuickProjects.QuickCollage(this.CurrentComposition);
                csdlg.ShowDialog();
                this.RefreshRibbon();
                this.RefreshCurrentComposition(false);
            }
        }

        private void barButtonItemQuickMosaic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool Continue = true;
            if (!this.CurrentComposition.IsEmpty())
            {
                DialogResult dlgres = MessageBox.Show("Do you want to save changes you made to the current composition", "Save composition", MessageBoxButtons.YesNoCancel);
                if (dlgres == DialogResult.Cancel)
                    Continue = false;
                else
                {
                    Continue = true;
                    if (dlgres == DialogResult.Yes)
                        this.SaveFile();
                }
            }
            if (Continue)
            {
                VelnoRix.QuickProjects.QuickMosaic csdlg = new VelnoRix.QuickProjects.QuickMosaic(this.CurrentComposition);
                csdlg.ShowDialog();
                this.RefreshRibbon();
                this.RefreshCurrentComposition(false);
            }
        }

        private void barButtonItemQuickPhotoWall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool Continue = true;
            if (!this.CurrentComposition.IsEmpty())
            {
                DialogResult dlgres = MessageBox.Show("Do you want to save changes you made to the current composition", "Save composition", MessageBoxButtons.YesNoCancel);
                if (dlgres == DialogResult.Cancel)
                    Continue = false;
                else
                {
                    Continue = true;
                    if (dlgres == DialogResult.Yes)
                        this.SaveFile();
                }
            }
            if (Continue)
            {
                VelnoRix.QuickProjects.QuickWall csdlg = new VelnoRix.QuickProjects.QuickWall(this.CurrentComposition);
                csdlg.ShowDialog();
                this.RefreshRibbon();
                this.RefreshCurrentComposition(false);
            }
        }
        #endregion

        #region Compostion tab events
        private void barButtonItemRotateLeft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RotateComposition(CompositionRotate.Left);
        }

        private void barButtonItemRotateRight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RotateComposition(CompositionRotate.Right);
        }

        /// <summary>
        /// The user must confirm first. While the composition rotates, a non-modal RotateCanvasForm
        /// is shown, and Refresh paints it before the blocking rotation call. It is closed and
        /// disposed right after.
        /// </summary>
        private void RotateComposition(CompositionRotate Rotate)
        {
            DialogResult dlgResult;

            dlgResult = MessageBox.Show("This composition and all active layers and regions will be rotated and rerendered. This could take a few minutes. Do you want to continue ?", "Rotate", MessageBoxButtons.YesNo);

            if (dlgResult == DialogResult.Yes)
            {
                VelnoRix.Forms.RotateCanvasForm rotatedlg = new VelnoRix.Forms.RotateCanvasForm();

                rotatedlg.Show();
                rotatedlg.Refresh();
                this.CurrentComposition.RotateComposition(Rotate);
                rotatedlg.Close();
                rotatedlg.Dispose();

                VelnoRix.Forms.RenderForm rdlg;
                // Layers with no source images are skipped. The other layers are offered a render
                // pass through RenderForm, one layer after another, in layer order.
                foreach (BitzzLayer bzz in CurrentComposition.BitzzLayers)
                {
                    if (bzz.SourceImages.Count > 0)
                    {
                        rdlg = new VelnoRix.Forms.RenderForm(bzz);
                        if (!rdlg.Cancelled)
                        {
                            rdlg.ShowDialog();
                        }
                    }
                }
                // A single redraw after all layers are done, passing false so layers are not
                // updated.
                this.RefreshCurrentComposition(false);
            }
        }
        #endregion

        #region Registration and Help events
        /// <summary>
        /// Personal is the default. Only a non-blank stored key that validates against the
        /// configured version changes the edition. The title is rebuilt from the edition and
        /// version, which drops any file name shown before.
        /// </summary>
        private void ValidateLicense()
        {
            this.CurrentEdition = VelnoRix.Security.LicenseKey.EditionType.Personal;
            if (VelnoRix.Properties.Settings.Default.UserKey.Trim().Length > 0)
            {
                VelnoRix.Security.LicenseKey CurrentKey = new VelnoRix.Security.LicenseKey(VelnoRix.Properties.Settings.Default.UserKey);
                if (CurrentKey.Validate(VelnoRix.Properties.Settings.Default.Version))
                    this.CurrentEdition = CurrentKey.Edition;
            }
            this.Text = "VelnoRix " + this.CurrentEdition.ToString() + " " + VelnoRix.Properties.Settings.Default.Version;
            // Editions other than Professional get the layer selection group hidden. Nothing here
            // makes it visible again.
            if (this.CurrentEdition != VelnoRix.Security.LicenseKey.EditionType.Professional)
                this.ribbonPageGroupBitzzLayers.Visible = false;
        }

        /// <summary>
        /// The license is checked again after the dialog closes, so a key entered there takes
        /// effect at once.
        /// </summary>
        private void barButtonItemRegisterPB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            VelnoRix.Forms.RegisterForm rdlg = new VelnoRix.Forms.RegisterForm();
            rdlg.ShowDialog();
            this.ValidateLicense();
        }

        /// <summary>
        /// Mono's shell execute fails on some Linux systems; xdg-open then hands the address to
        /// the system's browser.
        /// </summary>
        private void OpenInBrowser(string address)
        {
            try
            {
                System.Diagnostics.Process.Start(address);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                System.Diagnostics.Process.Start("xdg-open", address);
            }
        }

        private void barButtonItemManual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OpenInBrowser("http://www.photoapp.example/Download/Manual.pdf");
        }

        private void barButtonItemTutorials_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OpenInBrowser("http://www.photoapp.example/Tutorials/");
        }

        private void barButtonItemAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            VelnoRix.Forms.AboutForm adlg = new VelnoRix.Forms.AboutForm();
            adlg.ShowDialog();
        }

        private void barButtonItemWelcome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowWelcome is stored and the settings are reloaded before the startup form opens,
            // so the form reads the updated value.
            VelnoRix.Properties.Settings.Default.ShowWelcome = true;
            VelnoRix.Properties.Settings.Default.Save();
            VelnoRix.Properties.Settings.Default.Reload();
            VelnoRix.Forms.StartupForm adlg = new VelnoRix.Forms.StartupForm();
            adlg.ShowDialog();
        }

        private void barButtonItemUpgrade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OpenInBrowser("http://www.photoapp.example/Purchase.aspx");
        }
        #endregion

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing uses the same save prompt as the quick projects. Cancel keeps the window
            // open by setting e.Cancel, and Yes saves before closing.
            if (!this.CurrentComposition.IsEmpty())
            {
                DialogResult dlgres = MessageBox.Show("Do you want to save changes you made to the current composition", "Save composition", MessageBoxButtons.YesNoCancel);
                if (dlgres == DialogResult.Cancel)
                    e.Cancel = true;
                else if (dlgres == DialogResult.Yes)
                    this.SaveFile();
            }
            // The temporary folder is emptied only when the close goes ahead, so a cancelled close
            // leaves the session's temporary files in place.
            if (!e.Cancel)
                TempFolder.ClearVelnoRixTempFolder();
        }
    }
}
