/*
 * Shows a colour as the panel's background and lets the user pick one with a ColorDialog on click;
 * the control's alpha replaces the alpha of every colour set, so the dialog's choice keeps the
 * current transparency.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelnoRix.Controls
{
    /// <summary>
    /// A panel that shows SelectedColor and opens a ColorDialog when clicked. Alpha is applied to
    /// every colour it takes.
    /// </summary>
    public class ColorPickerControl : Panel
    {
        private int alpha = 255;
        private Color selectedColor;

        public ColorPickerControl()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        public int Alpha
        {
            get { return alpha; }
            set
            {
                alpha = value;
                // Re-running the setter applies the new alpha to the current colour and
                // background.
                SelectedColor = selectedColor;
            }
        }

        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                // The alpha of value is dropped; Color.FromArgb throws if alpha is outside 0 to
                // 255.
                selectedColor = Color.FromArgb(alpha, value);
                this.BackColor = selectedColor;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ColorDialog dlg = new ColorDialog();
            dlg.Color = selectedColor;
            if (dlg.ShowDialog() == DialogResult.OK)
                SelectedColor = dlg.Color;
        }
    }
}
