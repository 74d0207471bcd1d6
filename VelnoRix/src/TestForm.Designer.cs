namespace VelnoRix
{
    partial class TestForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox ZoomCombo;
        private System.Windows.Forms.NumericUpDown TxtZoomPercent;
        private VelnoRix.Controls.ZoomBox zoomBox1;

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
            this.button1 = new System.Windows.Forms.Button();
            this.ZoomCombo = new System.Windows.Forms.ComboBox();
            this.TxtZoomPercent = new System.Windows.Forms.NumericUpDown();
            this.trackBarRotate = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBarBorder = new System.Windows.Forms.TrackBar();
            this.LabelColor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarSat = new System.Windows.Forms.TrackBar();
            this.buttonFlipV = new System.Windows.Forms.Button();
            this.buttonFlipH = new System.Windows.Forms.Button();
            this.buttonFlipVH = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarOpacity = new System.Windows.Forms.TrackBar();
            this.buttonMultiply = new System.Windows.Forms.Button();
            this.buttonInvert = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.trackBarBright = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.trackBarContrast = new System.Windows.Forms.TrackBar();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.ButtonReplaceColor = new System.Windows.Forms.Button();
            this.zoomBox1 = new VelnoRix.Controls.ZoomBox();
            this.colorPickerControl1 = new VelnoRix.Controls.ColorPickerControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtZoomPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(669, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Open Foto";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ZoomCombo
            // 
            this.ZoomCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZoomCombo.FormattingEnabled = true;
            this.ZoomCombo.Items.AddRange(new object[] {
            "Fit",
            "Actual size",
            "Zoom"});
            this.ZoomCombo.Location = new System.Drawing.Point(9, 509);
            this.ZoomCombo.Name = "ZoomCombo";
            this.ZoomCombo.Size = new System.Drawing.Size(121, 21);
            this.ZoomCombo.TabIndex = 3;
            this.ZoomCombo.SelectedIndexChanged += new System.EventHandler(this.ZoomCombo_SelectedIndexChanged);
            // 
            // TxtZoomPercent
            // 
            this.TxtZoomPercent.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.TxtZoomPercent.Location = new System.Drawing.Point(136, 510);
            this.TxtZoomPercent.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.TxtZoomPercent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtZoomPercent.Name = "TxtZoomPercent";
            this.TxtZoomPercent.Size = new System.Drawing.Size(50, 20);
            this.TxtZoomPercent.TabIndex = 4;
            this.TxtZoomPercent.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TxtZoomPercent.ValueChanged += new System.EventHandler(this.TxtZoomPercent_ValueChanged);
            // 
            // trackBarRotate
            // 
            this.trackBarRotate.AutoSize = false;
            this.trackBarRotate.LargeChange = 10;
            this.trackBarRotate.Location = new System.Drawing.Point(724, 61);
            this.trackBarRotate.Maximum = 359;
            this.trackBarRotate.Name = "trackBarRotate";
            this.trackBarRotate.Size = new System.Drawing.Size(302, 21);
            this.trackBarRotate.TabIndex = 6;
            this.trackBarRotate.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarRotate.ValueChanged += new System.EventHandler(this.trackBarRotate_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(676, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Rotate:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(676, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Border:";
            // 
            // trackBarBorder
            // 
            this.trackBarBorder.AutoSize = false;
            this.trackBarBorder.LargeChange = 10;
            this.trackBarBorder.Location = new System.Drawing.Point(724, 88);
            this.trackBarBorder.Maximum = 40;
            this.trackBarBorder.Name = "trackBarBorder";
            this.trackBarBorder.Size = new System.Drawing.Size(302, 21);
            this.trackBarBorder.TabIndex = 8;
            this.trackBarBorder.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarBorder.ValueChanged += new System.EventHandler(this.trackBarBorder_ValueChanged);
            // 
            // LabelColor
            // 
            this.LabelColor.BackColor = System.Drawing.Color.DarkRed;
            this.LabelColor.Location = new System.Drawing.Point(1032, 86);
            this.LabelColor.Name = "LabelColor";
            this.LabelColor.Size = new System.Drawing.Size(29, 15);
            this.LabelColor.TabIndex = 10;
            this.LabelColor.Click += new System.EventHandler(this.LabelColor_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(659, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Saturation:";
            // 
            // trackBarSat
            // 
            this.trackBarSat.AutoSize = false;
            this.trackBarSat.LargeChange = 10;
            this.trackBarSat.Location = new System.Drawing.Point(724, 115);
            this.trackBarSat.Maximum = 200;
            this.trackBarSat.Name = "trackBarSat";
            this.trackBarSat.Size = new System.Drawing.Size(302, 21);
            this.trackBarSat.TabIndex = 100;
            this.trackBarSat.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSat.Value = 100;
            this.trackBarSat.ValueChanged += new System.EventHandler(this.trackBarSat_ValueChanged);
            // 
            // buttonFlipV
            // 
            this.buttonFlipV.Location = new System.Drawing.Point(662, 286);
            this.buttonFlipV.Name = "buttonFlipV";
            this.buttonFlipV.Size = new System.Drawing.Size(79, 23);
            this.buttonFlipV.TabIndex = 101;
            this.buttonFlipV.Text = "Flip Vertical";
            this.buttonFlipV.UseVisualStyleBackColor = true;
            this.buttonFlipV.Click += new System.EventHandler(this.buttonFlipV_Click);
            // 
            // buttonFlipH
            // 
            this.buttonFlipH.Location = new System.Drawing.Point(747, 286);
            this.buttonFlipH.Name = "buttonFlipH";
            this.buttonFlipH.Size = new System.Drawing.Size(93, 23);
            this.buttonFlipH.TabIndex = 102;
            this.buttonFlipH.Text = "Flip Horizontal";
            this.buttonFlipH.UseVisualStyleBackColor = true;
            this.buttonFlipH.Click += new System.EventHandler(this.buttonFlipH_Click);
            // 
            // buttonFlipVH
            // 
            this.buttonFlipVH.Location = new System.Drawing.Point(846, 286);
            this.buttonFlipVH.Name = "buttonFlipVH";
            this.buttonFlipVH.Size = new System.Drawing.Size(67, 23);
            this.buttonFlipVH.TabIndex = 103;
            this.buttonFlipVH.Text = "Flip Both";
            this.buttonFlipVH.UseVisualStyleBackColor = true;
            this.buttonFlipVH.Click += new System.EventHandler(this.buttonFlipVH_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(659, 142);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 104;
            this.label4.Text = "Opacity:";
            // 
            // trackBarOpacity
            // 
            this.trackBarOpacity.AutoSize = false;
            this.trackBarOpacity.LargeChange = 10;
            this.trackBarOpacity.Location = new System.Drawing.Point(724, 142);
            this.trackBarOpacity.Maximum = 100;
            this.trackBarOpacity.Name = "trackBarOpacity";
            this.trackBarOpacity.Size = new System.Drawing.Size(302, 21);
            this.trackBarOpacity.TabIndex = 105;
            this.trackBarOpacity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarOpacity.Value = 100;
            this.trackBarOpacity.ValueChanged += new System.EventHandler(this.trackBarOpacity_ValueChanged);
            // 
            // buttonMultiply
            // 
            this.buttonMultiply.Location = new System.Drawing.Point(662, 399);
            this.buttonMultiply.Name = "buttonMultiply";
            this.buttonMultiply.Size = new System.Drawing.Size(79, 23);
            this.buttonMultiply.TabIndex = 106;
            this.buttonMultiply.Text = "Multiply";
            this.buttonMultiply.UseVisualStyleBackColor = true;
            this.buttonMultiply.Click += new System.EventHandler(this.buttonMultiply_Click);
            // 
            // buttonInvert
            // 
            this.buttonInvert.Location = new System.Drawing.Point(662, 333);
            this.buttonInvert.Name = "buttonInvert";
            this.buttonInvert.Size = new System.Drawing.Size(79, 23);
            this.buttonInvert.TabIndex = 107;
            this.buttonInvert.Text = "Invert";
            this.buttonInvert.UseVisualStyleBackColor = true;
            this.buttonInvert.Click += new System.EventHandler(this.buttonInvert_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(659, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 108;
            this.label5.Text = "Brightness:";
            // 
            // trackBarBright
            // 
            this.trackBarBright.AutoSize = false;
            this.trackBarBright.Location = new System.Drawing.Point(724, 169);
            this.trackBarBright.Maximum = 100;
            this.trackBarBright.Minimum = -100;
            this.trackBarBright.Name = "trackBarBright";
            this.trackBarBright.Size = new System.Drawing.Size(302, 21);
            this.trackBarBright.TabIndex = 109;
            this.trackBarBright.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarBright.ValueChanged += new System.EventHandler(this.trackBarBright_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(659, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 110;
            this.label6.Text = "Contrast:";
            // 
            // trackBarContrast
            // 
            this.trackBarContrast.AutoSize = false;
            this.trackBarContrast.Location = new System.Drawing.Point(724, 196);
            this.trackBarContrast.Maximum = 500;
            this.trackBarContrast.Name = "trackBarContrast";
            this.trackBarContrast.Size = new System.Drawing.Size(302, 21);
            this.trackBarContrast.TabIndex = 111;
            this.trackBarContrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarContrast.Value = 100;
            this.trackBarContrast.ValueChanged += new System.EventHandler(this.trackBarContrast_ValueChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.AutoSize = true;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton1.Location = new System.Drawing.Point(938, 404);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(79, 25);
            this.radioButton1.TabIndex = 112;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.AutoSize = true;
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton2.Location = new System.Drawing.Point(938, 433);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(79, 25);
            this.radioButton2.TabIndex = 113;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // ButtonReplaceColor
            // 
            this.ButtonReplaceColor.Location = new System.Drawing.Point(747, 333);
            this.ButtonReplaceColor.Name = "ButtonReplaceColor";
            this.ButtonReplaceColor.Size = new System.Drawing.Size(93, 23);
            this.ButtonReplaceColor.TabIndex = 114;
            this.ButtonReplaceColor.Text = "Replace color";
            this.ButtonReplaceColor.UseVisualStyleBackColor = true;
            this.ButtonReplaceColor.Click += new System.EventHandler(this.ButtonReplaceColor_Click);
            // 
            // zoomBox1
            // 
            this.zoomBox1.AutoScroll = true;
            this.zoomBox1.AutoSize = true;
            this.zoomBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zoomBox1.BackColor = System.Drawing.Color.White;
            this.zoomBox1.Displaymode = VelnoRix.Controls.ZoomBox.DisplayMode.Fit;
            this.zoomBox1.Image = null;
            this.zoomBox1.Location = new System.Drawing.Point(9, 12);
            this.zoomBox1.Margin = new System.Windows.Forms.Padding(0);
            this.zoomBox1.Name = "zoomBox1";
            this.zoomBox1.Size = new System.Drawing.Size(186, 130);
            this.zoomBox1.TabIndex = 5;
            this.zoomBox1.ZoomPercent = 100;
            this.zoomBox1.ZoomChanged += new System.EventHandler(this.zoomBox1_ZoomChanged);
            // 
            // colorPickerControl1
            // 
            this.colorPickerControl1.Alpha = 255;
            this.colorPickerControl1.Location = new System.Drawing.Point(933, 286);
            this.colorPickerControl1.Name = "colorPickerControl1";
            this.colorPickerControl1.SelectedColor = System.Drawing.SystemColors.Control;
            this.colorPickerControl1.Size = new System.Drawing.Size(93, 92);
            this.colorPickerControl1.TabIndex = 115;
            // 
            // TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 542);
            this.Controls.Add(this.colorPickerControl1);
            this.Controls.Add(this.ButtonReplaceColor);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.trackBarContrast);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.trackBarBright);
            this.Controls.Add(this.buttonInvert);
            this.Controls.Add(this.buttonMultiply);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.trackBarOpacity);
            this.Controls.Add(this.buttonFlipVH);
            this.Controls.Add(this.buttonFlipH);
            this.Controls.Add(this.buttonFlipV);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackBarSat);
            this.Controls.Add(this.LabelColor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.trackBarBorder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBarRotate);
            this.Controls.Add(this.zoomBox1);
            this.Controls.Add(this.TxtZoomPercent);
            this.Controls.Add(this.ZoomCombo);
            this.Controls.Add(this.button1);
            this.DoubleBuffered = true;
            this.Name = "TestForm";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.TxtZoomPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TrackBar trackBarRotate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBarBorder;
        private System.Windows.Forms.Label LabelColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar trackBarSat;
        private System.Windows.Forms.Button buttonFlipV;
        private System.Windows.Forms.Button buttonFlipH;
        private System.Windows.Forms.Button buttonFlipVH;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBarOpacity;
        private System.Windows.Forms.Button buttonMultiply;
        private System.Windows.Forms.Button buttonInvert;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar trackBarBright;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TrackBar trackBarContrast;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button ButtonReplaceColor;
        private VelnoRix.Controls.ColorPickerControl colorPickerControl1;
    }
}
