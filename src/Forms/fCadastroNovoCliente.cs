/*
 * Shows a sliding panel with a registration form for a new client and sends it to the web service.
 * setaDados prefills the fields from a Cadastro. Leave handlers turn a field's DisplayIcon on when
 * it is empty, and reformat phone and CEP text through hidden masked text boxes. The five document
 * fields share one file dialog and recompute the attached size each time. btnCadastro_Click
 * rechecks every required field, enforces a 20 MB limit on attachments, then calls
 * Web.saveCadastro and closes the panel with swipe(false) when the response is null.
 */
using ZenriVia.Model;
using ZenriVia.Service;
using MetroFramework.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZenriVia.Forms
{
  public class fCadastroNovoCliente : MetroPanelSlide.Panel.pnlSlider
  {
    private IContainer components = null;
    private MetroLabel metroLabel1;
    private MetroTextBox eEmail;
    private MetroLabel metroLabel2;
    private MetroTextBox eEmail2;
    private MetroLabel metroLabel3;
    private MetroTextBox eRazaoSocial;
    private MetroLabel metroLabel4;
    private MetroTextBox eFantasia;
    private MetroLabel metroLabel5;
    private MetroLabel metroLabel6;
    private MetroLabel metroLabel7;
    private MetroLabel metroLabel8;
    private MetroLabel metroLabel9;
    private MetroTextBox eCidade;
    private MetroLabel metroLabel10;
    private MetroTextBox eEndereco;
    private MetroLabel metroLabel11;
    private MetroTextBox eBairro;
    private MetroLabel metroLabel12;
    private MetroTextBox eComentarios;
    private MetroLabel metroLabel13;
    private MetroTextBox eCnpj;
    private MetroTextBox eTelefone;
    private MetroTextBox eCelular;
    private MetroTextBox eCep;
    private MetroTextBox eUf;
    private MetroTextBox eAnvisa;
    private MetroLabel metroLabel14;
    private MetroLabel metroLabel15;
    private MetroLabel metroLabel16;
    private MetroLink btnCadastro;
    private MetroTextBox eCrf;
    private MetroTextBox eAlvara;
    /// <summary>
    /// Shared by all five document fields; each Click handler copies FileName into its own field
    /// only when the dialog returns OK.
    /// </summary>
    private OpenFileDialog openFileDialog;
    private MetroLabel metroLabel17;
    /// <summary>
    /// Rewritten by calculaTotalArquivos on every file pick and on submit.
    /// </summary>
    private MetroLabel lblTamanhoTotalArquivos;
    private MaskedTextBox eCnpjMask;
    /// <summary>
    /// The mask boxes are hidden and act only as formatters: a Leave handler writes raw text in and
    /// reads the masked Text back.
    /// </summary>
    private MaskedTextBox eTelefoneMask;
    private MaskedTextBox eCelularMask;
    private MaskedTextBox eCepMask;
    private MetroTextBox eInscricaoEstadual;
    private MetroLabel metroLabel18;
    private MetroTextBox eAFE;
    private MetroLabel metroLabel19;
    private MetroTextBox eSIVISA;
    private MetroLabel metroLabel20;
    private MetroLink btnVoltar;
    /// <summary>
    /// Hidden field that carries the id from setaDados into the Cadastro built on submit.
    /// </summary>
    private MetroTextBox eID;
    private MetroFramework.Controls.MetroPanel pnlInfo;

    public fCadastroNovoCliente(Form owner)
      : base(owner)
    {
      this.InitializeComponent();
      // Centers pnlInfo on the owner, then lifts it 25 pixels, using integer division. With a
      // 1729x969 owner and a 945x663 panel: x = 864 - 472 = 392 and y = 484 - 331 - 25 = 128.
      this.pnlInfo.Location = new System.Drawing.Point(owner.Size.Width / 2 - this.pnlInfo.Size.Width / 2, owner.Size.Height / 2 - this.pnlInfo.Size.Height / 2 - 25);
    }

    public void setaDados(Cadastro cad)
    {
      this.eID.Text = cad.id;
      this.eCnpj.Text = cad.cpfCnpj;
      this.eInscricaoEstadual.Text = cad.inscricaoEstadual;
      this.eEmail.Text = cad.email;
      // The email goes into both boxes, so prefilled data passes the confirmation check in
      // btnCadastro_Click without retyping.
      this.eEmail2.Text = cad.email;
      this.eRazaoSocial.Text = cad.razaoSocial;
      this.eFantasia.Text = cad.nomeFantasia;
      this.eTelefone.Text = cad.telefone;
      this.eCelular.Text = cad.celular;
      this.eCep.Text = cad.cep;
      this.eCidade.Text = cad.cidade;
      this.eUf.Text = cad.uf;
      this.eEndereco.Text = cad.logradouro;
      this.eBairro.Text = cad.bairro;
    }

    private void btnFechar_Click(object sender, EventArgs e)
    {
      this.swipe(false);
    }

    private void btnCadastro_Click(object sender, EventArgs e)
    {
      // The flag collects failures instead of returning early, so every invalid field gets its
      // icon in one pass.
      bool flag = false;
      if (string.IsNullOrEmpty(this.eCnpj.Text))
      {
        this.eCnpj.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eInscricaoEstadual.Text))
      {
        this.eInscricaoEstadual.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eEmail.Text))
      {
        this.eEmail.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eEmail2.Text))
      {
        this.eEmail2.DisplayIcon = true;
        flag = true;
      }
      if (!string.Equals(this.eEmail.Text, this.eEmail2.Text))
      {
        this.eEmail2.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eRazaoSocial.Text))
      {
        this.eRazaoSocial.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eFantasia.Text))
      {
        this.eFantasia.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eCep.Text))
      {
        this.eCep.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eCidade.Text))
      {
        this.eCidade.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eUf.Text))
      {
        this.eUf.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eEndereco.Text))
      {
        this.eEndereco.DisplayIcon = true;
        flag = true;
      }
      if (string.IsNullOrEmpty(this.eBairro.Text))
      {
        this.eBairro.DisplayIcon = true;
        flag = true;
      }
      if (flag)
      {
        // Any failed check ends here, so the size check and the send run only when all required
        // fields are filled.
        MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "Existem campos inválidos no cadastro. Corrija e tente novamente.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else if (this.calculaTotalArquivos() > 20971520L)
      {
        // Reached when the total is over 20971520 bytes (20 × 1024 × 1024); exactly 20 MB still
        // passes. The call above also refreshes the remaining-size label.
        MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "O tamanho dos documentos anexados excede 20 Mb", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        // Document paths are passed as raw field text, so a document that was never picked is sent
        // as an empty string. Only the arguments read from controls depend on this form; the null
        // and "" arguments are fixed.
        RespostaWeb respostaWeb = Web.saveCadastro(new Cadastro(this.eID.Text, null, "", "", this.eRazaoSocial.Text, this.eFantasia.Text, this.eCnpj.Text, this.eInscricaoEstadual.Text, this.eTelefone.Text, this.eEmail.Text, "", null, this.eCelular.Text, null, null, this.eEndereco.Text, this.eBairro.Text, this.eCidade.Text, this.eUf.Text, this.eCep.Text, this.eComentarios.Text), this.eAnvisa.Text, this.eCrf.Text, this.eAlvara.Text, this.eAFE.Text, this.eSIVISA.Text);
        // A null response counts as success; a non-null one supplies the error text that is shown
        // and keeps the panel open.
        if (respostaWeb == null)
        {
          MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "Requisição Efetuada com sucesso!\nObrigado, em breve entraremos em contato.", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          this.swipe(false);
        }
        else
        {
          MetroFramework.MetroMessageBox.Show(fPrincipal.fprincipal, "Impossível realizar cadastro.\n" + respostaWeb.error, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }
    }

    private void eEmail_Leave(object sender, EventArgs e)
    {
      // Only a match clears both icons; a mismatch marks just the field being left, so the other
      // box keeps its previous state.
      if (string.IsNullOrEmpty(this.eEmail.Text))
        this.eEmail.DisplayIcon = true;
      else if (!this.eEmail.Text.Equals(this.eEmail2.Text))
        this.eEmail.DisplayIcon = true;
      else
        this.eEmail.DisplayIcon = this.eEmail2.DisplayIcon = false;
    }

    private void eEmail2_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eEmail2.Text))
        this.eEmail2.DisplayIcon = true;
      else if (!this.eEmail.Text.Equals(this.eEmail2.Text))
        this.eEmail2.DisplayIcon = true;
      else
        this.eEmail.DisplayIcon = this.eEmail2.DisplayIcon = false;
    }

    private void eRazaoSocial_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eRazaoSocial.Text))
        this.eRazaoSocial.DisplayIcon = true;
      else
        this.eRazaoSocial.DisplayIcon = false;
    }

    private void eFantasia_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eFantasia.Text))
        this.eFantasia.DisplayIcon = true;
      else
        this.eFantasia.DisplayIcon = false;
    }

    private void eCep_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eCep.Text))
      {
        this.eCep.DisplayIcon = true;
      }
      else
      {
        // Round trip through the "99999-999" mask, so "01310100" comes back as "01310-100".
        // Characters the mask rejects are dropped.
        this.eCepMask.Text = this.eCep.Text;
        this.eCep.Text = this.eCepMask.Text;
        this.eCep.DisplayIcon = false;
      }
    }

    private void eUf_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eUf.Text))
        this.eUf.DisplayIcon = true;
      else
        this.eUf.DisplayIcon = false;
    }

    private void eCidade_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eCidade.Text))
        this.eCidade.DisplayIcon = true;
      else
        this.eCidade.DisplayIcon = false;
    }

    private void eEndereco_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eEndereco.Text))
        this.eEndereco.DisplayIcon = true;
      else
        this.eEndereco.DisplayIcon = false;
    }

    private void eBairro_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eBairro.Text))
        this.eBairro.DisplayIcon = true;
      else
        this.eBairro.DisplayIcon = false;
    }

    private void eAnvisa_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        this.eAnvisa.Text = this.openFileDialog.FileName;
      // Runs even when the dialog is cancelled, which still refreshes the label from whatever
      // paths the fields hold.
      this.calculaTotalArquivos();
    }

    private void eCrf_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        this.eCrf.Text = this.openFileDialog.FileName;
      this.calculaTotalArquivos();
    }

    private void eAlvara_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        this.eAlvara.Text = this.openFileDialog.FileName;
      this.calculaTotalArquivos();
    }

    private long calculaTotalArquivos()
    {
      long num = 0;
      // A path that is empty or does not exist adds nothing, so cleared or hand-edited fields
      // simply drop out of the total.
      if (File.Exists(this.eAnvisa.Text))
        num += new FileInfo(this.eAnvisa.Text).Length;
      if (File.Exists(this.eCrf.Text))
        num += new FileInfo(this.eCrf.Text).Length;
      if (File.Exists(this.eAlvara.Text))
        num += new FileInfo(this.eAlvara.Text).Length;
      if (File.Exists(this.eAFE.Text))
        num += new FileInfo(this.eAFE.Text).Length;
      if (File.Exists(this.eSIVISA.Text))
        num += new FileInfo(this.eSIVISA.Text).Length;
      // Partial megabytes count: 15.5 MB attached (16252928 bytes) shows "4.50 MB restantes". Past
      // 20 MB the value goes negative. The "N" format prints two decimals.
      this.lblTamanhoTotalArquivos.Text = "(" + (20.0 - (num / 1024.0 / 1024.0)).ToString("N") + " MB restantes)";
      return num;
    }

    private void eTelefone_Leave(object sender, EventArgs e)
    {
      // Phone is optional: an empty value is left alone and never flagged.
      if (string.IsNullOrEmpty(this.eTelefone.Text))
        return;
      // The "(99)9999-9999" mask turns "1133334444" into "(11)3333-4444".
      this.eTelefoneMask.Text = this.eTelefone.Text;
      this.eTelefone.Text = this.eTelefoneMask.Text;
    }

    private void eCelular_Leave(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(this.eCelular.Text))
        return;
      // Same round trip with an extra digit, through "(99)99999-9999".
      this.eCelularMask.Text = this.eCelular.Text;
      this.eCelular.Text = this.eCelularMask.Text;
    }

    private void btnVoltar_Click(object sender, EventArgs e)
    {
      this.swipe(false);
    }

    private void eAFE_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        this.eAFE.Text = this.openFileDialog.FileName;
      this.calculaTotalArquivos();
    }

    private void eSIVISA_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog.ShowDialog() == DialogResult.OK)
        this.eSIVISA.Text = this.openFileDialog.FileName;
      this.calculaTotalArquivos();
    }

    private void fCadastroNovoCliente_Resize(object sender, EventArgs e)
    {
      // Repeats the constructor's centering against _owner, so the form stays centered when the
      // panel resizes.
      this.pnlInfo.Location = new System.Drawing.Point(this._owner.Size.Width / 2 - this.pnlInfo.Size.Width / 2, this._owner.Size.Height / 2 - this.pnlInfo.Size.Height / 2 - 25);
    }

    protected override void Dispose(bool disposing)
    {
      // Releases designer components before the base panel disposes itself.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places every control inside pnlInfo and wires the Leave and Click handlers. eCnpj
    /// and eRazaoSocial are ReadOnly, so their values come only from setaDados. The document fields
    /// start with DisplayIcon on.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (ZenriVia.Forms.fCadastroNovoCliente));
      this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
      this.eComentarios = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
      this.eTelefone = new MetroFramework.Controls.MetroTextBox();
      this.eCelular = new MetroFramework.Controls.MetroTextBox();
      this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
      this.lblTamanhoTotalArquivos = new MetroFramework.Controls.MetroLabel();
      this.eCnpjMask = new System.Windows.Forms.MaskedTextBox();
      this.eTelefoneMask = new System.Windows.Forms.MaskedTextBox();
      this.eCelularMask = new System.Windows.Forms.MaskedTextBox();
      this.eCepMask = new System.Windows.Forms.MaskedTextBox();
      this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
      this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
      this.eID = new MetroFramework.Controls.MetroTextBox();
      this.btnVoltar = new MetroFramework.Controls.MetroLink();
      this.eSIVISA = new MetroFramework.Controls.MetroTextBox();
      this.eAFE = new MetroFramework.Controls.MetroTextBox();
      this.eInscricaoEstadual = new MetroFramework.Controls.MetroTextBox();
      this.eAlvara = new MetroFramework.Controls.MetroTextBox();
      this.eCrf = new MetroFramework.Controls.MetroTextBox();
      this.btnCadastro = new MetroFramework.Controls.MetroLink();
      this.eAnvisa = new MetroFramework.Controls.MetroTextBox();
      this.eUf = new MetroFramework.Controls.MetroTextBox();
      this.eCep = new MetroFramework.Controls.MetroTextBox();
      this.eCnpj = new MetroFramework.Controls.MetroTextBox();
      this.eBairro = new MetroFramework.Controls.MetroTextBox();
      this.eEndereco = new MetroFramework.Controls.MetroTextBox();
      this.eCidade = new MetroFramework.Controls.MetroTextBox();
      this.eFantasia = new MetroFramework.Controls.MetroTextBox();
      this.eRazaoSocial = new MetroFramework.Controls.MetroTextBox();
      this.eEmail2 = new MetroFramework.Controls.MetroTextBox();
      this.eEmail = new MetroFramework.Controls.MetroTextBox();
      this.pnlInfo = new MetroFramework.Controls.MetroPanel();
      ((System.ComponentModel.ISupportInitialize) this.metroStyleManager).BeginInit();
      this.pnlInfo.SuspendLayout();
      this.SuspendLayout();
      this.metroLabel1.AutoSize = true;
      this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel1.Location = new System.Drawing.Point(7, 50);
      this.metroLabel1.Name = "metroLabel1";
      this.metroLabel1.Size = new System.Drawing.Size(45, 20);
      this.metroLabel1.TabIndex = 0;
      this.metroLabel1.Text = "CNPJ";
      this.metroLabel2.AutoSize = true;
      this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel2.Location = new System.Drawing.Point(320, 51);
      this.metroLabel2.Name = "metroLabel2";
      this.metroLabel2.Size = new System.Drawing.Size(53, 20);
      this.metroLabel2.TabIndex = 2;
      this.metroLabel2.Text = "E-mail";
      this.metroLabel3.AutoSize = true;
      this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel3.Location = new System.Drawing.Point(632, 51);
      this.metroLabel3.Name = "metroLabel3";
      this.metroLabel3.Size = new System.Drawing.Size(150, 20);
      this.metroLabel3.TabIndex = 4;
      this.metroLabel3.Text = "Confirme seu E-mail";
      this.metroLabel4.AutoSize = true;
      this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel4.Location = new System.Drawing.Point(7, 103);
      this.metroLabel4.Name = "metroLabel4";
      this.metroLabel4.Size = new System.Drawing.Size(95, 20);
      this.metroLabel4.TabIndex = 6;
      this.metroLabel4.Text = "Razão Social";
      this.metroLabel5.AutoSize = true;
      this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel5.Location = new System.Drawing.Point(476, 103);
      this.metroLabel5.Name = "metroLabel5";
      this.metroLabel5.Size = new System.Drawing.Size(135, 20);
      this.metroLabel5.TabIndex = 8;
      this.metroLabel5.Text = "Nome de Fantasia";
      this.metroLabel6.AutoSize = true;
      this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel6.Location = new System.Drawing.Point(7, 209);
      this.metroLabel6.Name = "metroLabel6";
      this.metroLabel6.Size = new System.Drawing.Size(133, 20);
      this.metroLabel6.TabIndex = 10;
      this.metroLabel6.Text = "Telefone Principal";
      this.metroLabel7.AutoSize = true;
      this.metroLabel7.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel7.Location = new System.Drawing.Point(171, 209);
      this.metroLabel7.Name = "metroLabel7";
      this.metroLabel7.Size = new System.Drawing.Size(121, 20);
      this.metroLabel7.TabIndex = 12;
      this.metroLabel7.Text = "Telefone Celular";
      this.metroLabel8.AutoSize = true;
      this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel8.Location = new System.Drawing.Point(334, 209);
      this.metroLabel8.Name = "metroLabel8";
      this.metroLabel8.Size = new System.Drawing.Size(35, 20);
      this.metroLabel8.TabIndex = 14;
      this.metroLabel8.Text = "Cep";
      this.metroLabel9.AutoSize = true;
      this.metroLabel9.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel9.Location = new System.Drawing.Point(880, 209);
      this.metroLabel9.Name = "metroLabel9";
      this.metroLabel9.Size = new System.Drawing.Size(56, 20);
      this.metroLabel9.TabIndex = 16;
      this.metroLabel9.Text = "Estado";
      this.metroLabel10.AutoSize = true;
      this.metroLabel10.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel10.Location = new System.Drawing.Point(462, 209);
      this.metroLabel10.Name = "metroLabel10";
      this.metroLabel10.Size = new System.Drawing.Size(56, 20);
      this.metroLabel10.TabIndex = 18;
      this.metroLabel10.Text = "Cidade";
      this.metroLabel11.AutoSize = true;
      this.metroLabel11.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel11.Location = new System.Drawing.Point(7, 159);
      this.metroLabel11.Name = "metroLabel11";
      this.metroLabel11.Size = new System.Drawing.Size(73, 20);
      this.metroLabel11.TabIndex = 20;
      this.metroLabel11.Text = "Endereço";
      this.metroLabel12.AutoSize = true;
      this.metroLabel12.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel12.Location = new System.Drawing.Point(617, 157);
      this.metroLabel12.Name = "metroLabel12";
      this.metroLabel12.Size = new System.Drawing.Size(52, 20);
      this.metroLabel12.TabIndex = 22;
      this.metroLabel12.Text = "Bairro";
      this.eComentarios.CharacterCasing = CharacterCasing.Upper;
      this.eComentarios.CustomButton.Image = null;
      this.eComentarios.CustomButton.Location = new System.Drawing.Point(867, 1);
      this.eComentarios.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eComentarios.CustomButton.Name = "";
      this.eComentarios.CustomButton.Size = new System.Drawing.Size(61, 61);
      this.eComentarios.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eComentarios.CustomButton.TabIndex = 1;
      this.eComentarios.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eComentarios.CustomButton.UseSelectable = true;
      this.eComentarios.CustomButton.Visible = false;
      this.eComentarios.Lines = new string[0];
      this.eComentarios.Location = new System.Drawing.Point(7, 284);
      this.eComentarios.Margin = new Padding(3, 2, 3, 2);
      this.eComentarios.MaxLength = 255;
      this.eComentarios.Multiline = true;
      this.eComentarios.Name = "eComentarios";
      this.eComentarios.PasswordChar = char.MinValue;
      this.eComentarios.PromptText = "Informe Comentários";
      this.eComentarios.ScrollBars = ScrollBars.Vertical;
      this.eComentarios.SelectedText = "";
      this.eComentarios.SelectionLength = 0;
      this.eComentarios.SelectionStart = 0;
      this.eComentarios.ShortcutsEnabled = true;
      this.eComentarios.Size = new System.Drawing.Size(929, 63);
      this.eComentarios.TabIndex = 12;
      this.eComentarios.UseSelectable = true;
      this.eComentarios.WaterMark = "Informe Comentários";
      this.eComentarios.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eComentarios.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.metroLabel13.AutoSize = true;
      this.metroLabel13.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel13.Location = new System.Drawing.Point(7, 261);
      this.metroLabel13.Name = "metroLabel13";
      this.metroLabel13.Size = new System.Drawing.Size(98, 20);
      this.metroLabel13.TabIndex = 26;
      this.metroLabel13.Text = "Comentários";
      this.eTelefone.CharacterCasing = CharacterCasing.Upper;
      this.eTelefone.CustomButton.Image = null;
      this.eTelefone.CustomButton.Location = new System.Drawing.Point(131, 1);
      this.eTelefone.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eTelefone.CustomButton.Name = "";
      this.eTelefone.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eTelefone.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eTelefone.CustomButton.TabIndex = 1;
      this.eTelefone.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eTelefone.CustomButton.UseSelectable = true;
      this.eTelefone.CustomButton.Visible = false;
      this.eTelefone.Lines = new string[0];
      this.eTelefone.Location = new System.Drawing.Point(7, 232);
      this.eTelefone.Margin = new Padding(3, 2, 3, 2);
      this.eTelefone.MaxLength = 32767;
      this.eTelefone.Name = "eTelefone";
      this.eTelefone.PasswordChar = char.MinValue;
      this.eTelefone.PromptText = "Telefone Principal";
      this.eTelefone.ScrollBars = ScrollBars.None;
      this.eTelefone.SelectedText = "";
      this.eTelefone.SelectionLength = 0;
      this.eTelefone.SelectionStart = 0;
      this.eTelefone.ShortcutsEnabled = true;
      this.eTelefone.Size = new System.Drawing.Size(157, 27);
      this.eTelefone.TabIndex = 5;
      this.eTelefone.UseSelectable = true;
      this.eTelefone.WaterMark = "Telefone Principal";
      this.eTelefone.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eTelefone.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eTelefone.Leave += new EventHandler(this.eTelefone_Leave);
      this.eCelular.CharacterCasing = CharacterCasing.Upper;
      this.eCelular.CustomButton.Image = null;
      this.eCelular.CustomButton.Location = new System.Drawing.Point(131, 1);
      this.eCelular.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eCelular.CustomButton.Name = "";
      this.eCelular.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eCelular.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eCelular.CustomButton.TabIndex = 1;
      this.eCelular.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eCelular.CustomButton.UseSelectable = true;
      this.eCelular.CustomButton.Visible = false;
      this.eCelular.Lines = new string[0];
      this.eCelular.Location = new System.Drawing.Point(171, 232);
      this.eCelular.Margin = new Padding(3, 2, 3, 2);
      this.eCelular.MaxLength = 32767;
      this.eCelular.Name = "eCelular";
      this.eCelular.PasswordChar = char.MinValue;
      this.eCelular.PromptText = "Telefone Celular";
      this.eCelular.ScrollBars = ScrollBars.None;
      this.eCelular.SelectedText = "";
      this.eCelular.SelectionLength = 0;
      this.eCelular.SelectionStart = 0;
      this.eCelular.ShortcutsEnabled = true;
      this.eCelular.Size = new System.Drawing.Size(157, 27);
      this.eCelular.TabIndex = 6;
      this.eCelular.UseSelectable = true;
      this.eCelular.WaterMark = "Telefone Celular";
      this.eCelular.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eCelular.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eCelular.Leave += new EventHandler(this.eCelular_Leave);
      this.metroLabel14.AutoSize = true;
      this.metroLabel14.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel14.Location = new System.Drawing.Point(7, 355);
      this.metroLabel14.Name = "metroLabel14";
      this.metroLabel14.Size = new System.Drawing.Size(203, 20);
      this.metroLabel14.TabIndex = 29;
      this.metroLabel14.Text = "Vigilância sanitária (Anvisa)";
      this.metroLabel15.AutoSize = true;
      this.metroLabel15.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel15.Location = new System.Drawing.Point(7, 407);
      this.metroLabel15.Name = "metroLabel15";
      this.metroLabel15.Size = new System.Drawing.Size(245, 20);
      this.metroLabel15.TabIndex = 30;
      this.metroLabel15.Text = "Certificado de Regularidade (CRF)";
      this.metroLabel16.AutoSize = true;
      this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel16.Location = new System.Drawing.Point(7, 456);
      this.metroLabel16.Name = "metroLabel16";
      this.metroLabel16.Size = new System.Drawing.Size(227, 20);
      this.metroLabel16.TabIndex = 31;
      this.metroLabel16.Text = "Autorização de Funcionamento";
      this.openFileDialog.FileName = "openFileDialog";
      this.metroLabel17.AutoSize = true;
      this.metroLabel17.FontSize = MetroFramework.MetroLabelSize.Small;
      this.metroLabel17.Location = new System.Drawing.Point(603, 361);
      this.metroLabel17.Margin = new Padding(4, 0, 4, 0);
      this.metroLabel17.Name = "metroLabel17";
      this.metroLabel17.Size = new System.Drawing.Size(333, 17);
      this.metroLabel17.TabIndex = 37;
      this.metroLabel17.Text = "O tamanho da soma dos arquivos não deve exceder 20MB.";
      this.lblTamanhoTotalArquivos.AutoSize = true;
      this.lblTamanhoTotalArquivos.FontSize = MetroFramework.MetroLabelSize.Small;
      this.lblTamanhoTotalArquivos.ForeColor = System.Drawing.Color.Red;
      this.lblTamanhoTotalArquivos.Location = new System.Drawing.Point(830, 603);
      this.lblTamanhoTotalArquivos.Margin = new Padding(4, 0, 4, 0);
      this.lblTamanhoTotalArquivos.Name = "lblTamanhoTotalArquivos";
      this.lblTamanhoTotalArquivos.Size = new System.Drawing.Size(105, 17);
      this.lblTamanhoTotalArquivos.TabIndex = 38;
      this.lblTamanhoTotalArquivos.Text = "(20 MB restantes)";
      this.lblTamanhoTotalArquivos.Theme = MetroFramework.MetroThemeStyle.Light;
      this.lblTamanhoTotalArquivos.UseCustomForeColor = true;
      this.eCnpjMask.Location = new System.Drawing.Point(292, 21);
      this.eCnpjMask.Margin = new Padding(4);
      this.eCnpjMask.Mask = "99,999,999/9999-99";
      this.eCnpjMask.Name = "eCnpjMask";
      this.eCnpjMask.Size = new System.Drawing.Size(131, 22);
      this.eCnpjMask.TabIndex = 39;
      this.eCnpjMask.Visible = false;
      this.eTelefoneMask.Location = new System.Drawing.Point(292, 209);
      this.eTelefoneMask.Margin = new Padding(4);
      this.eTelefoneMask.Mask = "(99)9999-9999";
      this.eTelefoneMask.Name = "eTelefoneMask";
      this.eTelefoneMask.Size = new System.Drawing.Size(35, 22);
      this.eTelefoneMask.TabIndex = 40;
      this.eTelefoneMask.Visible = false;
      this.eCelularMask.Location = new System.Drawing.Point(139, 207);
      this.eCelularMask.Margin = new Padding(4);
      this.eCelularMask.Mask = "(99)99999-9999";
      this.eCelularMask.Name = "eCelularMask";
      this.eCelularMask.Size = new System.Drawing.Size(35, 22);
      this.eCelularMask.TabIndex = 41;
      this.eCelularMask.Visible = false;
      this.eCepMask.Location = new System.Drawing.Point(376, 207);
      this.eCepMask.Margin = new Padding(4);
      this.eCepMask.Mask = "99999-999";
      this.eCepMask.Name = "eCepMask";
      this.eCepMask.Size = new System.Drawing.Size(47, 22);
      this.eCepMask.TabIndex = 42;
      this.eCepMask.Visible = false;
      this.metroLabel18.AutoSize = true;
      this.metroLabel18.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel18.Location = new System.Drawing.Point(144, 50);
      this.metroLabel18.Name = "metroLabel18";
      this.metroLabel18.Size = new System.Drawing.Size(134, 20);
      this.metroLabel18.TabIndex = 44;
      this.metroLabel18.Text = "Inscrição Estadual";
      this.metroLabel19.AutoSize = true;
      this.metroLabel19.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel19.Location = new System.Drawing.Point(7, 505);
      this.metroLabel19.Name = "metroLabel19";
      this.metroLabel19.Size = new System.Drawing.Size(91, 20);
      this.metroLabel19.TabIndex = 46;
      this.metroLabel19.Text = "Licença AFE";
      this.metroLabel20.AutoSize = true;
      this.metroLabel20.FontWeight = MetroFramework.MetroLabelWeight.Bold;
      this.metroLabel20.Location = new System.Drawing.Point(7, 554);
      this.metroLabel20.Name = "metroLabel20";
      this.metroLabel20.Size = new System.Drawing.Size(56, 20);
      this.metroLabel20.TabIndex = 48;
      this.metroLabel20.Text = "SIVISA";
      this.eID.CharacterCasing = CharacterCasing.Upper;
      this.eID.CustomButton.Image = null;
      this.eID.CustomButton.Location = new System.Drawing.Point(201, 1);
      this.eID.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eID.CustomButton.Name = "";
      this.eID.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eID.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eID.CustomButton.TabIndex = 1;
      this.eID.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eID.CustomButton.UseSelectable = true;
      this.eID.CustomButton.Visible = false;
      this.eID.Icon = (Image) componentResourceManager.GetObject("eID.Icon");
      this.eID.Lines = new string[0];
      this.eID.Location = new System.Drawing.Point(476, 21);
      this.eID.Margin = new Padding(3, 2, 3, 2);
      this.eID.MaxLength = 2;
      this.eID.Name = "eID";
      this.eID.PasswordChar = char.MinValue;
      this.eID.PromptText = "Id do Cliente";
      this.eID.ScrollBars = ScrollBars.None;
      this.eID.SelectedText = "";
      this.eID.SelectionLength = 0;
      this.eID.SelectionStart = 0;
      this.eID.ShortcutsEnabled = true;
      this.eID.Size = new System.Drawing.Size(227, 27);
      this.eID.TabIndex = 50;
      this.eID.TabStop = false;
      this.eID.UseSelectable = true;
      this.eID.Visible = false;
      this.eID.WaterMark = "Id do Cliente";
      this.eID.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eID.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.btnVoltar.Anchor = AnchorStyles.Top;
      this.btnVoltar.FontSize = MetroFramework.MetroLinkSize.Tall;
      this.btnVoltar.Image = (Image) componentResourceManager.GetObject("btnVoltar.Image");
      this.btnVoltar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnVoltar.ImageSize = 24;
      this.btnVoltar.Location = new System.Drawing.Point(836, 4);
      this.btnVoltar.Name = "btnVoltar";
      this.btnVoltar.Size = new System.Drawing.Size(100, 39);
      this.btnVoltar.TabIndex = 19;
      this.btnVoltar.Text = "Voltar";
      this.btnVoltar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnVoltar.UseSelectable = true;
      this.btnVoltar.Click += new EventHandler(this.btnVoltar_Click);
      this.eSIVISA.CustomButton.AccessibleName = "btnFileAlvara";
      this.eSIVISA.CustomButton.Image = (Image) componentResourceManager.GetObject("resource.Image");
      this.eSIVISA.CustomButton.Location = new System.Drawing.Point(905, 1);
      this.eSIVISA.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eSIVISA.CustomButton.Name = "";
      this.eSIVISA.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.eSIVISA.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eSIVISA.CustomButton.TabIndex = 1;
      this.eSIVISA.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eSIVISA.CustomButton.UseSelectable = true;
      this.eSIVISA.CustomButton.Visible = false;
      this.eSIVISA.DisplayIcon = true;
      this.eSIVISA.Icon = (Image) componentResourceManager.GetObject("eSIVISA.Icon");
      this.eSIVISA.Lines = new string[0];
      this.eSIVISA.Location = new System.Drawing.Point(7, 576);
      this.eSIVISA.Margin = new Padding(3, 2, 3, 2);
      this.eSIVISA.MaxLength = 32767;
      this.eSIVISA.Name = "eSIVISA";
      this.eSIVISA.PasswordChar = char.MinValue;
      this.eSIVISA.PromptText = "Clique para Selecionar Arquivo";
      this.eSIVISA.ScrollBars = ScrollBars.None;
      this.eSIVISA.SelectedText = "";
      this.eSIVISA.SelectionLength = 0;
      this.eSIVISA.SelectionStart = 0;
      this.eSIVISA.ShortcutsEnabled = true;
      this.eSIVISA.ShowClearButton = true;
      this.eSIVISA.Size = new System.Drawing.Size(929, 25);
      this.eSIVISA.TabIndex = 17;
      this.eSIVISA.TextAlign = HorizontalAlignment.Center;
      this.eSIVISA.UseSelectable = true;
      this.eSIVISA.WaterMark = "Clique para Selecionar Arquivo";
      this.eSIVISA.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eSIVISA.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eSIVISA.Click += new EventHandler(this.eSIVISA_Click);
      this.eAFE.CustomButton.AccessibleName = "btnFileAlvara";
      this.eAFE.CustomButton.Image = (Image) componentResourceManager.GetObject("resource.Image1");
      this.eAFE.CustomButton.Location = new System.Drawing.Point(905, 1);
      this.eAFE.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eAFE.CustomButton.Name = "";
      this.eAFE.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.eAFE.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eAFE.CustomButton.TabIndex = 1;
      this.eAFE.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eAFE.CustomButton.UseSelectable = true;
      this.eAFE.CustomButton.Visible = false;
      this.eAFE.DisplayIcon = true;
      this.eAFE.Icon = (Image) componentResourceManager.GetObject("eAFE.Icon");
      this.eAFE.Lines = new string[0];
      this.eAFE.Location = new System.Drawing.Point(7, 527);
      this.eAFE.Margin = new Padding(3, 2, 3, 2);
      this.eAFE.MaxLength = 32767;
      this.eAFE.Name = "eAFE";
      this.eAFE.PasswordChar = char.MinValue;
      this.eAFE.PromptText = "Clique para Selecionar Arquivo";
      this.eAFE.ScrollBars = ScrollBars.None;
      this.eAFE.SelectedText = "";
      this.eAFE.SelectionLength = 0;
      this.eAFE.SelectionStart = 0;
      this.eAFE.ShortcutsEnabled = true;
      this.eAFE.ShowClearButton = true;
      this.eAFE.Size = new System.Drawing.Size(929, 25);
      this.eAFE.TabIndex = 16;
      this.eAFE.TextAlign = HorizontalAlignment.Center;
      this.eAFE.UseSelectable = true;
      this.eAFE.WaterMark = "Clique para Selecionar Arquivo";
      this.eAFE.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eAFE.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eAFE.Click += new EventHandler(this.eAFE_Click);
      this.eInscricaoEstadual.CharacterCasing = CharacterCasing.Upper;
      this.eInscricaoEstadual.CustomButton.Image = null;
      this.eInscricaoEstadual.CustomButton.Location = new System.Drawing.Point(143, 1);
      this.eInscricaoEstadual.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eInscricaoEstadual.CustomButton.Name = "";
      this.eInscricaoEstadual.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eInscricaoEstadual.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eInscricaoEstadual.CustomButton.TabIndex = 1;
      this.eInscricaoEstadual.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eInscricaoEstadual.CustomButton.UseSelectable = true;
      this.eInscricaoEstadual.CustomButton.Visible = false;
      this.eInscricaoEstadual.Icon = (Image) componentResourceManager.GetObject("eInscricaoEstadual.Icon");
      this.eInscricaoEstadual.Lines = new string[0];
      this.eInscricaoEstadual.Location = new System.Drawing.Point(144, 74);
      this.eInscricaoEstadual.Margin = new Padding(3, 2, 3, 2);
      this.eInscricaoEstadual.MaxLength = 18;
      this.eInscricaoEstadual.Name = "eInscricaoEstadual";
      this.eInscricaoEstadual.PasswordChar = char.MinValue;
      this.eInscricaoEstadual.PromptText = "Informe Inscrição Estadual";
      this.eInscricaoEstadual.ScrollBars = ScrollBars.None;
      this.eInscricaoEstadual.SelectedText = "";
      this.eInscricaoEstadual.SelectionLength = 0;
      this.eInscricaoEstadual.SelectionStart = 0;
      this.eInscricaoEstadual.ShortcutsEnabled = true;
      this.eInscricaoEstadual.Size = new System.Drawing.Size(169, 27);
      this.eInscricaoEstadual.TabIndex = 43;
      this.eInscricaoEstadual.UseSelectable = true;
      this.eInscricaoEstadual.WaterMark = "Informe Inscrição Estadual";
      this.eInscricaoEstadual.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eInscricaoEstadual.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eAlvara.CustomButton.AccessibleName = "btnFileAlvara";
      this.eAlvara.CustomButton.Image = (Image) componentResourceManager.GetObject("resource.Image2");
      this.eAlvara.CustomButton.Location = new System.Drawing.Point(905, 1);
      this.eAlvara.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eAlvara.CustomButton.Name = "";
      this.eAlvara.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.eAlvara.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eAlvara.CustomButton.TabIndex = 1;
      this.eAlvara.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eAlvara.CustomButton.UseSelectable = true;
      this.eAlvara.CustomButton.Visible = false;
      this.eAlvara.DisplayIcon = true;
      this.eAlvara.Icon = (Image) componentResourceManager.GetObject("eAlvara.Icon");
      this.eAlvara.Lines = new string[0];
      this.eAlvara.Location = new System.Drawing.Point(7, 478);
      this.eAlvara.Margin = new Padding(3, 2, 3, 2);
      this.eAlvara.MaxLength = 32767;
      this.eAlvara.Name = "eAlvara";
      this.eAlvara.PasswordChar = char.MinValue;
      this.eAlvara.PromptText = "Clique para Selecionar Arquivo";
      this.eAlvara.ScrollBars = ScrollBars.None;
      this.eAlvara.SelectedText = "";
      this.eAlvara.SelectionLength = 0;
      this.eAlvara.SelectionStart = 0;
      this.eAlvara.ShortcutsEnabled = true;
      this.eAlvara.ShowClearButton = true;
      this.eAlvara.Size = new System.Drawing.Size(929, 25);
      this.eAlvara.TabIndex = 15;
      this.eAlvara.TextAlign = HorizontalAlignment.Center;
      this.eAlvara.UseSelectable = true;
      this.eAlvara.WaterMark = "Clique para Selecionar Arquivo";
      this.eAlvara.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eAlvara.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eAlvara.Click += new EventHandler(this.eAlvara_Click);
      this.eCrf.CustomButton.AccessibleName = "btnFileCrf";
      this.eCrf.CustomButton.Image = (Image) componentResourceManager.GetObject("resource.Image3");
      this.eCrf.CustomButton.Location = new System.Drawing.Point(905, 1);
      this.eCrf.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eCrf.CustomButton.Name = "";
      this.eCrf.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.eCrf.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eCrf.CustomButton.TabIndex = 1;
      this.eCrf.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eCrf.CustomButton.UseSelectable = true;
      this.eCrf.CustomButton.Visible = false;
      this.eCrf.DisplayIcon = true;
      this.eCrf.Icon = (Image) componentResourceManager.GetObject("eCrf.Icon");
      this.eCrf.Lines = new string[0];
      this.eCrf.Location = new System.Drawing.Point(7, 429);
      this.eCrf.Margin = new Padding(3, 2, 3, 2);
      this.eCrf.MaxLength = 32767;
      this.eCrf.Name = "eCrf";
      this.eCrf.PasswordChar = char.MinValue;
      this.eCrf.PromptText = "Clique para Selecionar Arquivo";
      this.eCrf.ScrollBars = ScrollBars.None;
      this.eCrf.SelectedText = "";
      this.eCrf.SelectionLength = 0;
      this.eCrf.SelectionStart = 0;
      this.eCrf.ShortcutsEnabled = true;
      this.eCrf.ShowClearButton = true;
      this.eCrf.Size = new System.Drawing.Size(929, 25);
      this.eCrf.TabIndex = 14;
      this.eCrf.TextAlign = HorizontalAlignment.Center;
      this.eCrf.UseSelectable = true;
      this.eCrf.WaterMark = "Clique para Selecionar Arquivo";
      this.eCrf.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eCrf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eCrf.Click += new EventHandler(this.eCrf_Click);
      this.btnCadastro.FontSize = MetroFramework.MetroLinkSize.Tall;
      this.btnCadastro.Image = (Image) componentResourceManager.GetObject("btnCadastro.Image");
      this.btnCadastro.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.btnCadastro.ImageSize = 24;
      this.btnCadastro.Location = new System.Drawing.Point(7, 607);
      this.btnCadastro.Margin = new Padding(4);
      this.btnCadastro.Name = "btnCadastro";
      this.btnCadastro.Size = new System.Drawing.Size(158, 48);
      this.btnCadastro.TabIndex = 18;
      this.btnCadastro.Text = "Enviar Dados";
      this.btnCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnCadastro.UseSelectable = true;
      this.btnCadastro.Click += new EventHandler(this.btnCadastro_Click);
      this.eAnvisa.CustomButton.AccessibleDescription = "btnFileAnvisa";
      this.eAnvisa.CustomButton.AccessibleName = "btnFileAnvisa";
      this.eAnvisa.CustomButton.AutoEllipsis = true;
      this.eAnvisa.CustomButton.Image = (Image) componentResourceManager.GetObject("resource.Image4");
      this.eAnvisa.CustomButton.Location = new System.Drawing.Point(905, 1);
      this.eAnvisa.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eAnvisa.CustomButton.Name = "btnAnvisa";
      this.eAnvisa.CustomButton.Size = new System.Drawing.Size(23, 23);
      this.eAnvisa.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eAnvisa.CustomButton.TabIndex = 1;
      this.eAnvisa.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eAnvisa.CustomButton.UseSelectable = true;
      this.eAnvisa.CustomButton.Visible = false;
      this.eAnvisa.DisplayIcon = true;
      this.eAnvisa.Icon = (Image) componentResourceManager.GetObject("eAnvisa.Icon");
      this.eAnvisa.Lines = new string[0];
      this.eAnvisa.Location = new System.Drawing.Point(7, 380);
      this.eAnvisa.Margin = new Padding(3, 2, 3, 2);
      this.eAnvisa.MaxLength = 32767;
      this.eAnvisa.Name = "eAnvisa";
      this.eAnvisa.PasswordChar = char.MinValue;
      this.eAnvisa.PromptText = "Clique para Selecionar Arquivo";
      this.eAnvisa.ScrollBars = ScrollBars.None;
      this.eAnvisa.SelectedText = "";
      this.eAnvisa.SelectionLength = 0;
      this.eAnvisa.SelectionStart = 0;
      this.eAnvisa.ShortcutsEnabled = true;
      this.eAnvisa.ShowClearButton = true;
      this.eAnvisa.Size = new System.Drawing.Size(929, 25);
      this.eAnvisa.TabIndex = 13;
      this.eAnvisa.TextAlign = HorizontalAlignment.Center;
      this.eAnvisa.UseSelectable = true;
      this.eAnvisa.WaterMark = "Clique para Selecionar Arquivo";
      this.eAnvisa.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eAnvisa.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eAnvisa.Click += new EventHandler(this.eAnvisa_Click);
      this.eUf.CharacterCasing = CharacterCasing.Upper;
      this.eUf.CustomButton.Image = null;
      this.eUf.CustomButton.Location = new System.Drawing.Point(80, 1);
      this.eUf.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eUf.CustomButton.Name = "";
      this.eUf.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eUf.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eUf.CustomButton.TabIndex = 1;
      this.eUf.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eUf.CustomButton.UseSelectable = true;
      this.eUf.CustomButton.Visible = false;
      this.eUf.Icon = (Image) componentResourceManager.GetObject("eUf.Icon");
      this.eUf.Lines = new string[0];
      this.eUf.Location = new System.Drawing.Point(830, 232);
      this.eUf.Margin = new Padding(3, 2, 3, 2);
      this.eUf.MaxLength = 2;
      this.eUf.Name = "eUf";
      this.eUf.PasswordChar = char.MinValue;
      this.eUf.PromptText = "Informe Estado";
      this.eUf.ScrollBars = ScrollBars.None;
      this.eUf.SelectedText = "";
      this.eUf.SelectionLength = 0;
      this.eUf.SelectionStart = 0;
      this.eUf.ShortcutsEnabled = true;
      this.eUf.Size = new System.Drawing.Size(106, 27);
      this.eUf.TabIndex = 8;
      this.eUf.UseSelectable = true;
      this.eUf.WaterMark = "Informe Estado";
      this.eUf.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eUf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eUf.Leave += new EventHandler(this.eUf_Leave);
      this.eCep.CharacterCasing = CharacterCasing.Upper;
      this.eCep.CustomButton.Image = null;
      this.eCep.CustomButton.Location = new System.Drawing.Point(96, 1);
      this.eCep.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eCep.CustomButton.Name = "";
      this.eCep.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eCep.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eCep.CustomButton.TabIndex = 1;
      this.eCep.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eCep.CustomButton.UseSelectable = true;
      this.eCep.CustomButton.Visible = false;
      this.eCep.Icon = (Image) componentResourceManager.GetObject("eCep.Icon");
      this.eCep.Lines = new string[0];
      this.eCep.Location = new System.Drawing.Point(334, 232);
      this.eCep.Margin = new Padding(3, 2, 3, 2);
      this.eCep.MaxLength = 32767;
      this.eCep.Name = "eCep";
      this.eCep.PasswordChar = char.MinValue;
      this.eCep.PromptText = "Informe Cep";
      this.eCep.ScrollBars = ScrollBars.None;
      this.eCep.SelectedText = "";
      this.eCep.SelectionLength = 0;
      this.eCep.SelectionStart = 0;
      this.eCep.ShortcutsEnabled = true;
      this.eCep.Size = new System.Drawing.Size(122, 27);
      this.eCep.TabIndex = 7;
      this.eCep.UseSelectable = true;
      this.eCep.WaterMark = "Informe Cep";
      this.eCep.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eCep.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eCep.Leave += new EventHandler(this.eCep_Leave);
      this.eCnpj.CharacterCasing = CharacterCasing.Upper;
      this.eCnpj.CustomButton.Image = null;
      this.eCnpj.CustomButton.Location = new System.Drawing.Point(105, 1);
      this.eCnpj.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eCnpj.CustomButton.Name = "";
      this.eCnpj.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eCnpj.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eCnpj.CustomButton.TabIndex = 1;
      this.eCnpj.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eCnpj.CustomButton.UseSelectable = true;
      this.eCnpj.CustomButton.Visible = false;
      this.eCnpj.Icon = (Image) componentResourceManager.GetObject("eCnpj.Icon");
      this.eCnpj.Lines = new string[0];
      this.eCnpj.Location = new System.Drawing.Point(7, 74);
      this.eCnpj.Margin = new Padding(3, 2, 3, 2);
      this.eCnpj.MaxLength = 18;
      this.eCnpj.Name = "eCnpj";
      this.eCnpj.PasswordChar = char.MinValue;
      this.eCnpj.PromptText = "Informe CNPJ";
      this.eCnpj.ReadOnly = true;
      this.eCnpj.ScrollBars = ScrollBars.None;
      this.eCnpj.SelectedText = "";
      this.eCnpj.SelectionLength = 0;
      this.eCnpj.SelectionStart = 0;
      this.eCnpj.ShortcutsEnabled = true;
      this.eCnpj.Size = new System.Drawing.Size(131, 27);
      this.eCnpj.TabIndex = 0;
      this.eCnpj.UseSelectable = true;
      this.eCnpj.WaterMark = "Informe CNPJ";
      this.eCnpj.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eCnpj.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eBairro.CharacterCasing = CharacterCasing.Upper;
      this.eBairro.CustomButton.Image = null;
      this.eBairro.CustomButton.Location = new System.Drawing.Point(294, 1);
      this.eBairro.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eBairro.CustomButton.Name = "";
      this.eBairro.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eBairro.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eBairro.CustomButton.TabIndex = 1;
      this.eBairro.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eBairro.CustomButton.UseSelectable = true;
      this.eBairro.CustomButton.Visible = false;
      this.eBairro.Icon = (Image) componentResourceManager.GetObject("eBairro.Icon");
      this.eBairro.Lines = new string[0];
      this.eBairro.Location = new System.Drawing.Point(616, 182);
      this.eBairro.Margin = new Padding(3, 2, 3, 2);
      this.eBairro.MaxLength = 32767;
      this.eBairro.Name = "eBairro";
      this.eBairro.PasswordChar = char.MinValue;
      this.eBairro.PromptText = "Informe Bairro";
      this.eBairro.ScrollBars = ScrollBars.None;
      this.eBairro.SelectedText = "";
      this.eBairro.SelectionLength = 0;
      this.eBairro.SelectionStart = 0;
      this.eBairro.ShortcutsEnabled = true;
      this.eBairro.Size = new System.Drawing.Size(320, 27);
      this.eBairro.TabIndex = 11;
      this.eBairro.UseSelectable = true;
      this.eBairro.WaterMark = "Informe Bairro";
      this.eBairro.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eBairro.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eBairro.Leave += new EventHandler(this.eBairro_Leave);
      this.eEndereco.CharacterCasing = CharacterCasing.Upper;
      this.eEndereco.CustomButton.Image = null;
      this.eEndereco.CustomButton.Location = new System.Drawing.Point(577, 1);
      this.eEndereco.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eEndereco.CustomButton.Name = "";
      this.eEndereco.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eEndereco.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eEndereco.CustomButton.TabIndex = 1;
      this.eEndereco.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eEndereco.CustomButton.UseSelectable = true;
      this.eEndereco.CustomButton.Visible = false;
      this.eEndereco.Icon = (Image) componentResourceManager.GetObject("eEndereco.Icon");
      this.eEndereco.Lines = new string[0];
      this.eEndereco.Location = new System.Drawing.Point(7, 182);
      this.eEndereco.Margin = new Padding(3, 2, 3, 2);
      this.eEndereco.MaxLength = 32767;
      this.eEndereco.Name = "eEndereco";
      this.eEndereco.PasswordChar = char.MinValue;
      this.eEndereco.PromptText = "Informe Endereço";
      this.eEndereco.ScrollBars = ScrollBars.None;
      this.eEndereco.SelectedText = "";
      this.eEndereco.SelectionLength = 0;
      this.eEndereco.SelectionStart = 0;
      this.eEndereco.ShortcutsEnabled = true;
      this.eEndereco.Size = new System.Drawing.Size(603, 27);
      this.eEndereco.TabIndex = 10;
      this.eEndereco.UseSelectable = true;
      this.eEndereco.WaterMark = "Informe Endereço";
      this.eEndereco.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eEndereco.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eEndereco.Leave += new EventHandler(this.eEndereco_Leave);
      this.eCidade.CharacterCasing = CharacterCasing.Upper;
      this.eCidade.CustomButton.Image = null;
      this.eCidade.CustomButton.Location = new System.Drawing.Point(337, 1);
      this.eCidade.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eCidade.CustomButton.Name = "";
      this.eCidade.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eCidade.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eCidade.CustomButton.TabIndex = 1;
      this.eCidade.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eCidade.CustomButton.UseSelectable = true;
      this.eCidade.CustomButton.Visible = false;
      this.eCidade.Icon = (Image) componentResourceManager.GetObject("eCidade.Icon");
      this.eCidade.Lines = new string[0];
      this.eCidade.Location = new System.Drawing.Point(462, 232);
      this.eCidade.Margin = new Padding(3, 2, 3, 2);
      this.eCidade.MaxLength = 32767;
      this.eCidade.Name = "eCidade";
      this.eCidade.PasswordChar = char.MinValue;
      this.eCidade.PromptText = "Informe Cidade";
      this.eCidade.ScrollBars = ScrollBars.None;
      this.eCidade.SelectedText = "";
      this.eCidade.SelectionLength = 0;
      this.eCidade.SelectionStart = 0;
      this.eCidade.ShortcutsEnabled = true;
      this.eCidade.Size = new System.Drawing.Size(363, 27);
      this.eCidade.TabIndex = 9;
      this.eCidade.UseSelectable = true;
      this.eCidade.WaterMark = "Informe Cidade";
      this.eCidade.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eCidade.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eCidade.Leave += new EventHandler(this.eCidade_Leave);
      this.eFantasia.CharacterCasing = CharacterCasing.Upper;
      this.eFantasia.CustomButton.Image = null;
      this.eFantasia.CustomButton.Location = new System.Drawing.Point(434, 1);
      this.eFantasia.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eFantasia.CustomButton.Name = "";
      this.eFantasia.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eFantasia.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eFantasia.CustomButton.TabIndex = 1;
      this.eFantasia.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eFantasia.CustomButton.UseSelectable = true;
      this.eFantasia.CustomButton.Visible = false;
      this.eFantasia.Icon = (Image) componentResourceManager.GetObject("eFantasia.Icon");
      this.eFantasia.Lines = new string[0];
      this.eFantasia.Location = new System.Drawing.Point(476, 126);
      this.eFantasia.Margin = new Padding(3, 2, 3, 2);
      this.eFantasia.MaxLength = 32767;
      this.eFantasia.Name = "eFantasia";
      this.eFantasia.PasswordChar = char.MinValue;
      this.eFantasia.PromptText = "Nome de Fantasia";
      this.eFantasia.ScrollBars = ScrollBars.None;
      this.eFantasia.SelectedText = "";
      this.eFantasia.SelectionLength = 0;
      this.eFantasia.SelectionStart = 0;
      this.eFantasia.ShortcutsEnabled = true;
      this.eFantasia.Size = new System.Drawing.Size(460, 27);
      this.eFantasia.TabIndex = 4;
      this.eFantasia.UseSelectable = true;
      this.eFantasia.WaterMark = "Nome de Fantasia";
      this.eFantasia.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eFantasia.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eFantasia.Leave += new EventHandler(this.eFantasia_Leave);
      this.eRazaoSocial.CharacterCasing = CharacterCasing.Upper;
      this.eRazaoSocial.CustomButton.Image = null;
      this.eRazaoSocial.CustomButton.Location = new System.Drawing.Point(437, 1);
      this.eRazaoSocial.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eRazaoSocial.CustomButton.Name = "";
      this.eRazaoSocial.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eRazaoSocial.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eRazaoSocial.CustomButton.TabIndex = 1;
      this.eRazaoSocial.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eRazaoSocial.CustomButton.UseSelectable = true;
      this.eRazaoSocial.CustomButton.Visible = false;
      this.eRazaoSocial.Icon = (Image) componentResourceManager.GetObject("eRazaoSocial.Icon");
      this.eRazaoSocial.Lines = new string[0];
      this.eRazaoSocial.Location = new System.Drawing.Point(7, 126);
      this.eRazaoSocial.Margin = new Padding(3, 2, 3, 2);
      this.eRazaoSocial.MaxLength = 32767;
      this.eRazaoSocial.Name = "eRazaoSocial";
      this.eRazaoSocial.PasswordChar = char.MinValue;
      this.eRazaoSocial.PromptText = "Razão Social";
      this.eRazaoSocial.ReadOnly = true;
      this.eRazaoSocial.ScrollBars = ScrollBars.None;
      this.eRazaoSocial.SelectedText = "";
      this.eRazaoSocial.SelectionLength = 0;
      this.eRazaoSocial.SelectionStart = 0;
      this.eRazaoSocial.ShortcutsEnabled = true;
      this.eRazaoSocial.Size = new System.Drawing.Size(463, 27);
      this.eRazaoSocial.TabIndex = 3;
      this.eRazaoSocial.UseSelectable = true;
      this.eRazaoSocial.WaterMark = "Razão Social";
      this.eRazaoSocial.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eRazaoSocial.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eRazaoSocial.Leave += new EventHandler(this.eRazaoSocial_Leave);
      this.eEmail2.CustomButton.Image = null;
      this.eEmail2.CustomButton.Location = new System.Drawing.Point(278, 1);
      this.eEmail2.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eEmail2.CustomButton.Name = "";
      this.eEmail2.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eEmail2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eEmail2.CustomButton.TabIndex = 1;
      this.eEmail2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eEmail2.CustomButton.UseSelectable = true;
      this.eEmail2.CustomButton.Visible = false;
      this.eEmail2.Icon = (Image) componentResourceManager.GetObject("eEmail2.Icon");
      this.eEmail2.Lines = new string[0];
      this.eEmail2.Location = new System.Drawing.Point(632, 74);
      this.eEmail2.Margin = new Padding(3, 2, 3, 2);
      this.eEmail2.MaxLength = 32767;
      this.eEmail2.Name = "eEmail2";
      this.eEmail2.PasswordChar = char.MinValue;
      this.eEmail2.PromptText = "Confirme E-mail";
      this.eEmail2.ScrollBars = ScrollBars.None;
      this.eEmail2.SelectedText = "";
      this.eEmail2.SelectionLength = 0;
      this.eEmail2.SelectionStart = 0;
      this.eEmail2.ShortcutsEnabled = true;
      this.eEmail2.Size = new System.Drawing.Size(304, 27);
      this.eEmail2.TabIndex = 2;
      this.eEmail2.UseSelectable = true;
      this.eEmail2.WaterMark = "Confirme E-mail";
      this.eEmail2.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eEmail2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eEmail2.Leave += new EventHandler(this.eEmail2_Leave);
      this.eEmail.CustomButton.Image = null;
      this.eEmail.CustomButton.Location = new System.Drawing.Point(280, 1);
      this.eEmail.CustomButton.Margin = new Padding(3, 2, 3, 2);
      this.eEmail.CustomButton.Name = "";
      this.eEmail.CustomButton.Size = new System.Drawing.Size(25, 25);
      this.eEmail.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
      this.eEmail.CustomButton.TabIndex = 1;
      this.eEmail.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
      this.eEmail.CustomButton.UseSelectable = true;
      this.eEmail.CustomButton.Visible = false;
      this.eEmail.Icon = (Image) componentResourceManager.GetObject("eEmail.Icon");
      this.eEmail.Lines = new string[0];
      this.eEmail.Location = new System.Drawing.Point(320, 74);
      this.eEmail.Margin = new Padding(3, 2, 3, 2);
      this.eEmail.MaxLength = 32767;
      this.eEmail.Name = "eEmail";
      this.eEmail.PasswordChar = char.MinValue;
      this.eEmail.PromptText = "Informe E-mail";
      this.eEmail.ScrollBars = ScrollBars.None;
      this.eEmail.SelectedText = "";
      this.eEmail.SelectionLength = 0;
      this.eEmail.SelectionStart = 0;
      this.eEmail.ShortcutsEnabled = true;
      this.eEmail.Size = new System.Drawing.Size(306, 27);
      this.eEmail.TabIndex = 1;
      this.eEmail.UseSelectable = true;
      this.eEmail.WaterMark = "Informe E-mail";
      this.eEmail.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
      this.eEmail.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
      this.eEmail.Leave += new EventHandler(this.eEmail_Leave);
      this.pnlInfo.Controls.Add((Control) this.eID);
      this.pnlInfo.Controls.Add((Control) this.eSIVISA);
      this.pnlInfo.Controls.Add((Control) this.btnVoltar);
      this.pnlInfo.Controls.Add((Control) this.eCnpjMask);
      this.pnlInfo.Controls.Add((Control) this.metroLabel20);
      this.pnlInfo.Controls.Add((Control) this.metroLabel1);
      this.pnlInfo.Controls.Add((Control) this.eAFE);
      this.pnlInfo.Controls.Add((Control) this.metroLabel2);
      this.pnlInfo.Controls.Add((Control) this.metroLabel19);
      this.pnlInfo.Controls.Add((Control) this.eEmail);
      this.pnlInfo.Controls.Add((Control) this.eInscricaoEstadual);
      this.pnlInfo.Controls.Add((Control) this.metroLabel3);
      this.pnlInfo.Controls.Add((Control) this.metroLabel18);
      this.pnlInfo.Controls.Add((Control) this.eEmail2);
      this.pnlInfo.Controls.Add((Control) this.eCepMask);
      this.pnlInfo.Controls.Add((Control) this.metroLabel4);
      this.pnlInfo.Controls.Add((Control) this.eCelularMask);
      this.pnlInfo.Controls.Add((Control) this.eRazaoSocial);
      this.pnlInfo.Controls.Add((Control) this.eTelefoneMask);
      this.pnlInfo.Controls.Add((Control) this.metroLabel5);
      this.pnlInfo.Controls.Add((Control) this.eFantasia);
      this.pnlInfo.Controls.Add((Control) this.lblTamanhoTotalArquivos);
      this.pnlInfo.Controls.Add((Control) this.metroLabel6);
      this.pnlInfo.Controls.Add((Control) this.metroLabel17);
      this.pnlInfo.Controls.Add((Control) this.metroLabel7);
      this.pnlInfo.Controls.Add((Control) this.eAlvara);
      this.pnlInfo.Controls.Add((Control) this.metroLabel8);
      this.pnlInfo.Controls.Add((Control) this.eCrf);
      this.pnlInfo.Controls.Add((Control) this.metroLabel9);
      this.pnlInfo.Controls.Add((Control) this.btnCadastro);
      this.pnlInfo.Controls.Add((Control) this.metroLabel10);
      this.pnlInfo.Controls.Add((Control) this.metroLabel16);
      this.pnlInfo.Controls.Add((Control) this.eCidade);
      this.pnlInfo.Controls.Add((Control) this.metroLabel15);
      this.pnlInfo.Controls.Add((Control) this.metroLabel11);
      this.pnlInfo.Controls.Add((Control) this.metroLabel14);
      this.pnlInfo.Controls.Add((Control) this.eEndereco);
      this.pnlInfo.Controls.Add((Control) this.eAnvisa);
      this.pnlInfo.Controls.Add((Control) this.metroLabel12);
      this.pnlInfo.Controls.Add((Control) this.eUf);
      this.pnlInfo.Controls.Add((Control) this.eBairro);
      this.pnlInfo.Controls.Add((Control) this.eCep);
      this.pnlInfo.Controls.Add((Control) this.eComentarios);
      this.pnlInfo.Controls.Add((Control) this.eCelular);
      this.pnlInfo.Controls.Add((Control) this.metroLabel13);
      this.pnlInfo.Controls.Add((Control) this.eTelefone);
      this.pnlInfo.Controls.Add((Control) this.eCnpj);
      this.pnlInfo.HorizontalScrollbarBarColor = true;
      this.pnlInfo.HorizontalScrollbarHighlightOnWheel = false;
      this.pnlInfo.HorizontalScrollbarSize = 10;
      this.pnlInfo.Location = new System.Drawing.Point(346, 153);
      this.pnlInfo.Name = "pnlInfo";
      this.pnlInfo.Size = new System.Drawing.Size(945, 663);
      this.pnlInfo.TabIndex = 51;
      this.pnlInfo.VerticalScrollbarBarColor = true;
      this.pnlInfo.VerticalScrollbarHighlightOnWheel = false;
      this.pnlInfo.VerticalScrollbarSize = 10;
      this.AutoScaleMode = AutoScaleMode.None;
      this.Controls.Add((Control) this.pnlInfo);
      this.Margin = new Padding(3, 2, 3, 2);
      this.Name = "fCadastroNovoCliente";
      this.Padding = new Padding(20, 74, 20, 20);
      this.Size = new System.Drawing.Size(1729, 969);
      this.Resize += new EventHandler(this.fCadastroNovoCliente_Resize);
      ((System.ComponentModel.ISupportInitialize) this.metroStyleManager).EndInit();
      this.pnlInfo.ResumeLayout(false);
      this.pnlInfo.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
