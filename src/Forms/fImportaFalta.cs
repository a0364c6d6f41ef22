/*
 * Imports a client's list of missing products into a new order and keeps the import settings for
 * this screen. On load, the company and client combos are filled, the saved settings are read, and
 * for the SoftPharma layout a matching file from the orders directory may be filled in. The import
 * button checks the form, has the chosen layout's reader parse the file, builds the order header,
 * and then adds each product that is registered and in stock through an fPedido instance. Products
 * with no stock or no registration are collected and passed to a results panel. The second tab
 * writes the layout and all four directories back through updateConfsImportacaoFaltas whenever any
 * of them changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZenriVia.Model;

using ZenriVia.Forms.Informacoes_de_Layout;
using ZenriVia.Service;

namespace ZenriVia.Forms {
    public partial class fImportaFalta : MetroPanelSlide.Panel.pnlSlider {
        public fImportaFalta(Form owner) :base(owner){
            InitializeComponent();
            // Centers the tab control on the owner and raises it by 25 pixels. For example, an
            // owner of 1454 by 957 with the 843 by 440 tab control gives x = 727 - 421 = 306 and y
            // = 478 - 220 - 25 = 233.
            tbControle.Location = new System.Drawing.Point((owner.Size.Width / 2) - (tbControle.Size.Width / 2), (owner.Size.Height / 2) - (tbControle.Size.Height / 2) - 25);
            tbControle.SelectTab(0);
            cmbTipoLayout.Items.AddRange(ImportacaoFaltas.TipoArquivo);
            cmbTipoLayoutConf.Items.AddRange(ImportacaoFaltas.TipoArquivo);
            // A null last layout becomes "", and a name that is not in the list gives IndexOf -1,
            // so nothing is selected. A real change of index fires
            // cmbTipoLayout_SelectedIndexChanged, which sets the file dialog filter.
            cmbTipoLayout.SelectedIndex = cmbTipoLayout.Items.IndexOf(Parametros.getUltimoLayoutImportacaoFaltas() ?? "");
        }

        private void cmbTipoLayout_SelectedIndexChanged(object sender, EventArgs e) {
            // Setting SelectedIndex to -1 also raises this event, so the filter is only set when a
            // layout is actually chosen.
            if(cmbTipoLayout.SelectedIndex != -1) {
                openFileDialog.Filter = ImportacaoFaltas.getFiltroArquivo(cmbTipoLayout.Text);
            }
        }

        //Botão responsável por retornar o form principal
        private void btnHome_Click(object sender, EventArgs e) {
            this.swipe(false);
        }

        private void fImportaFalta_Load(object sender, EventArgs e) {
            try {
                
                ////Carrega listagem de Empresas para importação de pedidos.
                cmbFilial.DataSource = Empresa.obterEmpresas();
                // Items are DataSource rows, so DisplayMember and ValueMember decide what is shown
                // and what SelectedValue returns later in the import.
                cmbFilial.DisplayMember = "descricao";
                cmbFilial.ValueMember = "id";
                // With exactly one company it is selected automatically. Otherwise the selection
                // is cleared so the user has to pick one.
                if (cmbFilial.Items.Count == 1) {
                    cmbFilial.SelectedIndex = 0;
                }
                else {
                    cmbFilial.SelectedIndex = -1;
                }
                ////Carrega listagem de Clientes para importação de pedidos.
                cmbCliente.DataSource = Cliente.obterClientes();
                cmbCliente.DisplayMember = "fantasia";
                cmbCliente.ValueMember = "id";
                if (cmbCliente.Items.Count == 1) {
                    cmbCliente.SelectedIndex = 0;
                }
                else {
                    cmbCliente.SelectedIndex = -1;
                }

                ////Carrega conteudo dos parametros de importção de Faltas
                ImportacaoFaltas params_ = ImportacaoFaltas.getParametrosImportacaoFaltas();

                // The directory boxes are filled before the settings combo is set. Setting that
                // combo can fire cmbTipoLayoutConf_SelectedIndexChanged, which saves all five
                // values, so this order makes it save the loaded paths and not empty boxes.
                eDirPedidoConf.Text = params_.diretorioDePedidos;
                eDirRetornoConf.Text = params_.diretorioDeRetornos;
                eDirDicionarioConf.Text = params_.diretorioDeDicionario;
                eDirNotasConf.Text = params_.diretorioDeNotas;

                // This replaces the layout chosen in the constructor with the one from the stored
                // import settings.
                cmbTipoLayout.SelectedIndex = cmbTipoLayout.Items.IndexOf(params_.layoutImportacao);
                cmbTipoLayoutConf.SelectedIndex = cmbTipoLayoutConf.Items.IndexOf(params_.layoutImportacao);


                // Any exception here, including one from Trim, goes to the catch below, and the
                // steps after it are skipped.
                if (Directory.Exists(params_.diretorioDePedidos) && params_.layoutImportacao.Trim().Equals(ImportacaoFaltas.LAYOUT_SOFTPHARMA)) {

                    string mask = ImportacaoFaltas.getMaskArquivo(ImportacaoFaltas.LAYOUT_SOFTPHARMA);
                    string[] files = Directory.GetFiles(params_.diretorioDePedidos,mask);
                    if(files.Length > 0) {
                        // Only the first file that matches the SoftPharma mask is filled in. The
                        // user can still pick another file by clicking the box.
                        this.editFileName.Text = files[0];
                    }
                }
            }
            catch (Exception er) {
                MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, er.Message, "Erro fImportaFalta_Load()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
        private void btnimportarArquivo_Click(object sender, EventArgs e) {
            try {
                // The finally block turns the button back on, even after the early returns from
                // the checks below.
                btnimportarArquivo.Enabled = false;

                if (cmbCliente.SelectedIndex == -1) {
                    MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, "Selecione um Cliente Válido!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbCliente.Focus();
                    return;
                }

                if (cmbFilial.SelectedIndex == -1) {
                    MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, "Selecione uma Filial para Faturamento!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbFilial.Focus();
                    return;
                }

                if (cmbTipoLayout.SelectedIndex == -1) {
                    MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, "Selecione o Layout de Importação de Arquivo!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbTipoLayout.Focus();
                    return;
                }
                if (editFileName.Text.Trim().Length == 0) {
                    MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, "Selecione o arquivo que deseja importar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if(!File.Exists(editFileName.Text)) {
                    MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, "Arquivo Selecionado Não Existe!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ProgressBar.Visible = true;
                

                // This fPedido is never shown. Its grid and insereItem are used to add each
                // imported item to the current order.
                fPedido fpedido = new fPedido(ZenriVia.Forms.fPrincipal.fprincipal);
                fpedido.metroStyleManager.Style = this.metroStyleManager.Style;
                fpedido.Style = this.metroStyleManager.Style;

                // The temporary tables are cleared before parsing so that items from an earlier
                // import do not end up in this order.
                Pedido.cabecalhoPedido_.limpaTabelasTemp();
                
                List<ProdutoFalta> produtos = null;
                string codPedidoDoCliente = "";
                
                // The case numbers follow the order of ImportacaoFaltas.TipoArquivo. The matching
                // layout name is passed on as the client's order code.
                switch (cmbTipoLayout.SelectedIndex) {
                    
                    //Layout Excel
                    case 0:
                        produtos = ProdutoFalta.ImportaLayoutExcelA(this.editFileName.Text);
                        codPedidoDoCliente = ImportacaoFaltas.TipoArquivo[0];
                        break;
                    //Layout Trier
                    case 1:
                        produtos = ProdutoFalta.ImportaLayoutTrier(this.editFileName.Text);
                        codPedidoDoCliente = ImportacaoFaltas.TipoArquivo[1];
                        break;
                    //Layout Belletia
                    case 2:
                        produtos = ProdutoFalta.ImportaLayoutBelletia(this.editFileName.Text);
                        codPedidoDoCliente = ImportacaoFaltas.TipoArquivo[2];
                        break;
                    //Layout SoftPharma
                    case 3:
                        produtos = ProdutoFalta.ImportaLayoutSoftPharma(this.editFileName.Text);
                        codPedidoDoCliente = ImportacaoFaltas.TipoArquivo[3];
                        break;
                }


                List<ProdutoFalta> listProdutosSemCadastro = new List<ProdutoFalta>();
                List<ProdutoFalta> listProdutosSemEstoque = new List<ProdutoFalta>();

                // ProdutoFalta.codPedidoDoCliente is a static value, and it is read here only
                // after the layout importer has run.
                Pedido.cabecalhoPedido_.criaPedido(cmbCliente.SelectedValue.ToString(), cmbCliente.Text, cmbFilial.SelectedValue.ToString(), cmbFilial.Text, ProdutoFalta.codPedidoDoCliente, codPedidoDoCliente);
                if (Parametros.modoEscolheCondicao)
                    Pedido.cabecalhoPedido_.gravaCondicaoTemp(TabelaPreco.obterTabelaPrecoPadrao(cmbFilial.SelectedValue.ToString()));
            

                // The value is set before progressCount is incremented, so with 3 products the bar
                // shows 0, 1 and 2 during the loop. The line after the loop then sets it to 3.
                ProgressBar.Maximum = produtos.Count;
                var progressCount = 0;
                foreach (var p in produtos) {
                    DataTable dtProduto;
                    //Se for Softpharma, usa idProduto sempre, criado para corrigir pedidos com prod cadastrados em branco
                    switch(cmbTipoLayout.SelectedIndex) { 
                    case 3:
                        // SoftPharma rows are looked up by product code (idProduto), and every
                        // other layout by barcode.
                        dtProduto = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, p.idProduto, false, ProdutoDisplay.PSQ_CODIGO);
                        break;
                    default:
                        dtProduto = Produto.obterListagemProdutos3(Pedido.cabecalhoPedido_, p.codBarra, false, ProdutoDisplay.PSQ_CODBARRA);
                        break;
                    }
                    
                    if (dtProduto.Rows.Count > 0) {
                        //Realiza a insercao do produto no pedido
                        int qntEstoque = 0;
                        // The stored stock is decrypted from the bytes of the field text. If
                        // TryParse fails, qntEstoque stays 0 and the product goes to the no-stock
                        // list.
                        int.TryParse(Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dtProduto.Rows[0]["estoqueQuantidade"].ToString())), out qntEstoque);
                        
                        p.descProduto = dtProduto.Rows[0]["nome"].ToString();
                        if (qntEstoque > 0) {
                            //Insere o item para verificacao
                            var qntPedida = p.qnt; //Propriedade refere-se a quantidade realmente pedida pelo cliente, no caso da Importacao
                            // The quantity is capped at the stock. A request of 10 with 4 in stock
                            // inserts 4, while qntPedida keeps 10 for the record made below.
                            p.qnt = p.qnt > qntEstoque ? qntEstoque : p.qnt;

                            // Binding the single-product table to the grid makes row 0 the item
                            // that setGridVal and insereItem work on.
                            fpedido.gridProdutos.DataSource = dtProduto;
                            fpedido.setGridVal(0,"colQuantidade",p.qnt);
                            fpedido.insereItem(p.qnt, 0);

                            //Add qntPedida na temp, uma vez que insereItem(qnt), insere ja com o preco da tabela (NAO COM O PRECO PREENCHIDO NA LISTA)
                            Pedido.cabecalhoPedido_.addItemTempQntPedidaImportacao(dtProduto.Rows[0]["produtoId"].ToString(), qntPedida);

                        } else {
                            listProdutosSemEstoque.Add(p);
                        }
                    } else {
                        listProdutosSemCadastro.Add(p);

                    }
                    ProgressBar.Value = progressCount++;
                    ProgressBar.Refresh();
                }

                // The no-stock products are saved against the id of the order just created.
                Pedido.cabecalhoPedido_.salvaProdutosSemEstoque(Pedido.cabecalhoPedido_.id,listProdutosSemEstoque);
                
                this.ProgressBar.Value = ProgressBar.Maximum;
                fResultadoImportacaoArquivo fresult = new fResultadoImportacaoArquivo(fPrincipal.fprincipal);
                fresult.metroStyleManager.Style = this.metroStyleManager.Style;
                fresult.Style = this.metroStyleManager.Style;
                
                fresult.SetResultados(Pedido.cabecalhoPedido_.qntitens,produtos,listProdutosSemEstoque,listProdutosSemCadastro);
                fresult.swipe(true);

                // The last layout is saved only when the import gets this far without an
                // exception. The constructor reads it back the next time.
                Parametros.setUltimoLayoutImportacaoFaltas(this.cmbTipoLayout.Text);
                // The results panel is shown first, and then this panel is closed.
                swipe(false);
            } catch (Exception er) {
                MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, er.Message, "Erro btnImportar_Click()", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                btnimportarArquivo.Enabled = true;
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e) {
            this.swipe(false);
        }

        private void btnInformacoes_Click(object sender, EventArgs e) {
            // Only layout index 0 has an information panel. For any other layout, the click does
            // nothing.
            if(cmbTipoLayout.SelectedIndex == 0) {
                fInfoLayoutExelA fInfo = new fInfoLayoutExelA(ZenriVia.Forms.fPrincipal.fprincipal);
                fInfo.metroStyleManager.Style = this.metroStyleManager.Style;
                fInfo.Style = this.metroStyleManager.Style;
                fInfo.swipe(true);
            }
        }

        private void editFileName_Click(object sender, EventArgs e) {
            // A layout is required first because its selection is what sets openFileDialog.Filter.
            if(cmbTipoLayout.SelectedIndex == -1) {
                MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, "Selecione o Layout de Importação antes de tentar abrir um Arquivo!", "Atençao!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbTipoLayout.Focus();
                return;
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                this.editFileName.Text = openFileDialog.FileName;
            }
        }

        private void fImportaFalta_Resize(object sender, EventArgs e) {
            // This uses the same centering formula as the constructor, but with the owner kept by
            // the base class.
            tbControle.Location = new System.Drawing.Point((_owner.Size.Width / 2) - (tbControle.Size.Width / 2), (_owner.Size.Height / 2) - (tbControle.Size.Height / 2) - 25);
        }


        private void updateConfsImportacaoFaltas() {
            try {
                // All five settings are saved together each time, so changing one field also saves
                // the current contents of the others.
                ImportacaoFaltas.updateParamsImportacaoFaltas(cmbTipoLayoutConf.Text,eDirPedidoConf.Text,eDirRetornoConf.Text,eDirDicionarioConf.Text,eDirNotasConf.Text);
            } catch (Exception er) {
                MetroFramework.MetroMessageBox.Show(ZenriVia.Forms.fPrincipal.fprincipal, "Erro updateConfsImportacaoFaltas()\n" + er.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbTipoLayoutConf_SelectedIndexChanged(object sender, EventArgs e) {
            updateConfsImportacaoFaltas();
        }

        private void eDirPedidoConf_Click(object sender, EventArgs e) {
            // If the dialog is cancelled, the box keeps its text and nothing is saved. The same
            // applies to the three handlers below.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                this.eDirPedidoConf.Text = folderBrowserDialog.SelectedPath;
                this.updateConfsImportacaoFaltas();
            }
        }

        private void eDirRetornoConf_Click(object sender, EventArgs e) {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                this.eDirRetornoConf.Text = folderBrowserDialog.SelectedPath;
                this.updateConfsImportacaoFaltas();
            }
        }

        private void eDirDicionarioConf_Click(object sender, EventArgs e) {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                this.eDirDicionarioConf.Text = folderBrowserDialog.SelectedPath;
                this.updateConfsImportacaoFaltas();
            }
        }

        private void eDirNotasConf_Click(object sender, EventArgs e) {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) {
                this.eDirNotasConf.Text = folderBrowserDialog.SelectedPath;
                this.updateConfsImportacaoFaltas();
            }
        }
    }
}
