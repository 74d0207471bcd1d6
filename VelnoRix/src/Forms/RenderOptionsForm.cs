/*
 * Edits a layer's render method, piece count and grid spacing. The constructor copies the layer's
 * current values into the controls. OK writes every control back onto the layer and closes. Cancel
 * closes without writing anything.
 */
using System;
using System.Windows.Forms;
using SwarmParticleEngine.CompositionClasses;

namespace VelnoRix.Forms
{
    public partial class RenderOptionsForm : Form
    {
        private BitzzLayer CurrentLayer;

        public RenderOptionsForm(BitzzLayer inlayer)
        {
            InitializeComponent();

            CurrentLayer = inlayer;
            // A render method other than these three leaves all three buttons unchecked.
            radioRandom.Checked = CurrentLayer.Rendermethod == RenderMethod.Random;
            radioGrid.Checked = CurrentLayer.Rendermethod == RenderMethod.GridPattern;
            radioMosaic.Checked = CurrentLayer.Rendermethod == RenderMethod.GridPatternMosaic;
            // NumericUpDown.Value throws ArgumentOutOfRangeException if the layer holds a value
            // outside the control's Minimum and Maximum.
            numericNumberOfBitzz.Value = CurrentLayer.NumberOfBitzz;
            numericSpacingHorizontal.Value = CurrentLayer.GridSpacingHorizontal;
            numericSpacingVertical.Value = CurrentLayer.GridSpacingVertical;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // These are separate tests, not else-if. If no button is checked, the layer keeps its
            // current method.
            if (radioRandom.Checked)
            {
                CurrentLayer.Rendermethod = RenderMethod.Random;
            }
            if (radioGrid.Checked)
            {
                CurrentLayer.Rendermethod = RenderMethod.GridPattern;
            }
            if (radioMosaic.Checked)
            {
                CurrentLayer.Rendermethod = RenderMethod.GridPatternMosaic;
            }
            // The cast drops any fractional part of the decimal value.
            CurrentLayer.NumberOfBitzz = (int)numericNumberOfBitzz.Value;
            CurrentLayer.GridSpacingHorizontal = (int)numericSpacingHorizontal.Value;
            CurrentLayer.GridSpacingVertical = (int)numericSpacingVertical.Value;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
