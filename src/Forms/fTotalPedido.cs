/*
 * Shows the current order's total and payment terms in a sliding panel, and sends the order to the
 * web service on a worker thread. When the panel is shown, the total label and the term combo are
 * filled from Pedido.cabecalhoPedido_, and picking a term writes it back through gravaPrazoTemp.
 * The send button checks for a term, asks for confirmation, stores the term again, then starts
 * enviarPedido. That method builds a PedidoDTO with its items, logs in, sends, and saves the
 * returned id and status. Every UI change it makes goes through BeginInvoke, between initControls
 * and endControls.
 */
using System;
using System.Data;
using System.Threading;
using System.Web.UI.WebControls;
using System.Windows.Forms;

using ZenriVia.Model;
using ZenriVia.Service;

namespace ZenriVia.Forms
{
    public partial class fTotalPedido : MetroPanelSlide.Panel.pnlSlider
    {
        /// <summary>
        /// A new thread replaces this one on each confirmed send; nothing here joins or aborts it.
        /// </summary>
        private Thread thEnviarPedido;

        public fTotalPedido(Form owner) : base(owner)
        {
            InitializeComponent();

            // Centers pnlInfo on the owner, raised by 25 pixels. With an owner of 1529 by 712 and
            // the 596 by 184 panel, this gives (764 - 298, 356 - 92 - 25) = (466, 239), using
            // integer division.
            this.pnlInfo.Location = new System.Drawing.Point(owner.Size.Width / 2 - this.pnlInfo.Size.Width / 2, owner.Size.Height / 2 - this.pnlInfo.Size.Height / 2 - 25);
        }

        #region DELEGATES

        /// <summary>
        /// These delegate types let the worker thread queue UI calls with BeginInvoke, and their
        /// signatures must match the methods they wrap.
        /// </summary>
        private delegate void delegateEndControls();

        private delegate void delegateInitControls();

        private delegate void delegateMessage(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, bool unSwipe);

        private delegate void delegateSwipe(bool show);

        #endregion DELEGATES

        #region Processar Controles

        /// <summary>
        /// Must run on the UI thread. It casts _owner to fPrincipal, so the owner passed to the
        /// constructor has to be an fPrincipal.
        /// </summary>
        private void initControls()
        {
            this.btnEnviarPedido.Enabled = false;

            this.pnlEnviandoPedido.Visible = true;


            ((fPrincipal)_owner).btnInfo.Enabled = false;
            ((fPrincipal)_owner).btnMinimize.Enabled = false;
            ((fPrincipal)_owner).btnVersao.Enabled = false;
        }

        /// <summary>
        /// Undoes initControls. It is queued from enviarPedido's finally block, so it runs after
        /// success, failure or an exception.
        /// </summary>
        private void endControls()
        {
            this.btnEnviarPedido.Enabled = true;
            this.pnlEnviandoPedido.Visible = false;

            ((fPrincipal)_owner).btnInfo.Enabled = true;
            ((fPrincipal)_owner).btnMinimize.Enabled = true;
            ((fPrincipal)_owner).btnVersao.Enabled = true;
        }

        /// <summary>
        /// When unSwipe is true, the panel slides out only after the message box call returns.
        /// </summary>
        private void showMsg(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon, bool unSwipe)
        {
            MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, message, title, buttons, icon);

            if (unSwipe)
            {
                swipe(false);
            }
        }

        #endregion Processar Controles

        /// <summary>
        /// Runs on thInviarPedido's thread, so it never touches controls directly.
        /// </summary>
        private void enviarPedido()
        {
            delegateInitControls dInitControls = new delegateInitControls(initControls);
            delegateEndControls dEndControls = new delegateEndControls(endControls);
            delegateMessage dMsg = new delegateMessage(showMsg);

            try
            {
                //DESABILITA CONTROLES
                this.BeginInvoke(dInitControls);

                // Decimal values are sent as strings with the comma replaced by a period, so
                // "12,50" becomes "12.50". The date is formatted as dd/MM/yyyy HH:mm:ss.
                PedidoDTO pedidoDto = new PedidoDTO(null, Pedido.cabecalhoPedido_.codFilial, Pedido.cabecalhoPedido_.codCliente,
                                                       Pedido.cabecalhoPedido_.codigoPrazo, null, Pedido.cabecalhoPedido_.dataPedido.ToString("dd/MM/yyyy HH:mm:ss"),
                                                       Pedido.cabecalhoPedido_.observacaoPedido, Pedido.cabecalhoPedido_.id, null,
                                                       Pedido.cabecalhoPedido_.tabelaPreco_id, Pedido.cabecalhoPedido_.valorSubstituicao.ToString().Replace(",", "."),
                                                       Pedido.cabecalhoPedido_.valor.ToString().Replace(",", "."));
                var produtosDoPedido = Produto.obterListagemProdutosParEnvioPedido(Pedido.cabecalhoPedido_, "", true, ProdutoDisplay.PSQ_CODIGO);

                foreach (ProdutoDisplay p in produtosDoPedido)
                {
                    // The discount text loses its '%' before conversion, so "5%" becomes 5.0.
                    // These conversions use the current culture.
                    pedidoDto.addItem(new ItemPedidoDTO(p.id, p.tpp.tabelaPrecoId, Convert.ToInt32(p.quantidade),
                                                           Convert.ToDouble(p.preco), Convert.ToDouble(p.desconto.Replace('%', ' ').Trim()),
                                                           Convert.ToDouble(p.valorLiquido), Convert.ToDouble(p.valorST)));
                }

                // If login fails or sendPedido returns null, no message is shown and only
                // endControls runs.
                if (Web.login(fPrincipal.fprincipal, Web.USER, Web.PASSWORD))
                {
                    PedidoDTO ped = Web.sendPedido(pedidoDto, Web.LOGIN.token, fPrincipal.fprincipal);

                    if (ped != null)
                    {
                        // The returned id and the new status are saved to the header before the
                        // success message. That message is queued with unSwipe set to true, so the
                        // panel closes afterwards.
                        Pedido.cabecalhoPedido_.codigoPedidoEnvio = ped.id;
                        Pedido.cabecalhoPedido_.statusPedido = "PEDIDO ENVIADO";
                        Pedido.cabecalhoPedido_.salvaPedido();

                        this.BeginInvoke(dMsg, new object[] { "Pedido enviado com sucesso!",
                                                              "Sucesso",
                                                              MessageBoxButtons.OK,
                                                              MessageBoxIcon.Information,
                                                              true });
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with unSwipe set to false, so the panel stays open for another
                // try.
                this.BeginInvoke(dMsg, new object[] { ex.Message,
                                                      "Erro btnEnviarPedido_Click()",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Error,
                                                      false});
            }
            finally
            {
                //HABILITA CONTROLES
                this.BeginInvoke(dEndControls);
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);

            // Slides in a new fPedido that copies this panel's style.
            new fPedido(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
        }

        private void fTotalPedido_Shown(object sender, EventArgs e)
        {
            this.lblTotalPedido_Valor.Text = Pedido.cabecalhoPedido_.getTotalPedidoTemp().ToString("N2");

            DataTable prazos = Prazo.obterPrazos(Pedido.cabecalhoPedido_);

            this.cmbPrazo.Items.Clear();

            int index2Select = -1;

            for (int i = 0; i < prazos.Rows.Count; i++)
            {
                // cmbPrazo is Sorted, so the index returned by Add is kept rather than i. Each
                // item's value is the codigoPrazo column, which is compared with a value such as
                // "3|7", built from the term code and the price table id.
                int indexAdd = this.cmbPrazo.Items.Add(new ListItem(prazos.Rows[i]["descricao"].ToString(), prazos.Rows[i]["codigoPrazo"].ToString()));

                if (prazos.Rows[i]["codigoPrazo"].ToString().Equals(Pedido.cabecalhoPedido_.codigoPrazo + "|" + Pedido.cabecalhoPedido_.tabelaPreco_id))
                {
                    index2Select = indexAdd;
                }
            }

            // Preselects only when the header already has a term. If no row matched, index2Select
            // stays -1 and nothing is selected. Setting the index raises
            // cmbPrazo_SelectedIndexChanged, which writes the term back.
            if (Pedido.cabecalhoPedido_.codigoPrazo > -1)
                this.cmbPrazo.SelectedIndex = index2Select;

        }

        private void cmbPrazo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbPrazo.SelectedIndex != -1)
            {
                // Splits the value into the term code and the price table id. Values that do not
                // split into exactly two parts are ignored, and parts that are not numbers make
                // Convert.ToInt32 throw.
                string[] valuesItemCmb = ((ListItem)this.cmbPrazo.SelectedItem).Value.Split('|');

                if (valuesItemCmb.Length == 2)
                {
                    Pedido.cabecalhoPedido_.gravaPrazoTemp(Convert.ToInt32(valuesItemCmb[0]), Convert.ToInt32(valuesItemCmb[1]));
                }
            }
        }

        private void btnEnviarPedido_Click(object sender, EventArgs e)
        {
            if (this.cmbPrazo.SelectedIndex == -1)
            {
                MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "Selecione o Prazo do pedido!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult dr = MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "Deseja Enviar esse Pedido?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.No)
            {
                return;
            }

            // Writes the selected term again just before sending, so the header matches the combo
            // when enviarPedido reads it.
            if (this.cmbPrazo.SelectedIndex != -1)
            {
                string[] valuesItemCmb = ((ListItem)this.cmbPrazo.SelectedItem).Value.Split('|');

                if (valuesItemCmb.Length == 2)
                {
                    Pedido.cabecalhoPedido_.gravaPrazoTemp(Convert.ToInt32(valuesItemCmb[0]), Convert.ToInt32(valuesItemCmb[1]));
                }
            }

            thEnviarPedido = new Thread(enviarPedido);
            thEnviarPedido.Start();
        }

        private void fTotalPedido_Resize(object sender, EventArgs e)
        {
            // Re-centers both panels on the owner with the same formula the constructor uses.
            this.pnlInfo.Location = new System.Drawing.Point(_owner.Size.Width / 2 - this.pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - this.pnlInfo.Size.Height / 2 - 25);
            this.pnlEnviandoPedido.Location = new System.Drawing.Point(_owner.Size.Width / 2 - this.pnlEnviandoPedido.Size.Width / 2, _owner.Size.Height / 2 - this.pnlEnviandoPedido.Size.Height / 2 - 25);
        }
    }
}
