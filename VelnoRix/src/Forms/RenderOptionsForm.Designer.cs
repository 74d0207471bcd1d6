namespace VelnoRix.Forms
{
    partial class RenderOptionsForm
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
            this.radioRandom = new System.Windows.Forms.RadioButton();
            this.radioGrid = new System.Windows.Forms.RadioButton();
            this.radioMosaic = new System.Windows.Forms.RadioButton();
            this.numericNumberOfBitzz = new System.Windows.Forms.NumericUpDown();
            this.numericSpacingHorizontal = new System.Windows.Forms.NumericUpDown();
            this.numericSpacingVertical = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericNumberOfBitzz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpacingHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpacingVertical)).BeginInit();
            this.SuspendLayout();
            // 
            // radioRandom
            // 
            this.radioRandom.Location = new System.Drawing.Point(12, 12);
            this.radioRandom.Name = "radioRandom";
            this.radioRandom.Size = new System.Drawing.Size(200, 20);
            this.radioRandom.TabIndex = 0;
            this.radioRandom.Text = "Random";
            // 
            // radioGrid
            // 
            this.radioGrid.Location = new System.Drawing.Point(12, 35);
            this.radioGrid.Name = "radioGrid";
            this.radioGrid.Size = new System.Drawing.Size(200, 20);
            this.radioGrid.TabIndex = 1;
            this.radioGrid.Text = "Grid pattern";
            // 
            // radioMosaic
            // 
            this.radioMosaic.Location = new System.Drawing.Point(12, 58);
            this.radioMosaic.Name = "radioMosaic";
            this.radioMosaic.Size = new System.Drawing.Size(200, 20);
            this.radioMosaic.TabIndex = 2;
            this.radioMosaic.Text = "Grid pattern mosaic";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Text = "Number of bitzz (random):";
            // 
            // numericNumberOfBitzz
            // 
            this.numericNumberOfBitzz.Location = new System.Drawing.Point(148, 90);
            this.numericNumberOfBitzz.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericNumberOfBitzz.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericNumberOfBitzz.Name = "numericNumberOfBitzz";
            this.numericNumberOfBitzz.Size = new System.Drawing.Size(70, 20);
            this.numericNumberOfBitzz.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "Grid spacing horizontal:";
            // 
            // numericSpacingHorizontal
            // 
            this.numericSpacingHorizontal.Location = new System.Drawing.Point(148, 116);
            this.numericSpacingHorizontal.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericSpacingHorizontal.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericSpacingHorizontal.Name = "numericSpacingHorizontal";
            this.numericSpacingHorizontal.Size = new System.Drawing.Size(70, 20);
            this.numericSpacingHorizontal.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.Text = "Grid spacing vertical:";
            // 
            // numericSpacingVertical
            // 
            this.numericSpacingVertical.Location = new System.Drawing.Point(148, 142);
            this.numericSpacingVertical.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericSpacingVertical.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericSpacingVertical.Name = "numericSpacingVertical";
            this.numericSpacingVertical.Size = new System.Drawing.Size(70, 20);
            this.numericSpacingVertical.TabIndex = 5;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(62, 176);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 6;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(143, 176);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 7;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // RenderOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 230);
            this.ControlBox = false;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.numericSpacingVertical);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericSpacingHorizontal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericNumberOfBitzz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioMosaic);
            this.Controls.Add(this.radioGrid);
            this.Controls.Add(this.radioRandom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RenderOptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Render options";
            ((System.ComponentModel.ISupportInitialize)(this.numericNumberOfBitzz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpacingHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSpacingVertical)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton radioRandom;
        private System.Windows.Forms.RadioButton radioGrid;
        private System.Windows.Forms.RadioButton radioMosaic;
        private System.Windows.Forms.NumericUpDown numericNumberOfBitzz;
        private System.Windows.Forms.NumericUpDown numericSpacingHorizontal;
        private System.Windows.Forms.NumericUpDown numericSpacingVertical;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
