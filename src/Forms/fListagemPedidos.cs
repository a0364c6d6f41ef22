/*
 * Shows the orders already sent in the upper grid and the items of the selected order in the lower
 * grid, inside a sliding panel. Loading the panel binds the order list once. Each selection change
 * then fetches that order's items by its id and type and rebinds the lower grid. Errors from
 * either fetch are shown in a message box over the main form instead of being thrown.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using ZenriVia.Model;

namespace ZenriVia.Forms
{
    /// <summary>
    /// Pedidos Efetuados: pedidos enviados e retornados pelo servidor, com os itens do pedido selecionado.
    /// </summary>
    public partial class fListagemPedidos : MetroPanelSlide.Panel.pnlSlider
    {
        public fListagemPedidos(Form owner) : base(owner)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a read-only text column bound to the property named propriedade. Because
        /// AutoGenerateColumns is off in both grids, only the columns built here appear;
        /// coluna("valor", "Valor") gives a column named "colvalor".
        /// </summary>
        private static DataGridViewTextBoxColumn coluna(string propriedade, string titulo)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = propriedade, HeaderText = titulo, Name = "col" + propriedade, ReadOnly = true };
        }

        private void fListagemPedidos_Load(object sender, EventArgs e)
        {
            try
            {
                // A listagem já vem ordenada do mais recente para o mais antigo.
                gridPedidos.DataSource = Pedido_List.obtemListagemPedidos();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro fListagemPedidos_Load()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridPedidos_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty, and the cast gives null when the row
                // is not bound to a Pedido_List. In either case the items grid is cleared.
                Pedido_List p = gridPedidos.CurrentRow == null ? null : gridPedidos.CurrentRow.DataBoundItem as Pedido_List;
                gridItens.DataSource = p == null ? null : Produto.obterItensPedidoJaEnviado(p.idPedido, p.tipo);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }
    }
}
