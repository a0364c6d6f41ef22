/*
 * Shows the total of the order under each price condition in a read-only grid, centered in the
 * owner form and closed with Voltar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenriVia.Model;

namespace ZenriVia.Forms
{
    /// <summary>
    /// Mostra o total do pedido em digitação calculado em cada condição de negociação.
    /// </summary>
    public partial class fSimulacaoDeCondicao : MetroPanelSlide.Panel.pnlSlider
    {
        public fSimulacaoDeCondicao(Form owner) : base(owner)
        {
            InitializeComponent();
        }

        public void setDados(TotalPedidoPorCondicao[] dados)
        {
            // The columns bind to nome and total by property name, and total is shown with two
            // decimals.
            gridCondicoes.DataSource = dados;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }

        private void fSimulacaoDeCondicao_Resize(object sender, EventArgs e)
        {
            // For a 1529x712 owner and the 600x350 panel this gives x = 764 − 300 = 464 and y =
            // 356 − 175 − 25 = 156.
            pnlInfo.Location = new Point(_owner.Size.Width / 2 - pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }
    }
}
