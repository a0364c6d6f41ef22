/*
 * Drives the order-entry panel. Every method reads and writes the shared static order header
 * `Pedido.cabecalhoPedido_`, so `InitPedido` has to create it before the panel is shown and
 * `fPedido_Shown` calls `loadValues`. The product grid is filled by listing queries. Each row's
 * stock, price, discount and tax-substitution (ST) values are then filled lazily in
 * `gridProdutos_RowPostPaint` the first time the row is painted. Quantity changes arrive through
 * the +/- image cells or typed edits, are priced by `insereItem` and stored as temporary order
 * items. After each change, `listTotalPedidoTemp` refreshes the order total and the list of
 * payment terms. Changing the price condition re-prices the whole order through `recalculaPedido`,
 * while Simulação prices the order under the other conditions and then restores the current one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using ZenriVia.Model;
using ZenriVia.ST;
using System.Web.UI.WebControls;


namespace ZenriVia.Forms
{
    public partial class fPedido : MetroPanelSlide.Panel.pnlSlider
    {
        /// <summary>
        /// Search mode passed to every free-text listing query. The search tabs set it, and it
        /// starts as search by name to match tab 0, which is selected in the designer.
        /// </summary>
        int tpPesquisa = ProdutoDisplay.PSQ_NOME;
        /// <summary>
        /// The layout toggle below reads `Parametros.modoEscolheCondicao` once, at construction.
        /// Changing that parameter later does not move or show the controls.
        /// </summary>
        public fPedido(Form owner)
            : base(owner)
        {
            InitializeComponent();

            // With condition choosing on, the condition combo and simulation button are shown, and
            // the term label and combo sit to their right with a right anchor so they stretch with
            // the panel. Otherwise the term controls move left into the slot the condition combo
            // would use.
            if (Parametros.modoEscolheCondicao)
            {
                lblCondicao.Visible = true;
                cmbCondicao.Visible = true;
                btnSimulacao.Visible = true;

                lblPrazo.Location = new Point(617, 106);
                cmbPrazo.Location = new Point(692, 106);
                cmbPrazo.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            }
            else
            {
                lblCondicao.Visible = false;
                cmbCondicao.Visible = false;
                btnSimulacao.Visible = false;

                lblPrazo.Location = new Point(89, 106);
                cmbPrazo.Location = new Point(174, 106);
                cmbPrazo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
        }

        private void fPedido_Load(object sender, EventArgs e)
        {
            // A white `corSelecaoGrid` leaves the designer's selection back color in place. Any
            // other color replaces it.
            gridProdutos.DefaultCellStyle.SelectionForeColor = Parametros.corFonteLinhaSelecionadaGrid;
            if (!Parametros.corSelecaoGrid.Equals(Color.White))
            {
                gridProdutos.DefaultCellStyle.SelectionBackColor = Parametros.corSelecaoGrid;
            }
        }

        /// <summary>
        /// Replaces the shared order header with a fresh `Pedido` and passes empty strings for the
        /// last two `criaPedido` arguments. On failure the error is shown here, and the false
        /// return is the only signal the caller gets.
        /// </summary>
        public bool InitPedido(string cod_Cliente, string nome_Cliente, string cod_Filial, string nome_Filial)
        {
            try
            {
                Pedido.cabecalhoPedido_ = new Pedido();

                Pedido.cabecalhoPedido_.criaPedido(cod_Cliente, nome_Cliente, cod_Filial, nome_Filial, "", "");
                
                return true;
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro InitPedido()", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }    
        }

        /// <summary>
        /// Runs when the panel is first shown. It fills the client and branch labels, the condition
        /// combo when that mode is on, the product grid and then the totals and terms. Any
        /// exception ends the whole load with one message box.
        /// </summary>
        public void loadValues()
        {
            try
            {
                lblCliente.Text = Pedido.cabecalhoPedido_.nomeCliente;
                lblEmpresa.Text = Pedido.cabecalhoPedido_.nomeFilial;

                if (Parametros.modoEscolheCondicao)
                {
                    // Each condition is stored as a `System.Web.UI.WebControls.ListItem` with the
                    // table name as text and its id as a string value.
                    // `cmbCondicao_SelectedIndexChanged` parses that value back to an int.
                    ICollection tabelas = TabelaPreco.obterTabelaPrecosModoEscolheCondicao(Pedido.cabecalhoPedido_.empresa_id,Pedido.cabecalhoPedido_.cliente_id);
                    
                    cmbCondicao.Items.Clear();
                    int indiceAtual = -1;
                    foreach (TabelaPreco tp in tabelas)
                    {
                        int pos = cmbCondicao.Items.Add(new ListItem(tp.nome, tp.id.ToString()));
                        if (tp.id == Pedido.cabecalhoPedido_.tabelaPreco_id)
                        {
                            indiceAtual = pos;
                        }
                    }

                    if (indiceAtual != -1)
                    {
                        // Setting `SelectedIndex` raises `cmbCondicao_SelectedIndexChanged`. When
                        // the id equals the header's `tabelaPreco_id` the handler does nothing. In
                        // the fallback to index 0, a first item with a different id makes the
                        // handler switch the order to that condition and recalculate it.
                        cmbCondicao.SelectedIndex = indiceAtual;
                    }
                    else if (cmbCondicao.Items.Count > 0)
                    {
                        cmbCondicao.SelectedIndex = 0;
                    }
                }

                // First lists only the items already in the order, which is the same listing
                // `btnVerCarrinho_Click` shows. If that comes back empty, the general product
                // listing with an empty filter is loaded instead.
                gridProdutos.DataSource = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_,"",true,ProdutoDisplay.PSQ_NOME);
                if (gridProdutos.Rows.Count == 0)
                {
                    gridProdutos.DataSource =Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, "", false, ProdutoDisplay.PSQ_NOME);
                }
                
                listTotalPedidoTemp();

                
                
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro loadValues()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Called after every insert, delete and search, so the total label, the stored header
        /// totals and the term list always follow the current items. Errors are rethrown with the
        /// method name prepended, so a caller's box can read "Erro insereItem()\nErro
        /// listTotalPedidoTemp()\n..." with the innermost message last.
        /// </summary>
        public void listTotalPedidoTemp()
        {
            try
            {
                lblTotalPedido_Valor.Text = Pedido.cabecalhoPedido_.getTotalPedidoTemp().ToString("N2");

                // atualiza o valor dos totais na tabela carrinho
                Pedido.cabecalhoPedido_.updateTotaisPedido(
                   Pedido.cabecalhoPedido_.valor,
                   Pedido.cabecalhoPedido_.valorSubstituicao
                );

                // busca os prazos
                DataTable prazos = Prazo.obterPrazos(Pedido.cabecalhoPedido_);
                // Clearing the items also clears the selection. The selection is only restored
                // below.
                cmbPrazo.Items.Clear();
                int indexPrazo = -1;
                for (int i = 0; i < prazos.Rows.Count; i++)
                {
                    // Each term's value is its `codigoPrazo` text, which is compared against
                    // "term|table". With header `codigoPrazo` 3 and `tabelaPreco_id` 12 the match
                    // is "3|12", and `cmbPrazo_SelectedIndexChanged` splits that value on '|'.
                    int index = cmbPrazo.Items.Add(new ListItem(prazos.Rows[i]["descricao"].ToString(), prazos.Rows[i]["codigoPrazo"].ToString()));
                    if (prazos.Rows[i]["codigoPrazo"].ToString().Equals(Pedido.cabecalhoPedido_.codigoPrazo + "|" + Pedido.cabecalhoPedido_.tabelaPreco_id))
                    {
                        indexPrazo = index;
                    }

                }
                // The selection is restored only when the header already holds a term. If no row
                // matched, `indexPrazo` stays -1, which leaves nothing selected, and the change
                // handler ignores -1. A matching index raises the handler, which writes the same
                // term back through `gravaPrazoTemp`.
                if (Pedido.cabecalhoPedido_.codigoPrazo > -1)
                {
                    cmbPrazo.SelectedIndex = indexPrazo;
                }
            }
            catch (Exception e)
            {
                throw new Exception("Erro listTotalPedidoTemp()\n" + e.Message);
            }
        }

        /// <summary>
        /// The query runs on the UI thread. `Refresh` paints the "Pesquisando" overlay before the
        /// call blocks, and the inputs are disabled so a second search cannot start from the same
        /// click.
        /// </summary>
        public void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                panelPesquisa.Visible = true;
                lblLog.Text = "Pesquisando";
                panelPesquisa.Refresh();
                ePesquisa.Enabled = false;
                btnPesquisar.Enabled = false;
                btnVerCarrinho.Enabled = false;

                // Uses the typed text and the tab-selected mode, with false selecting the general
                // listing rather than the order-only one.
                gridProdutos.DataSource = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, ePesquisa.Text, false, tpPesquisa);

                listTotalPedidoTemp();

                // The search box is emptied only after a successful search, so on error the text
                // stays for another try.
                ePesquisa.Clear();
               
            }
            catch (Exception ex)
            {
                Application.DoEvents();
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro btnPesquisar_Click()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and failure alike. It hides the overlay and re-enables all three
                // controls disabled above.
                panelPesquisa.Visible = false;
                ePesquisa.Enabled = true;
                btnPesquisar.Enabled = true;
                btnVerCarrinho.Enabled = true;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Data is loaded in `Shown` rather than `Load`, so the panel is already on screen while
        /// the queries run.
        /// </summary>
        private void fPedido_Shown(object sender, EventArgs e)
        {
            loadValues();
        }

        /// <summary>
        /// Handles only the three image-button columns; `gridProdutos_CellClick` ignores those
        /// columns, so each click goes to exactly one of the two handlers. Stock is read from
        /// `colEstoque`, which `gridProdutos_RowPostPaint` fills, so the row must have been painted
        /// first.
        /// </summary>
        private void gridProdutos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (!((e.ColumnIndex == gridProdutos.Columns["colBtnMais"].Index) ||
                        (e.ColumnIndex == gridProdutos.Columns["colBtnMenos"].Index) ||
                        (e.ColumnIndex == gridProdutos.Columns["colBtnDel"].Index)))
                    {
                        return;
                    }

                    // botao DEL
                    if (e.ColumnIndex == gridProdutos.Columns["colBtnDel"].Index)
                    {
                        // Delete does not look at stock or quantity. It always removes the item
                        // and returns.
                        deleteItem(e.RowIndex);
                        return;
                    }

                    // A row with zero or negative stock ignores + and -.
                    if (Convert.ToInt32(getGridVal(e.RowIndex, "colEstoque").ToString()) <= 0)
                    {
                        return;
                    }

                    int qnt = 0;
                    try
                    {
                        // An empty or non-numeric quantity counts as 0. So + on a row not yet
                        // ordered gives 1 and inserts it, while - gives -1 and deletes it.
                        qnt = Convert.ToInt32(getGridVal(e.RowIndex, "colQuantidade").ToString());
                    }
                    catch
                    {
                        qnt = 0;
                    }

                    if (e.ColumnIndex == gridProdutos.Columns["colBtnMais"].Index)
                    {
                        qnt = qnt + 1;
                    }
                    else if (e.ColumnIndex == gridProdutos.Columns["colBtnMenos"].Index)
                    {
                        qnt = qnt - 1;
                    }
                    // Going below 1 removes the item instead of storing zero. For example,
                    // quantity 1 followed by - gives 0, which calls `deleteItem`.
                    if (qnt < 1)
                    {
                        deleteItem(e.RowIndex);
                        return;
                    }
                    int estoque = int.Parse(getGridVal(e.RowIndex, "colEstoque").ToString());
                    // A + past stock is refused with a warning, and the stored and shown quantity
                    // stay unchanged. For example, with stock 4 and quantity 4, + is rejected.
                    if (qnt > estoque)
                    {
                        MetroMessageBox.Show(fPrincipal.fprincipal, "Quantidade Pedida Maior que Estoque Disponível", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    insereItem(qnt, e.RowIndex);
                    setGridVal(e.RowIndex, "colQuantidade", qnt.ToString());
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro gridProdutos_CellMouseDown()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Handles typed quantities. Only the quantity column is editable among the visible text
        /// columns, but the stock check below runs for any edited cell.
        /// </summary>
        private void gridProdutos_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (e.RowIndex >= 0)
                {
                    // On an out-of-stock row the typed value is wiped before the column is even
                    // checked, so nothing can be ordered there.
                    if (Convert.ToInt32(getGridVal(e.RowIndex, "colEstoque").ToString()) <= 0)
                    {
                        setGridVal(e.RowIndex, "colQuantidade", "");
                        return;
                    }
                    if (e.ColumnIndex == gridProdutos.Columns["colQuantidade"].Index)
                    {
                        if (getGridVal(e.RowIndex, "colEstoque").ToString().Length == 0)
                        {
                            deleteItem(e.RowIndex);
                            return;
                        }

                        int qnt = 0;
                        try
                        {
                            // Text that does not parse as an int becomes 0 and the item is
                            // deleted. `Grid_KeyPress` lets '.' through, so "2.5" ends up here as
                            // 0.
                            qnt = Convert.ToInt32(getGridVal(e.RowIndex, "colQuantidade").ToString());
                        }
                        catch
                        {
                            qnt = 0;
                        }


                        int estoque = int.Parse(getGridVal(e.RowIndex, "colEstoque").ToString());
                        // A quantity above stock is clamped rather than refused. With stock 5 and
                        // a typed 8, the cell is set to 5 and 5 units are stored.
                        if (qnt > estoque)
                        {
                            MetroMessageBox.Show(fPrincipal.fprincipal, "Quantidade Pedida Maior que Estoque Disponível", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            setGridVal(e.RowIndex, "colQuantidade", estoque);
                            qnt = estoque;
                        }
                        // A quantity of zero, after parsing or clamping, deletes the item instead
                        // of storing it.
                        if (qnt > 0)
                        {
                            insereItem(qnt, e.RowIndex);
                        }
                        else
                        {
                            deleteItem(e.RowIndex);
                        }
                    }
                 
                }
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro gridProdutos_CellEndEdit()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Discount of the highest tier the quantity reaches; tier 1's when it reaches none.
        /// </summary>
        private static double descontoFaixaAtingida(TabelaPrecoProduto tpp, double qnt)
        {
            // Starts from tier 1's discount, so a quantity below every tier still returns
            // `percentualDesconto1`.
            double desconto = Convert.ToDouble(tpp.percentualDesconto1);
            string[,] faixas = { { tpp.quantidade1, tpp.percentualDesconto1 }, { tpp.quantidade2, tpp.percentualDesconto2 }, { tpp.quantidade3, tpp.percentualDesconto3 }, { tpp.quantidade4, tpp.percentualDesconto4 }, { tpp.quantidade5, tpp.percentualDesconto5 } };
            double quantidade;
            for (int f = 0; f < 5; f++)
            {
                // Tiers are scanned 1 to 5, and each tier the quantity reaches overwrites the
                // discount, so the last reached tier wins. With tiers 10→5% and 20→8%, quantity 25
                // gives 8, 15 gives 5, and 3 gives 5. A blank, unparseable or zero tier quantity
                // is skipped.
                if (double.TryParse(faixas[f, 0].Trim(), out quantidade) && quantidade > 0 && qnt >= quantidade)
                    desconto = Convert.ToDouble(faixas[f, 1]);
            }
            return desconto;
        }

        /// <summary>
        /// Removes the product from the temporary order by its code and then refreshes totals and
        /// terms. Errors are rethrown with the method name, so callers show them in their own
        /// boxes.
        /// </summary>
        private void deleteItem(int RowIndex)
        {
            try
            {
                String codProduto = getGridVal(RowIndex, "colCodigo").ToString();


                Pedido.cabecalhoPedido_.delItemTemp(codProduto);

                // When `Produto.somenteItensDoPedido` is set, the order-only listing is reloaded
                // so the removed row disappears, and `RowIndex` no longer points at the same
                // product afterwards. Otherwise the row stays and only its quantity and total are
                // blanked.
                if (Produto.somenteItensDoPedido)
                {
                    gridProdutos.DataSource = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, "", true, ProdutoDisplay.PSQ_NOME);
                }
                else
                {
                    setGridVal(RowIndex, "colQuantidade", "");
                    setGridVal(RowIndex, "colTotalItem", "");
                }

                listTotalPedidoTemp();
            }
            catch (Exception e)
            {
                throw new Exception("Erro deleteItem()\n" + e.Message);
            }


        }
        /// <summary>
        /// Prices one item for the header's current price table and stores it in the temporary
        /// order. It reads the name, code and IPI from the given row, so that row must hold the
        /// product. `recalculaPedido` relies on this by loading the product into row 0 first.
        /// </summary>
        public void insereItem(int qnt, int RowIndex)
        {

            double precoCrua = 0;
            double desconto = 0;
            double valorLiquido = 0;
            
            double valorST = 0;
            double valorTotal = 0;

            try
            {
                String nomeProduto = getGridVal(RowIndex, "colNome").ToString();
                String codProduto = getGridVal(RowIndex, "colCodigo").ToString();
                String ipi =getGridVal(RowIndex, "colIPI").ToString();
                

                TabelaPrecoProduto tpp = TabelaPrecoProduto.GetTabelaPrecoProduto(Pedido.cabecalhoPedido_.codFilial, Pedido.cabecalhoPedido_.codCliente, codProduto, Pedido.cabecalhoPedido_.tabelaPreco_id.ToString());

                // `precoProduto` is the list price before any discount. It is stored with the item
                // as its raw price.
                precoCrua = Convert.ToDouble(tpp.precoProduto);
                double percentual=0;
                double.TryParse(tpp.percentualDesconto.Trim(), out percentual);
                double quantidade=0;

                // A product-level discount above zero takes precedence over the quantity tiers.
                if (percentual > 0)
                {
                    if (tpp.percentualDesconto.Trim().Length>0)
                    {
                        desconto = Convert.ToDouble(tpp.percentualDesconto);
                    }
                }
                else
                {
                    // Without a product-level discount, the last tier the quantity reaches wins.
                    // Unlike `descontoFaixaAtingida`, reaching no tier leaves the discount at 0.
                    // With tiers 10→5% and 20→8%, quantity 12 gives 5 and quantity 4 gives 0.
                    double.TryParse(tpp.quantidade1.Trim(), out quantidade);
                    if (quantidade > 0 && qnt >= quantidade)
                    {
                        desconto = Convert.ToDouble(tpp.percentualDesconto1);
                    }
                    double.TryParse(tpp.quantidade2.Trim(), out quantidade);
                    if (quantidade > 0 && qnt >= quantidade)
                    {
                        desconto = Convert.ToDouble(tpp.percentualDesconto2);
                    }
                    double.TryParse(tpp.quantidade3.Trim(), out quantidade);
                    if (quantidade > 0 && qnt >= quantidade)
                    {
                        desconto = Convert.ToDouble(tpp.percentualDesconto3);
                    }
                    double.TryParse(tpp.quantidade4.Trim(), out quantidade);
                    if (quantidade > 0 && qnt >= quantidade)
                    {
                        desconto = Convert.ToDouble(tpp.percentualDesconto4);
                    }
                    double.TryParse(tpp.quantidade5.Trim(), out quantidade);
                    if (quantidade > 0 && qnt >= quantidade)
                    {
                        desconto = Convert.ToDouble(tpp.percentualDesconto5);
                    }
                }

                // Net unit value kept to four decimals. With a price of 100 and a 5% discount this
                // is 100 - 5 = 95.0000.
                valorLiquido = Math.Round(precoCrua - ((precoCrua * desconto) / 100), 4);
                

                // Tax substitution is computed by the routine for the configured integration type.
                // A type not listed here leaves ST at 0. The first routine receives the IPI from
                // the row, and the other two receive consumer and popular-pharmacy prices from the
                // price record.
                switch (Parametros.tipoIntegracao)
                {
                    case Parametros.tpIntegracao.Galrizo:
                        // variaveis para calcular valor de ST
                        valorST = SubstituicaoTributaria.GalrizoCalcularValorSTProduto(Convert.ToDouble(tpp.precoProduto),
                            desconto,
                           valorLiquido,
                            Convert.ToDouble(ipi),
                            Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                            codProduto, Pedido.cabecalhoPedido_.codFilial);
                        break;
                    case Parametros.tpIntegracao.Jalderel:
                        // variaveis para calcular valor de ST
                        valorST = SubstituicaoTributaria.JalderelCalcularVAlorSTProduto(Convert.ToDouble(tpp.precoProduto),
                            desconto,
                           valorLiquido,
                            Convert.ToDouble(tpp.valorMaxConsumidor),
                            Convert.ToDouble(tpp.valorFarmaciaPopular),
                            Convert.ToDouble(tpp.precoProduto),0,
                            Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                            codProduto, Pedido.cabecalhoPedido_.empresa_id);
                        break;
                    case Parametros.tpIntegracao.Belletia:
                        // variaveis para calcular valor de ST
                        valorST = SubstituicaoTributaria.BelletiaCalcularVAlorSTProduto(Convert.ToDouble(tpp.precoProduto),
                            desconto,
                           valorLiquido,
                            Convert.ToDouble(tpp.valorMaxConsumidor),
                            Convert.ToDouble(tpp.valorFarmaciaPopular),
                            Convert.ToDouble(tpp.precoProduto),0,
                            Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                            codProduto, Pedido.cabecalhoPedido_.empresa_id);
                        break;
                }
                // Line total is quantity times net plus ST, rounded to cents. With quantity 12,
                // net 95 and ST 3.5 this gives 12 × 98.5 = 1182.00.
                valorTotal = Math.Round((((float)qnt * ((valorLiquido) + valorST))), 2);

                // Stores the discount, quantity, net value, ST, the price record's table id, name
                // and raw price. The other arguments are passed as fixed literals.
                Pedido.cabecalhoPedido_.addItemTemp(codProduto,
                    desconto,
                    qnt,
                    0,
                    false,
                    valorLiquido,
                    valorST,
                    tpp.tabelaPrecoId,
                    0,
                    nomeProduto,
                    precoCrua
                );

                // Writes the computed values to the row. ST is shown with four decimals and every
                // other value with two, so the shown net value can differ from the four-place
                // value used in the total.
                setGridVal(RowIndex,"colQuantidade", qnt.ToString());
                setGridVal(RowIndex, "colValorLiquido", valorLiquido.ToString("N2"));
                setGridVal(RowIndex, "colValorST", valorST.ToString("N4"));
                setGridVal(RowIndex, "colValorLiquidoComST", (valorLiquido + valorST).ToString("N2"));
                setGridVal(RowIndex, "colTotalItem", valorTotal.ToString("N2"));

                listTotalPedidoTemp();
            }
            catch (Exception e)
            {
                throw new Exception("Erro insereItem()\n" + e.Message);
            }
        }

       

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void ePesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btnPesquisar_Click(sender, e);
            }
        }

        /// <summary>
        /// The grid reuses one editing text box across cells, so the handler is detached before it
        /// is attached again. Without that, each edit would add another copy.
        /// </summary>
        private void gridProdutos_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Grid_KeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(Grid_KeyPress);
            }

        }
        /// <summary>
        /// Lets digits, '.' and backspace (char 8) through and swallows every other key, including
        /// ',' and '-'. `Char.IsNumber` also accepts non-ASCII numeric characters.
        /// </summary>
        void Grid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((Char.IsNumber(e.KeyChar)) || (e.KeyChar == '.') || (e.KeyChar == (char)8))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }



        /// <summary>
        /// Leaves the panel without touching the temporary order and asks the main form to check
        /// for an open order.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            swipe(false);
            fPrincipal.fprincipal.verificaExistenciaPedidoEmAberto();
        }

        /// <summary>
        /// Only an explicit Yes clears the temporary tables. Anything other than No in the dialog
        /// falls through to clearing them.
        /// </summary>
        private void btnCancelarPedido_Click(object sender, EventArgs e)
        {
            DialogResult dlg = MetroMessageBox.Show(fPrincipal.fprincipal, "Deseja Cancelar esse Pedido?", "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlg == DialogResult.No)
            {
                return;
            }
            Pedido.cabecalhoPedido_.limpaTabelasTemp();

            this.swipe(false);
        }

        private void btnEnviarPedido_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the order-only listing first. The empty-term check then uses the term list
                // from the last `listTotalPedidoTemp` call, because this listing does not refresh
                // terms.
                btnVerCarrinho_Click(sender, e);
                // An empty term list is treated as the order being below its minimum value, and
                // the panel stays open so the order can be completed.
                if(cmbPrazo.Items.Count==0)
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Esse pedido ainda não atingiu o valor mínimo para ser enviado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);  
                    return;
                }
                this.swipe(false);

                // Hands over to the totals panel with this panel's style. This panel has already
                // slid out.
                fTotalPedido fTotalPedidoInstance = new fTotalPedido(fPrincipal.fprincipal);
                fTotalPedidoInstance.metroStyleManager.Style = this.metroStyleManager.Style;
                fTotalPedidoInstance.Style = this.metroStyleManager.Style;

                fTotalPedidoInstance.swipe(true);

            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro btnEnviarPedido_Click()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
   
        /// <summary>
        /// Looks up a column by name. An unknown name gives a null column from the grid's
        /// collection and throws, so column renames in the designer must be made here too.
        /// </summary>
        public object getGridVal(int row, string col)
        {
            return gridProdutos.Rows[row].Cells[gridProdutos.Columns[col].Index].Value;
        }


        public void setGridVal(int row, string col, object value)
        {
            gridProdutos.Rows[row].Cells[gridProdutos.Columns[col].Index].Value = value;
        }
         /// <summary>
         /// Fills a row's computed columns the first time it is painted. A non-null `colPreco`
         /// marks the row as done, so later repaints return at once.
         /// </summary>
         public void gridProdutos_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (getGridVal(e.RowIndex, "colPreco") != null)
                    {
                        return;
                    }
                    
                    string codProduto = getGridVal(e.RowIndex, "colCodigo").ToString();

                    // Stock is read per branch and product and kept in the hidden `colEstoque`,
                    // which the quantity handlers then check. The icon is green above zero and red
                    // otherwise.
                    int estoque =Estoque.getEstoque(Pedido.cabecalhoPedido_.empresa_id.ToString(), codProduto);
                    
                    string strEstoque = estoque.ToString();
                    setGridVal(e.RowIndex, "colEstoque", strEstoque);

                    if (estoque > 0)
                    {
                        setGridVal(e.RowIndex, "colEstoqueIcon", Properties.Resources.cart_grenn_16);
                    }
                    else
                    {
                        setGridVal(e.RowIndex, "colEstoqueIcon", Properties.Resources.cart_red_16);
                    }


                    TabelaPrecoProduto tpp = TabelaPrecoProduto.GetTabelaPrecoProduto(Pedido.cabecalhoPedido_.codFilial, Pedido.cabecalhoPedido_.codCliente, codProduto, Pedido.cabecalhoPedido_.tabelaPreco_id.ToString());

                    // A product with no price record in the current table keeps a null `colPreco`.
                    // The lookups above therefore repeat on each repaint, and no price columns are
                    // shown.
                    if(tpp.produtoId==-1)
                    {
                        return;
                    }

                    double precoCrua = Convert.ToDouble(tpp.precoProduto);
                    // The price column text is taken here, before `precoCrua` is reused below for
                    // the discount percentage.
                    string strPrecoCrua = precoCrua.ToString("N2");

                    double valorST = 0;
                    // IPI comes from the hidden `colIPI`, which is bound to the listing's "ipi"
                    // field.
                    double IPI = Convert.ToDouble(getGridVal(e.RowIndex, "colIPI"));

                    string strPercentual = "0,00%";
                    double valorLiquido = 0;
                    string strValorLiquido = valorLiquido.ToString("N2");
                    double valorFinal = 0;
                    double percentual = 0;
                    double.TryParse(tpp.percentualDesconto.Trim(), out percentual);

                    // With a product-level discount, the discount column shows that percentage,
                    // for example 7.5 shown as "7.50%" in the current culture's format. The net
                    // value is the price minus that percentage.
                    if(percentual>0)
                    {
                        precoCrua = Convert.ToDouble(tpp.percentualDesconto);
                        strPercentual = precoCrua.ToString("N2") + "%";

                        valorLiquido = Convert.ToDouble(tpp.precoProduto) - ((Convert.ToDouble(tpp.precoProduto) * Convert.ToDouble(tpp.percentualDesconto)) / 100);
                        strValorLiquido = valorLiquido.ToString("N2");

                        if (valorST == 0)
                        {
                            
                            switch (Parametros.tipoIntegracao)
                            {
                                case Parametros.tpIntegracao.Galrizo:
                                    // The net value reaches the ST routine rounded to two places
                                    // through its N2 text, so ST here starts from the shown value.
                                    // `insereItem` passes the four-place value instead.
                                    valorST = SubstituicaoTributaria.GalrizoCalcularValorSTProduto(
                                       Convert.ToDouble(tpp.precoProduto),
                                        Convert.ToDouble(tpp.percentualDesconto),
                                        Convert.ToDouble(strValorLiquido),
                                        IPI,
                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                         codProduto, Pedido.cabecalhoPedido_.codFilial);
                                    break;
                                case Parametros.tpIntegracao.Jalderel:
                                    valorST = SubstituicaoTributaria.JalderelCalcularVAlorSTProduto(
                                       Convert.ToDouble(tpp.precoProduto),
                                        Convert.ToDouble(tpp.percentualDesconto),
                                        Convert.ToDouble(strValorLiquido),
                                        Convert.ToDouble(tpp.valorMaxConsumidor),
                                        Convert.ToDouble(tpp.valorFarmaciaPopular),
                                        Convert.ToDouble(tpp.precoProduto),0,
                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                         codProduto, Pedido.cabecalhoPedido_.empresa_id);
                                    break;
                                case Parametros.tpIntegracao.Belletia:
                                    valorST = SubstituicaoTributaria.BelletiaCalcularVAlorSTProduto(
                                       Convert.ToDouble(tpp.precoProduto),
                                        Convert.ToDouble(tpp.percentualDesconto),
                                        Convert.ToDouble(strValorLiquido),
                                        Convert.ToDouble(tpp.valorMaxConsumidor),
                                        Convert.ToDouble(tpp.valorFarmaciaPopular),
                                        Convert.ToDouble(tpp.precoProduto),0,
                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                         codProduto, Pedido.cabecalhoPedido_.empresa_id);
                                    break;
                            }

                        }
                    }
                    else
                    {

                    // Without a product-level discount, each configured tier is listed on its own
                    // line as "quantity - percent%", and cell wrapping shows one line per tier.
                    valorLiquido = Convert.ToDouble(tpp.precoProduto);
                    int qntCarrinho;
                    // The quantity already in the order. An empty value leaves it at 0.
                    int.TryParse(getGridVal(e.RowIndex, "colQuantidadeComprada").ToString(), out qntCarrinho);
                    double descontoFaixa = descontoFaixaAtingida(tpp, qntCarrinho);
                    bool controlador = true;
                    double quantidade = 0;
                    double.TryParse(tpp.quantidade1.Trim(),out quantidade);
                    // If tier 1 has a quantity, the net value starts at tier 1's price. For a row
                    // not yet ordered the listed net is therefore tier 1's price, while
                    // `insereItem` would store the undiscounted price below that tier.
                    if (quantidade > 0)
                    {
                        strPercentual = tpp.quantidade1 + " - " + Convert.ToDouble(tpp.percentualDesconto1).ToString("N2") + "%";
                        valorLiquido = Convert.ToDouble(tpp.precoProduto) - ((Convert.ToDouble(tpp.precoProduto) * Convert.ToDouble(tpp.percentualDesconto1)) / 100);
                        controlador = false;
                    }
                    double.TryParse(tpp.quantidade2.Trim(), out quantidade);
                    if (quantidade > 0)
                    {
                        strPercentual = strPercentual + "\n" + tpp.quantidade2 + " - " + Convert.ToDouble(tpp.percentualDesconto2).ToString("N2") + "%";
                        controlador = false;
                    }
                    double.TryParse(tpp.quantidade3.Trim(), out quantidade);
                    if (quantidade > 0)
                    {
                        strPercentual = strPercentual + "\n" + tpp.quantidade3 + " - " + Convert.ToDouble(tpp.percentualDesconto3).ToString("N2") + "%";
                        controlador = false;
                    }
                    double.TryParse(tpp.quantidade4.Trim(), out quantidade);
                    if (quantidade > 0)
                    {
                        strPercentual = strPercentual + "\n" + tpp.quantidade4 + " - " + Convert.ToDouble(tpp.percentualDesconto4).ToString("N2") + "%";
                        controlador = false;
                    }
                    double.TryParse(tpp.quantidade5.Trim(), out quantidade);
                    if (quantidade > 0)
                    {
                        strPercentual = strPercentual + "\n" + tpp.quantidade5 + " - " + Convert.ToDouble(tpp.percentualDesconto5).ToString("N2") + "%";
                        controlador = false;
                    }
                    // With no tier configured, the column shows tier 1's percentage alone. The net
                    // value stays at list price unless the reached-tier discount differs.
                    if(controlador)
                    {
                        strPercentual = Convert.ToDouble(tpp.percentualDesconto1).ToString("N2") + "%";
                    }

                    // Once the ordered quantity reaches a tier whose discount differs from tier
                    // 1's, the net value follows that tier. With price 100, tiers 10→5% and 20→8%,
                    // and 25 ordered, the net is 92.
                    if (descontoFaixa != Convert.ToDouble(tpp.percentualDesconto1))
                        valorLiquido = Convert.ToDouble(tpp.precoProduto) - ((Convert.ToDouble(tpp.precoProduto) * descontoFaixa) / 100);
                    strValorLiquido = valorLiquido.ToString("N2");

                    if (valorST == 0)
                    {

                        switch (Parametros.tipoIntegracao)
                        {
                            case Parametros.tpIntegracao.Galrizo:
                                valorST = SubstituicaoTributaria.GalrizoCalcularValorSTProduto(
                                    Convert.ToDouble(tpp.precoProduto),
                                    descontoFaixa,
                                    Convert.ToDouble(strValorLiquido),
                                    IPI,
                                    Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                    codProduto, Pedido.cabecalhoPedido_.codFilial);
                                break;
                            case Parametros.tpIntegracao.Jalderel:
                                valorST = SubstituicaoTributaria.JalderelCalcularVAlorSTProduto(
                                   Convert.ToDouble(tpp.precoProduto),
                                    Convert.ToDouble(tpp.percentualDesconto),
                                    Convert.ToDouble(strValorLiquido),
                                    Convert.ToDouble(tpp.valorMaxConsumidor),
                                    Convert.ToDouble(tpp.valorFarmaciaPopular),
                                    Convert.ToDouble(tpp.precoProduto),0,
                                    Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                     codProduto, Pedido.cabecalhoPedido_.empresa_id);
                                break;
                            case Parametros.tpIntegracao.Belletia:
                                valorST = SubstituicaoTributaria.BelletiaCalcularVAlorSTProduto(
                                   Convert.ToDouble(tpp.precoProduto),
                                    Convert.ToDouble(tpp.percentualDesconto),
                                    Convert.ToDouble(strValorLiquido),
                                    Convert.ToDouble(tpp.valorMaxConsumidor),
                                    Convert.ToDouble(tpp.valorFarmaciaPopular),
                                    Convert.ToDouble(tpp.precoProduto),0,
                                    Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                     codProduto, Pedido.cabecalhoPedido_.empresa_id);
                                break;
                        }

                    }
                    }

                    string strValorST = valorST.ToString("N4");
                    valorFinal = valorLiquido + valorST;
                    string strValorLiqComST = valorFinal.ToString("N2");
                    // For an item already in the order, this copies its quantity into the editable
                    // cell and shows the line total from the unrounded net plus ST.
                    if (!getGridVal(e.RowIndex, "colQuantidadeComprada").ToString().Trim().Equals(""))
                    {
                        int val = Convert.ToInt32(getGridVal(e.RowIndex, "colQuantidadeComprada").ToString());
                        setGridVal(e.RowIndex, "colQuantidade", getGridVal(e.RowIndex, "colQuantidadeComprada").ToString());
                        setGridVal(e.RowIndex, "colTotalItem", ((valorLiquido + valorST) * val).ToString("N2"));
                    }
                    setGridVal(e.RowIndex, "colPreco", strPrecoCrua);
                    setGridVal(e.RowIndex, "colDesconto", strPercentual);
                    setGridVal(e.RowIndex, "colValorLiquido", strValorLiquido);
                    setGridVal(e.RowIndex, "colValorST", strValorST);
                    setGridVal(e.RowIndex, "colValorLiquidoComST", strValorLiqComST);


                }
            }
            catch (Exception ee)
            {
                // The row counts as done, so the next repaint does not show the error again.
                setGridVal(e.RowIndex, "colPreco", "");
                MetroMessageBox.Show(fPrincipal.fprincipal, ee.Message, "Erro gridProdutos_RowPostPaint()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows only the items already in the order, with an empty filter. Totals and terms are
        /// not refreshed here.
        /// </summary>
        private void btnVerCarrinho_Click(object sender, EventArgs e)
        {
            gridProdutos.DataSource = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, "", true, ProdutoDisplay.PSQ_NOME);
        }

        /// <summary>
        /// A click on any non-button cell of a data row moves to that row's quantity cell and
        /// starts editing with its text selected, so typing replaces the old quantity.
        /// </summary>
        private void gridProdutos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if ((e.ColumnIndex == gridProdutos.Columns["colBtnMais"].Index) ||
                        (e.ColumnIndex == gridProdutos.Columns["colBtnMenos"].Index) ||
                        (e.ColumnIndex == gridProdutos.Columns["colBtnDel"].Index))
            {
                return;
            }

            gridProdutos.CurrentCell = gridProdutos.Rows[e.RowIndex].Cells[gridProdutos.Columns["colQuantidade"].Index];
            gridProdutos.CurrentCell.Selected = true;
            gridProdutos.BeginEdit(true);
        }

        private void tbPesquisa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab positions follow the designer's order: Nome, Código, Princípio Ativo,
            // Laboratório, Cód. Barras. Reordering the tabs means changing these cases.
            switch (tbPesquisa.SelectedIndex)
            {
                case 0:
                    tpPesquisa = ProdutoDisplay.PSQ_NOME;
                    break;
                case 1:
                    tpPesquisa = ProdutoDisplay.PSQ_CODIGO;
                    break;
                case 2:
                    tpPesquisa = ProdutoDisplay.PSQ_PRINCIPIOATIVO;
                    break;
                case 3:
                    tpPesquisa = ProdutoDisplay.PSQ_LABORATORIO;
                    break;
                case 4:
                    tpPesquisa = ProdutoDisplay.PSQ_CODBARRA;
                    break;
                default:
                    tpPesquisa = ProdutoDisplay.PSQ_NOME;
                    break;
            }
        }

        private void cmbPrazo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPrazo.SelectedIndex != -1)
            {

                // Only a value of the form "term|table" is saved. Both parts go through
                // `Convert.ToInt32`, which throws on non-numeric text, and nothing here catches
                // it.
                string s = ((ListItem)cmbPrazo.SelectedItem).Value;
                string[] s2 = s.Split('|');
                if (s2.Length == 2)
                {
                    Pedido.cabecalhoPedido_.gravaPrazoTemp(Convert.ToInt32(s2[0]), Convert.ToInt32(s2[1]));
                }

            }
        }

        private void cmbCondicao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCondicao.SelectedIndex != -1)
            {
                int tpCondId = Convert.ToInt32(((ListItem)cmbCondicao.SelectedItem).Value);

                // Reselecting the current condition, as `loadValues` does when restoring it,
                // changes nothing.
                if (tpCondId != Pedido.cabecalhoPedido_.tabelaPreco_id)
                {
                    TabelaPreco tp = TabelaPreco.getTabelaPreco(Pedido.cabecalhoPedido_.empresa_id, tpCondId);
                    // The items are listed under the condition that priced them, before it changes.
                    DataTable dt = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, "", true, ProdutoDisplay.PSQ_NOME);

                    Pedido.cabecalhoPedido_.gravaCondicaoTemp(tp);
                    recalculaPedido(dt);
                }
               
            }
        }
        /// <summary>
        /// Moves every listed item to the condition just saved. Each item is deleted, looked up by
        /// code under the new table into row 0, clamped to current stock and inserted again at the
        /// new price. With 10 ordered and 6 in stock the item comes back as 6.
        /// </summary>
        private void recalculaPedido(DataTable dt)
        {
            try
            {
                // The same overlay as the search, relabeled, because the loop runs one query per
                // item on the UI thread.
                panelPesquisa.Visible = true;
                lblLog.Text = "Recalculando";
                panelPesquisa.Refresh();

                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    string codProduto = dt.Rows[r]["produtoId"].ToString();

                    int qnt = Convert.ToInt32(dt.Rows[r]["quantidadeComprada"].ToString());
                        // The item is removed before its new price is known. If a later step
                        // throws, the loop stops, and items handled earlier are already re-priced
                        // while the current one may be missing from the order.
                        Pedido.cabecalhoPedido_.delItemTemp(codProduto);
                     
                        // Replaces the grid with the product alone so `insereItem` can read its
                        // name, code and IPI from row 0.
                        gridProdutos.DataSource = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, codProduto, false,ProdutoDisplay.PSQ_CODIGO);
                        // An item the new condition does not price is not listed: it leaves the order.
                        if (gridProdutos.Rows.Count == 0)
                            continue;
                        int estoque;
                            estoque=Estoque.getEstoque(Pedido.cabecalhoPedido_.empresa_id.ToString(),codProduto);
                      
                        qnt = qnt > estoque ? estoque : qnt;
                        // An item with no stock left leaves the order too.
                        if (qnt < 1)
                            continue;
                        setGridVal(0, "colQuantidade", qnt);
                        insereItem(qnt, 0);
                }
                // Ends by showing the order-only listing under the new condition. This also raises
                // `gridProdutos_DataSourceChanged`, which updates the item count.
                gridProdutos.DataSource = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, "", true, ProdutoDisplay.PSQ_NOME);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro recalculaPedido()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The overlay is hidden even when the loop fails.
                panelPesquisa.Visible = false;
            }
        }

        private void gridProdutos_DataSourceChanged(object sender, EventArgs e)
        {
            // Shows the number of rows after each new data source. User row adding is off, so this
            // counts data rows only.
            lblTotalItensListados.Text = gridProdutos.Rows.Count.ToString();
        }

        /// <summary>
        /// Computes the order total under every other listed condition without changing the stored
        /// items. It does this by temporarily pointing the header at each table. The current
        /// condition uses the header's `valorFinal` as its total.
        /// </summary>
        private void btnSimulacao_Click(object sender, EventArgs e)
        {
            int tabelaAtual = Pedido.cabecalhoPedido_.tabelaPreco_id;
            Hashtable hash = new Hashtable();
            TotalPedidoPorCondicao tp = new TotalPedidoPorCondicao(tabelaAtual,cmbCondicao.Text,Pedido.cabecalhoPedido_.valorFinal);
            hash.Add(tabelaAtual, tp);
            // The order-only listing that every condition is priced from. The `finally` block also
            // puts it back into the grid.
            DataTable dt = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, "", true, ProdutoDisplay.PSQ_NULL);

            try
            {
                foreach (ListItem li in cmbCondicao.Items)
                {
                    // The Hashtable is keyed by table id, and `Add` throws on a repeated key.
                    // Skipping the current table keeps its entry from being added twice.
                    if (Convert.ToInt32(li.Value) != tabelaAtual)
                    {
                        // Switching the header's table makes the price lookups below answer for
                        // this condition. The `finally` block switches it back.
                        Pedido.cabecalhoPedido_.tabelaPreco_id = Convert.ToInt32(li.Value);
                        Pedido.cabecalhoPedido_.tabPreco = TabelaPreco.getTabelaPreco(Pedido.cabecalhoPedido_.empresa_id, Convert.ToInt32(li.Value));
                        double total = 0;
                        for (int r = 0; r < dt.Rows.Count; r++)
                        {
                            string codProduto = dt.Rows[r]["produtoId"].ToString();

                            int qnt = Convert.ToInt32(dt.Rows[r]["quantidadeComprada"].ToString());

                            DataTable dtProduto = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, codProduto, false, ProdutoDisplay.PSQ_CODIGO);

                            int estoque;
                            estoque = Estoque.getEstoque(Pedido.cabecalhoPedido_.empresa_id.ToString(), codProduto);

                            // Quantities are clamped to stock as in `recalculaPedido`. An item
                            // with no stock is not dropped, it just adds 0 to the total.
                            qnt = qnt > estoque ? estoque : qnt;

                            TabelaPrecoProduto tpp = TabelaPrecoProduto.GetTabelaPrecoProduto(Pedido.cabecalhoPedido_.codFilial, Pedido.cabecalhoPedido_.codCliente, codProduto, Pedido.cabecalhoPedido_.tabelaPreco_id.ToString());

                            // Items without a price in this table add nothing to the total.
                            if (tpp.produtoId != -1)
                            {
                                double valorST = 0;
                                double ipi = Convert.ToDouble(dtProduto.Rows[0]["ipi"].ToString());
                                double valorLiquido = 0;
                                string strValorLiquido;
                                double percentual = 0;
                                double.TryParse(tpp.percentualDesconto.Trim(), out percentual);

                                if (percentual > 0)
                                {
                                    valorLiquido = Convert.ToDouble(tpp.precoProduto) - ((Convert.ToDouble(tpp.precoProduto) * Convert.ToDouble(tpp.percentualDesconto)) / 100);
                                    strValorLiquido = valorLiquido.ToString("N2");

                                    switch (Parametros.tipoIntegracao)
                                    {
                                        case Parametros.tpIntegracao.Galrizo:
                                            valorST = SubstituicaoTributaria.GalrizoCalcularValorSTProduto(
                                                Convert.ToDouble(tpp.precoProduto),
                                                Convert.ToDouble(tpp.percentualDesconto),
                                                Convert.ToDouble(strValorLiquido),
                                                ipi,
                                                Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                                codProduto, Pedido.cabecalhoPedido_.codFilial);
                                            break;
                                        case Parametros.tpIntegracao.Jalderel:
                                            valorST = SubstituicaoTributaria.JalderelCalcularVAlorSTProduto(
                                                Convert.ToDouble(tpp.precoProduto),
                                                Convert.ToDouble(tpp.percentualDesconto),
                                                Convert.ToDouble(strValorLiquido),
                                                Convert.ToDouble(tpp.valorMaxConsumidor),
                                                Convert.ToDouble(tpp.valorFarmaciaPopular),
                                                Convert.ToDouble(tpp.precoProduto), 0,
                                                Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                                codProduto, Pedido.cabecalhoPedido_.empresa_id);
                                            break;
                                        case Parametros.tpIntegracao.Belletia:
                                            valorST = SubstituicaoTributaria.BelletiaCalcularVAlorSTProduto(
                                                Convert.ToDouble(tpp.precoProduto),
                                                Convert.ToDouble(tpp.percentualDesconto),
                                                Convert.ToDouble(strValorLiquido),
                                                Convert.ToDouble(tpp.valorMaxConsumidor),
                                                Convert.ToDouble(tpp.valorFarmaciaPopular),
                                                Convert.ToDouble(tpp.precoProduto), 0,
                                                Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                                codProduto, Pedido.cabecalhoPedido_.empresa_id);
                                            break;
                                    }
                                }
                                else
                                {
                                    valorLiquido = Convert.ToDouble(tpp.precoProduto);
                                    double quantidade = 0;
                                    // Tier pricing follows `insereItem`: the last reached tier
                                    // applies, and a quantity below tier 1 gets no discount. With
                                    // tiers 10→5% and a price of 100, quantity 4 prices at 100 and
                                    // quantity 12 at 95.
                                    double descontoFaixa = descontoFaixaAtingida(tpp, qnt);
                                    double.TryParse(tpp.quantidade1.Trim(), out quantidade);
                                    // Below the first tier the order takes no tier discount (insereItem).
                                    if (qnt < quantidade)
                                        descontoFaixa = 0;
                                    // Only when tier 1 has a quantity is any tier discount
                                    // applied. Otherwise the net value stays at list price.
                                    if (quantidade > 0)
                                    {
                                        valorLiquido = Convert.ToDouble(tpp.precoProduto) - ((Convert.ToDouble(tpp.precoProduto) * descontoFaixa) / 100);
                                    }

                                    strValorLiquido = valorLiquido.ToString("N2");

                                    switch (Parametros.tipoIntegracao)
                                    {
                                        case Parametros.tpIntegracao.Galrizo:
                                            valorST = SubstituicaoTributaria.GalrizoCalcularValorSTProduto(
                                                Convert.ToDouble(tpp.precoProduto),
                                                descontoFaixa,
                                                Convert.ToDouble(strValorLiquido),
                                                ipi,
                                                Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                                codProduto, Pedido.cabecalhoPedido_.codFilial);
                                            break;
                                        case Parametros.tpIntegracao.Jalderel:
                                            valorST = SubstituicaoTributaria.JalderelCalcularVAlorSTProduto(
                                                Convert.ToDouble(tpp.precoProduto),
                                                Convert.ToDouble(tpp.percentualDesconto),
                                                Convert.ToDouble(strValorLiquido),
                                                Convert.ToDouble(tpp.valorMaxConsumidor),
                                                Convert.ToDouble(tpp.valorFarmaciaPopular),
                                                Convert.ToDouble(tpp.precoProduto), 0,
                                                Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                                codProduto, Pedido.cabecalhoPedido_.empresa_id);
                                            break;
                                        case Parametros.tpIntegracao.Belletia:
                                            valorST = SubstituicaoTributaria.BelletiaCalcularVAlorSTProduto(
                                                Convert.ToDouble(tpp.precoProduto),
                                                Convert.ToDouble(tpp.percentualDesconto),
                                                Convert.ToDouble(strValorLiquido),
                                                Convert.ToDouble(tpp.valorMaxConsumidor),
                                                Convert.ToDouble(tpp.valorFarmaciaPopular),
                                                Convert.ToDouble(tpp.precoProduto), 0,
                                                Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                                codProduto, Pedido.cabecalhoPedido_.empresa_id);
                                            break;
                                    }
                                }

                                // Accumulates unrounded net plus ST times quantity. Rounding
                                // happens only when the totals are shown elsewhere.
                                total += ((valorLiquido + valorST) * qnt);
                            }
                        }
                        tp = new TotalPedidoPorCondicao(Pedido.cabecalhoPedido_.tabelaPreco_id, Pedido.cabecalhoPedido_.tabPreco.nome, total);
                        hash.Add(Pedido.cabecalhoPedido_.tabelaPreco_id, tp);
                    }
                }

                // Hashtable values come out in no set order, so the simulation panel receives the
                // conditions in an arbitrary order.
                ICollection tpColl = hash.Values;
                TotalPedidoPorCondicao[] tpVetor = new TotalPedidoPorCondicao[tpColl.Count];
                int c = 0;
                foreach (TotalPedidoPorCondicao t in tpColl)
                {
                    tpVetor[c] = t;
                    c++;
                }

                // Opens the simulation panel with this panel's style while this panel stays in
                // place.
                fSimulacaoDeCondicao f = new fSimulacaoDeCondicao(fPrincipal.fprincipal);
                f.metroStyleManager.Style = this.metroStyleManager.Style;
                f.Style = this.metroStyleManager.Style;
                f.setDados(tpVetor);

                f.swipe(true);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro btnSimulacao_Click()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Always restores the original table id and re-reads its record, so a failed
                // simulation still leaves the order under its own condition. The grid goes back to
                // the order listing taken at the start.
                Pedido.cabecalhoPedido_.tabelaPreco_id = tabelaAtual;
                Pedido.cabecalhoPedido_.tabPreco = TabelaPreco.getTabelaPreco(Pedido.cabecalhoPedido_.empresa_id, tabelaAtual);
                
                gridProdutos.DataSource = dt;
            }
        }
    }




}
