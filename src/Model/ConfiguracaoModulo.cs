/*
 * Stores per-module settings in the local SQLite database. The class serves both as a data
 * contract object and as a table row: initTableConfiguracaoModulo must run before
 * processaListaConfiguracaoModulo so the table exists. processaListaConfiguracaoModulo then
 * replaces the whole table with the given list. Both methods share the single connection returned
 * by MySqLite.getConn. Both wrap any failure in a new Exception whose message starts with the
 * method name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.SQLite;
using ZenriVia.Banco;
using System.Windows.Forms;

namespace ZenriVia.Model
{
    /// <summary>
    /// Only members marked DataMember are serialized by the data contract serializer. Each property
    /// name also matches a column in the ConfiguracaoModulo table, and the insert below relies on
    /// that match.
    /// </summary>
    [DataContract]
    class ConfiguracaoModulo
    {
        /// <summary>
        /// id is a String even though its column is INTEGER; SQLite integer affinity stores numeric
        /// text such as "7" as the integer 7.
        /// </summary>
        [DataMember]
        public String id { get; set; }
        [DataMember]
        public String apiKeyAndroid { get; set; }
        [DataMember]
        public String apiKeyIos { get; set; }
        [DataMember]
        public bool clienteUsaPrazoFixo { get; set; }
        [DataMember]
        public String colunasVisiveisCarrinhoComprar { get; set; }
        [DataMember]
        public int configuracaoEmailEnvioId { get; set; }
        [DataMember]
        public String emailCadastro { get; set; }
        [DataMember]
        public String emailCopiaPedido { get; set; }
        [DataMember]
        public String emailRecebimentoContato { get; set; }
        [DataMember]
        public bool envioDocumentosObrigatorio { get; set; }
        [DataMember]
        public bool exibeDataValidadeLote { get; set; }
        [DataMember]
        public bool exibeDesconto { get; set; }
        [DataMember]
        public bool exibePrecoBruto { get; set; }
        [DataMember]
        public bool exibirCatalogo { get; set; }
        [DataMember]
        public bool exibirTitulo { get; set; }
        [DataMember]
        public String htmlInstitucional { get; set; }
        [DataMember]
        public int moduloId { get; set; }
        [DataMember]
        public String srcIframeMaps { get; set; }
        [DataMember]
        public String urlModulo { get; set; }
        [DataMember]
        public bool usaSubstituicaoTributaria { get; set; }
        [DataMember]
        public bool validarDocumentacao { get; set; }
        [DataMember]
        public bool validarEstoque { get; set; }
        [DataMember]
        public bool validarVendaProdutoControlado { get; set; }

        /// <summary>
        /// The table has no primary key, unique constraint or index, so nothing stops duplicate id
        /// rows. Its columns follow the property list one for one; a new property needs a column
        /// here and in the insert below. The catch keeps only the inner message: the original
        /// exception type and stack trace are not carried into the rethrown Exception.
        /// </summary>
        public static void initTableConfiguracaoModulo()
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(MySqLite.getConn());
                String sql = " CREATE TABLE IF NOT EXISTS ConfiguracaoModulo (  "+
                "    id INTEGER,  "+
                "    apiKeyAndroid VARCHAR(100),  "+
                "    apiKeyIos VARCHAR(100),  "+
                "    clienteUsaPrazoFixo BOOLEAN,  "+
                "    colunasVisiveisCarrinhoComprar VARCHAR(100),  "+
                "    configuracaoEmailEnvioId INTEGER,  "+
                "    emailCadastro VARCHAR(500),  "+
                "    emailCopiaPedido VARCHAR(500),  "+
                "    emailRecebimentoContato VARCHAR(500),  "+
                "    envioDocumentosObrigatorio BOOLEAN,  "+
                "    exibeDataValidadeLote BOOLEAN,  "+
                "    exibeDesconto BOOLEAN,  "+
                "    exibePrecoBruto BOOLEAN,  "+
                "    exibirCatalogo BOOLEAN,  "+
                "    exibirTitulo BOOLEAN,  "+
                "    htmlInstitucional VARCHAR(1000),  "+
                "    moduloId INTEGER,  "+
                "    srcIframeMaps VARCHAR(1000),  "+
                "    urlModulo VARCHAR(1000),  "+
                "    usaSubstituicaoTributaria BOOLEAN,  "+
                "    validarDocumentacao BOOLEAN,  "+
                "    validarEstoque BOOLEAN,  "+
                "    validarVendaProdutoControlado BOOLEAN  "+
                "  ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro initTableConfiguracaoModulo()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Replaces the full contents of the table with the given list in one transaction. Readers
        /// see either the old rows or the new ones after commit. For an empty list the delete still
        /// runs and commits, leaving the table empty. A null list throws at the foreach, which
        /// rolls the delete back.
        /// </summary>
        public static void processaListaConfiguracaoModulo(List<ConfiguracaoModulo> configuracoes)
        {
            SQLiteTransaction trans = null;
            SQLiteCommand cmd = null;
            try
            {
                SQLiteConnection con = MySqLite.getConn();
                cmd = new SQLiteCommand(con);
                trans = con.BeginTransaction();

                // Clearing every row first means the table ends up holding exactly the incoming
                // list, with no merging by id. The name's casing differs from the CREATE
                // statement, which is fine because SQLite table names are case-insensitive.
                String sql = "DELETE FROM configuracaoModulo";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " INSERT INTO configuracaoModulo " +
                      "(id, " +
                      " apiKeyAndroid, " +
                      " apiKeyIos, " +
                      " clienteUsaPrazoFixo, " +
                      " colunasVisiveisCarrinhoComprar, " +
                      " configuracaoEmailEnvioId, " +
                      " emailCadastro , " +
                      " emailCopiaPedido , " +
                      " emailRecebimentoContato , " +
                      " envioDocumentosObrigatorio,  " +
                      " exibeDataValidadeLote,  " +
                      " exibeDesconto, " +
                      " exibePrecoBruto, " +
                      " exibirCatalogo, " +
                      " exibirTitulo, " +
                      " htmlInstitucional, " +
                      " moduloId, " +
                      " srcIframeMaps,  " +
                      " urlModulo, " +
                      " usaSubstituicaoTributaria, " +
                      " validarDocumentacao, " +
                      " validarEstoque, " +
                      " validarVendaProdutoControlado ) " +
                      " values " +
                      " (?, ?, " +
                      " ?, " +
                      " ?, " +
                      " ?, " +
                      " ?, ? , " +
                      " ? , " +
                      " ? , " +
                      " ?, " +
                      " ?, ?, " +
                      " ?, " +
                      " ?, " +
                      " ?, " +
                      " ?, " +
                      " ?, ?, " +
                      " ?, " +
                      " ?, " +
                      " ?, " +
                      " ?, " +
                      " ?) ";
                // One command object is reused for every row; only its parameters change inside
                // the loop.
                cmd.CommandText = sql;

                foreach (ConfiguracaoModulo configuracao in configuracoes)
                {
                    // Without this Clear the parameters from earlier rows would pile up on the
                    // command: 23 per row, so 46 on the second row.
                    cmd.Parameters.Clear();
                    // The placeholders are unnamed ?, so each value lines up with the column list
                    // by the order it is added. The 23 AddWithValue calls must stay in the same
                    // order as the 23 columns named above.
                    cmd.Parameters.AddWithValue("id", configuracao.id);
                    cmd.Parameters.AddWithValue("apiKeyAndroid", configuracao.apiKeyAndroid);
                    cmd.Parameters.AddWithValue("apiKeyIos", configuracao.apiKeyIos);
                    cmd.Parameters.AddWithValue("clienteUsaPrazoFixo", configuracao.clienteUsaPrazoFixo);
                    cmd.Parameters.AddWithValue("colunasVisiveisCarrinhoComprar", configuracao.colunasVisiveisCarrinhoComprar);
                    cmd.Parameters.AddWithValue("configuracaoEmailEnvioId", configuracao.configuracaoEmailEnvioId);
                    cmd.Parameters.AddWithValue("emailCadastro", configuracao.emailCadastro);
                    cmd.Parameters.AddWithValue("emailCopiaPedido", configuracao.emailCopiaPedido);
                    cmd.Parameters.AddWithValue("emailRecebimentoContato", configuracao.emailRecebimentoContato);
                    cmd.Parameters.AddWithValue("envioDocumentosObrigatorio", configuracao.envioDocumentosObrigatorio);
                    cmd.Parameters.AddWithValue("exibeDataValidadeLote", configuracao.exibeDataValidadeLote);
                    cmd.Parameters.AddWithValue("exibeDesconto", configuracao.exibeDesconto);
                    cmd.Parameters.AddWithValue("exibePrecoBruto", configuracao.exibePrecoBruto);
                    cmd.Parameters.AddWithValue("exibirCatalogo", configuracao.exibirCatalogo);
                    cmd.Parameters.AddWithValue("exibirTitulo", configuracao.exibirTitulo);
                    cmd.Parameters.AddWithValue("htmlInstitucional", configuracao.htmlInstitucional);
                    cmd.Parameters.AddWithValue("moduloId", configuracao.moduloId);
                    cmd.Parameters.AddWithValue("srcIframeMaps", configuracao.srcIframeMaps);
                    cmd.Parameters.AddWithValue("urlModulo", configuracao.urlModulo);
                    cmd.Parameters.AddWithValue("usaSubstituicaoTributaria", configuracao.usaSubstituicaoTributaria);
                    cmd.Parameters.AddWithValue("validarDocumentacao", configuracao.validarDocumentacao);
                    cmd.Parameters.AddWithValue("validarEstoque", configuracao.validarEstoque);
                    cmd.Parameters.AddWithValue("validarVendaProdutoControlado", configuracao.validarVendaProdutoControlado); 
                    // One INSERT per configuration. All of them run inside the transaction, so
                    // nothing is visible to other connections until the commit.
                    cmd.ExecuteNonQuery();
                }
                cmd.Dispose();
                // The commit happens only after every row was inserted. A failure on any row skips
                // it and falls into the catch.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // The rollback undoes the DELETE as well, so a failed import leaves the previous
                // configuration rows in place. trans is null only if the failure happened before
                // BeginTransaction returned.
                if (trans != null) trans.Rollback();
                if (cmd != null) cmd.Dispose();
                throw new Exception("Erro processaListaConfiguracaoModulo()\n" + ex.Message);
            }
        }
    }
}
