/*
 * Shows one integer as both a track bar and a numeric box with a unit label, and keeps the two in
 * step. The Min, Max and Value properties write to both parts. Each part's change handler copies
 * its value into the other while the Updating flag is raised, so the echoed change event returns
 * at once instead of copying back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelnoRix.Controls
{
    public class TextSlider:UserControl
    {
        #region " Component Designer genereerde code "

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TrackBar SlideBar;
        private System.Windows.Forms.Label labelEenheid;
        private System.Windows.Forms.NumericUpDown BoxValue;

        protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.SlideBar = new System.Windows.Forms.TrackBar();
            this.labelEenheid = new System.Windows.Forms.Label();
            this.BoxValue = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.SlideBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxValue)).BeginInit();
            this.SuspendLayout();
            // 
            // SlideBar
            // 
            this.SlideBar.Location = new System.Drawing.Point(3, 3);
            this.SlideBar.Name = "SlideBar";
            this.SlideBar.Size = new System.Drawing.Size(135, 45);
            this.SlideBar.TabIndex = 0;
            this.SlideBar.TickFrequency = 0;
            this.SlideBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.SlideBar.ValueChanged += new System.EventHandler(this.SlideBar_ValueChanged);
            // 
            // labelEenheid
            // 
            this.labelEenheid.Location = new System.Drawing.Point(196, 12);
            this.labelEenheid.Name = "labelEenheid";
            this.labelEenheid.Size = new System.Drawing.Size(28, 20);
            this.labelEenheid.TabIndex = 2;
            this.labelEenheid.Text = "%";
            this.labelEenheid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BoxValue
            // 
            this.BoxValue.Location = new System.Drawing.Point(144, 14);
            this.BoxValue.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.BoxValue.Name = "BoxValue";
            this.BoxValue.Size = new System.Drawing.Size(46, 20);
            this.BoxValue.TabIndex = 3;
            this.BoxValue.Value = new decimal(new int[] { 9999, 0, 0, 0 });
            this.BoxValue.ValueChanged += new System.EventHandler(this.BoxValue_ValueChanged);
            // 
            // TextSlider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BoxValue);
            this.Controls.Add(this.labelEenheid);
            this.Controls.Add(this.SlideBar);
            this.Name = "TextSlider";
            this.Size = new System.Drawing.Size(229, 51);
            ((System.ComponentModel.ISupportInitialize)(this.SlideBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Methods

        public TextSlider()
        {
            // The designer gives the box a maximum of 10000 and a value of 9999. Lowering its
            // Maximum to the slider's default of 10 then pulls its Value down to 10, and its
            // change handler moves the slider to 10 as well.
            InitializeComponent();
            // The box starts with the slider's bounds, so a value typed in it always fits the
            // slider.
            BoxValue.Maximum = SlideBar.Maximum;
        }
        #endregion

        #region Properties

        public int Min
        {
            get { return SlideBar.Minimum; }
            set
            {
                SlideBar.Minimum = value;
                BoxValue.Minimum = value;
            }
        }

        public int Max
        {
            get { return SlideBar.Maximum; }
            set
            {
                SlideBar.Maximum = value;
                BoxValue.Maximum = value;
            }
        }
        public string Eenheid
        {
            get { return labelEenheid.Text; }
            set
            {
                labelEenheid.Text = value;
            }
        }
        public int Value
        {
            get { return SlideBar.Value; }
            // The slider is set first, so a value outside Min..Max is rejected by the track bar
            // before the box changes. A valid value reaches the box through the slider's handler,
            // and the second assignment then finds it already equal.
            set
            {
                SlideBar.Value = value;
                BoxValue.Value = value;
            }
        }
        #endregion

        #region  Methodplaatshouder
        // met deze boolean voorkom je dat de beide onderdelen continu
        // updated worden
        private bool Updating = false;

        #endregion
        private void SlideBar_ValueChanged(object sender, EventArgs e)
        {
            // controleer of je niet bezig bent met updaten
           if (Updating==false)
            { 
                // zo niet, dan kun je het updateproces in gang zetten
                Updating = true;

                // update het numericupdown
                    BoxValue.Value = SlideBar.Value;

                Updating = false;
            }
    }

        /// <summary>
        /// This works the same way as SlideBar_ValueChanged, in the other direction. The cast to
        /// int drops any fraction of the decimal value.
        /// </summary>
        private void BoxValue_ValueChanged(object sender, EventArgs e)
        {
            // controleer of je niet bezig bent met updaten
            if (Updating==false)
            {
                // zo niet, dan kun je het updateproces in gang zetten
                Updating = true;                

                // update het Slider
                SlideBar.Value = (int)BoxValue.Value;
                Updating = false;
            }
        }
    }
}
