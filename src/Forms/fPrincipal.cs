/*
 * Runs the main window: a side menu of tiles that open the other screens, and a rotating
 * promotional image carousel. The carousel is driven by timerImages, loads its image list from
 * Model.UrlPropagandas.obterImagens only when first needed, and wraps around the list in both
 * directions. A manual previous/next click pauses automatic rotation, and timerReativacaoImagens
 * turns it back on after its interval (60000 ms in the designer). Each menu handler disables the
 * seven menu tiles, opens a child form through swipe(true), and re-enables the tiles in a finally
 * block. State is shared through the static fprincipal and flogin fields and the static
 * Model.Pedido.cabecalhoPedido_.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web;


namespace ZenriVia.Forms
{
    public partial class fPrincipal : MetroFramework.Forms.MetroForm
    {
       /// <summary>
       /// Static references used as the owner for every child form and by fPrincipal_Shown, which
       /// dereferences flogin.pnlInfo, so flogin must be assigned before this form is shown.
       /// </summary>
       public static fPrincipal fprincipal = null;
       public static fLogin flogin = null;

       /// <summary>
       /// Null means the list has not been loaded yet; the first tick or click fills it, and
       /// stopPropagandas sets it back to null so the next start reloads it.
       /// </summary>
       private List<Model.UrlPropagandas> lstPropagandas = null;
       /// <summary>
       /// -1 means nothing has been shown yet, so the first forward step lands on index 0.
       /// </summary>
       private int indexPropaganda = -1;


        public fPrincipal()
        {           
            InitializeComponent();
            // Guarantees the shared order header exists, because the Activated handler and the
            // menu handlers call existePedidoEmDigitacao on it without a null check.
            if (Model.Pedido.cabecalhoPedido_ == null)
            {
                Model.Pedido.cabecalhoPedido_ = new Model.Pedido();
            }
        }

        #region NAVEGACAO ENTRE FORMS
        private void fPrincipal_Load(object sender, EventArgs e)
        {          
            this.btnVersao.Text = "Versão " + Model.VersaoSistema.getVersão();

            //----Definindo Panel Branco em cima do dasboard---//
            pnlBranco.Location = new Point(0, 50);
            // Sizes the cover panel to the whole form except a 50-pixel top strip, using the form
            // size at Load time.
            pnlBranco.Size = new Size(this.Size.Width, this.Size.Height - 50);
        }

        public void hidePnlLogin()
        {
            pnlBranco.Visible = false;
        }


        public void stopPropagandas()
        {
            // Resetting Interval to 1 makes the first tick after the next starPropagandas fire
            // almost at once; timerImages_Tick then sets it back to 3000.
            timerImages.Interval = 1;
            timerImages.Enabled = false;
            indexPropaganda = -1;
            lstPropagandas = null;
        }

        public void starPropagandas()
        {
            // Only re-enables the timer; the current index and list are kept unless
            // stopPropagandas cleared them.
            timerImages.Enabled = true;
        }

        private void btnNextImage_Click(object sender, EventArgs e)
        {
            // Pauses automatic rotation so the chosen image stays visible until the reactivation
            // timer fires.
            timerImages.Enabled = false;
            timerReativacaoImagens.Enabled = true;

            if (lstPropagandas == null)
            {
                lstPropagandas = Model.UrlPropagandas.obterImagens();
            }

            indexPropaganda++;

            // Wraps forward: with 3 images, index 2 becomes 3 and is reset to 0. With an empty
            // list, Count - 1 is -1, so the index becomes 0 and the Count check below skips the
            // assignment.
            if (indexPropaganda > lstPropagandas.Count - 1)
            {
                indexPropaganda = 0;
            }

            if (lstPropagandas.Count > 0)
            {
                picPromocoes.Image = lstPropagandas[indexPropaganda].picture;                
            }
        }

        private void btnPriorImage_Click(object sender, EventArgs e)
        {
            timerImages.Enabled = false;
            timerReativacaoImagens.Enabled = true;

            if (lstPropagandas == null)
            {
                lstPropagandas = Model.UrlPropagandas.obterImagens();
            }

            indexPropaganda--;

            // Wraps backward: from 0 the index becomes -1 and is set to Count - 1. With an empty
            // list it stays at -1, and the Count check prevents indexing.
            if (indexPropaganda < 0)
            {
                indexPropaganda = lstPropagandas.Count - 1;
            }

            if (lstPropagandas.Count > 0)
            {
                picPromocoes.Image = lstPropagandas[indexPropaganda].picture;                
            }

        }

        /// <summary>
        /// Seta a imagem da Logomarca na tela principal
        /// </summary>
        /// <param name="img"></param>
        public void setPicLogo(Image img)
        {
            this.picLogo.Image = img;
        }

        private void timerImages_Tick(object sender, EventArgs e)
        {
            // The designer starts this timer enabled with a 1 ms interval, so the first image
            // appears almost at once; every later image follows at 3 seconds.
            timerImages.Interval = 3000;

            if (lstPropagandas == null)
            {
                lstPropagandas = Model.UrlPropagandas.obterImagens();
            }

            indexPropaganda++;

            if (indexPropaganda > lstPropagandas.Count - 1)
            {
                indexPropaganda = 0;
            }

            if (lstPropagandas.Count > 0)
            {
                picPromocoes.Image = lstPropagandas[indexPropaganda].picture;                
            }
        }
        #endregion


        #region CONTROLES DE JANELA
        private void btnCloseWindow_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnMaximinizeWindow_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                this.Size = new Size(908, 656);
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
            }

        }

        private void btnMinimizeWindow_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion

        private void fPrincipal_Shown(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // Centres the login info panel on this form, 25 pixels above the middle. For a
            // 1045x744 form and a 400x200 panel: x = 522 - 200 = 322 and y = 372 - 100 - 25 = 247
            // (integer division).
            flogin.pnlInfo.Location = new Point((this.Size.Width / 2) - (flogin.pnlInfo.Size.Width / 2), (this.Size.Height / 2) - (flogin.pnlInfo.Size.Height / 2) -25);
        }


        #region CONTROLES DO MENU
        private void mtImportaFaltas_Click(object sender, EventArgs e)
        {
            try
            {
                disableMenu();

                // Blocks the import while an order is being typed; the early return still passes
                // through finally, so the menu is re-enabled.
                if (Model.Pedido.cabecalhoPedido_.existePedidoEmDigitacao())
                {
                    MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "Existe um pedido em aberto. Antes de importar um arquivo de falta você precisa finalizar este pedido enviando ou cancelando.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The child form receives the main form's current style on both its style manager
                // and itself.
                new fImportaFalta(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
            }
            finally
            {
                enableMenu();

            }
        }

        private byte[] StringToByte(string buff)
        {
            byte[] b = new byte[buff.Length];

            for (int idx = 0; idx < buff.Length; idx++)
            {
                b[idx] = (byte)buff[idx];
            }

            return b;
        }



        private void mtListagemPedidos_Click(object sender, EventArgs e)
        {
            try
            {
                disableMenu();
                new fListagemPedidos(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style } }.swipe(true);
            }
            finally
            {
                enableMenu();

            }
        }

        private void fPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the shared SQLite connection when the main window closes.
            Banco.MySqLite.closeConn();
        }

        private void timerReativacaoImagens_Tick(object sender, EventArgs e)
        {
            // Restarts the carousel once after a manual pause, then disables itself so it does not
            // fire again until the next click.
            this.starPropagandas();
            timerReativacaoImagens.Enabled = false;
        }

        public void enableControlsButtons()
        {
            this.btnInfo.Enabled = true;
            this.btnMinimize.Enabled = true;
            this.btnClose.Enabled = true;
        }

        public void disableControlsButtons()
        {
            this.btnInfo.Enabled = false;
            this.btnMinimize.Enabled = false;
            this.btnClose.Enabled = false;
        }

        private void mtAtualizacao_Click(object sender, EventArgs e)
        {
            try
            {
                disableMenu();
                // Stops the carousel and disables the window control buttons while the update
                // screen opens; only the menu tiles are restored in finally, and the window
                // buttons stay off until enableControlsButtons is called.
                this.stopPropagandas();
                this.disableControlsButtons();
                new fConexao(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
            }
            finally
            {
                enableMenu();

            }
        }


        private void mtBoletos_Click(object sender, EventArgs e)
        {
            try
            {
                disableMenu();
                // Passes this instead of the static fprincipal reference used by the other
                // handlers.
                new RalvitorPE.Galrizo.forms.fTitulos(this) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
            }
            finally
            {
                enableMenu();

            }
        }


        private void mtDocumentos_Click(object sender, EventArgs e)
        {
            try
            {
                disableMenu();
                new fDocumentos(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
            }
            finally
            {
                enableMenu();

            }
        }

        private void fPrincipal_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, for example when focus comes back from a child form, so
            // the order tile caption matches the current order state.
            verificaExistenciaPedidoEmAberto();
        }

        public void verificaExistenciaPedidoEmAberto()
        {
            if (Model.Pedido.cabecalhoPedido_.existePedidoEmDigitacao())
            {
                // Keeps the same leading spaces as the designer captions so the text lines up with
                // the other tiles.
                mtNovoPedido.Text = "          Pedido em Aberto";
                return;
            }
            mtNovoPedido.Text = "          Novo Pedido";
        }
        #endregion

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            // Disabled here and not re-enabled by this method; enableControlsButtons turns it back
            // on.
            this.btnInfo.Enabled = false;
            new fSobreAplicativo(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
        }

        private void mtNovoPedido_Click(object sender, EventArgs e)
        {
            try
            {
                disableMenu();
                // An order already in progress is reopened directly; otherwise the flow starts
                // with client selection.
                if (Model.Pedido.cabecalhoPedido_.existePedidoEmDigitacao())
                {
                    new fPedido(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
                }
                else
                {
                    new fSelecionaCliente(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
                }
            }
            finally
            {
                enableMenu();
            }
        }

        private void mtSenha_Click(object sender, EventArgs e)
        {
            try
            {
                disableMenu();
                new fAlteraSenha(fPrincipal.fprincipal) { metroStyleManager = { Style = metroStyleManager.Style }, Style = metroStyleManager.Style }.swipe(true);
            }
            finally
            {
                enableMenu();
            }
        }

        /// <summary>
        /// Covers the seven menu tiles; btnVersao is not touched and keeps the disabled state set
        /// in the designer.
        /// </summary>
        private void disableMenu()
        {
            mtNovoPedido.Enabled = false;
            mtListagemPedidos.Enabled = false;
            mtBoletos.Enabled = false;
            mtAtualizacao.Enabled = false;
            mtDocumentos.Enabled = false;
            mtImportaFaltas.Enabled = false;
            mtSenha.Enabled = false;
        }

        private void enableMenu()
        {
            mtNovoPedido.Enabled = true;
            mtListagemPedidos.Enabled = true;
            mtBoletos.Enabled = true;
            mtAtualizacao.Enabled = true;
            mtDocumentos.Enabled = true;
            mtImportaFaltas.Enabled = true;
            mtSenha.Enabled = true;
        }
    }
}
