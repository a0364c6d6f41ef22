/*
 * Runs a full synchronisation with the server inside a slide-in panel over the main form. The
 * designer's timer fires once, after one second, and starts a worker thread that logs in, checks
 * the app version (and may hand off to the updater), then pulls each dataset in turn. The worker
 * never touches controls directly: every label, spinner, button or close action is queued to the
 * UI thread through BeginInvoke with one of the private delegates. The main form's ads and control
 * buttons are switched off while the panel is up, and CloseForm or btnVoltar_Click switch them
 * back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using MetroFramework;
using ZenriVia.Service;
using ZenriVia.Model;
using MetroPanelSlide.Panel;
using ZenriVia.Integracao;
using System.IO;

namespace ZenriVia.Forms
{
    public partial class fConexao : pnlSlider
    {
        /// <summary>
        /// Set by timer_Tick to the worker running initConexao.
        /// </summary>
        private Thread thConexao = null;
        public fConexao(Form owner)
            : base(owner)
        {
            InitializeComponent();

            // Both calls are undone by CloseForm and by btnVoltar_Click, so every way out of the
            // panel restores the main form.
            fPrincipal.fprincipal.stopPropagandas();
            fPrincipal.fprincipal.disableControlsButtons();

            // Centres pnlInfo on the owner, raised by 25 px. With an owner 1523 px wide and the
            // 882 px panel, x = 761 - 441 = 320.
            pnlInfo.Location = new Point(owner.Size.Width / 2 - pnlInfo.Size.Width / 2, owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }

        /// <summary>
        /// These signatures match addLog, CloseForm, stopSpin, enableBtnFechar, disableBtnFechar
        /// and initUpdate, so the worker can pass them to BeginInvoke.
        /// </summary>
        private delegate void addLogDelegate(string msg, int estagios, int atual);
        private delegate void closeDelegate();
        private delegate void stopSpinDelegate();
        private delegate void enableCloseButton();
        private delegate void disableCloseButton();
        private delegate void initUpdateAppDelegate();

        /// <summary>
        /// The timer is enabled in the designer with a 1000 ms interval. Turning it off first makes
        /// this handler run once, so each panel starts a single worker.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Enabled = false;
            thConexao = new Thread(new ThreadStart(this.initConexao));
            thConexao.Start();
        }

        /// <summary>
        /// Runs on the UI thread. Refresh repaints the label at once. The percentage uses integer
        /// division: with 20 stages, 100 / 20 = 5, so stage 3 shows 15%. Any stage above the total
        /// shows 100%.
        /// </summary>
        private void addLog(string log, int estagios, int estagioatual)
        {
            lblLog.Text = log;
            lblLog.Refresh();
            if (estagioatual > estagios)
                lblProgresso.Text = "100%";
            else
                lblProgresso.Text = ((100 / estagios) * estagioatual).ToString() + "%";
        }

        /// <summary>
        /// Reached only through the closed delegate after a successful sync. The main form is
        /// restored before the panel slides out.
        /// </summary>
        private void CloseForm()
        {
            fPrincipal.fprincipal.enableControlsButtons();
            fPrincipal.fprincipal.starPropagandas();
            swipe(false);
        }

        private void stopSpin()
        {
            spin.Spinning = false;
        }
        private void enableBtnFechar()
        {
            this.btnVoltar.Enabled = true;
        }

        private void disableBtnFechar()
        {
            this.btnVoltar.Enabled = false;
        }

        /// <summary>
        /// Runs on the UI thread after the version check asks for an update. update.exe is resolved
        /// against the current working directory. If starting it throws, the error is shown and the
        /// application keeps running.
        /// </summary>
        private void initUpdate()
        {
            try
            {
                MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "A Aplicação será encerrada para a sua atualização!", "Atenção", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                System.Diagnostics.Process.Start(".\\update.exe");
                Application.Exit();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro initUpdate()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Worker-thread body. BeginInvoke queues each call without waiting, so the UI applies them
        /// in the order they are posted while the worker moves straight on to the next request.
        /// </summary>
        private void initConexao()
        {
            addLogDelegate logd = new addLogDelegate(addLog);
            closeDelegate closed = new closeDelegate(CloseForm);
            stopSpinDelegate stopd = new stopSpinDelegate(stopSpin);
            enableCloseButton enablebtn = new enableCloseButton(enableBtnFechar);
            disableCloseButton disablebtn = new disableCloseButton(disableBtnFechar);
            initUpdateAppDelegate initupdate = new initUpdateAppDelegate(initUpdate);

            // Total used for the percentage. The steps below advance PosicaoAtualOperacoes 21
            // times, so stage 20 shows 20 × 5 = 100% and the final message, stage 21, is capped to
            // 100% by addLog.
            int qtd_operacoes_atualizar = 20;

            int PosicaoAtualOperacoes = 1;
            try
            {
                this.BeginInvoke(disablebtn);
                this.BeginInvoke(logd, new object[] { "Iniciando Conexão", qtd_operacoes_atualizar, 0 });
                this.BeginInvoke(logd, new object[] { "Conectando no Servidor", qtd_operacoes_atualizar, 0 });

                // If login fails, the message is posted and the method returns. The finally block
                // still stops the spinner and enables the back button, and the panel stays open.
                if (Web.login(fPrincipal.fprincipal, Web.USER, Web.PASSWORD))
                {
                    this.BeginInvoke(logd, new object[] { "Verificando Versão do Aplicativo", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });

                    // Presentation mode skips the version check. When getVersaoSistema returns
                    // true, the updater is started and no data is synchronised, but finally still
                    // runs.
                    if (!Parametros.modoApresentacao)
                    {
                        if (Web.getVersaoSistema())
                        {
                            this.BeginInvoke(initupdate);
                            return;
                        }
                    }

                    // Each step posts its label before the blocking call, so the screen names the
                    // dataset being fetched while the request is in progress.
                    this.BeginInvoke(logd, new object[] { "Sincronizando Empresas", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getEmpresas(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Clientes", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getClientes(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Produtos", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getProdutos(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Títulos", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getTitulos(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Vendedores", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getVendedorClientes(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Prazos", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getPrazos(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Preços", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getTabelaPrecoProdutos(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Cliente Empresa", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getClienteEmpresa(Web.LOGIN.token);
                    
                    this.BeginInvoke(logd, new object[] { "Sincronizando Estoque", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getEstoque(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Configurações", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getConfiguracaoModulo(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Tributação", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });

                    // Tax data depends on the integration type. For any other type nothing is
                    // fetched here, but the stage is still counted.
                    if (Parametros.tipoIntegracao == Parametros.tpIntegracao.Galrizo)
                    {
                        Web.getSbtGalrizoTributacao(Web.LOGIN.token);

                        Web.getSbtGalrizoTributacaoPrecoBase(Web.LOGIN.token);
                    }
                    else if(Parametros.tipoIntegracao == Parametros.tpIntegracao.Belletia)
                    {
                        Web.getSbtBelletia(Web.LOGIN.token);
                    }
                    else if (Parametros.tipoIntegracao == Parametros.tpIntegracao.Jalderel)
                    {
                        Web.getSbtJalderel(Web.LOGIN.token);
                    }

                    this.BeginInvoke(logd, new object[] { "Sincronizando Cliente Tabela Preço", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getClienteTabelaPreco(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Fabricante", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getFabricante(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Tabela Preços", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getTabelaPreco(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Produto Sugestão", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getProdutoSugestao(Web.LOGIN.token);                                       

                    this.BeginInvoke(logd, new object[] { "Sincronizando Classificação Fiscal", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getProdutoClassificacaoFiscal(Web.LOGIN.token);
                    Web.getClienteClassificacaoFiscal(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Propagandas", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getUrlPropagandas(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Boletos", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getBoletos(Web.LOGIN.token);

                    this.BeginInvoke(logd, new object[] { "Sincronizando Retornos", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Web.getRetornoPedido(Web.LOGIN.token);
                    Web.getRetornoItemPedido(Web.LOGIN.token);

                    // Posted as stage 21, above the total of 20, so it shows 100%.
                    this.BeginInvoke(logd, new object[] { "Atualização Efetuada com Sucesso.", qtd_operacoes_atualizar, PosicaoAtualOperacoes++ });
                    Parametros.setDataUltimaConexao();

                    // The product dictionary file is written only when the import layout is
                    // SoftPharma and its directory exists.
                    ImportacaoFaltas impFaltas = ImportacaoFaltas.getParametrosImportacaoFaltas();
                    if (impFaltas.layoutImportacao.Trim().Equals(ImportacaoFaltas.LAYOUT_SOFTPHARMA) && Directory.Exists(impFaltas.diretorioDeDicionario))
                    {
                        SoftPharma.criaArquivoDicionarioProdutos();
                    }

                    if (Parametros.modoApresentacao)
                    {
                        Parametros.setDadosDeApresentacao();
                    }
                    // The three-second pause keeps the success message on screen before the panel
                    // closes.
                    Thread.Sleep(3000);
                    this.BeginInvoke(closed);
                }
                else
                {
                    this.BeginInvoke(logd, new object[] { "Impossível Fazer Login no Sistema.", qtd_operacoes_atualizar, 0 });
                    return;
                }
            }
            catch (Exception e)
            {
                // Any exception in the sync ends the run here. The spinner stops and the error
                // text is shown at 0%, and the user leaves through the back button.
                this.BeginInvoke(stopd);
                this.BeginInvoke(logd, new object[] { "Erro - " + e.Message, qtd_operacoes_atualizar, 0 });
            }
            finally
            {
                // Runs on every path, including the early returns, so the back button is always
                // re-enabled once the worker ends.
                this.BeginInvoke(stopd);
                this.BeginInvoke(enablebtn);
            }
        }

        /// <summary>
        /// Manual exit, which also works after a failed login or sync. It restores the same
        /// main-form state as CloseForm.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.swipe(false);
            fPrincipal.fprincipal.enableControlsButtons();
            fPrincipal.fprincipal.starPropagandas();
        }

        /// <summary>
        /// Recentres the panel with the constructor's formula, using _owner from the base panel.
        /// </summary>
        private void fConexao_Resize(object sender, EventArgs e)
        {
            pnlInfo.Location = new Point(_owner.Size.Width / 2 - pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }
    }
}
