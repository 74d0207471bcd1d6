namespace VelnoRix.Forms
{
    partial class PatternsForm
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
            this.components = new System.ComponentModel.Container();
            this.imageListPatterns = new System.Windows.Forms.ImageList(this.components);
            this.listViewPatterns = new System.Windows.Forms.ListView();
            this.OKButton = new System.Windows.Forms.Button();
            this.NoPatternButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imageListPatterns
            // 
            this.imageListPatterns.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListPatterns.ImageSize = new System.Drawing.Size(64, 64);
            // 
            // listViewPatterns
            // 
            this.listViewPatterns.HideSelection = false;
            this.listViewPatterns.LargeImageList = this.imageListPatterns;
            this.listViewPatterns.Location = new System.Drawing.Point(12, 12);
            this.listViewPatterns.MultiSelect = false;
            this.listViewPatterns.Name = "listViewPatterns";
            this.listViewPatterns.Size = new System.Drawing.Size(460, 300);
            this.listViewPatterns.TabIndex = 0;
            this.listViewPatterns.UseCompatibleStateImageBehavior = false;
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(235, 321);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // NoPatternButton
            // 
            this.NoPatternButton.Location = new System.Drawing.Point(316, 321);
            this.NoPatternButton.Name = "NoPatternButton";
            this.NoPatternButton.Size = new System.Drawing.Size(75, 23);
            this.NoPatternButton.TabIndex = 2;
            this.NoPatternButton.Text = "No pattern";
            this.NoPatternButton.UseVisualStyleBackColor = true;
            this.NoPatternButton.Click += new System.EventHandler(this.NoPatternButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(397, 321);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // PatternsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 356);
            this.Controls.Add(this.listViewPatterns);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.NoPatternButton);
            this.Controls.Add(this.CancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PatternsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Background patterns";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageListPatterns;
        private System.Windows.Forms.ListView listViewPatterns;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button NoPatternButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
