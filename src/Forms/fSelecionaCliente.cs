/*
 * Lets the user choose a billing branch and a client before an order starts. On load, both combo
 * boxes are filled from Empresa.obterEmpresas and Cliente.obterClientes, and a choice is
 * preselected only when there is a single entry. Continuar checks both choices and builds an
 * fPedido with this panel's style. Only when that panel's InitPedido returns true does it hide
 * this panel, slide the order panel in and run its search. Resize keeps the central info panel
 * centred on the owner form.
 */
using System;
using System.Windows.Forms;
using MetroFramework;
using System.Drawing;
using ZenriVia.Model;
using MetroFramework.Forms;
using MetroPanelSlide.Panel;

namespace ZenriVia.Forms
{
    /// <summary>
    /// Selecionar o cliente para Lançar o Pedido caso o modo de pedido seja retaguarda.
    /// </summary>
    public class fSelecionaCliente : pnlSlider
    {
        private System.ComponentModel.IContainer components;
        public MetroFramework.Controls.MetroComboBox cmbFilial;
        public MetroFramework.Controls.MetroComboBox cmbCliente;
        private MetroFramework.Controls.MetroLink btnOk;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLink btnVoltar;
        private MetroFramework.Controls.MetroPanel pnlInfo;

        public fSelecionaCliente(System.Windows.Forms.Form owner)
            : base(owner)
        {
            InitializeComponent();
        }

        private void fSelecionaCliente_Load(object sender, EventArgs e)
        {
            try
            {
                //Popular as empresas que fará a nota.    
                cmbFilial.DataSource = Empresa.obterEmpresas();
                // "descricao" and "id" must match properties of the returned objects, because
                // btnOk_Click reads SelectedValue through ValueMember "id".
                cmbFilial.DisplayMember = "descricao";
                cmbFilial.ValueMember = "id";

                // With exactly one branch it is preselected; otherwise index -1 keeps the prompt
                // text and forces an explicit choice, which btnOk_Click enforces.
                if (cmbFilial.Items.Count == 1)
                    cmbFilial.SelectedIndex = 0;
                else
                    cmbFilial.SelectedIndex = -1;

                cmbCliente.DataSource = Cliente.obterClientes();
                cmbCliente.DisplayMember = "fantasia";
                cmbCliente.ValueMember = "id";

                if (cmbCliente.Items.Count == 1)
                    cmbCliente.SelectedIndex = 0;
                else
                    cmbCliente.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // A load failure is reported on the main form, and the combos stay in whatever
                // state they had reached.
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro fSelecionaCliente_Load()", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                //Se nenhum cliente foi selecionado....
                if (cmbCliente.SelectedIndex == -1)
                {
                    // The client is checked before the branch, so when both are empty only the
                    // client message appears and focus goes to cmbCliente.
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Selecione um Cliente Válido!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbCliente.Focus();
                    return;
                }

                //Se nenhuma filial foi selecionada....
                if (cmbFilial.SelectedIndex == -1)
                {
                    MetroMessageBox.Show(fPrincipal.fprincipal, "Selecione uma Filial para Faturamento!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbFilial.Focus();
                    return;
                }

                //Criar o panel de pedido para iniciar o pedido passando o cliente selecionado!
                fPedido Fpedido = new fPedido(fPrincipal.fprincipal);
                // The order panel takes this panel's style in both its style manager and its own
                // Style property.
                Fpedido.metroStyleManager.Style = this.metroStyleManager.Style;
                Fpedido.Style = this.metroStyleManager.Style;

                //Somente se a rotina de iniciar o pedido ocorrer sem erros...
                if (Fpedido.InitPedido(cmbCliente.SelectedValue.ToString(), cmbCliente.Text, cmbFilial.SelectedValue.ToString(), cmbFilial.Text))
                {
                    // Reached only when InitPedido returned true; on false, this panel stays open
                    // and the new fPedido is never shown.
                    swipe(false);               //Fechar o panel de cliente!
                    Fpedido.swipe(true);        //Abrir o panel de pedidos!
                    // The search runs by calling the handler directly, passing on this click's
                    // sender and arguments.
                    Fpedido.btnPesquisar_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from InitPedido, the swipes or the search end up here.
                MetroMessageBox.Show(fPrincipal.fprincipal, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.swipe(false);
        }

        private void fSelecionaCliente_Resize(object sender, EventArgs e)
        {
            // Centres on the owner's size, minus a 25-pixel upward offset. Example: owner 1529x712
            // with panel 582x199 gives x = 764 - 291 = 473 and y = 356 - 99 - 25 = 232 (integer
            // division).
            pnlInfo.Location = new Point(_owner.Size.Width / 2 - pnlInfo.Size.Width / 2, _owner.Size.Height / 2 - pnlInfo.Size.Height / 2 - 25);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSelecionaCliente));
            this.cmbFilial = new MetroFramework.Controls.MetroComboBox();
            this.cmbCliente = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btnVoltar = new MetroFramework.Controls.MetroLink();
            this.btnOk = new MetroFramework.Controls.MetroLink();
            this.pnlInfo = new MetroFramework.Controls.MetroPanel();
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbFilial
            // 
            this.cmbFilial.FormattingEnabled = true;
            this.cmbFilial.ItemHeight = 24;
            this.cmbFilial.Location = new Point(3, 45);
            this.cmbFilial.Name = "cmbFilial";
            this.cmbFilial.PromptText = "Selecione a Filial de Faturamento...";
            this.cmbFilial.Size = new Size(573, 30);
            this.cmbFilial.TabIndex = 0;
            this.cmbFilial.UseSelectable = true;
            // 
            // cmbCliente
            // 
            this.cmbCliente.FormattingEnabled = true;
            this.cmbCliente.ItemHeight = 24;
            this.cmbCliente.Location = new Point(3, 114);
            this.cmbCliente.Name = "cmbCliente";
            this.cmbCliente.PromptText = "Selecione o Cliente...";
            this.cmbCliente.Size = new Size(573, 30);
            this.cmbCliente.TabIndex = 9;
            this.cmbCliente.UseSelectable = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroLabelWeight.Bold;
            this.metroLabel2.Location = new Point(3, 86);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(185, 25);
            this.metroLabel2.TabIndex = 15;
            this.metroLabel2.Text = "Cliente para Pedido";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroLabelWeight.Bold;
            this.metroLabel1.Location = new Point(3, 17);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(216, 25);
            this.metroLabel1.TabIndex = 14;
            this.metroLabel1.Text = "Filial para Faturamento";
            // 
            // btnVoltar
            // 
            this.btnVoltar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnVoltar.FontSize = MetroLinkSize.Tall;
            this.btnVoltar.Image = ((Image)(resources.GetObject("btnVoltar.Image")));
            this.btnVoltar.ImageAlign = ContentAlignment.MiddleRight;
            this.btnVoltar.ImageSize = 24;
            this.btnVoltar.Location = new Point(476, 3);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new Size(100, 39);
            this.btnVoltar.TabIndex = 38;
            this.btnVoltar.Text = "Voltar";
            this.btnVoltar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnVoltar.UseSelectable = true;
            this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
            // 
            // btnOk
            // 
            this.btnOk.FontSize = MetroLinkSize.Tall;
            this.btnOk.Image = ((Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = ContentAlignment.MiddleRight;
            this.btnOk.ImageSize = 24;
            this.btnOk.Location = new Point(3, 150);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(133, 39);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "Continuar";
            this.btnOk.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOk.UseSelectable = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = AnchorStyles.None;
            this.pnlInfo.Controls.Add(this.btnVoltar);
            this.pnlInfo.Controls.Add(this.metroLabel2);
            this.pnlInfo.Controls.Add(this.metroLabel1);
            this.pnlInfo.Controls.Add(this.cmbFilial);
            this.pnlInfo.Controls.Add(this.btnOk);
            this.pnlInfo.Controls.Add(this.cmbCliente);
            this.pnlInfo.HorizontalScrollbarBarColor = true;
            this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlInfo.HorizontalScrollbarSize = 10;
            this.pnlInfo.Location = new Point(476, 239);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new Size(582, 199);
            this.pnlInfo.TabIndex = 39;
            this.pnlInfo.VerticalScrollbarBarColor = true;
            this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
            this.pnlInfo.VerticalScrollbarSize = 10;
            // 
            // fSelecionaCliente
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.pnlInfo);
            this.Name = "fSelecionaCliente";
            this.Size = new Size(1529, 712);
            this.Load += new EventHandler(this.fSelecionaCliente_Load);
            this.Resize += new EventHandler(this.fSelecionaCliente_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.metroStyleManager)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
