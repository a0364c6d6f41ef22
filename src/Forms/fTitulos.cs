/*
 * Lists open bank slips in a grid and opens the chosen one in a slip panel stacked over this one.
 * The list is loaded once, on Load. A double-click on a data row and the Visualizar button follow
 * the same path.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using ZenriVia.Forms;
using ZenriVia.Model;

namespace RalvitorPE.Galrizo.forms
{
    /// <summary>
    /// Boletos em Aberto: lista os boletos baixados e abre o boleto escolhido para visualizar e imprimir.
    /// </summary>
    public partial class fTitulos : MetroPanelSlide.Panel.pnlSlider
    {
        public fTitulos(Form owner) : base(owner)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a read-only column bound by property name. InitializeComponent calls it for every
        /// grid column, and the column is named "col" plus the property, so "Valor" becomes
        /// "colValor".
        /// </summary>
        private static DataGridViewTextBoxColumn coluna(string propriedade, string titulo)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = propriedade, HeaderText = titulo, Name = "col" + propriedade, ReadOnly = true };
        }

        private void fTitulos_Load(object sender, EventArgs e)
        {
            try
            {
                // If loading fails, the message is shown and the grid is left without data, so the
                // panel still opens.
                gridBoletos.DataSource = Boleto.obterBoletos();
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro fTitulos_Load()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is current or when the bound item is not a BoletoList.
            BoletoList item = gridBoletos.CurrentRow == null ? null : gridBoletos.CurrentRow.DataBoundItem as BoletoList;
            if (item == null)
            {
                return;
            }
            // Este painel fica por baixo: o Voltar do boleto retorna para a lista.
            fBoleto fb = new fBoleto(_owner) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style };
            fb.carregaBoleto(item.boleto);
            fb.swipe(true);
        }

        private void gridBoletos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is −1 for the header row, so a double-click on a header opens no slip.
            if (e.RowIndex >= 0)
            {
                btnVisualizar_Click(sender, e);
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
        }
    }
}
