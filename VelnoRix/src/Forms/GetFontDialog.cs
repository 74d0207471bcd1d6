/*
 * Lets the user pick a font family, style, size and color, and shows the result on a preview
 * label. The constructor fills the family list from the caller's names and selects the entries
 * that match the passed values. While it does this, IsUpdating holds back the previews; one
 * preview is built at the end. Changing the family refills the style list. Every combo or color
 * change rebuilds the preview font from the three current selections. The select button hands back
 * the preview's font and color through the public fields, and cancel resets them to null and black
 * before closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VelnoRix.Forms
{
    public partial class GetFontDialog : Form
    {
        /// <summary>
        /// Stays null after cancel; after select it holds the same Font instance that the preview
        /// label uses.
        /// </summary>
        public Font SelectedFont = null;
        public Color SelectedColor = Color.Black;

        List<string> fontnames;
        /// <summary>
        /// True while the constructor sets the selections, so the change events raised by setting
        /// SelectedIndex don't build preview fonts from combos that are only partly filled.
        /// </summary>
        bool IsUpdating;

        public GetFontDialog(List<string> fontnamesIN, string InFamily, string InStyle, string Insize, Color Incolor)
        {
            InitializeComponent();

            IsUpdating = true;

            labelPreview.Text = "The quick brown fox" + Environment.NewLine + "jumps over the lazy dog";

            fontnames = fontnamesIN;
            FillFontNames();

            // Setting the family index raises the family change handler, which refills the style
            // list before FindStyle searches it.
            comboFontnames.SelectedIndex = FindFamily(InFamily);
            comboFontStyle.SelectedIndex = FindStyle(InStyle);
            comboFontSize.SelectedIndex =  FindSize(Insize);

            SelectedColor = Incolor;
            PanelColor.BackColor = Incolor;

            IsUpdating = false;

            UpdatePreview();
        }

        private void UpdatePreview()
        {
            if (!IsUpdating)
            {
                Font NewFont;

                // The style text is trimmed and matched case-insensitively. Any other text falls
                // back to the Arial 12 regular default. The size item is parsed with
                // Convert.ToInt32, so "14" gives a 14-point font.
                switch (comboFontStyle.SelectedItem.ToString().ToLower().Trim())
                {
                    case "regular":
                        NewFont = new Font(comboFontnames.SelectedItem.ToString(), Convert.ToInt32(comboFontSize.SelectedItem), FontStyle.Regular);
                        break;
                    case "bold":
                        NewFont = new Font(comboFontnames.SelectedItem.ToString(), Convert.ToInt32(comboFontSize.SelectedItem), FontStyle.Bold);
                        break;
                    case "italic":
                        NewFont = new Font(comboFontnames.SelectedItem.ToString(), Convert.ToInt32(comboFontSize.SelectedItem), FontStyle.Italic);
                        break;
                    case "underline":
                        NewFont = new Font(comboFontnames.SelectedItem.ToString(), Convert.ToInt32(comboFontSize.SelectedItem), FontStyle.Underline);
                        break;

                    default:
                        NewFont = new Font("Arial", 12, FontStyle.Regular);
                        break;
                }

                // The previous preview font is released, unless it is the form's own that the
                // label showed before its first font.
                Font OldFont = labelPreview.Font;
                labelPreview.Font = NewFont;
                if (OldFont != this.Font)
                {
                    OldFont.Dispose();
                }
                labelPreview.ForeColor = PanelColor.BackColor;
                PanelPreview.BackColor = FitColor(PanelColor.BackColor);
                
                labelPreview.Refresh();
            }
        }

        private void FillFontNames()
        {
            comboFontnames.Items.Clear();

            foreach (string Fontname in fontnames)
            {
                comboFontnames.Items.Add(Fontname);
            }
        }
        private void FillFontStyles()
        {
            comboFontStyle.Items.Clear();
            // This 12-point font exists only to reach its FontFamily for the IsStyleAvailable
            // checks, and it is disposed right after them.
            Font TestFont = new Font(comboFontnames.SelectedItem.ToString(), 12);

            if(TestFont.FontFamily.IsStyleAvailable(FontStyle.Regular))
            {
                comboFontStyle.Items.Add("Regular");
            }
            if (TestFont.FontFamily.IsStyleAvailable(FontStyle.Bold))
            {
                comboFontStyle.Items.Add("Bold");
            }
            if (TestFont.FontFamily.IsStyleAvailable(FontStyle.Italic))
            {
                comboFontStyle.Items.Add("Italic");
            }
            if (TestFont.FontFamily.IsStyleAvailable(FontStyle.Underline))
            {
                comboFontStyle.Items.Add("Underline");
            }
            TestFont.Dispose();

            // Selecting the first listed style raises the style change handler, which rebuilds the
            // preview with that style.
            comboFontStyle.SelectedIndex = 0;
        }


        private Color InvertColor(Color ColorToInvert)
        {
            return Color.FromArgb((byte)~ColorToInvert.R, (byte)~ColorToInvert.G, (byte)~ColorToInvert.B);
        }
        /// <summary>
        /// Returns a grey opposite to the color's mean brightness, used as the preview background.
        /// For example, red (255,0,0) averages 85, which gives grey (170,170,170); black gives
        /// white.
        /// </summary>
        private Color FitColor(Color SelColor)
        {
            int grey = Convert.ToInt32(Math.Round(Convert.ToDouble(SelColor.R + SelColor.G + SelColor.B) / 3));
            grey = 255 - grey;
            return Color.FromArgb(grey, grey, grey);
        }
        /// <summary>
        /// Matches the exact, case-sensitive item text. A value that isn't found returns 0, so the
        /// first entry is selected.
        /// </summary>
        private int FindFamily(string fam)
        {
            for (int i = 0; i < comboFontnames.Items.Count; i++)
            {
                if (comboFontnames.Items[i].ToString() == fam)
                {
                    return i;
                }
            }
            return 0;
        }
        private int FindStyle(string style)
        {
            for (int i = 0; i < comboFontStyle.Items.Count; i++)
            {
                if (comboFontStyle.Items[i].ToString() == style)
                {
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Sizes are compared as text. For example, "12" matches, but "12.0" falls back to the
        /// first entry, "6".
        /// </summary>
        private int FindSize(string size)
        {
            for (int i = 0; i < comboFontSize.Items.Count; i++)
            {
                if (comboFontSize.Items[i].ToString() == size)
                {
                    return i;
                }
            }
            return 0;
        }

        
        private void comboFontnames_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillFontStyles();
            UpdatePreview();
        }

        private void comboFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        private void comboFontStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }

        
        private void PanelColor_Click(object sender, EventArgs e)
        {
            // The dialog opens with its custom color section expanded. Only OK updates the swatch
            // and rebuilds the preview, and the dialog is disposed either way.
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.AllowFullOpen = true;
            MyDialog.FullOpen = true;
            DialogResult result = MyDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                PanelColor.BackColor = MyDialog.Color;
                UpdatePreview();
            }
            MyDialog.Dispose();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            SelectedFont = null;
            SelectedColor = Color.Black;
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The caller receives the font object the label holds, not a copy.
            SelectedFont = labelPreview.Font;
            SelectedColor = labelPreview.ForeColor;
            Close();
        }
    }
}
