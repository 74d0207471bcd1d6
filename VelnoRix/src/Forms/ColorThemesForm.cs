/*
 * Offers a fixed list of colour themes and turns the highlighted one into two Color values that
 * the caller reads after the dialog closes. Theme colours are stored as hex strings and converted
 * with CommonFunctions.FromHex each time the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SwarmParticleEngine.Common;
using SwarmParticleEngine.CompositionClasses;

namespace VelnoRix.Forms
{
    public partial class ColorThemesForm : Form
    {
        /// <summary>
        /// The caller applies both colours however the dialog closes, so they always hold the
        /// highlighted theme, which starts as the first one.
        /// </summary>
        public Color SelectedBackcolor;
        public Color SelectedForecolor;

        private List<ColorTheme> Themes = new List<ColorTheme>();

        public ColorThemesForm()
        {
            InitializeComponent();

            // A new ColorTheme with its own defaults, kept at index 0 so it is the starting
            // selection.
            Themes.Add(new ColorTheme());
            AddTheme("White & Black", "#FFFFFF", "#000000");
            AddTheme("Ocean", "#003366", "#66CCFF");
            AddTheme("Sunset", "#FF8000", "#FFE0A0");
            AddTheme("Forest", "#1E4D2B", "#A8D08D");

            // Names go in the same order as Themes, so a list box index is also an index into
            // Themes.
            foreach (ColorTheme theme in Themes)
            {
                listBoxThemes.Items.Add(theme.ThemeName);
            }
            // Moving the selection from -1 to 0 raises SelectedIndexChanged, which fills both
            // colours before the dialog is shown.
            listBoxThemes.SelectedIndex = 0;
        }

        private void AddTheme(string name, string back, string fore)
        {
            ColorTheme theme = new ColorTheme();
            theme.ThemeName = name;
            theme.BackColor = back;
            theme.ForeColor = fore;
            Themes.Add(theme);
        }

        private void listBoxThemes_SelectedIndexChanged(object sender, EventArgs e)
        {
            ColorTheme theme = Themes[listBoxThemes.SelectedIndex];
            SelectedBackcolor = CommonFunctions.FromHex(theme.BackColor);
            SelectedForecolor = CommonFunctions.FromHex(theme.ForeColor);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
