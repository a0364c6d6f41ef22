/*
 * Manages one process-wide SQLite connection to Artvendas.db and uses it both to create the
 * application's tables and to copy whole tables in from separate per-table database files. getConn
 * opens that shared connection on first use and reopens it when it is found closed or broken.
 * initBanco and importaTabelaDeConexao both go through it and wrap their work in a transaction on
 * it. initBanco reports failure as a message string, while importaTabelaDeConexao rethrows after
 * rolling back.
 */
using System;
using System.Data.SQLite;
using System.Data;

namespace ZenriVia.Banco
{
    public class MySqLite
    {
        /// <summary>
        /// Shared by every caller of getConn; it stays null until the first call and is not reset
        /// here, so a later getConn reopens the same object.
        /// </summary>
        private static SQLiteConnection conn;

        /// <summary>
        /// Creates and opens the connection on the first call and reopens it when its state is
        /// Closed or Broken; in any other state it is returned as is.
        /// </summary>
        public static SQLiteConnection getConn()
        {
            if (conn == null)
            {
                string path = ".\\" + "Artvendas.db";
                conn = new SQLiteConnection("Data Source=" + path);
                conn.Open();
                return conn;
            }
            else if (conn.State == ConnectionState.Broken || conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }

            return conn;
        }

        public static void closeConn()
        {
            conn.Close();
        }

        /// <summary>
        /// Creates the tables inside one transaction on the shared connection. It returns an empty
        /// string on success, or the exception message after rolling back, so callers must test for
        /// a non-empty result instead of catching.
        /// </summary>
        public static string initBanco()
        {
            SQLiteTransaction tr = null;
            try
            {
                tr = getConn().BeginTransaction();

                Model.ImportacaoFaltas.initTableImportacaoFaltas();
                Model.UltimoLogin.initTableUltimoLogin();
                Model.UsrPwd.initTableUsrPwd();
                Model.Empresa.initTableEmpresa();
                Model.Cliente.initTableCliente();
                Model.Produto.initTableProduto();
                Model.Titulo.initTableTitulo();
                Model.VendedorCliente.initTableVendedorCliente();
                Model.Prazo.initTablePrazo();
                Model.TabelaPrecoProduto.initTabelaPrecoProduto();
                Model.Pedido.initTablePedido();
                Model.ClienteEmpresa.initTableClienteEmpresa();
                Model.Estoque.initTableEstoque();
                Model.ConfiguracaoModulo.initTableConfiguracaoModulo();
                Model.ClienteTabelaPreco.initTableClienteTabelaPreco();
                Model.Fabricante.initTableFabricante();
                Model.TabelaPreco.initTableTabelaPreco();
                Model.Parametros.initTableParametros();
                Model.ProdutoSugestao.initTableProdutoSugestao();
                Model.ProdutoClassificacaoFiscal.initTableProdutoClassificacaoFiscal();
                Model.ClienteClassificacaoFiscal.initTableClienteClassificacaoFiscal();

                // tipoIntegracao is read only after the Parametros table init above has run; at
                // most one of the three integration-specific table sets is created, and none if
                // the setting matches none of them.
                if (Model.Parametros.tipoIntegracao == Model.Parametros.tpIntegracao.Galrizo)
                {
                ST.Galrizo.SbtGalrizoTributacao.initTableSbtGalrizoTributacao();
                ST.Galrizo.SbtGalrizoTributacaoPrecoBase.initTableSbtGalrizoTributacaoPrecoBase();
                }
                if (Model.Parametros.tipoIntegracao == Model.Parametros.tpIntegracao.Belletia)
                {
                    ST.Belletia.SbtBelletia.initTableSbtBelletia();
                }
                if (Model.Parametros.tipoIntegracao == Model.Parametros.tpIntegracao.Jalderel)
                {
                    ST.Jalderel.SbtJalderel.initTableSbtJalderel();
                }

                Model.UrlPropagandas.initTableUrlPropagandas();

                Model.Boleto.initTableBoleto();
                Model.RetornoPedido.initTableRetornoPedido();
                Model.RetornoItemPedido.initTableRetornoItemPedido();

                tr.Commit();

                return "";
            }
            catch (Exception ex)
            {
                if (tr != null)
                    tr.Rollback();
                return ex.Message;
            }

        }

        /// <summary>
        /// Doubles any double quote inside the name and wraps it in double quotes, so my"tab
        /// becomes "my""tab"; null becomes an empty quoted name.
        /// </summary>
        private static string quoteIdent(string name)
        {
            return "\"" + (name ?? "").Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Replaces the local table with the full contents of the same-named table in
        /// .\db\tableName.db, rebuilding its schema from the reader's column names and declared
        /// types; returns true on success and rethrows any error after rolling back.
        /// </summary>
        public static bool importaTabelaDeConexao(string tableName)
        {
            SQLiteConnection connInicializacao = null;
            SQLiteCommand cmInicializacao = null;
            SQLiteDataReader drInicializacao = null;
            SQLiteTransaction transaction = null;
            try
            {
                connInicializacao = new SQLiteConnection("Data Source=.\\db\\" + tableName + ".db");
                connInicializacao.Open();

                cmInicializacao = new SQLiteCommand("SELECT * FROM " + quoteIdent(tableName), connInicializacao);
                drInicializacao = cmInicializacao.ExecuteReader();

                string str_cmeImportaTabelaLocalDropTabela = " DROP TABLE IF EXISTS " + quoteIdent(tableName);
                string str_cmeImportaTabelaLocalCreateTabela = " CREATE TABLE " + quoteIdent(tableName) + " ( ";
                string str_cmeImportaTabelaLocalInsertParametros = " INSERT INTO " + quoteIdent(tableName) + " ( ";
                string str_cmeImportaTabelaLocalInsertValores = " VALUES ( ";

                // For columns a INTEGER and b TEXT in table t this yields CREATE TABLE "t" ( "a"
                // INTEGER,"b" TEXT ) and INSERT INTO "t" ( "a","b" ) VALUES ( ?, ? ), with commas
                // only between columns.
                for (int i = 0; i < drInicializacao.FieldCount; i++)
                {
                    str_cmeImportaTabelaLocalCreateTabela += quoteIdent(drInicializacao.GetName(i)) + " " + drInicializacao.GetDataTypeName(i);
                    str_cmeImportaTabelaLocalInsertParametros += quoteIdent(drInicializacao.GetName(i));
                    str_cmeImportaTabelaLocalInsertValores += " ?";
                    if ((i + 1) < drInicializacao.FieldCount)
                    {
                        str_cmeImportaTabelaLocalCreateTabela += ",";
                        str_cmeImportaTabelaLocalInsertParametros += ",";
                        str_cmeImportaTabelaLocalInsertValores += ",";
                    }
                }
                str_cmeImportaTabelaLocalCreateTabela += " ) ";
                str_cmeImportaTabelaLocalInsertParametros += " ) ";
                str_cmeImportaTabelaLocalInsertValores += " ) ";
                str_cmeImportaTabelaLocalInsertParametros += str_cmeImportaTabelaLocalInsertValores;

                SQLiteConnection conn = getConn();
                SQLiteCommand comando = new SQLiteCommand(conn);
                // Drop, create and all inserts share one transaction, so on failure the rollback
                // restores the previous local table.
                transaction = conn.BeginTransaction();

                comando.CommandText = str_cmeImportaTabelaLocalDropTabela;
                comando.ExecuteNonQuery();

                comando.CommandText = str_cmeImportaTabelaLocalCreateTabela;
                comando.ExecuteNonQuery();

                comando.CommandText = str_cmeImportaTabelaLocalInsertParametros;

                while (drInicializacao.Read())
                {
                    // The command is reused for every row, so the previous row's parameters are
                    // cleared; they are re-added in column order to match the ? placeholders.
                    comando.Parameters.Clear();
                    for (int i = 0; i < drInicializacao.FieldCount; i++)
                    {
                        comando.Parameters.AddWithValue(drInicializacao.GetName(i), drInicializacao[drInicializacao.GetName(i)]);
                    }
                    comando.ExecuteNonQuery();
                }
                transaction.Commit();

                return true;
            }
            catch (Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                throw ex;
            }
            finally
            {
                // Only the source reader, command and connection are closed; the shared
                // destination connection stays open.
                if (drInicializacao != null)
                    drInicializacao.Close();
                if (cmInicializacao != null)
                    cmInicializacao.Dispose();
                if (connInicializacao != null)
                    connInicializacao.Close();
            }
        }
    }
}
