using System.Windows.Forms;
using VelnoRix.Controls;

namespace VelnoRix.Forms
{
    partial class BitzzForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableEffects = new TableLayoutPanel();
            this.panelPhotos = new Panel();
            this.listBoxImages = new ListBox();
            this.AddButton = NewButton("AddButton", "Add...", 12, 426, this.AddButton_Click);
            this.RemoveButton = NewButton("RemoveButton", "Remove", 93, 426, this.RemoveButton_Click);
            this.labelPhotos = NewLabel("Photos:");
            this.labelVariations = NewLabel("Variations per photo:");
            this.numericVariations = NewNumber("numericVariations", 1, 1000);
            this.OKButton = NewButton("OKButton", "OK", 152, 560, this.OKButton_Click);
            this.CancelButton = NewButton("CancelButton", "Cancel", 233, 560, this.CancelButton_Click);
            this.sliderResize = NewSlider("sliderResize");
            this.numericResizeMin = NewNumber("numericResizeMin", 1, 10000);
            this.numericResizeMax = NewNumber("numericResizeMax", 1, 10000);
            this.sliderBorder = NewSlider("sliderBorder");
            this.numericBorderMin = NewNumber("numericBorderMin", 0, 1000);
            this.numericBorderMax = NewNumber("numericBorderMax", 0, 1000);
            this.BorderColorButton = NewButton("BorderColorButton", "Colour", 0, 0, this.BorderColorButton_Click);
            this.sliderRotate = NewSlider("sliderRotate");
            this.numericRotateMin = NewNumber("numericRotateMin", -360, 360);
            this.numericRotateMax = NewNumber("numericRotateMax", -360, 360);
            this.sliderFlip = NewSlider("sliderFlip");
            this.checkFlipHorizontally = new CheckBox();
            this.checkFlipVertically = new CheckBox();
            this.sliderInvert = NewSlider("sliderInvert");
            this.sliderBrightness = NewSlider("sliderBrightness");
            this.numericBrightnessMin = NewNumber("numericBrightnessMin", -100, 100);
            this.numericBrightnessMax = NewNumber("numericBrightnessMax", -100, 100);
            this.numericContrastMin = NewNumber("numericContrastMin", 0, 1000);
            this.numericContrastMax = NewNumber("numericContrastMax", 0, 1000);
            this.sliderHue = NewSlider("sliderHue");
            this.numericHueMin = NewNumber("numericHueMin", -180, 180);
            this.numericHueMax = NewNumber("numericHueMax", -180, 180);
            this.sliderSaturation = NewSlider("sliderSaturation");
            this.numericSaturationMin = NewNumber("numericSaturationMin", 0, 1000);
            this.numericSaturationMax = NewNumber("numericSaturationMax", 0, 1000);
            this.sliderOpacity = NewSlider("sliderOpacity");
            this.numericOpacityMin = NewNumber("numericOpacityMin", 0, 100);
            this.numericOpacityMax = NewNumber("numericOpacityMax", 0, 100);
            this.panelPhotos.SuspendLayout();
            this.tableEffects.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableEffects: one row per effect, its chance and its range
            // 
            this.tableEffects.ColumnCount = 5;
            this.tableEffects.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableEffects.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableEffects.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableEffects.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableEffects.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableEffects.Dock = DockStyle.Fill;
            this.tableEffects.Padding = new Padding(12, 12, 0, 0);
            this.tableEffects.Name = "tableEffects";
            AddEffectRow("Effect", NewLabel("Chance"), NewLabel("Min"), NewLabel("Max"), null);
            AddEffectRow("Resize (px)", this.sliderResize, this.numericResizeMin, this.numericResizeMax, null);
            AddEffectRow("Border (px)", this.sliderBorder, this.numericBorderMin, this.numericBorderMax, this.BorderColorButton);
            AddEffectRow("Rotate (degrees)", this.sliderRotate, this.numericRotateMin, this.numericRotateMax, null);
            AddEffectRow("Flip", this.sliderFlip, this.checkFlipHorizontally, this.checkFlipVertically, null);
            AddEffectRow("Invert", this.sliderInvert, null, null, null);
            AddEffectRow("Brightness (%)", this.sliderBrightness, this.numericBrightnessMin, this.numericBrightnessMax, null);
            AddEffectRow("Contrast (%)", null, this.numericContrastMin, this.numericContrastMax, null);
            AddEffectRow("Hue (degrees)", this.sliderHue, this.numericHueMin, this.numericHueMax, null);
            AddEffectRow("Saturation (%)", this.sliderSaturation, this.numericSaturationMin, this.numericSaturationMax, null);
            AddEffectRow("Opacity (%)", this.sliderOpacity, this.numericOpacityMin, this.numericOpacityMax, null);
            // 
            // checkFlipHorizontally, checkFlipVertically
            // 
            this.checkFlipHorizontally.AutoSize = true;
            this.checkFlipHorizontally.Name = "checkFlipHorizontally";
            this.checkFlipHorizontally.Text = "Horizontal";
            this.checkFlipVertically.AutoSize = true;
            this.checkFlipVertically.Name = "checkFlipVertically";
            this.checkFlipVertically.Text = "Vertical";
            // 
            // panelPhotos: the photos, their variations and the buttons, right of the effects
            // 
            this.panelPhotos.Size = new System.Drawing.Size(320, 595);
            this.OKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.panelPhotos.Controls.Add(this.labelPhotos);
            this.panelPhotos.Controls.Add(this.listBoxImages);
            this.panelPhotos.Controls.Add(this.AddButton);
            this.panelPhotos.Controls.Add(this.RemoveButton);
            this.panelPhotos.Controls.Add(this.labelVariations);
            this.panelPhotos.Controls.Add(this.numericVariations);
            this.panelPhotos.Controls.Add(this.OKButton);
            this.panelPhotos.Controls.Add(this.CancelButton);
            this.panelPhotos.Dock = DockStyle.Right;
            this.panelPhotos.Name = "panelPhotos";
            this.labelPhotos.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.labelPhotos.Location = new System.Drawing.Point(12, 12);
            this.listBoxImages.HorizontalScrollbar = true;
            this.listBoxImages.Location = new System.Drawing.Point(12, 32);
            this.listBoxImages.Name = "listBoxImages";
            this.listBoxImages.Size = new System.Drawing.Size(300, 390);
            // 
            // labelVariations, numericVariations
            // 
            this.labelVariations.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.labelVariations.Location = new System.Drawing.Point(12, 466);
            this.numericVariations.Location = new System.Drawing.Point(138, 464);
            // 
            // BitzzForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 595);
            this.ControlBox = false;
            this.Controls.Add(this.tableEffects);
            this.Controls.Add(this.panelPhotos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BitzzForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bitzz";
            this.panelPhotos.ResumeLayout(false);
            this.tableEffects.ResumeLayout(false);
            this.tableEffects.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void AddEffectRow(string caption, params Control[] cells)
        {
            int row = this.tableEffects.RowCount++;
            this.tableEffects.Controls.Add(NewLabel(caption), 0, row);
            for (int i = 0; i < cells.Length; i++)
            {
                if (cells[i] != null)
                {
                    this.tableEffects.Controls.Add(cells[i], i + 1, row);
                }
            }
        }

        private static Label NewLabel(string text)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Text = text;
            label.Anchor = AnchorStyles.Left;
            return label;
        }

        private static TextSlider NewSlider(string name)
        {
            TextSlider slider = new TextSlider();
            slider.Name = name;
            slider.Max = 100;
            return slider;
        }

        private static NumericUpDown NewNumber(string name, int min, int max)
        {
            NumericUpDown number = new NumericUpDown();
            number.Name = name;
            number.Minimum = min;
            number.Maximum = max;
            number.Size = new System.Drawing.Size(60, 20);
            return number;
        }

        private static Button NewButton(string name, string text, int x, int y, System.EventHandler click)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Location = new System.Drawing.Point(x, y);
            button.Size = new System.Drawing.Size(75, 23);
            button.Click += click;
            return button;
        }

        #endregion

        private TableLayoutPanel tableEffects;
        private Panel panelPhotos;
        private ListBox listBoxImages;
        private Button AddButton;
        private Button RemoveButton;
        private Label labelPhotos;
        private Label labelVariations;
        private NumericUpDown numericVariations;
        private Button OKButton;
        private Button CancelButton;
        private TextSlider sliderResize;
        private NumericUpDown numericResizeMin;
        private NumericUpDown numericResizeMax;
        private TextSlider sliderBorder;
        private NumericUpDown numericBorderMin;
        private NumericUpDown numericBorderMax;
        private Button BorderColorButton;
        private TextSlider sliderRotate;
        private NumericUpDown numericRotateMin;
        private NumericUpDown numericRotateMax;
        private TextSlider sliderFlip;
        private CheckBox checkFlipHorizontally;
        private CheckBox checkFlipVertically;
        private TextSlider sliderInvert;
        private TextSlider sliderBrightness;
        private NumericUpDown numericBrightnessMin;
        private NumericUpDown numericBrightnessMax;
        private NumericUpDown numericContrastMin;
        private NumericUpDown numericContrastMax;
        private TextSlider sliderHue;
        private NumericUpDown numericHueMin;
        private NumericUpDown numericHueMax;
        private TextSlider sliderSaturation;
        private NumericUpDown numericSaturationMin;
        private NumericUpDown numericSaturationMax;
        private TextSlider sliderOpacity;
        private NumericUpDown numericOpacityMin;
        private NumericUpDown numericOpacityMax;
    }
}
