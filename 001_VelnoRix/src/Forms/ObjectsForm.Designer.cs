namespace VelnoRix.Forms
{
    partial class ObjectsForm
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
            this.imageListObjects = new System.Windows.Forms.ImageList(this.components);
            this.listViewObjects = new System.Windows.Forms.ListView();
            this.OKButton = new System.Windows.Forms.Button();
            this.NoObjectButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imageListObjects
            // 
            this.imageListObjects.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListObjects.ImageSize = new System.Drawing.Size(64, 64);
            // 
            // listViewObjects
            // 
            this.listViewObjects.HideSelection = false;
            this.listViewObjects.LargeImageList = this.imageListObjects;
            this.listViewObjects.Location = new System.Drawing.Point(12, 12);
            this.listViewObjects.MultiSelect = false;
            this.listViewObjects.Name = "listViewObjects";
            this.listViewObjects.Size = new System.Drawing.Size(460, 300);
            this.listViewObjects.TabIndex = 0;
            this.listViewObjects.UseCompatibleStateImageBehavior = false;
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
            // NoObjectButton
            // 
            this.NoObjectButton.Location = new System.Drawing.Point(316, 321);
            this.NoObjectButton.Name = "NoObjectButton";
            this.NoObjectButton.Size = new System.Drawing.Size(75, 23);
            this.NoObjectButton.TabIndex = 2;
            this.NoObjectButton.Text = "No object";
            this.NoObjectButton.UseVisualStyleBackColor = true;
            this.NoObjectButton.Click += new System.EventHandler(this.NoObjectButton_Click);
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
            // ObjectsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 356);
            this.Controls.Add(this.listViewObjects);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.NoObjectButton);
            this.Controls.Add(this.CancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ObjectsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Background objects";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageListObjects;
        private System.Windows.Forms.ListView listViewObjects;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button NoObjectButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
