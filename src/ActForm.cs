/*
 * Shows a window hosting the license activation control built by InitializeComponent, and closes
 * that window when the control raises its close request.
 */
using System;
using System.Windows.Forms;

namespace Norreren.DeleteSecondaryContacts
{
    public partial class ActForm : Form
    {
        public ActForm()
        {
            InitializeComponent();
   
        }

        private void qlmWebBasicActivationControl1_Load(object sender, EventArgs e)
        {
          
        }

        private void ActForm_Load(object sender, EventArgs e)
        {
            // Attached on Load, after the constructor's InitializeComponent has created the
            // control.
            qlmWebBasicActivationControl1.QlmClose += new QlmControls.QlmWebBasicActivationControl.QlmCloseHandler(qlmWebBasicActivationControl1_QlmClose);
        }

        private void qlmWebBasicActivationControl1_QlmClose()
        {
            Close();
        }
    }
}
