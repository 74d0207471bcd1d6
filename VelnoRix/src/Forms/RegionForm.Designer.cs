namespace VelnoRix.Forms
{
    partial class RegionForm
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OKButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.PanelBGImage = new System.Windows.Forms.Panel();
            this.panelTools = new System.Windows.Forms.Panel();
            this.ClearAllButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarBrushSize = new System.Windows.Forms.TrackBar();
            this.PBoxRegion = new System.Windows.Forms.PictureBox();
            this.TextButton = new System.Windows.Forms.Button();
            this.EraserButton = new System.Windows.Forms.Button();
            this.BrushButton = new System.Windows.Forms.Button();
            this.ButtonFromFile = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.PanelBGImage.SuspendLayout();
            this.panelTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrushSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBoxRegion)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(944, 576);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Controls.Add(this.OKButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 539);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 34);
            this.panel1.TabIndex = 0;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(357, 4);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(276, 4);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "Save region";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.PanelBGImage, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelTools, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(938, 530);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // PanelBGImage
            // 
            this.PanelBGImage.BackColor = System.Drawing.Color.Transparent;
            this.PanelBGImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PanelBGImage.Controls.Add(this.PBoxRegion);
            this.PanelBGImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelBGImage.Location = new System.Drawing.Point(73, 3);
            this.PanelBGImage.Name = "PanelBGImage";
            this.PanelBGImage.Size = new System.Drawing.Size(862, 524);
            this.PanelBGImage.TabIndex = 0;
            // 
            // panelTools
            // 
            this.panelTools.BackColor = System.Drawing.Color.Gainsboro;
            this.panelTools.Controls.Add(this.TextButton);
            this.panelTools.Controls.Add(this.ClearAllButton);
            this.panelTools.Controls.Add(this.label1);
            this.panelTools.Controls.Add(this.trackBarBrushSize);
            this.panelTools.Controls.Add(this.EraserButton);
            this.panelTools.Controls.Add(this.BrushButton);
            this.panelTools.Controls.Add(this.ButtonFromFile);
            this.panelTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTools.Location = new System.Drawing.Point(3, 3);
            this.panelTools.Name = "panelTools";
            this.panelTools.Size = new System.Drawing.Size(64, 524);
            this.panelTools.TabIndex = 1;
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ClearAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClearAllButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ClearAllButton.Location = new System.Drawing.Point(1, 496);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.Size = new System.Drawing.Size(60, 25);
            this.ClearAllButton.TabIndex = 5;
            this.ClearAllButton.Text = "Clear All";
            this.ClearAllButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ClearAllButton.UseVisualStyleBackColor = true;
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 479);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Brush size";
            // 
            // trackBarBrushSize
            // 
            this.trackBarBrushSize.Location = new System.Drawing.Point(10, 294);
            this.trackBarBrushSize.Name = "trackBarBrushSize";
            this.trackBarBrushSize.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarBrushSize.Size = new System.Drawing.Size(45, 182);
            this.trackBarBrushSize.TabIndex = 3;
            this.trackBarBrushSize.TickFrequency = 0;
            this.trackBarBrushSize.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarBrushSize.ValueChanged += new System.EventHandler(this.trackBarBrushSize_ValueChanged);
            // 
            // PBoxRegion
            // 
            this.PBoxRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PBoxRegion.Location = new System.Drawing.Point(0, 0);
            this.PBoxRegion.Margin = new System.Windows.Forms.Padding(0);
            this.PBoxRegion.Name = "PBoxRegion";
            this.PBoxRegion.Size = new System.Drawing.Size(862, 524);
            this.PBoxRegion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PBoxRegion.TabIndex = 0;
            this.PBoxRegion.TabStop = false;
            this.PBoxRegion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PBoxRegion_MouseDown);
            this.PBoxRegion.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PBoxRegion_MouseMove);
            this.PBoxRegion.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PBoxRegion_MouseUp);
            // 
            // TextButton
            // 
            this.TextButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.TextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TextButton.Image = global::VelnoRix.Properties.Resources.Text;
            this.TextButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TextButton.Location = new System.Drawing.Point(2, 218);
            this.TextButton.Name = "TextButton";
            this.TextButton.Size = new System.Drawing.Size(60, 70);
            this.TextButton.TabIndex = 6;
            this.TextButton.Text = "Text";
            this.TextButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.TextButton.UseVisualStyleBackColor = true;
            this.TextButton.Click += new System.EventHandler(this.TextButton_Click);
            // 
            // EraserButton
            // 
            this.EraserButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.EraserButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EraserButton.Image = global::VelnoRix.Properties.Resources.EraserIcon;
            this.EraserButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.EraserButton.Location = new System.Drawing.Point(2, 146);
            this.EraserButton.Name = "EraserButton";
            this.EraserButton.Size = new System.Drawing.Size(60, 70);
            this.EraserButton.TabIndex = 2;
            this.EraserButton.Text = "Eraser";
            this.EraserButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.EraserButton.UseVisualStyleBackColor = true;
            this.EraserButton.Click += new System.EventHandler(this.EraserButton_Click);
            // 
            // BrushButton
            // 
            this.BrushButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.BrushButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrushButton.Image = global::VelnoRix.Properties.Resources.Brush;
            this.BrushButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BrushButton.Location = new System.Drawing.Point(2, 74);
            this.BrushButton.Name = "BrushButton";
            this.BrushButton.Size = new System.Drawing.Size(60, 70);
            this.BrushButton.TabIndex = 1;
            this.BrushButton.Text = "Brush";
            this.BrushButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BrushButton.UseVisualStyleBackColor = true;
            this.BrushButton.Click += new System.EventHandler(this.BrushButton_Click);
            // 
            // ButtonFromFile
            // 
            this.ButtonFromFile.BackColor = System.Drawing.Color.Gainsboro;
            this.ButtonFromFile.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ButtonFromFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFromFile.Image = global::VelnoRix.Properties.Resources.RegionIcon;
            this.ButtonFromFile.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ButtonFromFile.Location = new System.Drawing.Point(2, 2);
            this.ButtonFromFile.Name = "ButtonFromFile";
            this.ButtonFromFile.Size = new System.Drawing.Size(60, 70);
            this.ButtonFromFile.TabIndex = 0;
            this.ButtonFromFile.Text = "File";
            this.ButtonFromFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonFromFile.UseVisualStyleBackColor = false;
            this.ButtonFromFile.Click += new System.EventHandler(this.ButtonFromFile_Click);
            // 
            // RegionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(944, 576);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RegionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fill region";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.PanelBGImage.ResumeLayout(false);
            this.panelTools.ResumeLayout(false);
            this.panelTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrushSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBoxRegion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private new System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel PanelBGImage;
        private System.Windows.Forms.PictureBox PBoxRegion;
        private System.Windows.Forms.Panel panelTools;
        private System.Windows.Forms.Button ButtonFromFile;
        private System.Windows.Forms.Button BrushButton;
        private System.Windows.Forms.Button EraserButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar trackBarBrushSize;
        private System.Windows.Forms.Button ClearAllButton;
        private System.Windows.Forms.Button TextButton;
    }
}
