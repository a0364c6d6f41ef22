/*
 * Shows the owner window's title and the system version in a centered panel. Closing it turns the
 * main window's Info button back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenriVia.Model;

namespace ZenriVia.Forms
{
    /// <summary>
    /// Informações sobre o aplicativo (botão Info da tela principal).
    /// </summary>
    public partial class fSobreAplicativo : MetroPanelSlide.Panel.pnlSlider
    {
        public fSobreAplicativo(Form owner) : base(owner)
        {
            InitializeComponent();
        }

        private void fSobreAplicativo_Load(object sender, EventArgs e)
        {
            // The name shown is the title the owner form carries when this panel loads.
            lblNome.Text = _owner.Text;
            lblVersao.Text = "Versão " + VersaoSistema.getVersão();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            // btnInfo_Click desabilita o botão ao abrir este painel.
            fPrincipal.fprincipal.btnInfo.Enabled = true;
            // The Info button is turned back on before the slide-out, so it works again once this
            // panel is gone.
            swipe(false);
        }

        private void fSobreAplicativo_Resize(object sender, EventArgs e)
        {
            // For a 1529x712 owner and the 400x130 panel: x = 764 − 200 = 564, y = 356 − 65 − 25 =
            // 266.
            pnlInfo.Location = new Point(_owner.Size.Width / 2 - pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }
    }
}
