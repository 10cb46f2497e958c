/*
 * Progress form whose Description property reads and writes the text of the label created by
 * InitializeComponent.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ManagedCoreUI
{
    public partial class ThreadProgressDlg : Form
    {
        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public ThreadProgressDlg()
        {
            InitializeComponent();
        }
    }
}
