/*
 * Shows the text handed to its constructor in a read-only, scrolling box that fills the window.
 */
using System.Windows.Forms;

namespace PDFExtractor
{
    public partial class frmGhostscriptOutput : Form
    {
        public frmGhostscriptOutput(string theOutput)
        {
            InitializeComponent();
            txtOutput.Text = theOutput;
        }
    }
}
