using System.Windows.Forms;

namespace VelnoRix.Forms
{
    public partial class RotateCanvasForm : Form
    {
        public RotateCanvasForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MainForm shows this window and refreshes it before it blocks the UI thread; under Mono
        /// a new window paints only once its messages are handled.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            Application.DoEvents();
        }
    }
}
