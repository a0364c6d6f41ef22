/*
 * Shows the counts from a fault-file import and lets the user open the products that had no stock
 * or no registration. SetResultados must run before either view button, because the buttons only
 * pass on the lists it stored. Both lists open in the same listing panel, styled like this one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenriVia.Model;

namespace ZenriVia.Forms
{
    /// <summary>
    /// Resumo da importação de um arquivo de faltas. O pedido criado fica em aberto para revisão e envio.
    /// </summary>
    public partial class fResultadoImportacaoArquivo : MetroPanelSlide.Panel.pnlSlider
    {
        /// <summary>
        /// Set by SetResultados and passed on by btnVerSemEstoque_Click.
        /// </summary>
        private List<ProdutoFalta> semEstoque;
        private List<ProdutoFalta> semCadastro;

        public fResultadoImportacaoArquivo(Form owner) : base(owner)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the four labels with counts: the lines read from the file, the items placed in the
        /// order, and the sizes of the two problem lists.
        /// </summary>
        public void SetResultados(int qntItens, List<ProdutoFalta> produtosDoArquivo, List<ProdutoFalta> semEstoque, List<ProdutoFalta> semCadastro)
        {
            this.semEstoque = semEstoque;
            this.semCadastro = semCadastro;
            lblLinhasArquivo.Text = produtosDoArquivo.Count.ToString();
            lblItensPedido.Text = qntItens.ToString();
            lblSemEstoque.Text = semEstoque.Count.ToString();
            lblSemCadastro.Text = semCadastro.Count.ToString();
        }

        private void abreLista(List<ProdutoFalta> produtos)
        {
            // The listing panel takes this panel's style so that the two look alike.
            fResultadoImportacaoArquivoProdutosSemEstoque f = new fResultadoImportacaoArquivoProdutosSemEstoque(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style };
            f.setProdutosSemEstoque(produtos);
            f.swipe(true);
        }

        private void btnVerSemEstoque_Click(object sender, EventArgs e)
        {
            abreLista(semEstoque);
        }

        private void btnVerSemCadastro_Click(object sender, EventArgs e)
        {
            abreLista(semCadastro);
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }

        private void fResultadoImportacaoArquivo_Resize(object sender, EventArgs e)
        {
            // Centers pnlInfo in the owner form, 25 pixels above the true middle, and repeats this
            // on every resize.
            pnlInfo.Location = new Point(_owner.Size.Width / 2 - pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }
    }
}
