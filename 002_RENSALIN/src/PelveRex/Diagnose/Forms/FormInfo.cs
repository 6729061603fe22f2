/*
 * Shows the info dialog, whose controls all come from InitializeComponent.
 */
using System.Windows.Forms;

namespace RENSALIN.PelveRex.Diagnose.Forms
{
    public partial class FormInfo : Form
    {
        public FormInfo()
        {
            InitializeComponent();
        }
    }
}
