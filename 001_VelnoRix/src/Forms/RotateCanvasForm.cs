using System.Windows.Forms;

namespace VelnoRix.Forms
{
    public partial class RotateCanvasForm : Form
    {
        public RotateCanvasForm()
        {
            InitializeComponent();
        }
    }
}
