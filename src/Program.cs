/*
 * Starts the WinForms app. It reads App.config into the static settings of Web and Parametros and
 * creates the local SQLite tables. It then builds the main form, creates the login form for it,
 * calls swipe(true) on the login form and runs the main form. An error from table creation is
 * shown in a message box, but startup goes on.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;
using MetroFramework;
using ZenriVia.Banco;
using ZenriVia.Forms;
using ZenriVia.Model;
using ZenriVia.Service;

namespace ZenriVia
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string erro = iniciaAplicativo(ConfigurationManager.AppSettings);
            if (erro != "")
            {
                MetroMessageBox.Show(null, erro, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            fPrincipal.fprincipal = new fPrincipal();
            fPrincipal.flogin = new fLogin(fPrincipal.fprincipal);
            fPrincipal.flogin.swipe(true);
            Application.Run(fPrincipal.fprincipal);
        }

        /// <summary>
        /// Applies the settings of App.config, then creates the local tables. Returns initBanco's
        /// error text, or "" when they were created.
        /// </summary>
        public static string iniciaAplicativo(NameValueCollection config)
        {
            // A key that is missing from App.config keeps the compiled default instead of setting
            // the value to null.
            Web.URL = config["URL"] ?? Web.URL;
            Web.URLVERSAOSISTEMA = config["URLVersaoSistema"] ?? Web.URLVERSAOSISTEMA;

            // The first three arguments pass the current grid values back unchanged.
            // tipoIntegracao must name a tpIntegracao member exactly (default Galrizo), otherwise
            // Enum.Parse throws and Main stops before any window opens.
            Parametros.setParametrosAplicativo(Parametros.usaIconesBrancosLinhaSelecionadaGrid, Parametros.corFonteLinhaSelecionadaGrid, Parametros.corSelecaoGrid,
                config["accountID"] ?? "",
                (Parametros.tpIntegracao)Enum.Parse(typeof(Parametros.tpIntegracao), config["tipoIntegracao"] ?? "Galrizo"),
                config["modoApresentacao"] == "true",
                config["modoEscolheCondicao"] == "true");

            return MySqLite.initBanco();
        }
    }
}
