namespace VelnoRix
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem6 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem7 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem8 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem9 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem10 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenuVelnoRix = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barSubItem_New = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_A5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_A4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_A3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Letter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Legal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Ledger = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_6x4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_7x5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_8x6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_9x7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_10x8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_NewFromImage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewCustomSize = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpenFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportFile = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.galleryDropDownBackgroundFill = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barEditItemFillBackColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.barEditItemFillForeColor = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.barButtonItemHexColors = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemStatusProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItemColorThemes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBackgroundPatterns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBackgroundObjects = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBackgroundText = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemZoomLevel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barButtonItemFitOnPage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualSize = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZoom = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemLayerSelect = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxLayers = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemBitzz = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRegion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenderLayer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearLayer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenderOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQuickCollage = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQuickMosaic = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQuickPhotoWall = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLayerNames = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRegisterPB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotateLeft = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRotateRight = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTutorials = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBGClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWelcome = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpgrade = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageComposition = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupQuickProjects = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCompositions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageBackground = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupBackgroundFill = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupPatternsOverlays = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBGClear = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageBitzzLayers = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupBitzzLayers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBitzz = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupRender = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupRegistration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.panelBody = new System.Windows.Forms.Panel();
            this.zoomBoxBody = new VelnoRix.Controls.ZoomBox();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuVelnoRix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.panelBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenuVelnoRix;
            this.ribbon.ApplicationButtonText = "File";
            this.ribbon.ApplicationIcon = global::VelnoRix.Properties.Resources.VelnorixStart;
            this.ribbon.BackColor = System.Drawing.Color.Silver;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barSubItem_New,
            this.barButtonItem_A5,
            this.barButtonItem_A4,
            this.barButtonItem_A3,
            this.barButtonItem_6x4,
            this.barButtonItem_7x5,
            this.barButtonItem_8x6,
            this.barButtonItem_9x7,
            this.barButtonItem_10x8,
            this.barButtonItem_NewFromImage,
            this.barButtonItem_Exit,
            this.galleryDropDownBackgroundFill,
            this.barEditItemFillBackColor,
            this.barEditItemFillForeColor,
            this.barButtonItemHexColors,
            this.barEditItemStatusProgress,
            this.barButtonItemColorThemes,
            this.barButtonItemBackgroundPatterns,
            this.barButtonItemBackgroundObjects,
            this.barButtonItemBackgroundText,
            this.barEditItemZoomLevel,
            this.barButtonItemFitOnPage,
            this.barButtonItemActualSize,
            this.barButtonItemZoom,
            this.barEditItemLayerSelect,
            this.barButtonItemBitzz,
            this.barButtonItemRegion,
            this.barButtonItemRenderLayer,
            this.barButtonItemClearLayer,
            this.barButtonItemOpenFile,
            this.barButtonItemSaveFile,
            this.barButtonItemExportFile,
            this.barButtonItemRenderOptions,
            this.barButtonItemQuickCollage,
            this.barButtonItemQuickMosaic,
            this.barButtonItemQuickPhotoWall,
            this.barButtonItemLayerNames,
            this.barButtonItemSaveAs,
            this.barButtonItem_Letter,
            this.barButtonItem_Legal,
            this.barButtonItem_Ledger,
            this.barButtonItemRegisterPB,
            this.barButtonItemRotateLeft,
            this.barButtonItemRotateRight,
            this.barButtonItemManual,
            this.barButtonItemTutorials,
            this.barButtonItemAbout,
            this.barButtonItemBGClear,
            this.barButtonItemNewCustomSize,
            this.barButtonItemWelcome,
            this.barButtonItemUpgrade});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 68;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageComposition,
            this.ribbonPageBackground,
            this.ribbonPageBitzzLayers,
            this.ribbonPageView,
            this.ribbonPageHelp});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1,
            this.repositoryItemColorEdit2,
            this.repositoryItemProgressBar1,
            this.repositoryItemZoomTrackBar1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBoxLayers});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.Size = new System.Drawing.Size(972, 145);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // applicationMenuVelnoRix
            // 
            this.applicationMenuVelnoRix.ItemLinks.Add(this.barSubItem_New);
            this.applicationMenuVelnoRix.ItemLinks.Add(this.barButtonItemOpenFile);
            this.applicationMenuVelnoRix.ItemLinks.Add(this.barButtonItemSaveFile);
            this.applicationMenuVelnoRix.ItemLinks.Add(this.barButtonItemSaveAs);
            this.applicationMenuVelnoRix.ItemLinks.Add(this.barButtonItemExportFile);
            this.applicationMenuVelnoRix.ItemLinks.Add(this.barButtonItem_Exit);
            this.applicationMenuVelnoRix.Name = "applicationMenuVelnoRix";
            this.applicationMenuVelnoRix.Ribbon = this.ribbon;
            // 
            // barSubItem_New
            // 
            this.barSubItem_New.Caption = "New";
            this.barSubItem_New.Description = "Create a new composition";
            this.barSubItem_New.Hint = "Create a new composition";
            this.barSubItem_New.Id = 1;
            this.barSubItem_New.LargeGlyph = global::VelnoRix.Properties.Resources.BlankPageLargeGlyph;
            this.barSubItem_New.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_A5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_A4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_A3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Letter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Legal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Ledger),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_6x4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_7x5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_8x6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_9x7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_10x8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_NewFromImage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewCustomSize)});
            this.barSubItem_New.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.barSubItem_New.Name = "barSubItem_New";
            // 
            // barButtonItem_A5
            // 
            this.barButtonItem_A5.Caption = "A5 (210 x 148 mm)";
            this.barButtonItem_A5.Id = 2;
            this.barButtonItem_A5.Name = "barButtonItem_A5";
            this.barButtonItem_A5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_A5_ItemClick);
            // 
            // barButtonItem_A4
            // 
            this.barButtonItem_A4.Caption = "A4 (297 x 210 mm)";
            this.barButtonItem_A4.Id = 3;
            this.barButtonItem_A4.Name = "barButtonItem_A4";
            this.barButtonItem_A4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_A4_ItemClick);
            // 
            // barButtonItem_A3
            // 
            this.barButtonItem_A3.Caption = "A3 (420 x 297 mm)";
            this.barButtonItem_A3.Id = 4;
            this.barButtonItem_A3.Name = "barButtonItem_A3";
            this.barButtonItem_A3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_A3_ItemClick);
            // 
            // barButtonItem_Letter
            // 
            this.barButtonItem_Letter.Caption = "Letter (216mm × 279mm)";
            this.barButtonItem_Letter.Id = 54;
            this.barButtonItem_Letter.Name = "barButtonItem_Letter";
            this.barButtonItem_Letter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Letter_ItemClick);
            // 
            // barButtonItem_Legal
            // 
            this.barButtonItem_Legal.Caption = "Legal (216mm × 356mm)";
            this.barButtonItem_Legal.Id = 55;
            this.barButtonItem_Legal.Name = "barButtonItem_Legal";
            this.barButtonItem_Legal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Legal_ItemClick);
            // 
            // barButtonItem_Ledger
            // 
            this.barButtonItem_Ledger.Caption = "Ledger (432mm × 279mm)";
            this.barButtonItem_Ledger.Id = 56;
            this.barButtonItem_Ledger.Name = "barButtonItem_Ledger";
            this.barButtonItem_Ledger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Ledger_ItemClick);
            // 
            // barButtonItem_6x4
            // 
            this.barButtonItem_6x4.Caption = "6\" x 4\" (150 x 100 mm)";
            this.barButtonItem_6x4.Id = 5;
            this.barButtonItem_6x4.Name = "barButtonItem_6x4";
            this.barButtonItem_6x4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_6x4_ItemClick);
            // 
            // barButtonItem_7x5
            // 
            this.barButtonItem_7x5.Caption = "7\" x 5\" (180 x 130 mm)";
            this.barButtonItem_7x5.Id = 6;
            this.barButtonItem_7x5.Name = "barButtonItem_7x5";
            this.barButtonItem_7x5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_7x5_ItemClick);
            // 
            // barButtonItem_8x6
            // 
            this.barButtonItem_8x6.Caption = "8\" x 6\" (200 x 150 mm)";
            this.barButtonItem_8x6.Id = 7;
            this.barButtonItem_8x6.Name = "barButtonItem_8x6";
            this.barButtonItem_8x6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_8x6_ItemClick);
            // 
            // barButtonItem_9x7
            // 
            this.barButtonItem_9x7.Caption = "9\" x 7\" (230 x 180 mm)";
            this.barButtonItem_9x7.Id = 9;
            this.barButtonItem_9x7.Name = "barButtonItem_9x7";
            this.barButtonItem_9x7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_9x7_ItemClick);
            // 
            // barButtonItem_10x8
            // 
            this.barButtonItem_10x8.Caption = "10\" x 8\" (250 x 200 mm)";
            this.barButtonItem_10x8.Id = 10;
            this.barButtonItem_10x8.Name = "barButtonItem_10x8";
            this.barButtonItem_10x8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_10x8_ItemClick);
            // 
            // barButtonItem_NewFromImage
            // 
            this.barButtonItem_NewFromImage.Caption = "Use existing image as background";
            this.barButtonItem_NewFromImage.Id = 11;
            this.barButtonItem_NewFromImage.Name = "barButtonItem_NewFromImage";
            this.barButtonItem_NewFromImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_NewFromImage_ItemClick);
            // 
            // barButtonItemNewCustomSize
            // 
            this.barButtonItemNewCustomSize.Caption = "Custom size";
            this.barButtonItemNewCustomSize.Id = 65;
            this.barButtonItemNewCustomSize.Name = "barButtonItemNewCustomSize";
            this.barButtonItemNewCustomSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewCustomSize_ItemClick);
            // 
            // barButtonItemOpenFile
            // 
            this.barButtonItemOpenFile.Caption = "Open";
            this.barButtonItemOpenFile.Id = 45;
            this.barButtonItemOpenFile.LargeGlyph = global::VelnoRix.Properties.Resources.OpenFileIcon1;
            this.barButtonItemOpenFile.Name = "barButtonItemOpenFile";
            this.barButtonItemOpenFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpenFile_ItemClick);
            // 
            // barButtonItemSaveFile
            // 
            this.barButtonItemSaveFile.Caption = "Save";
            this.barButtonItemSaveFile.Id = 46;
            this.barButtonItemSaveFile.LargeGlyph = global::VelnoRix.Properties.Resources.SaveFileIcon;
            this.barButtonItemSaveFile.Name = "barButtonItemSaveFile";
            this.barButtonItemSaveFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveFile_ItemClick);
            // 
            // barButtonItemSaveAs
            // 
            this.barButtonItemSaveAs.Caption = "Save As";
            this.barButtonItemSaveAs.Id = 53;
            this.barButtonItemSaveAs.LargeGlyph = global::VelnoRix.Properties.Resources.SaveFileIcon;
            this.barButtonItemSaveAs.Name = "barButtonItemSaveAs";
            this.barButtonItemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveAs_ItemClick);
            // 
            // barButtonItemExportFile
            // 
            this.barButtonItemExportFile.Caption = "Export";
            this.barButtonItemExportFile.Id = 47;
            this.barButtonItemExportFile.LargeGlyph = global::VelnoRix.Properties.Resources.ExportIcon;
            this.barButtonItemExportFile.Name = "barButtonItemExportFile";
            this.barButtonItemExportFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportFile_ItemClick);
            // 
            // barButtonItem_Exit
            // 
            this.barButtonItem_Exit.Caption = "Exit";
            this.barButtonItem_Exit.Description = "Quit VelnoRix";
            this.barButtonItem_Exit.Id = 12;
            this.barButtonItem_Exit.LargeGlyph = global::VelnoRix.Properties.Resources.ExitIcon;
            this.barButtonItem_Exit.Name = "barButtonItem_Exit";
            this.barButtonItem_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Exit_ItemClick);
            // 
            // galleryDropDownBackgroundFill
            // 
            this.galleryDropDownBackgroundFill.Caption = "Background Fill";
            // 
            // 
            // 
            this.galleryDropDownBackgroundFill.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
            this.galleryDropDownBackgroundFill.Gallery.ColumnCount = 2;
            galleryItemGroup1.Caption = "Solid Fill";
            galleryItem1.Caption = "SolidColor";
            galleryItem1.Image = global::VelnoRix.Properties.Resources.SolidColor;
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1});
            galleryItemGroup2.Caption = "Gradient Fill";
            galleryItem2.Caption = "GradTopBottom";
            galleryItem2.Image = global::VelnoRix.Properties.Resources.GradTopBottom;
            galleryItem3.Caption = "GradBottomTop";
            galleryItem3.Image = global::VelnoRix.Properties.Resources.GradBottomTop;
            galleryItem4.Caption = "GradLeftRight";
            galleryItem4.Image = global::VelnoRix.Properties.Resources.GradLeftRight;
            galleryItem5.Caption = "GradRightLeft";
            galleryItem5.Image = global::VelnoRix.Properties.Resources.GradRightLeft;
            galleryItem6.Caption = "GradBottomLeftTopRight";
            galleryItem6.Image = global::VelnoRix.Properties.Resources.GradBottomLeftTopRight;
            galleryItem7.Caption = "GradBottomRightTopLeft";
            galleryItem7.Image = global::VelnoRix.Properties.Resources.GradBottomRightTopLeft;
            galleryItem8.Caption = "GradTopLeftBottomRight";
            galleryItem8.Image = global::VelnoRix.Properties.Resources.GradTopLeftBottomRight;
            galleryItem9.Caption = "GradTopRightBottomLeft";
            galleryItem9.Image = global::VelnoRix.Properties.Resources.GradTopRightBottomLeft;
            galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem2,
            galleryItem3,
            galleryItem4,
            galleryItem5,
            galleryItem6,
            galleryItem7,
            galleryItem8,
            galleryItem9});
            galleryItemGroup3.Caption = "Image";
            galleryItem10.Caption = "FromImage";
            galleryItem10.Image = global::VelnoRix.Properties.Resources.Image;
            galleryItemGroup3.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem10});
            this.galleryDropDownBackgroundFill.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2,
            galleryItemGroup3});
            this.galleryDropDownBackgroundFill.Gallery.ImageSize = new System.Drawing.Size(64, 48);
            this.galleryDropDownBackgroundFill.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.galleryDropDownBackgroundFill.Gallery.RowCount = 5;
            this.galleryDropDownBackgroundFill.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryDropDownBackgroundFill.Id = 13;
            this.galleryDropDownBackgroundFill.Name = "galleryDropDownBackgroundFill";
            this.galleryDropDownBackgroundFill.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryDropDownBackgroundFill_GalleryItemClick);
            // 
            // barEditItemFillBackColor
            // 
            this.barEditItemFillBackColor.Caption = "Background color";
            this.barEditItemFillBackColor.Edit = this.repositoryItemColorEdit1;
            this.barEditItemFillBackColor.EditValue = "";
            this.barEditItemFillBackColor.Id = 14;
            this.barEditItemFillBackColor.Name = "barEditItemFillBackColor";
            this.barEditItemFillBackColor.EditValueChanged += new System.EventHandler(this.barEditItemFillBackColor_EditValueChanged);
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // barEditItemFillForeColor
            // 
            this.barEditItemFillForeColor.Caption = "Foreground color";
            this.barEditItemFillForeColor.Edit = this.repositoryItemColorEdit2;
            this.barEditItemFillForeColor.EditValue = "";
            this.barEditItemFillForeColor.Id = 15;
            this.barEditItemFillForeColor.Name = "barEditItemFillForeColor";
            this.barEditItemFillForeColor.EditValueChanged += new System.EventHandler(this.barEditItemFillForeColor_EditValueChanged);
            // 
            // repositoryItemColorEdit2
            // 
            this.repositoryItemColorEdit2.AutoHeight = false;
            this.repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            // 
            // barButtonItemHexColors
            // 
            this.barButtonItemHexColors.Caption = "Hex";
            this.barButtonItemHexColors.Id = 16;
            this.barButtonItemHexColors.Name = "barButtonItemHexColors";
            this.barButtonItemHexColors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHexColors_ItemClick);
            // 
            // barEditItemStatusProgress
            // 
            this.barEditItemStatusProgress.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barEditItemStatusProgress.Edit = this.repositoryItemProgressBar1;
            this.barEditItemStatusProgress.EditValue = "0";
            this.barEditItemStatusProgress.Id = 17;
            this.barEditItemStatusProgress.Name = "barEditItemStatusProgress";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // barButtonItemColorThemes
            // 
            this.barButtonItemColorThemes.Caption = "Themes";
            this.barButtonItemColorThemes.Id = 18;
            this.barButtonItemColorThemes.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemColorThemes.LargeGlyph")));
            this.barButtonItemColorThemes.Name = "barButtonItemColorThemes";
            this.barButtonItemColorThemes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemColorThemes_ItemClick);
            // 
            // barButtonItemBackgroundPatterns
            // 
            this.barButtonItemBackgroundPatterns.Caption = "Pattern";
            this.barButtonItemBackgroundPatterns.Id = 19;
            this.barButtonItemBackgroundPatterns.LargeGlyph = global::VelnoRix.Properties.Resources.PatternIcon2;
            this.barButtonItemBackgroundPatterns.Name = "barButtonItemBackgroundPatterns";
            this.barButtonItemBackgroundPatterns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBackgroundPatterns_ItemClick);
            // 
            // barButtonItemBackgroundObjects
            // 
            this.barButtonItemBackgroundObjects.Caption = "Object";
            this.barButtonItemBackgroundObjects.Id = 20;
            this.barButtonItemBackgroundObjects.LargeGlyph = global::VelnoRix.Properties.Resources.ObjectIcon2;
            this.barButtonItemBackgroundObjects.Name = "barButtonItemBackgroundObjects";
            this.barButtonItemBackgroundObjects.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemBackgroundObjects.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBackgroundObjects_ItemClick);
            // 
            // barButtonItemBackgroundText
            // 
            this.barButtonItemBackgroundText.Caption = "Text";
            this.barButtonItemBackgroundText.Id = 21;
            this.barButtonItemBackgroundText.LargeGlyph = global::VelnoRix.Properties.Resources.TextIcon2;
            this.barButtonItemBackgroundText.Name = "barButtonItemBackgroundText";
            this.barButtonItemBackgroundText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBackgroundText_ItemClick);
            // 
            // barEditItemZoomLevel
            // 
            this.barEditItemZoomLevel.Caption = "Zoom";
            this.barEditItemZoomLevel.Edit = this.repositoryItemSpinEdit1;
            this.barEditItemZoomLevel.EditValue = "100";
            this.barEditItemZoomLevel.Id = 23;
            this.barEditItemZoomLevel.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.barEditItemZoomLevel.Name = "barEditItemZoomLevel";
            this.barEditItemZoomLevel.EditValueChanged += new System.EventHandler(this.barEditItemZoomLevel_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxLength = 3;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // barButtonItemFitOnPage
            // 
            this.barButtonItemFitOnPage.Caption = "Fit on screen";
            this.barButtonItemFitOnPage.Id = 31;
            this.barButtonItemFitOnPage.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemFitOnPage.LargeGlyph")));
            this.barButtonItemFitOnPage.Name = "barButtonItemFitOnPage";
            this.barButtonItemFitOnPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFitOnPage_ItemClick);
            // 
            // barButtonItemActualSize
            // 
            this.barButtonItemActualSize.Caption = "Actual Size";
            this.barButtonItemActualSize.Id = 32;
            this.barButtonItemActualSize.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemActualSize.LargeGlyph")));
            this.barButtonItemActualSize.Name = "barButtonItemActualSize";
            this.barButtonItemActualSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualSize_ItemClick);
            // 
            // barButtonItemZoom
            // 
            this.barButtonItemZoom.Caption = "Zoom";
            this.barButtonItemZoom.Id = 33;
            this.barButtonItemZoom.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemZoom.LargeGlyph")));
            this.barButtonItemZoom.Name = "barButtonItemZoom";
            this.barButtonItemZoom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoom_ItemClick);
            // 
            // barEditItemLayerSelect
            // 
            this.barEditItemLayerSelect.Caption = "Selected layer:";
            this.barEditItemLayerSelect.Edit = this.repositoryItemComboBoxLayers;
            this.barEditItemLayerSelect.EditValue = "1";
            this.barEditItemLayerSelect.Id = 40;
            this.barEditItemLayerSelect.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.barEditItemLayerSelect.Name = "barEditItemLayerSelect";
            this.barEditItemLayerSelect.Width = 200;
            // 
            // repositoryItemComboBoxLayers
            // 
            this.repositoryItemComboBoxLayers.AutoHeight = false;
            this.repositoryItemComboBoxLayers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxLayers.DropDownRows = 11;
            this.repositoryItemComboBoxLayers.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.repositoryItemComboBoxLayers.Name = "repositoryItemComboBoxLayers";
            this.repositoryItemComboBoxLayers.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barButtonItemBitzz
            // 
            this.barButtonItemBitzz.Caption = "Bitzz";
            this.barButtonItemBitzz.Id = 41;
            this.barButtonItemBitzz.LargeGlyph = global::VelnoRix.Properties.Resources.Bitzz;
            this.barButtonItemBitzz.Name = "barButtonItemBitzz";
            this.barButtonItemBitzz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBitzz_ItemClick);
            // 
            // barButtonItemRegion
            // 
            this.barButtonItemRegion.Caption = "Region";
            this.barButtonItemRegion.Id = 42;
            this.barButtonItemRegion.LargeGlyph = global::VelnoRix.Properties.Resources.RegionIcon;
            this.barButtonItemRegion.Name = "barButtonItemRegion";
            this.barButtonItemRegion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRegion_ItemClick);
            // 
            // barButtonItemRenderLayer
            // 
            this.barButtonItemRenderLayer.Caption = "Render";
            this.barButtonItemRenderLayer.Id = 43;
            this.barButtonItemRenderLayer.LargeGlyph = global::VelnoRix.Properties.Resources.RenderIcon;
            this.barButtonItemRenderLayer.Name = "barButtonItemRenderLayer";
            this.barButtonItemRenderLayer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRenderLayer_ItemClick);
            // 
            // barButtonItemClearLayer
            // 
            this.barButtonItemClearLayer.Caption = "Clear";
            this.barButtonItemClearLayer.Id = 44;
            this.barButtonItemClearLayer.LargeGlyph = global::VelnoRix.Properties.Resources.ClearLayer;
            this.barButtonItemClearLayer.Name = "barButtonItemClearLayer";
            this.barButtonItemClearLayer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearLayer_ItemClick);
            // 
            // barButtonItemRenderOptions
            // 
            this.barButtonItemRenderOptions.Caption = "Render options";
            this.barButtonItemRenderOptions.Id = 48;
            this.barButtonItemRenderOptions.LargeGlyph = global::VelnoRix.Properties.Resources.RenderOptions;
            this.barButtonItemRenderOptions.Name = "barButtonItemRenderOptions";
            this.barButtonItemRenderOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRenderOptions_ItemClick);
            // 
            // barButtonItemQuickCollage
            // 
            this.barButtonItemQuickCollage.Caption = "Collage";
            this.barButtonItemQuickCollage.Id = 49;
            this.barButtonItemQuickCollage.LargeGlyph = global::VelnoRix.Properties.Resources.CollageIcon;
            this.barButtonItemQuickCollage.Name = "barButtonItemQuickCollage";
            this.barButtonItemQuickCollage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemQuickCollage_ItemClick);
            // 
            // barButtonItemQuickMosaic
            // 
            this.barButtonItemQuickMosaic.Caption = "Mosaic";
            this.barButtonItemQuickMosaic.Id = 50;
            this.barButtonItemQuickMosaic.LargeGlyph = global::VelnoRix.Properties.Resources.MosaicIcon;
            this.barButtonItemQuickMosaic.Name = "barButtonItemQuickMosaic";
            this.barButtonItemQuickMosaic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemQuickMosaic_ItemClick);
            // 
            // barButtonItemQuickPhotoWall
            // 
            this.barButtonItemQuickPhotoWall.Caption = "Photo Wall";
            this.barButtonItemQuickPhotoWall.Id = 51;
            this.barButtonItemQuickPhotoWall.LargeGlyph = global::VelnoRix.Properties.Resources.PhotoWallIcon;
            this.barButtonItemQuickPhotoWall.Name = "barButtonItemQuickPhotoWall";
            this.barButtonItemQuickPhotoWall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemQuickPhotoWall_ItemClick);
            // 
            // barButtonItemLayerNames
            // 
            this.barButtonItemLayerNames.Caption = "Change layer names and order";
            this.barButtonItemLayerNames.Id = 52;
            this.barButtonItemLayerNames.Name = "barButtonItemLayerNames";
            this.barButtonItemLayerNames.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLayerNames_ItemClick);
            // 
            // barButtonItemRegisterPB
            // 
            this.barButtonItemRegisterPB.Caption = "Register";
            this.barButtonItemRegisterPB.Id = 58;
            this.barButtonItemRegisterPB.LargeGlyph = global::VelnoRix.Properties.Resources.RegisterIcon;
            this.barButtonItemRegisterPB.Name = "barButtonItemRegisterPB";
            this.barButtonItemRegisterPB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRegisterPB_ItemClick);
            // 
            // barButtonItemRotateLeft
            // 
            this.barButtonItemRotateLeft.Caption = "Rotate Left";
            this.barButtonItemRotateLeft.Id = 59;
            this.barButtonItemRotateLeft.LargeGlyph = global::VelnoRix.Properties.Resources.RotateLeft48;
            this.barButtonItemRotateLeft.Name = "barButtonItemRotateLeft";
            this.barButtonItemRotateLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateLeft_ItemClick);
            // 
            // barButtonItemRotateRight
            // 
            this.barButtonItemRotateRight.Caption = "Rotate Right";
            this.barButtonItemRotateRight.Id = 60;
            this.barButtonItemRotateRight.LargeGlyph = global::VelnoRix.Properties.Resources.RotateRight48;
            this.barButtonItemRotateRight.Name = "barButtonItemRotateRight";
            this.barButtonItemRotateRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRotateRight_ItemClick);
            // 
            // barButtonItemManual
            // 
            this.barButtonItemManual.Caption = "Manual";
            this.barButtonItemManual.Id = 61;
            this.barButtonItemManual.LargeGlyph = global::VelnoRix.Properties.Resources.ManualIcon;
            this.barButtonItemManual.Name = "barButtonItemManual";
            this.barButtonItemManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemManual_ItemClick);
            // 
            // barButtonItemTutorials
            // 
            this.barButtonItemTutorials.Caption = "Tutorials";
            this.barButtonItemTutorials.Id = 62;
            this.barButtonItemTutorials.LargeGlyph = global::VelnoRix.Properties.Resources.TutorialsIcon;
            this.barButtonItemTutorials.Name = "barButtonItemTutorials";
            this.barButtonItemTutorials.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTutorials_ItemClick);
            // 
            // barButtonItemAbout
            // 
            this.barButtonItemAbout.Caption = "About";
            this.barButtonItemAbout.Id = 63;
            this.barButtonItemAbout.LargeGlyph = global::VelnoRix.Properties.Resources.AboutIcon;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
            // 
            // barButtonItemBGClear
            // 
            this.barButtonItemBGClear.Caption = "Clear";
            this.barButtonItemBGClear.Id = 64;
            this.barButtonItemBGClear.LargeGlyph = global::VelnoRix.Properties.Resources.ClearLayer;
            this.barButtonItemBGClear.Name = "barButtonItemBGClear";
            this.barButtonItemBGClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBGClear_ItemClick);
            // 
            // barButtonItemWelcome
            // 
            this.barButtonItemWelcome.Caption = "Welcome";
            this.barButtonItemWelcome.Id = 66;
            this.barButtonItemWelcome.LargeGlyph = global::VelnoRix.Properties.Resources.WelcomeIcon;
            this.barButtonItemWelcome.Name = "barButtonItemWelcome";
            this.barButtonItemWelcome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWelcome_ItemClick);
            // 
            // barButtonItemUpgrade
            // 
            this.barButtonItemUpgrade.Caption = "Upgrade";
            this.barButtonItemUpgrade.Id = 67;
            this.barButtonItemUpgrade.LargeGlyph = global::VelnoRix.Properties.Resources.UpgradeIcon;
            this.barButtonItemUpgrade.Name = "barButtonItemUpgrade";
            this.barButtonItemUpgrade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUpgrade_ItemClick);
            // 
            // ribbonPageComposition
            // 
            this.ribbonPageComposition.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupQuickProjects,
            this.ribbonPageGroupCompositions});
            this.ribbonPageComposition.Name = "ribbonPageComposition";
            this.ribbonPageComposition.Text = "Composition";
            // 
            // ribbonPageGroupQuickProjects
            // 
            this.ribbonPageGroupQuickProjects.ItemLinks.Add(this.barButtonItemQuickCollage);
            this.ribbonPageGroupQuickProjects.ItemLinks.Add(this.barButtonItemQuickMosaic);
            this.ribbonPageGroupQuickProjects.ItemLinks.Add(this.barButtonItemQuickPhotoWall);
            this.ribbonPageGroupQuickProjects.Name = "ribbonPageGroupQuickProjects";
            this.ribbonPageGroupQuickProjects.Text = "Quick projects";
            // 
            // ribbonPageGroupCompositions
            // 
            this.ribbonPageGroupCompositions.ItemLinks.Add(this.barSubItem_New);
            this.ribbonPageGroupCompositions.ItemLinks.Add(this.barButtonItemOpenFile);
            this.ribbonPageGroupCompositions.ItemLinks.Add(this.barButtonItemSaveFile);
            this.ribbonPageGroupCompositions.ItemLinks.Add(this.barButtonItemExportFile);
            this.ribbonPageGroupCompositions.ItemLinks.Add(this.barButtonItemRotateLeft);
            this.ribbonPageGroupCompositions.ItemLinks.Add(this.barButtonItemRotateRight);
            this.ribbonPageGroupCompositions.Name = "ribbonPageGroupCompositions";
            this.ribbonPageGroupCompositions.Text = "Composition";
            // 
            // ribbonPageBackground
            // 
            this.ribbonPageBackground.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupBackgroundFill,
            this.ribbonPageGroupPatternsOverlays,
            this.ribbonPageGroupBGClear});
            this.ribbonPageBackground.Name = "ribbonPageBackground";
            this.ribbonPageBackground.Text = "Background";
            // 
            // ribbonPageGroupBackgroundFill
            // 
            this.ribbonPageGroupBackgroundFill.ItemLinks.Add(this.galleryDropDownBackgroundFill);
            this.ribbonPageGroupBackgroundFill.ItemLinks.Add(this.barButtonItemColorThemes);
            this.ribbonPageGroupBackgroundFill.ItemLinks.Add(this.barEditItemFillBackColor);
            this.ribbonPageGroupBackgroundFill.ItemLinks.Add(this.barEditItemFillForeColor);
            this.ribbonPageGroupBackgroundFill.ItemLinks.Add(this.barButtonItemHexColors);
            this.ribbonPageGroupBackgroundFill.Name = "ribbonPageGroupBackgroundFill";
            this.ribbonPageGroupBackgroundFill.Text = "Fill";
            // 
            // ribbonPageGroupPatternsOverlays
            // 
            this.ribbonPageGroupPatternsOverlays.ItemLinks.Add(this.barButtonItemBackgroundPatterns);
            this.ribbonPageGroupPatternsOverlays.ItemLinks.Add(this.barButtonItemBackgroundObjects);
            this.ribbonPageGroupPatternsOverlays.ItemLinks.Add(this.barButtonItemBackgroundText);
            this.ribbonPageGroupPatternsOverlays.Name = "ribbonPageGroupPatternsOverlays";
            this.ribbonPageGroupPatternsOverlays.Text = "Overlays";
            // 
            // ribbonPageGroupBGClear
            // 
            this.ribbonPageGroupBGClear.ItemLinks.Add(this.barButtonItemBGClear);
            this.ribbonPageGroupBGClear.Name = "ribbonPageGroupBGClear";
            this.ribbonPageGroupBGClear.Text = "Clear";
            // 
            // ribbonPageBitzzLayers
            // 
            this.ribbonPageBitzzLayers.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupBitzzLayers,
            this.ribbonPageGroupBitzz,
            this.ribbonPageGroupRender});
            this.ribbonPageBitzzLayers.Name = "ribbonPageBitzzLayers";
            this.ribbonPageBitzzLayers.Text = "Bitzz";
            // 
            // ribbonPageGroupBitzzLayers
            // 
            this.ribbonPageGroupBitzzLayers.ItemLinks.Add(this.barEditItemLayerSelect);
            this.ribbonPageGroupBitzzLayers.ItemLinks.Add(this.barButtonItemLayerNames);
            this.ribbonPageGroupBitzzLayers.Name = "ribbonPageGroupBitzzLayers";
            this.ribbonPageGroupBitzzLayers.Text = "Layers";
            // 
            // ribbonPageGroupBitzz
            // 
            this.ribbonPageGroupBitzz.ItemLinks.Add(this.barButtonItemBitzz);
            this.ribbonPageGroupBitzz.ItemLinks.Add(this.barButtonItemRegion);
            this.ribbonPageGroupBitzz.Name = "ribbonPageGroupBitzz";
            this.ribbonPageGroupBitzz.Text = "Bitzz";
            // 
            // ribbonPageGroupRender
            // 
            this.ribbonPageGroupRender.ItemLinks.Add(this.barButtonItemRenderLayer);
            this.ribbonPageGroupRender.ItemLinks.Add(this.barButtonItemRenderOptions);
            this.ribbonPageGroupRender.ItemLinks.Add(this.barButtonItemClearLayer);
            this.ribbonPageGroupRender.Name = "ribbonPageGroupRender";
            this.ribbonPageGroupRender.Text = "Render layer";
            // 
            // ribbonPageView
            // 
            this.ribbonPageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupView});
            this.ribbonPageView.Name = "ribbonPageView";
            this.ribbonPageView.Text = "View";
            // 
            // ribbonPageGroupView
            // 
            this.ribbonPageGroupView.ItemLinks.Add(this.barButtonItemFitOnPage);
            this.ribbonPageGroupView.ItemLinks.Add(this.barButtonItemActualSize);
            this.ribbonPageGroupView.ItemLinks.Add(this.barButtonItemZoom);
            this.ribbonPageGroupView.ItemLinks.Add(this.barEditItemZoomLevel);
            this.ribbonPageGroupView.Name = "ribbonPageGroupView";
            this.ribbonPageGroupView.Text = "View";
            // 
            // ribbonPageHelp
            // 
            this.ribbonPageHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupRegistration});
            this.ribbonPageHelp.Name = "ribbonPageHelp";
            this.ribbonPageHelp.Text = "Help";
            // 
            // ribbonPageGroupRegistration
            // 
            this.ribbonPageGroupRegistration.ItemLinks.Add(this.barButtonItemWelcome);
            this.ribbonPageGroupRegistration.ItemLinks.Add(this.barButtonItemManual);
            this.ribbonPageGroupRegistration.ItemLinks.Add(this.barButtonItemTutorials);
            this.ribbonPageGroupRegistration.ItemLinks.Add(this.barButtonItemRegisterPB);
            this.ribbonPageGroupRegistration.ItemLinks.Add(this.barButtonItemUpgrade);
            this.ribbonPageGroupRegistration.ItemLinks.Add(this.barButtonItemAbout);
            this.ribbonPageGroupRegistration.Name = "ribbonPageGroupRegistration";
            this.ribbonPageGroupRegistration.Text = "Help";
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            this.repositoryItemZoomTrackBar1.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barEditItemStatusProgress);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 651);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(972, 32);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2010 Silver";
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.zoomBoxBody);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(0, 145);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(972, 506);
            this.panelBody.TabIndex = 2;
            // 
            // zoomBoxBody
            // 
            this.zoomBoxBody.AutoScroll = true;
            this.zoomBoxBody.AutoSize = true;
            this.zoomBoxBody.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zoomBoxBody.BackColor = System.Drawing.Color.Transparent;
            this.zoomBoxBody.Displaymode = VelnoRix.Controls.ZoomBox.DisplayMode.Fit;
            this.zoomBoxBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zoomBoxBody.Image = null;
            this.zoomBoxBody.Location = new System.Drawing.Point(0, 0);
            this.zoomBoxBody.Margin = new System.Windows.Forms.Padding(0);
            this.zoomBoxBody.Name = "zoomBoxBody";
            this.zoomBoxBody.Size = new System.Drawing.Size(972, 506);
            this.zoomBoxBody.TabIndex = 0;
            this.zoomBoxBody.ZoomPercent = 100;
            this.zoomBoxBody.ZoomChanged += new System.EventHandler(this.zoomBoxBody_ZoomChanged);
            // 
            // MainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(233)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 683);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "VelnoRix";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuVelnoRix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.panelBody.ResumeLayout(false);
            this.panelBody.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageComposition;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupQuickProjects;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenuVelnoRix;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageBackground;
        private DevExpress.XtraBars.BarSubItem barSubItem_New;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_A5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_A4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_A3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_6x4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_7x5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_8x6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_9x7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_10x8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_NewFromImage;
        private System.Windows.Forms.Panel panelBody;
        private Controls.ZoomBox zoomBoxBody;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Exit;
        private DevExpress.XtraBars.RibbonGalleryBarItem galleryDropDownBackgroundFill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBackgroundFill;
        private DevExpress.XtraBars.BarEditItem barEditItemFillBackColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItemFillForeColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHexColors;
        private DevExpress.XtraBars.BarEditItem barEditItemStatusProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemColorThemes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBackgroundPatterns;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPatternsOverlays;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBackgroundObjects;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBackgroundText;
        private DevExpress.XtraBars.BarEditItem barEditItemZoomLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupView;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFitOnPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualSize;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageBitzzLayers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBitzzLayers;
        private DevExpress.XtraBars.BarEditItem barEditItemLayerSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLayers;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBitzz;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBitzz;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRegion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenderLayer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearLayer;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRender;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpenFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenderOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemQuickCollage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemQuickMosaic;
        private DevExpress.XtraBars.BarButtonItem barButtonItemQuickPhotoWall;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLayerNames;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveAs;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Letter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Legal;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Ledger;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCompositions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRegisterPB;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRegistration;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRotateLeft;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRotateRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemManual;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTutorials;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBGClear;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBGClear;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewCustomSize;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWelcome;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUpgrade;
    }
}
