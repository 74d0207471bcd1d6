/*
 * Lets the user place a caption on a photo and returns its text, font, colour and position through
 * public members. The constructor clones and scales the photo, maps any incoming caption values to
 * preview scale and draws a first preview. Typing, the font dialog and mouse drags on the preview
 * each change a field and call RenderText, which redraws onto a fresh copy of the scaled photo. OK
 * maps font size and position back to the original size and closes the form. Cancel sets Cancelled
 * and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace VelnoRix.Forms
{
    /// <summary>
    /// Caption editor. The preview works on a scaled copy of the photo. Font size and position are
    /// held at preview scale while the form is open and converted to original-image scale on OK.
    /// </summary>
    public class TextForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxTitel;
        private System.Windows.Forms.PictureBox PreviewBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button FontButton;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// Set only by Cancel. OK leaves it false after writing the converted values back into the
        /// public fields.
        /// </summary>
        public bool Cancelled = false;
        public string SelectedText { get { return textBoxTitel.Text; } set { textBoxTitel.Text = value; } }
        public Font SelectedFont = new Font("Arial", 16);
        public Color SelectedColor = Color.Black;
        public Point StartPos = new Point(10, 10);
        private Image tempfoto;
        /// <summary>
        /// Size of the photo before scaling. OkButton_Click converts back to this size.
        /// </summary>
        private int OrigWidth;
        private int OrigHeight;
        /// <summary>
        /// A value of -1 in DragStartX or DragStartY means no drag is in progress. MouseMove only
        /// acts when both are 0 or more.
        /// </summary>
        private int DragStartX = -1;
        private int DragStartY = -1;
        private int DragStartTextX = -1;
        private int DragStartTextY = -1;
        List<string> fontnames;

        public TextForm(Image foto, string InText, Font InFont, Color InColor, Point InPoint, List<string> fontnamesIN)
        {
            InitializeComponent();
            GC.Collect(); GC.WaitForPendingFinalizers();

           // Only stored here, then handed to GetFontDialog when the font button is clicked.
           fontnames = fontnamesIN;

           // Cloned so the caller's image is not altered. The original size is read before the
           // copy is replaced by the scaled one.
           tempfoto = (Image)foto.Clone();

            OrigWidth = tempfoto.Width;
            OrigHeight = tempfoto.Height;

            // From here on, tempfoto is the scaled image that RenderText copies, and the preview
            // box takes its size.
            tempfoto = SwarmParticleEngine.ImageFunctions.ImageFX.ResizeImage(tempfoto, 0, 390);

            // With blank incoming text, the Arial 16, black and (10,10) defaults are used as
            // preview values, and the incoming font, colour and point are ignored.
            if (InText.Trim().Length > 0)
            {
                // Assigning the text can raise TextChanged, which renders once with the default
                // font and position. The RenderText call at the end draws the final state.
                SelectedText = InText;
                // Incoming values are at original scale and are passed with the original size,
                // then the preview size. OkButton_Click passes the pair the other way round.
                int SelectedFontSize = Convert.ToInt32(
                    SwarmParticleEngine.Common.CommonFunctions.RegelVanDrie(InFont.Size, OrigHeight, tempfoto.Height));
                int SelectedStartPosX = Convert.ToInt32(
                    SwarmParticleEngine.Common.CommonFunctions.RegelVanDrie(InPoint.X, OrigWidth, tempfoto.Width));
                int SelectedStartPosY = Convert.ToInt32(
                    SwarmParticleEngine.Common.CommonFunctions.RegelVanDrie(InPoint.Y, OrigHeight, tempfoto.Height));

                StartPos = new Point(SelectedStartPosX, SelectedStartPosY);
                // A new Font is built because a Font's size cannot be changed. Family and style
                // are kept.
                SelectedFont = new Font(InFont.FontFamily, SelectedFontSize, InFont.Style);
                SelectedColor = InColor;
            }
            RenderText();
        }

        private void RenderText()
        {

            // Always draws on a fresh copy of the clean preview, so earlier positions of the text
            // do not remain.
            Bitmap Bmp = new Bitmap(tempfoto);
            Graphics Gr = Graphics.FromImage(Bmp);
            using (SolidBrush brush = new SolidBrush(SelectedColor))
            {
                // StartPos is the top-left corner of the drawn text, in preview pixels.
                Gr.DrawString(textBoxTitel.Text, SelectedFont, brush, StartPos.X, StartPos.Y);
            }
            Gr.Dispose();

            // The previous preview is released once the new one is shown.
            Image OldPreview = PreviewBox.Image;
            PreviewBox.Image = Bmp;
            if (OldPreview != null)
            {
                OldPreview.Dispose();
            }
        }
        #region " Component Designer genereerde code "

        protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			// The form owns both the scaled photo and the current preview bitmap, so both are
			// released with it.
			if (disposing) {
				tempfoto.Dispose();
				if (PreviewBox.Image != null) {
					PreviewBox.Image.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.textBoxTitel = new System.Windows.Forms.TextBox();
            this.PreviewBox = new System.Windows.Forms.PictureBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.FontButton = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewBox)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxTitel
            // 
            this.textBoxTitel.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTitel.Location = new System.Drawing.Point(12, 12);
            this.textBoxTitel.Multiline = true;
            this.textBoxTitel.Name = "textBoxTitel";
            this.textBoxTitel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTitel.Size = new System.Drawing.Size(592, 74);
            this.textBoxTitel.TabIndex = 0;
            this.textBoxTitel.Text = "text here";
            this.textBoxTitel.TextChanged += new System.EventHandler(this.textBoxTitel_TextChanged);
            // 
            // PreviewBox
            // 
            this.PreviewBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PreviewBox.Location = new System.Drawing.Point(0, 0);
            this.PreviewBox.Margin = new System.Windows.Forms.Padding(0);
            this.PreviewBox.Name = "PreviewBox";
            this.PreviewBox.Size = new System.Drawing.Size(59, 59);
            this.PreviewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PreviewBox.TabIndex = 1;
            this.PreviewBox.TabStop = false;
            this.PreviewBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PreviewBox_MouseDown);
            this.PreviewBox.MouseLeave += new System.EventHandler(this.PreviewBox_MouseLeave);
            this.PreviewBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PreviewBox_MouseMove);
            this.PreviewBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PreviewBox_MouseUp);
            // 
            // OkButton
            // 
            this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.OkButton.Location = new System.Drawing.Point(274, 497);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CancelButton.Location = new System.Drawing.Point(355, 497);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FontButton
            // 
            this.FontButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.FontButton.Location = new System.Drawing.Point(610, 12);
            this.FontButton.Name = "FontButton";
            this.FontButton.Size = new System.Drawing.Size(87, 23);
            this.FontButton.TabIndex = 4;
            this.FontButton.Text = "Change font";
            this.FontButton.UseVisualStyleBackColor = true;
            this.FontButton.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.PreviewBox);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 92);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(685, 399);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // TextForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 526);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.FontButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.textBoxTitel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TextForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Text";
            ((System.ComponentModel.ISupportInitialize)(this.PreviewBox)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// PreviewBox uses AutoSize, so its size equals the preview bitmap and can stand in for it
        /// here.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            int SelectedFontSize = Convert.ToInt32(
                SwarmParticleEngine.Common.CommonFunctions.RegelVanDrie(SelectedFont.Size, PreviewBox.Height, OrigHeight));
            int SelectedStartPosX = Convert.ToInt32(
                SwarmParticleEngine.Common.CommonFunctions.RegelVanDrie(StartPos.X, PreviewBox.Width, OrigWidth));
            int SelectedStartPosY = Convert.ToInt32(
                SwarmParticleEngine.Common.CommonFunctions.RegelVanDrie(StartPos.Y, PreviewBox.Height, OrigHeight));
            // StartPos is replaced only after both coordinates have been computed from its
            // preview-scale value.
            StartPos = new Point(SelectedStartPosX, SelectedStartPosY);

            // The colour needs no conversion. Only size and position depend on scale.
            SelectedFont = new Font(SelectedFont.FontFamily, SelectedFontSize, SelectedFont.Style);
            // Closing here leaves Cancelled false, which is what tells this result apart from
            // Cancel.
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Cancelled = true;
            this.Close();
        }

        private void FontButton_Click(object sender, EventArgs e)
        {
             // The dialog receives the current family, style and size as strings, with the size
             // still at preview scale, plus the current colour.
             GetFontDialog gfd = new  GetFontDialog(fontnames,
                SelectedFont.FontFamily.Name ,
                SelectedFont.Style.ToString(),
                SelectedFont.Size.ToString(),
                SelectedColor );

            // Shown modally, so its result is read only after the dialog has closed.
            gfd.ShowDialog();

            // A null font means no choice was made, so font and colour stay as they were.
            if (gfd.SelectedFont!=null)
            {
                SelectedFont = gfd.SelectedFont;
                SelectedColor = gfd.SelectedColor;           
                    RenderText();
            }

            // Disposed after its font and colour have been copied into this form's fields.
            gfd.Dispose();
                
                
        }

        /// <summary>
        /// Draws a test string on a 1x1 bitmap and returns whether that succeeded.
        /// </summary>
        private bool IsUsableFont(Font SelFont)
        {
            try
            {
                // Any exception while drawing with the font counts as unusable.
                Bitmap Bmp = new Bitmap(1, 1);
                Graphics Gr = Graphics.FromImage(Bmp);
                Gr.DrawString("test", SelFont, new SolidBrush(Color.Black), 0, 0);
                Gr.Dispose();
                Bmp.Dispose();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void textBoxTitel_TextChanged(object sender, EventArgs e)
        {
           
                // Every text change redraws the whole preview.
                RenderText();
        }

        private void PreviewBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. Other buttons leave the drag fields at -1, so
            // MouseMove ignores them.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Records the mouse and text positions at press time; MouseMove then moves the
                // text by the mouse delta. Text at (50,40), pressed at (100,100) and moved to
                // (120,90), ends at (70,30).
                DragStartX = e.X;
                DragStartY = e.Y;
                DragStartTextX = StartPos.X;
                DragStartTextY = StartPos.Y;
                PreviewBox.Cursor = Cursors.Cross;
            }
        }

        private void PreviewBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Resets all four drag fields to -1, which ends the drag. The text stays where the
            // last MouseMove put it.
            DragStartX = -1;
            DragStartY = -1;
            DragStartTextX = -1;
            DragStartTextY = -1;
            PreviewBox.Cursor = Cursors.Hand;
        }

        private void PreviewBox_MouseLeave(object sender, EventArgs e)
        {
            // Only the mouse fields are reset, which is enough because MouseMove tests just those.
            DragStartX = -1;
            DragStartY = -1;
            PreviewBox.Cursor = Cursors.Hand;
        }

        private void PreviewBox_MouseMove(object sender, MouseEventArgs e)
        {
            // The single & evaluates both sides. With these int comparisons it gives the same
            // result as &&.
            if (DragStartX >= 0 & DragStartY >= 0)
            {
                // The position is recomputed from the press-time values on each move rather than
                // adding per-event steps, so the text keeps a fixed offset from the pointer.
                Int32 NewX = DragStartTextX -(DragStartX - e.X);
                Int32 NewY = DragStartTextY - (DragStartY - e.Y);
                StartPos = new Point(NewX, NewY);  
                // Each move during a drag redraws the full preview.
                RenderText(); 
            }
        }


    }
}
