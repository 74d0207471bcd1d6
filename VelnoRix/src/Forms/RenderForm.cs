using System.Windows.Forms;
using SwarmParticleEngine.CompositionClasses;

namespace VelnoRix.Forms
{
    public class RenderForm : ProgressForm
    {
        /// <summary>
        /// Set in the constructor when the layer has no photos; the caller then does not show the
        /// form.
        /// </summary>
        public bool Cancelled = false;

        private BitzzLayer CurrentLayer;

        public RenderForm(BitzzLayer inlayer)
        {
            CurrentLayer = inlayer;
            Text = "Render " + CurrentLayer.LayerName;
            if (CurrentLayer.SourceImages.Count == 0)
            {
                Cancelled = true;
                MessageBox.Show("This layer has no photos. Add them under Bitzz first.", "Render");
            }
        }

        protected override void Work()
        {
            CurrentLayer.Refresh();
        }

        /// <summary>
        /// maxSteps changes while the layer renders, so the bar follows it on every tick.
        /// </summary>
        protected override void Poll()
        {
            ShowProgress(CurrentLayer.step, CurrentLayer.maxSteps, CurrentLayer.Message);
        }

        protected override void Cancel()
        {
            CurrentLayer.Cancelled = true;
        }
    }
}
