/*
 * Runs a PSD export in ProgressForm's worker thread: Work saves through the exporter, Poll shows
 * its Progress out of 100 with its message, and Cancel sets its Cancelled flag.
 */
using SwarmParticleEngine.PSDExport;

namespace VelnoRix.Forms
{
    public class PSDForm : ProgressForm
    {
        private PSDExportObject exporter;
        private string file;

        public PSDForm(ref PSDExportObject exporterIN, string fileIN)
        {
            exporter = exporterIN;
            file = fileIN;
            Text = "Export to PSD";
        }

        protected override void Work()
        {
            exporter.Save(file);
        }

        protected override void Poll()
        {
            ShowProgress(exporter.Progress, 100, exporter.UpdateMessage);
        }

        protected override void Cancel()
        {
            exporter.Cancelled = true;
        }
    }
}
