/*
 * Shows an image inside a scrollable control in one of three layouts: fitted inside a fixed
 * margin, at its own pixel size, or scaled by a zoom percentage. Setting Image, Displaymode or
 * ZoomPercent, and every resize of the control, runs RedrawImage, which sizes and places the inner
 * picture box; when that box is larger than the control, AutoScroll supplies scroll bars. In Zoom
 * layout the mouse wheel steps the percentage by 10 and raises ZoomChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelnoRix.Controls
{
    public class ZoomBox: System.Windows.Forms.UserControl
    {
        public enum DisplayMode
        {
            Fit,
            FullSize,
            Zoom
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox ImageBox;
        private System.Drawing.Image foto;
        private bool LeftPressed = false;
        private System.Drawing.Point StartPos = new Point();
        /// <summary>
        /// Margin in pixels kept on every side of the image in Fit layout.
        /// </summary>
        private int Offset = 30;
        private DisplayMode _Displaymode = DisplayMode.Zoom;
        private int _ZoomPercent = 100;

        public ZoomBox()
        {
            InitializeComponent();

            
            ImageBox.MouseWheel += new MouseEventHandler(ImageBox_MouseWheel);
            ImageBox.Size = this.Size;
        }

        #region " Component Designer genereerde code "

        protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent() {
            this.ImageBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageBox
            // 
            this.ImageBox.Location = new System.Drawing.Point(0, 0);
            this.ImageBox.Name = "ImageBox";
            this.ImageBox.Size = new System.Drawing.Size(180, 124);
            this.ImageBox.TabIndex = 0;
            this.ImageBox.TabStop = false;
            this.ImageBox.MouseEnter += new System.EventHandler(this.ImageBox_MouseEnter);
            // 
            // ZoomBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(231)))), ((int)(((byte)(233)))));
            this.Controls.Add(this.ImageBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ZoomBox";
            this.Size = new System.Drawing.Size(183, 127);
            this.Resize += new System.EventHandler(this.ZoomBox_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ImageBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Drawing.Image Image
        {
            get { return foto; }
            set { foto = value; RedrawImage(); }
        }

        public DisplayMode Displaymode
        {
            get { return _Displaymode; }
            set { _Displaymode = value; RedrawImage(); }
        }

        public int ZoomPercent
        {
            get { return _ZoomPercent; }

            set
            {
                _ZoomPercent = value;
                RedrawImage();
                FireZoomChangedEvent();
            }
        }

        /// <summary>
        /// Layout is suspended so the box's size, location and image changes are applied in one
        /// pass at ResumeLayout.
        /// </summary>
        private void RedrawImage()
        {
            this.SuspendLayout();
            if (foto == null)
            {
                ImageBox.Image = null;
            }
            else
            {
                int SourceWidth = foto.Width;
                int SourceHeight = foto.Height;
                int ImageWidth = SourceWidth;
                int ImageHeight = SourceHeight;

                switch (_Displaymode)
                {
                    case DisplayMode.Fit:
                        // Scrolling back to the origin first makes the Location set below refer to
                        // the top-left of the scroll area, since with AutoScroll child locations
                        // are relative to the current scroll position.
                        HorizontalScroll.Value = HorizontalScroll.Minimum;
                        VerticalScroll.Value = VerticalScroll.Minimum;
                        // The box is the control's size less the margin on both sides, so a 183 by
                        // 127 control gives a 123 by 67 box at (30, 30). The Zoom size mode keeps
                        // the image's aspect ratio inside that box.
                        ImageBox.Width = Width - Offset * 2;
                        ImageBox.Height = Height - Offset * 2;
                        ImageBox.Location = new Point(Offset, Offset);
                        ImageBox.SizeMode = PictureBoxSizeMode.Zoom;
                        ImageBox.Image = foto;
                        break;

                    case DisplayMode.FullSize:
                        ImageBox.Location = new Point(0, 0);

                        ImageBox.Width = foto.Width;
                        ImageBox.Height = foto.Height;

                        ImageBox.SizeMode = PictureBoxSizeMode.Normal;
                        ImageBox.Image = foto;
                        break;

                    case DisplayMode.Zoom:
                        {
                            HorizontalScroll.Value = HorizontalScroll.Minimum;
                            VerticalScroll.Value = VerticalScroll.Minimum;

                            // The size is the source size times percent over 100, rounded, so a
                            // 640 by 480 image at 150 percent gives a 960 by 720 box.
                            ImageWidth = Convert.ToInt32(
                                System.Math.Round(((double)SourceWidth / 100) * _ZoomPercent, 0));
                            ImageHeight = Convert.ToInt32(
                                System.Math.Round(((double)SourceHeight / 100) * _ZoomPercent, 0));

                            ImageBox.Location = new Point(0, 0);
                            ImageBox.Width = ImageWidth;
                            ImageBox.Height = ImageHeight;

                            ImageBox.SizeMode = PictureBoxSizeMode.Zoom;

                            ImageBox.Image = foto;
                            break;
                        }
                }
            }
            ResumeLayout();
        }

        public event EventHandler ZoomChanged;

        /// <summary>
        /// The event is raised only when a handler is attached; without the null check the call
        /// would throw.
        /// </summary>
        private void FireZoomChangedEvent()
        {
            if (ZoomChanged != null)
            {
                ZoomChanged(this, new EventArgs());
            }
        }

        private void ImageBox_MouseEnter(object sender, EventArgs e)
        {
            // Wheel events go to the focused control, so focus is requested here for
            // ImageBox_MouseWheel to receive them.
            ImageBox.Focus();
        }
        private void ImageBox_MouseWheel(object sender, MouseEventArgs e)
        {
            // Outside Zoom layout the wheel is ignored. The highest value the wheel reaches is
            // 410, since 400 is not above 400 and still grows by 10. Shrinking stops once the
            // value is 10 or below, so from 100 the wheel bottoms out at 10.
            if (Displaymode == DisplayMode.Zoom)
            {
                if (e.Delta >= 0)
                {
                    if (_ZoomPercent >400)
                    { }
                    else
                    {
                        _ZoomPercent += 10;
                    }
                }
                else
                {
                    if (_ZoomPercent > 10)
                    _ZoomPercent -= 10;
                }

                // The field is changed directly rather than through ZoomPercent, so the redraw and
                // the event are called here. Both run even when a bound left the value unchanged.
                RedrawImage();
                FireZoomChangedEvent();
            }
        }

       /// <summary>
       /// Fit layout depends on the control's size, so each resize recomputes the box.
       /// </summary>
       private void ZoomBox_Resize(object sender, EventArgs e)
        {
            RedrawImage();
        }

    }

}
