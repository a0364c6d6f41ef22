using ZenriVia.Service;
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace ZenriVia.Forms
{
    public partial class fDebug : MetroForm
    {
        public fDebug()
        {
            InitializeComponent();
        }

        private void fDebug_Load(object sender, EventArgs e)
        {
            eAddr.Text = Web.URL;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The box's text, as typed, becomes the server address. Cancel leaves Web.URL as it was.
            Web.URL = eAddr.Text;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }

}
