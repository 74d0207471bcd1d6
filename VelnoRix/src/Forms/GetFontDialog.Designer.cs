namespace VelnoRix.Forms
{
    partial class GetFontDialog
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
            this.comboFontnames = new System.Windows.Forms.ComboBox();
            this.comboFontSize = new System.Windows.Forms.ComboBox();
            this.comboFontStyle = new System.Windows.Forms.ComboBox();
            this.PanelColor = new System.Windows.Forms.Panel();
            this.PanelPreview = new System.Windows.Forms.Panel();
            this.labelPreview = new System.Windows.Forms.Label();
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PanelPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboFontnames
            // 
            this.comboFontnames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontnames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboFontnames.FormattingEnabled = true;
            this.comboFontnames.Location = new System.Drawing.Point(12, 26);
            this.comboFontnames.Name = "comboFontnames";
            this.comboFontnames.Size = new System.Drawing.Size(323, 21);
            this.comboFontnames.TabIndex = 0;
            this.comboFontnames.SelectedIndexChanged += new System.EventHandler(this.comboFontnames_SelectedIndexChanged);
            // 
            // comboFontSize
            // 
            this.comboFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboFontSize.FormattingEnabled = true;
            this.comboFontSize.Items.AddRange(new object[] {
            "6",
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "30",
            "34",
            "38",
            "42",
            "46",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100",
            "120",
            "140",
            "160",
            "180",
            "200",
            "240",
            "280",
            "320",
            "360",
            "400",
            "450",
            "500"});
            this.comboFontSize.Location = new System.Drawing.Point(341, 26);
            this.comboFontSize.Name = "comboFontSize";
            this.comboFontSize.Size = new System.Drawing.Size(89, 21);
            this.comboFontSize.TabIndex = 1;
            this.comboFontSize.SelectedIndexChanged += new System.EventHandler(this.comboFontSize_SelectedIndexChanged);
            // 
            // comboFontStyle
            // 
            this.comboFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFontStyle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboFontStyle.FormattingEnabled = true;
            this.comboFontStyle.Items.AddRange(new object[] {
            "6",
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "30",
            "34",
            "38",
            "42",
            "46",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100",
            "120",
            "140",
            "160",
            "180",
            "200",
            "240",
            "280",
            "320",
            "360",
            "400",
            "450",
            "500"});
            this.comboFontStyle.Location = new System.Drawing.Point(436, 26);
            this.comboFontStyle.Name = "comboFontStyle";
            this.comboFontStyle.Size = new System.Drawing.Size(122, 21);
            this.comboFontStyle.TabIndex = 2;
            this.comboFontStyle.SelectedIndexChanged += new System.EventHandler(this.comboFontStyle_SelectedIndexChanged);
            // 
            // PanelColor
            // 
            this.PanelColor.BackColor = System.Drawing.Color.Black;
            this.PanelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelColor.Location = new System.Drawing.Point(564, 26);
            this.PanelColor.Name = "PanelColor";
            this.PanelColor.Size = new System.Drawing.Size(64, 21);
            this.PanelColor.TabIndex = 3;
            this.PanelColor.Click += new System.EventHandler(this.PanelColor_Click);
            // 
            // PanelPreview
            // 
            this.PanelPreview.AutoScroll = true;
            this.PanelPreview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PanelPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelPreview.Controls.Add(this.labelPreview);
            this.PanelPreview.Location = new System.Drawing.Point(12, 62);
            this.PanelPreview.Name = "PanelPreview";
            this.PanelPreview.Size = new System.Drawing.Size(616, 193);
            this.PanelPreview.TabIndex = 4;
            // 
            // labelPreview
            // 
            this.labelPreview.AutoSize = true;
            this.labelPreview.Location = new System.Drawing.Point(10, 10);
            this.labelPreview.Name = "labelPreview";
            this.labelPreview.Size = new System.Drawing.Size(218, 13);
            this.labelPreview.TabIndex = 0;
            this.labelPreview.Text = "The quick brown fox jumps over the lazy dog";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(246, 261);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "Select font";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(327, 261);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Font family:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(342, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Size:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(433, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Style:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(563, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Color:";
            // 
            // GetFontDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 290);
            this.ControlBox = false;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.PanelPreview);
            this.Controls.Add(this.PanelColor);
            this.Controls.Add(this.comboFontStyle);
            this.Controls.Add(this.comboFontSize);
            this.Controls.Add(this.comboFontnames);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GetFontDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select font";
            this.PanelPreview.ResumeLayout(false);
            this.PanelPreview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboFontnames;
        private System.Windows.Forms.ComboBox comboFontSize;
        private System.Windows.Forms.ComboBox comboFontStyle;
        private System.Windows.Forms.Panel PanelColor;
        private System.Windows.Forms.Panel PanelPreview;
        private System.Windows.Forms.Label labelPreview;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
