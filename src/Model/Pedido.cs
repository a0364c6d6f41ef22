/*
 * Keeps one sales order in a local SQLite database while it is being typed, and later records it.
 * initTablePedido creates or rebuilds the pedido, pedidotemp, itempedido and itempedidotemp
 * tables, plus two side tables keyed by order id. The working order lives in the static
 * cabecalhoPedido_: criaPedido empties the temporary tables, fills that header and inserts one
 * pedidotemp row; addItemTemp and delItemTemp change itempedidotemp and keep quantiddadeItens in
 * step; the Grava and update methods patch the temporary row. salvaPedido copies the header and
 * the order's item rows into pedido and itempedido, may write a fixed-width return file of missing
 * items, and empties the temporary tables. Most instance methods read their own properties but
 * write to cabecalhoPedido_, so the pieces only fit when they are called on that same object, and
 * every failure is rethrown as a plain Exception labelled with a method name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using System.IO;

namespace ZenriVia.Model
{
    //Tabela de orçamentos de cada Cliente, para cada campanha o cliente pode ter X orçamentos.
    //Cada orçamento é composto de uma lista de produtos com seus respectivos valores de venda e aquisicao
    //diferenciando para cada cliente.
    public class Pedido
    {
        #region Campos && Propriedades
        /// <summary>
        /// Order key as text. criaPedido stores a new Guid here, and the same value keys the
        /// order's rows in pedidotemp, itempedidotemp and the two side tables, and later its rows
        /// in pedido and itempedido.
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// Kept as a string, although the column is declared INTEGER. criaPedido starts it as "-1",
        /// and the load methods read back whatever text the column holds.
        /// </summary>
        public string codigoPedidoEnvio { get; set; }
        public int codigoPrazo { get; set; }
        public int codigoVendedor { get; set; }
        /// <summary>
        /// Only salvaPedido gives this a real value, the moment of saving. gravaCabecalhoTemp never
        /// writes it, so the column stays NULL in pedidotemp.
        /// </summary>
        public DateTime dataEnvioPedido { get; set; }
        public DateTime dataPedido { get; set; }
        public string notaFiscal { get; set; }
        /// <summary>
        /// Number of item rows in the working order. addItemTemp adds, and delItemTemp subtracts,
        /// the row count that SQLite reports for each statement, and gravaCabecalhoTemp then stores
        /// the new value in pedidotemp.
        /// </summary>
        public int quantiddadeItens { get; set; }
        /// <summary>
        /// criaPedido starts it as "A ENVIAR". Apart from reading it back from a table, no method
        /// of this class changes it.
        /// </summary>
        public string statusPedido { get; set; }
        /// <summary>
        /// Goods total and tax substitution total. getTotalPedidoTemp rebuilds both from the item
        /// rows. updateTotaisPedido writes given values to pedidotemp without changing these
        /// properties.
        /// </summary>
        public double valor { get; set; }
        public double valorSubstituicao { get; set; }
        /// <summary>
        /// In criaPedido these ids start at -1, except cliente_id and empresa_id, which come from
        /// the client and branch codes. tabelaPreco_id is set only when a default price table is
        /// loaded.
        /// </summary>
        public int campanhaCliente_id { get; set; }
        public int cliente_id { get; set; }
        public int condicaoPagamento_id { get; set; }
        public int empresa_id { get; set; }
        public int modulo_id { get; set; }
        public int tabelaPreco_id { get; set; }
        public int usuario_id { get; set; }
        public string observacaoPedido { get; set; }
        public string codigoCondicaoVenda { get; set; }
        public string codPedidoNoCliente { get; set; }
        /// <summary>
        /// Import file layout the order came from. Only pedidotemp has a column for it. salvaPedido
        /// compares it with ImportacaoFaltas values to decide which missing-item records to build
        /// and whether to write them.
        /// </summary>
        public string layoutImportacao { get; set; }
        /// <summary>
        /// Client and branch codes as text. criaPedido also converts them with Convert.ToInt32 into
        /// cliente_id and empresa_id, so they must be whole numbers when an order is created.
        /// </summary>
        public string codCliente { get; set; }
        public string nomeCliente { get; set; }
        public string codFilial { get; set; }
        public string nomeFilial { get; set; }
        /// <summary>
        /// Item row count and grand total. Only getTotalPedidoTemp fills them, and no table column
        /// stores them.
        /// </summary>
        public int qntitens { get; set; }
        public double valorFinal { get; set; }

        /// <summary>
        /// The one order being edited, shared by the whole program. criaPedido,
        /// existePedidoEmDigitacao and carregaPedidoGravado fill it, and the item methods update
        /// its quantiddadeItens, so it must hold an instance before any of them runs.
        /// </summary>
        public static Pedido cabecalhoPedido_;
        /// <summary>
        /// Fiscal class of the client, fetched from the branch and client codes in criaPedido and
        /// existePedidoEmDigitacao. carregaPedidoGravado leaves it as it was.
        /// </summary>
        public ClienteClassificacaoFiscal cliClassificaoFiscal;
        /// <summary>
        /// Price table of the working order. criaPedido sets it only when
        /// Parametros.modoEscolheCondicao is false; otherwise gravaCondicaoTemp sets it later.
        /// </summary>
        public TabelaPreco tabPreco;
        #endregion

        #region Inicialições
        /// <summary>
        /// Cria as tabelas necessárias para gravar o orçamento no  computador antes de salvar no banco na remoto.
        /// </summary>
        public static void initTablePedido()
        {
            //CAMPOS PARA CONTROLE CLIENTE SE A NOVA REGRA DE PEDIDO DE FATURADO POR PESO PARA 2018 ( *CodPedidoNoCliente )

            try
            {
                SQLiteConnection cnn = Banco.MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(cnn);

                #region Tabela Pedido
                // Current layout of the recorded-order table. The same string is reused below to
                // recreate the table when the old one has to be rebuilt, so any column change here
                // also changes the rebuilt table.
                string sql = @" CREATE TABLE IF NOT EXISTS pedido ( id text, " +
                                                                   @"codigoPedidoEnvio INTEGER, " +
                                                                   @"codigoPrazo integer  NULL, " +
                                                                   @"codigoVendedor integer  NULL, " +
                                                                   @"dataEnvioPedido TIMESTAMP  NULL, " +
                                                                   @"dataPedido TIMESTAMP  NULL, " +
                                                                   @"notaFiscal varchar(255)  NULL, " +
                                                                   @"quantiddadeItens integer  NULL, " +
                                                                   @"statusPedido text NULL, " +
                                                                   @"valor numeric  NULL, " +
                                                                   @"valorSubstituicao numeric  NULL, " +
                                                                   @"campanhaCliente_id integer  NULL, " +
                                                                   @"cliente_id integer  NULL, " +
                                                                   @"condicaoPagamento_id integer  NULL, " +
                                                                   @"empresa_id integer  NULL, " +
                                                                   @"modulo_id integer  NULL, " +
                                                                   @"tabelaPreco_id integer  NULL, " +
                                                                   @"usuario_id integer  NULL, " +
                                                                   @"observacaoPedido VARCHAR(100)  NULL, " +
                                                                   @"codigoCondicaoVenda varchar(100)  NULL, " +
                                                                   @" nomeCliente varchar(250)  NULL, " +
                                                                   @" codCliente integer  NULL, " +
                                                                   @" nomeFilial varchar(250)  NULL, " +
                                                                   @" codFilial integer  NULL, " +
                                                                   @" codPedidoNoCliente varchar(20) " +
                                                                   " ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();


                #region Inclui Novos Campos

                // Here nova means that a rebuild is needed, and it starts true. It is cleared only
                // when codPedidoNoCliente is found with type varchar(20). A table just created by
                // the statement above already has that column, so it is left alone.
                bool nova = true;

                cmd.CommandText = @"PRAGMA table_info(pedido)";
                SQLiteDataReader dtr = cmd.ExecuteReader();

                while (dtr.Read())
                {
                    // Both the name and the declared type must match, compared after trimming and
                    // ignoring case. A codPedidoNoCliente column with any other type still
                    // triggers the rebuild.
                    if (dtr["name"].ToString().Trim().Equals("codPedidoNoCliente", StringComparison.OrdinalIgnoreCase) &&
                        dtr["type"].ToString().Trim().Equals("varchar(20)", StringComparison.OrdinalIgnoreCase))
                    {
                        nova = false;
                        break;
                    }
                }

                // The column listing is closed here, before the table is renamed and rebuilt
                // below.
                dtr.Close();

                // SQLite's ALTER TABLE cannot change a column's type, so the table is rebuilt:
                // rename the old one, create the current layout under the original name, copy
                // every row across, then drop the old copy.
                if (nova)
                {
                    SQLiteCommand cmdHistorico = new SQLiteCommand(cnn);
                    cmdHistorico.CommandText = @"ALTER TABLE pedido RENAME TO pedido_OLD";
                    cmdHistorico.ExecuteNonQuery();

                    // sql still holds the CREATE statement above. After the rename, the name
                    // pedido is free, so IF NOT EXISTS now creates the new table.
                    cmdHistorico.CommandText = sql;
                    cmdHistorico.ExecuteNonQuery();

                    // All rows of the renamed table are read, and each one is reinserted below
                    // with the same values column by column.
                    cmdHistorico.CommandText = "SELECT * FROM pedido_OLD";

                    SQLiteDataReader dtrHistorico = cmdHistorico.ExecuteReader();

                    SQLiteCommand cmdItemHistorico = new SQLiteCommand(cnn);
                    // The INSERT names its columns, so the copy does not depend on the column
                    // order of pedido_OLD. Every column read by name in the loop must exist in the
                    // old table, or the reader lookup throws and the catch rethrows.
                    cmdItemHistorico.CommandText = @" INSERT INTO pedido  " +
                                                    @" ( id, " +
                                                    @"codigoPedidoEnvio, " +
                                                    @"codigoPrazo, " +
                                                    @"codigoVendedor, " +
                                                    @"dataEnvioPedido, " +
                                                    @"dataPedido, " +
                                                    @"notaFiscal,  " +
                                                    @"quantiddadeItens, " +
                                                    @"statusPedido, " +
                                                    @"valor, " +
                                                    @"valorSubstituicao, " +
                                                    @"campanhaCliente_id, " +
                                                    @"cliente_id,  " +
                                                    @"condicaoPagamento_id, " +
                                                    @"empresa_id, " +
                                                    @"modulo_id, " +
                                                    @"tabelaPreco_id, " +
                                                    @"usuario_id, " +
                                                    @"observacaoPedido,  " +
                                                    @"codigoCondicaoVenda, " +
                                                    @"nomeCliente, " +
                                                    @"codCliente, " +
                                                    @"nomeFilial, " +
                                                    @"codFilial, " +
                                                    @"codPedidoNoCliente " +
                                                    @" ) VALUES  (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                    // For each old row the parameters are cleared and added again, in the same
                    // order as the column list of the INSERT.
                    while (dtrHistorico.Read())
                    {
                        cmdItemHistorico.Parameters.Clear();
                        // ToString turns a NULL column into an empty string, so NULL values from
                        // the old table arrive as empty text in the new one.
                        cmdItemHistorico.Parameters.AddWithValue("id", dtrHistorico["id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codigoPedidoEnvio", dtrHistorico["codigoPedidoEnvio"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codigoPrazo", dtrHistorico["codigoPrazo"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codigoVendedor", dtrHistorico["codigoVendedor"].ToString());
                        // The two date columns are passed as the reader's own values rather than
                        // as strings.
                        cmdItemHistorico.Parameters.AddWithValue("dataEnvioPedido", dtrHistorico["dataEnvioPedido"]);
                        cmdItemHistorico.Parameters.AddWithValue("dataPedido", dtrHistorico["dataPedido"]);
                        cmdItemHistorico.Parameters.AddWithValue("notaFiscal", dtrHistorico["notaFiscal"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("quantiddadeItens", dtrHistorico["quantiddadeItens"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("statusPedido", dtrHistorico["statusPedido"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("valor", dtrHistorico["valor"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("valorSubstituicao", dtrHistorico["valorSubstituicao"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("campanhaCliente_id", dtrHistorico["campanhaCliente_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("cliente_id", dtrHistorico["cliente_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("condicaoPagamento_id", dtrHistorico["condicaoPagamento_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("empresa_id", dtrHistorico["empresa_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("modulo_id", dtrHistorico["modulo_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("tabelaPreco_id", dtrHistorico["tabelaPreco_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("usuario_id", dtrHistorico["usuario_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("observacaoPedido", dtrHistorico["observacaoPedido"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codigoCondicaoVenda", dtrHistorico["codigoCondicaoVenda"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("nomeCliente", dtrHistorico["nomeCliente"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codCliente", dtrHistorico["codCliente"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("nomeFilial", dtrHistorico["nomeFilial"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codFilial", dtrHistorico["codFilial"].ToString());
                        // Copied rows get an empty codPedidoNoCliente, which is the column whose
                        // type the rebuild brings in.
                        cmdItemHistorico.Parameters.AddWithValue("codPedidoNoCliente", "");
                        cmdItemHistorico.ExecuteNonQuery();
                    }
                    dtrHistorico.Close();

                    // The old table is dropped only after every row has been copied into the new
                    // one.
                    cmdHistorico.CommandText = "DROP TABLE IF EXISTS pedido_OLD";
                    cmdHistorico.ExecuteNonQuery();

                    cmdItemHistorico.Dispose();
                    cmdHistorico.Dispose();
                }
                #endregion

                #endregion

                #region pedidotemp
                // Same create-and-check pattern for the working-order table. Its layout also ends
                // with layoutImportacao, which the pedido table lacks.
                sql = @" CREATE TABLE IF NOT EXISTS pedidotemp ( id text, " +
                                                                   @"codigoPedidoEnvio INTEGER, " +
                                                                   @"codigoPrazo integer  NULL, " +
                                                                   @"codigoVendedor integer  NULL, " +
                                                                   @"dataEnvioPedido TIMESTAMP  NULL, " +
                                                                   @"dataPedido TIMESTAMP  NULL, " +
                                                                   @"notaFiscal varchar(255)  NULL, " +
                                                                   @"quantiddadeItens integer  NULL, " +
                                                                   @"statusPedido text  NULL, " +
                                                                   @"valor numeric  NULL, " +
                                                                   @"valorSubstituicao numeric  NULL, " +
                                                                   @"campanhaCliente_id integer  NULL, " +
                                                                   @"cliente_id integer  NULL, " +
                                                                   @"condicaoPagamento_id integer  NULL, " +
                                                                   @"empresa_id integer  NULL, " +
                                                                   @"modulo_id integer  NULL, " +
                                                                   @"tabelaPreco_id integer  NULL, " +
                                                                   @"usuario_id integer  NULL, " +
                                                                   @"observacaoPedido VARCHAR(100)  NULL, " +
                                                                   @"codigoCondicaoVenda varchar(100)  NULL, " +
                                                                   @" nomeCliente varchar(250)  NULL, " +
                                                                   @" codCliente integer  NULL, " +
                                                                   @" nomeFilial varchar(250)  NULL, " +
                                                                   @" codFilial integer  NULL, " +
                                                                   @" codPedidoNoCliente varchar(20), " +
                                                                    @" layoutImportacao TEXT " +
                                                                   " ) ";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                #region Inclui Novos Campos
                // Reset to true: pedidotemp is rebuilt unless a column named layoutImportacao with
                // type TEXT is found.
                nova = true;

                cmd.CommandText = @"PRAGMA table_info(pedidotemp)";
                dtr = cmd.ExecuteReader();

                while (dtr.Read())
                {
                    if (dtr["name"].ToString().Trim().Equals("layoutImportacao", StringComparison.OrdinalIgnoreCase) &&
                        dtr["type"].ToString().Trim().Equals("TEXT", StringComparison.OrdinalIgnoreCase))
                    {
                        nova = false;
                        break;
                    }
                }

                dtr.Close();

                if (nova)
                {
                    SQLiteCommand cmdHistorico = new SQLiteCommand(cnn);
                    // Rebuild as for pedido: rename to pedidotemp_OLD, recreate with the current
                    // sql, copy the rows, then drop the old table.
                    cmdHistorico.CommandText = @"ALTER TABLE pedidotemp RENAME TO pedidotemp_OLD";
                    cmdHistorico.ExecuteNonQuery();

                    cmdHistorico.CommandText = sql;
                    cmdHistorico.ExecuteNonQuery();

                    cmdHistorico.CommandText = "SELECT * FROM pedidotemp_OLD";

                    SQLiteDataReader dtrHistorico = cmdHistorico.ExecuteReader();

                    SQLiteCommand cmdItemHistorico = new SQLiteCommand(cnn);
                    // The copy lists all 26 columns of the new layout, and 26 ? marks follow
                    // VALUES.
                    cmdItemHistorico.CommandText = @" INSERT INTO pedidotemp  " +
                                                    @" ( id, " +
                                                    @"codigoPedidoEnvio, " +
                                                    @"codigoPrazo, " +
                                                    @"codigoVendedor, " +
                                                    @"dataEnvioPedido, " +
                                                    @"dataPedido, " +
                                                    @"notaFiscal,  " +
                                                    @"quantiddadeItens, " +
                                                    @"statusPedido, " +
                                                    @"valor, " +
                                                    @"valorSubstituicao, " +
                                                    @"campanhaCliente_id, " +
                                                    @"cliente_id,  " +
                                                    @"condicaoPagamento_id, " +
                                                    @"empresa_id, " +
                                                    @"modulo_id, " +
                                                    @"tabelaPreco_id, " +
                                                    @"usuario_id, " +
                                                    @"observacaoPedido,  " +
                                                    @"codigoCondicaoVenda, " +
                                                    @"nomeCliente, " +
                                                    @"codCliente, " +
                                                    @"nomeFilial, " +
                                                    @"codFilial, " +
                                                    @"codPedidoNoCliente, " +
                                                    @"layoutImportacao " +
                                                    @" ) VALUES  (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                    while (dtrHistorico.Read())
                    {
                        cmdItemHistorico.Parameters.Clear();
                        cmdItemHistorico.Parameters.AddWithValue("id", dtrHistorico["id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codigoPedidoEnvio", dtrHistorico["codigoPedidoEnvio"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codigoPrazo", dtrHistorico["codigoPrazo"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codigoVendedor", dtrHistorico["codigoVendedor"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("dataEnvioPedido", dtrHistorico["dataEnvioPedido"]);
                        cmdItemHistorico.Parameters.AddWithValue("dataPedido", dtrHistorico["dataPedido"]);
                        cmdItemHistorico.Parameters.AddWithValue("notaFiscal", dtrHistorico["notaFiscal"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("quantiddadeItens", dtrHistorico["quantiddadeItens"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("statusPedido", dtrHistorico["statusPedido"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("valor", dtrHistorico["valor"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("valorSubstituicao", dtrHistorico["valorSubstituicao"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("campanhaCliente_id", dtrHistorico["campanhaCliente_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("cliente_id", dtrHistorico["cliente_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("condicaoPagamento_id", dtrHistorico["condicaoPagamento_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("empresa_id", dtrHistorico["empresa_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("modulo_id", dtrHistorico["modulo_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("tabelaPreco_id", dtrHistorico["tabelaPreco_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("usuario_id", dtrHistorico["usuario_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("observacaoPedido", dtrHistorico["observacaoPedido"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codigoCondicaoVenda", dtrHistorico["codigoCondicaoVenda"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("nomeCliente", dtrHistorico["nomeCliente"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codCliente", dtrHistorico["codCliente"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("nomeFilial", dtrHistorico["nomeFilial"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("codFilial", dtrHistorico["codFilial"].ToString());
                        // The two newest columns start empty for every copied row.
                        cmdItemHistorico.Parameters.AddWithValue("codPedidoNoCliente", "");
                        cmdItemHistorico.Parameters.AddWithValue("layoutImportacao", "");
                        cmdItemHistorico.ExecuteNonQuery();
                    }
                    dtrHistorico.Close();

                    cmdHistorico.CommandText = "DROP TABLE IF EXISTS pedidotemp_OLD";
                    cmdHistorico.ExecuteNonQuery();

                    cmdItemHistorico.Dispose();
                    cmdHistorico.Dispose();
                }
                #endregion
                #endregion

                #region pedidoitem
                // Item table. The price and discount columns are declared TEXT because they hold
                // the strings produced by Service.Cripto, not numbers.
                sql = @" CREATE TABLE IF NOT EXISTS itempedido(  id text,  percDescontoAplicado TEXT,  quantidadeComprada integer,  quantidadeCompradaCombo integer,  usaAcrescimo boolean,  precobase TEXT,  valor TEXT,  valorSt TEXT,  pedidoTemp_id integer,  produto_id integer,  tabelaPreco_id integer,  percDescontoFinanceiro TEXT,  produto_descricao varchar(100) " +
                         @" ) ";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                #region Inclui Novos Campos

                // The test is inverted here: nova starts false and becomes true only when
                // percDescontoAplicado still has type numeric. That older layout holds plain
                // values, which the copy below encrypts.
                nova = false;
                cmd.CommandText = @"PRAGMA table_info(itempedido)";
                dtr = cmd.ExecuteReader();

                while (dtr.Read())
                {
                    // A freshly created table has percDescontoAplicado as TEXT, so it never
                    // matches and is never rebuilt.
                    if (dtr["name"].ToString().Trim().Equals("percDescontoAplicado", StringComparison.OrdinalIgnoreCase) &&
                        dtr["type"].ToString().Trim().Equals("numeric", StringComparison.OrdinalIgnoreCase))
                    {
                        nova = true;
                        break;
                    }
                }

                dtr.Close();

                if (nova)
                {
                    SQLiteCommand cmdHistorico = new SQLiteCommand(cnn);
                    cmdHistorico.CommandText = @"ALTER TABLE itempedido RENAME TO itempedido_OLD";
                    cmdHistorico.ExecuteNonQuery();

                    cmdHistorico.CommandText = sql;
                    cmdHistorico.ExecuteNonQuery();

                    cmdHistorico.CommandText = "SELECT * FROM itempedido_OLD";

                    SQLiteDataReader dtrHistorico = cmdHistorico.ExecuteReader();

                    SQLiteCommand cmdItemHistorico = new SQLiteCommand(cnn);
                    cmdItemHistorico.CommandText = @" INSERT INTO itempedido  " +
                                                    @" ( id, " +
                                                    @"percDescontoAplicado, " +
                                                    @"quantidadeComprada, " +
                                                    @"quantidadeCompradaCombo, " +
                                                    @" usaAcrescimo, " +
                                                    @"precobase, " +
                                                    @"valor, " +
                                                    @"valorSt, " +
                                                    @"pedidoTemp_id, " +
                                                    @"produto_id,  " +
                                                    @"tabelaPreco_id, " +
                                                    @"percDescontoFinanceiro, " +
                                                    @"produto_descricao " +
                                                    @" ) VALUES  (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                    while (dtrHistorico.Read())
                    {
                        cmdItemHistorico.Parameters.Clear();
                        cmdItemHistorico.Parameters.AddWithValue("id", dtrHistorico["id"].ToString());
                        // Each price or discount is read as text, passed through
                        // Service.Cripto.EncryptStringToBytes_Aes and turned back into a string
                        // with Encoding.Default. That is the same form addItemTemp writes and
                        // getTotalPedidoTemp reverses.
                        cmdItemHistorico.Parameters.AddWithValue("percDescontoAplicado", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["percDescontoAplicado"].ToString())));
                        // Quantities, the usaAcrescimo flag, the ids and the description are
                        // copied as plain text. Only the five price and discount columns change
                        // form.
                        cmdItemHistorico.Parameters.AddWithValue("quantidadeComprada", dtrHistorico["quantidadeComprada"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("quantidadeCompradaCombo", dtrHistorico["quantidadeCompradaCombo"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("usaAcrescimo", dtrHistorico["usaAcrescimo"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("precobase", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["precobase"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("valor", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["valor"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("valorSt", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["valorSt"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("pedidoTemp_id", dtrHistorico["pedidoTemp_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("produto_id", dtrHistorico["produto_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("tabelaPreco_id", dtrHistorico["tabelaPreco_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("percDescontoFinanceiro", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["percDescontoFinanceiro"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("produto_descricao", dtrHistorico["produto_descricao"].ToString());
                        cmdItemHistorico.ExecuteNonQuery();
                    }
                    dtrHistorico.Close();

                    cmdHistorico.CommandText = "DROP TABLE IF EXISTS itempedido_OLD";
                    cmdHistorico.ExecuteNonQuery();

                    cmdItemHistorico.Dispose();
                    cmdHistorico.Dispose();
                }
                #endregion
                #endregion

                #region pedidoitemtemp
                // Working item table, with the same layout as itempedido, so salvaPedido can copy
                // its rows column for column.
                sql = @" CREATE TABLE IF NOT EXISTS itempedidotemp(  id text,  percDescontoAplicado TEXT,  quantidadeComprada integer,  quantidadeCompradaCombo integer,  usaAcrescimo boolean,  precobase TEXT,  valor TEXT,  valorSt TEXT,  pedidoTemp_id integer,  produto_id integer,  tabelaPreco_id integer,  percDescontoFinanceiro TEXT,  produto_descricao varchar(100) " +
                      @" ) ";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                #region Inclui Novos Campos

                // Same numeric-type check and encrypting copy as for itempedido, applied to the
                // working items.
                nova = false;
                cmd.CommandText = @"PRAGMA table_info(itempedidotemp)";
                dtr = cmd.ExecuteReader();

                while (dtr.Read())
                {
                    if (dtr["name"].ToString().Trim().Equals("percDescontoAplicado", StringComparison.OrdinalIgnoreCase) &&
                        dtr["type"].ToString().Trim().Equals("numeric", StringComparison.OrdinalIgnoreCase))
                    {
                        nova = true;
                        break;
                    }
                }

                dtr.Close();

                if (nova)
                {
                    SQLiteCommand cmdHistorico = new SQLiteCommand(cnn);
                    cmdHistorico.CommandText = @"ALTER TABLE itempedidotemp RENAME TO itempedidotemp_OLD";
                    cmdHistorico.ExecuteNonQuery();

                    cmdHistorico.CommandText = sql;
                    cmdHistorico.ExecuteNonQuery();

                    cmdHistorico.CommandText = "SELECT * FROM itempedidotemp_OLD";

                    SQLiteDataReader dtrHistorico = cmdHistorico.ExecuteReader();

                    SQLiteCommand cmdItemHistorico = new SQLiteCommand(cnn);
                    cmdItemHistorico.CommandText = @" INSERT INTO itempedidotemp  " +
                                                    @" ( id, " +
                                                    @"percDescontoAplicado, " +
                                                    @"quantidadeComprada, " +
                                                    @"quantidadeCompradaCombo, " +
                                                    @" usaAcrescimo, " +
                                                    @"precobase, " +
                                                    @"valor, " +
                                                    @"valorSt, " +
                                                    @"pedidoTemp_id, " +
                                                    @"produto_id,  " +
                                                    @"tabelaPreco_id, " +
                                                    @"percDescontoFinanceiro, " +
                                                    @"produto_descricao " +
                                                    @" ) VALUES  (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                    while (dtrHistorico.Read())
                    {
                        cmdItemHistorico.Parameters.Clear();
                        cmdItemHistorico.Parameters.AddWithValue("id", dtrHistorico["id"].ToString());
                        // The encryption steps match itempedido's rebuild, so rows from both
                        // tables decode the same way.
                        cmdItemHistorico.Parameters.AddWithValue("percDescontoAplicado", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["percDescontoAplicado"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("quantidadeComprada", dtrHistorico["quantidadeComprada"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("quantidadeCompradaCombo", dtrHistorico["quantidadeCompradaCombo"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("usaAcrescimo", dtrHistorico["usaAcrescimo"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("precobase", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["precobase"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("valor", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["valor"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("valorSt", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["valorSt"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("pedidoTemp_id", dtrHistorico["pedidoTemp_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("produto_id", dtrHistorico["produto_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("tabelaPreco_id", dtrHistorico["tabelaPreco_id"].ToString());
                        cmdItemHistorico.Parameters.AddWithValue("percDescontoFinanceiro", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(dtrHistorico["percDescontoFinanceiro"].ToString())));
                        cmdItemHistorico.Parameters.AddWithValue("produto_descricao", dtrHistorico["produto_descricao"].ToString());
                        cmdItemHistorico.ExecuteNonQuery();
                    }
                    dtrHistorico.Close();

                    cmdHistorico.CommandText = "DROP TABLE IF EXISTS itempedidotemp_OLD";
                    cmdHistorico.ExecuteNonQuery();

                    cmdItemHistorico.Dispose();
                    cmdHistorico.Dispose();
                }
                #endregion
                #endregion


                #region Tabela para produtos v rem no primeiro pedido do dia
                // Products missing from stock, one row per product keyed by order id.
                // salvaProdutosSemEstoque fills it, salvaPedido turns each row into a "02" record,
                // and limpaTabelasTemp clears it.
                sql = @" CREATE TABLE IF NOT EXISTS itempedidotempSemEstoque(  id TEXT,  idProduto TEXT,  qnt TEXT " +
                         @" ) ";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                #endregion

                #region Tabela para controlar quantidade pedida por item qdo for importação de arquivos
                // Quantities asked per product in an imported file, keyed by order id.
                // limpaTabelasTemp does not clear this table, so its rows outlive the order they
                // belong to.
                sql = @" CREATE TABLE IF NOT EXISTS itempedidotempQntPedidaImportada(  id TEXT,  idProduto TEXT,  qnt TEXT " +
                         @" ) ";

                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                #endregion
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure is wrapped in a new Exception carrying a label and the original
                // message. The original type and stack trace are not attached as an inner
                // exception.
                throw new Exception("Erro initTablePedido()\n" + ex.Message);
            }
        } // initTable()

        /// <summary>
        /// Stores one imported quantity for a product under this object's id. A second call for the
        /// same product adds another row instead of replacing the first.
        /// </summary>
        public void addItemTempQntPedidaImportacao(string produto_id, int quantidade)
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                string sql = @" INSERT INTO itempedidotempQntPedidaImportada  " +
                              @" ( id, " +
                              @"idProduto, " +
                              @"qnt " +
                              @" )  " +
                              @" VALUES  " +
                              @" ( ?, " +
                              @"? , " +
                              @"? " +
                              @" ) ";
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("id", id);
                cmd.Parameters.AddWithValue("idProduto", produto_id);
                // The int quantity goes into a TEXT column, and getItemTempQntPedidaImportacao
                // later reads it back as a string.
                cmd.Parameters.AddWithValue("qnt", quantidade);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro addItemTempQntPedidaImportacao()\n" + ex.Message);
            }
        } // addItemTempQntPedidaImportacao()
        /// <summary>
        /// Returns the imported quantity as text, or "0" when no row matches. It filters by both
        /// the product and this object's id, so it must run on the object whose id owns the rows.
        /// </summary>
        public string getItemTempQntPedidaImportacao(string produto_id)
        {
            try
            {
                string sql, qnt="0";
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());
                sql = @" SELECT * FROM itempedidotempQntPedidaImportada WHERE idProduto = ? AND id = ?";
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("idProduto", produto_id);
                cmd.Parameters.AddWithValue("id", id);
                // The reader is walked to the end, rather than stopping at the first row.
                SQLiteDataReader dtr = cmd.ExecuteReader();
                // With several rows for the same product in this order, the last one read wins.
                while (dtr.Read())
                {
                    qnt = dtr["qnt"].ToString();
                }
                dtr.Close();
                cmd.Dispose();
                return qnt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro getItemTempQntPedidaImportacao()\n" + ex.Message);
            }
        } // getItemTempQntPedidaImportacao()

        /// <summary>
        /// Inserts one row per missing product under the given idPedido, not this object's id. One
        /// command is reused, with its parameters cleared each time. An empty list inserts nothing.
        /// </summary>
        public void salvaProdutosSemEstoque(string idPedido, List<ProdutoFalta> listaProdutosSemEstoque)
        {
            try
            {
                string sql;
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                sql = @" INSERT INTO itempedidotempSemEstoque  " +
                              @" ( id, " +
                              @"idProduto, " +
                              @"qnt " +
                              @" )  " +
                              @" VALUES  " +
                              @" ( ?, " +
                              @"? , " +
                              @"? " +
                              @" ) ";
                cmd.CommandText = sql;

                foreach (ProdutoFalta listaItem in listaProdutosSemEstoque)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("id", idPedido);
                    cmd.Parameters.AddWithValue("idProduto", listaItem.idProduto);
                    // listaItem.qnt is stored as given. salvaPedido later writes it, zero-padded
                    // to 5, into both quantity fields of the record.
                    cmd.Parameters.AddWithValue("qnt", listaItem.qnt);
                    cmd.ExecuteNonQuery();
                }

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro salvaProdutosSemEstoque()\n" + ex.Message);
            }
        } // salvaProdutosSemEstoque()
        #endregion

        #region Orcamentos

        #region Métodos gerais
        /// <summary>
        /// Cria um novo orçamento, ou seja, cria uma nova linha na tabela orçamento com id gerado automaticamente.
        /// </summary>
        public void criaPedido(string codCliente, string nomeCliente, string codFilial, string nomeFilial, string codPedidoNoCliente, string layoutImportacao)
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());
                // Starting an order discards any order still being typed. pedidotemp,
                // itempedidotemp and the stock-missing rows are emptied first, so at most one
                // working order exists at a time.
                limpaTabelasTemp();

                string sql = "";
                // A new Guid string becomes the key shared by the header and by every row this
                // order writes.
                string id = Guid.NewGuid().ToString();

                //Limpando Campos Com Null
                Pedido.cabecalhoPedido_.id = id;
                // Fields with no value yet get -1, an empty string or zero, so gravaCabecalhoTemp
                // writes a complete row that existePedidoEmDigitacao can later parse without
                // failing on empty numbers.
                Pedido.cabecalhoPedido_.codigoPedidoEnvio = "-1";
                Pedido.cabecalhoPedido_.codigoPrazo = -1;
                Pedido.cabecalhoPedido_.codigoVendedor = -1;
                // Both dates start at the current time. salvaPedido later replaces the send date
                // with the actual save time.
                Pedido.cabecalhoPedido_.dataEnvioPedido = System.DateTime.Now;
                Pedido.cabecalhoPedido_.dataPedido = System.DateTime.Now;
                Pedido.cabecalhoPedido_.notaFiscal = "";
                Pedido.cabecalhoPedido_.quantiddadeItens = 0;
                Pedido.cabecalhoPedido_.statusPedido = "A ENVIAR";
                Pedido.cabecalhoPedido_.valor = 0;
                Pedido.cabecalhoPedido_.valorSubstituicao = 0;
                Pedido.cabecalhoPedido_.campanhaCliente_id = -1;
                // Convert.ToInt32 needs numeric codes. A code such as "12A" throws
                // FormatException, which the catch wraps; the temporary tables are already empty
                // by then and no new row exists.
                Pedido.cabecalhoPedido_.cliente_id = Convert.ToInt32(codCliente);
                Pedido.cabecalhoPedido_.condicaoPagamento_id = -1;
                Pedido.cabecalhoPedido_.empresa_id = Convert.ToInt32(codFilial);
                Pedido.cabecalhoPedido_.modulo_id = -1;
                Pedido.cabecalhoPedido_.usuario_id = -1;
                Pedido.cabecalhoPedido_.observacaoPedido = "";
                Pedido.cabecalhoPedido_.codigoCondicaoVenda = "";
                Pedido.cabecalhoPedido_.codPedidoNoCliente = codPedidoNoCliente;
                Pedido.cabecalhoPedido_.nomeCliente = nomeCliente;
                Pedido.cabecalhoPedido_.codCliente = codCliente;
                Pedido.cabecalhoPedido_.nomeFilial = nomeFilial;
                Pedido.cabecalhoPedido_.codFilial = codFilial;
                Pedido.cabecalhoPedido_.layoutImportacao = layoutImportacao;

                // Fetched from the branch and client codes, the same pair existePedidoEmDigitacao
                // uses when reloading.
                Pedido.cabecalhoPedido_.cliClassificaoFiscal = ClienteClassificacaoFiscal.obterClienteClassificacaoFiscal(codFilial, codCliente);

                // When the user picks the condition, no price table is loaded here and
                // gravaCondicaoTemp supplies it later. Otherwise the branch's default table and
                // its id go into the header.
                if (!Parametros.modoEscolheCondicao)
                {
                    Pedido.cabecalhoPedido_.tabPreco = TabelaPreco.obterTabelaPrecoPadrao(codFilial);
                    Pedido.cabecalhoPedido_.tabelaPreco_id = Pedido.cabecalhoPedido_.tabPreco.id;
                }

                // Only the key is inserted. gravaCabecalhoTemp then fills every other column with
                // an UPDATE on that id.
                sql = "INSERT INTO pedidotemp ( id ) VALUES ( ? )";

                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("id", id);
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                // gravaCabecalhoTemp writes this object's properties and matches on this object's
                // id. The new header therefore reaches the row only when criaPedido runs on
                // cabecalhoPedido_ itself.
                gravaCabecalhoTemp();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro criaPedido()\n" + ex.Message);
            }
        }

        /// <summary>
        /// O pedido é temporariamente salvo no computador enquanto o operador não o envia ao banco remoto.
        /// </summary>
        public void gravaCabecalhoTemp()
        {
            try
            {
                // Writes every header column except dataEnvioPedido to the pedidotemp row whose id
                // is this object's id. When no row has that id, the UPDATE changes nothing and
                // raises no error.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                string sql = " UPDATE pedidotemp SET " +
                                " codigoPedidoEnvio = ?, " +
                                " codigoPrazo = ?, " +
                                " codigoVendedor = ?, " +
                                " dataPedido = ?, " +
                                " notaFiscal = ?, " +
                                " quantiddadeItens = ?, " +
                                " statusPedido = ?, " +
                                " valor = ?, " +
                                " valorSubstituicao = ?, " +
                                " campanhaCliente_id = ?, " +
                                " cliente_id = ?, " +
                                " condicaoPagamento_id = ?, " +
                                " empresa_id = ?, " +
                                " modulo_id = ?, " +
                                " tabelaPreco_id = ?, " +
                                " usuario_id = ?, " +
                                " observacaoPedido = ?, " +
                                " codigoCondicaoVenda = ?, " +
                                " nomeCliente = ?, " +
                                "codCliente = ?, " +
                                "nomeFilial = ?, " +
                                "codFilial = ?, " +
                                " codPedidoNoCliente = ?, " +
                                " layoutImportacao = ? " +
                                " WHERE id = ? ";

                cmd.CommandText = sql;
                cmd.Parameters.Clear();
                // The values are added in the same order as the ? marks in the statement, with id
                // added last for the WHERE clause.
                cmd.Parameters.AddWithValue("codigoPedidoEnvio", codigoPedidoEnvio);
                cmd.Parameters.AddWithValue("codigoPrazo", codigoPrazo);
                cmd.Parameters.AddWithValue("codigoVendedor", codigoVendedor);
                cmd.Parameters.AddWithValue("dataPedido", dataPedido);
                cmd.Parameters.AddWithValue("notaFiscal", notaFiscal);
                cmd.Parameters.AddWithValue("quantiddadeItens", quantiddadeItens);
                cmd.Parameters.AddWithValue("statusPedido", statusPedido);
                cmd.Parameters.AddWithValue("valor", valor);
                cmd.Parameters.AddWithValue("valorSubstituicao", valorSubstituicao);
                cmd.Parameters.AddWithValue("campanhaCliente_id", campanhaCliente_id);
                cmd.Parameters.AddWithValue("cliente_id", cliente_id);
                cmd.Parameters.AddWithValue("condicaoPagamento_id", condicaoPagamento_id);
                cmd.Parameters.AddWithValue("empresa_id", empresa_id);
                cmd.Parameters.AddWithValue("modulo_id", modulo_id);
                cmd.Parameters.AddWithValue("tabelaPreco_id", tabelaPreco_id);
                cmd.Parameters.AddWithValue("usuario_id", usuario_id);
                cmd.Parameters.AddWithValue("observacaoPedido", observacaoPedido);
                cmd.Parameters.AddWithValue("codigoCondicaoVenda", codigoCondicaoVenda);
                cmd.Parameters.AddWithValue("nomeCliente", nomeCliente);
                cmd.Parameters.AddWithValue("codCliente", codCliente);
                cmd.Parameters.AddWithValue("nomeFilial", nomeFilial);
                cmd.Parameters.AddWithValue("codFilial", codFilial);
                cmd.Parameters.AddWithValue("codPedidoNoCliente", codPedidoNoCliente);
                cmd.Parameters.AddWithValue("layoutImportacao", layoutImportacao);

                cmd.Parameters.AddWithValue("id", id);

                cmd.ExecuteNonQuery();

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro gravaCabecalhoTemp()\n" + ex.Message);
            }
        } // gravaCabecalho()

        /// <summary>
        /// Limpa as tabelas com pedidos e itens de pedidos gravados temporariamente no computador
        /// </summary>
        public void limpaTabelasTemp()
        {
            try
            {
                // Deletes all rows of the three working tables, whatever their order id.
                // itempedidotempQntPedidaImportada, pedido and itempedido are left untouched.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                string sql = " DELETE FROM pedidotemp";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " DELETE FROM itempedidotemp";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = " DELETE FROM itempedidotempSemEstoque";
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro limpaTabelasTemp()\n" + ex.Message);
            }
        } // limpaTabelasTemp()
        #endregion

        #region Itemps
        /// <summary>
        /// Remove item do pedido gravado temporariamente no computador
        /// </summary>
        public void delItemTemp(string produto_id)
        {
            try
            {
                // Removes every working item row for the product, whatever its order id, then
                // lowers the shared item count by the number of rows deleted before saving the
                // header.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                string sql;

                sql = " DELETE FROM itempedidotemp where produto_id  = ?";
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("produto_id", produto_id);

                // ExecuteNonQuery returns the number of rows deleted. That is 0 when the product
                // was not in the order, so the count then stays as it was.
                Pedido.cabecalhoPedido_.quantiddadeItens -= cmd.ExecuteNonQuery();

                cmd.Dispose();
                gravaCabecalhoTemp();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro delItem()\n" + ex.Message);
            }

        } //delItem()

        /// <summary>
        /// Grava item do pedido temporariamente no computador
        /// </summary>
        public void addItemTemp(string produto_id, double percDescontoAplicado, int quantidadeComprada, int quantidadeCompradaCombo, bool usaAcrescimo, double valor, double valorSt, int tabelaPreco_id, double percDescontoFinanceiro, string produto_descricao, double precobase)
        {
            try
            {
                // Works as insert-or-replace: delItemTemp first removes any row for the same
                // product, then one new row is inserted. With quantiddadeItens at 3, a product
                // already present goes 3 to 2 to 3, and a new product goes 3 to 3 to 4.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                string sql;

                // delItemTemp also saves the header, so the header is written once after the
                // removal and again after the insert.
                delItemTemp(produto_id);

                sql = " INSERT INTO itempedidotemp " +
                        " ( id, " +
                        "produto_id, " +
                        "percDescontoAplicado, " +
                        "quantidadeComprada, " +
                        "quantidadeCompradaCombo, " +
                        "usaAcrescimo, " +
                        " valor, " +
                        "valorSt, " +
                        "tabelaPreco_id, " +
                        "percDescontoFinanceiro, " +
                        "produto_descricao, " +
                        "precobase " +
                        " )" +
                        " VALUES " +
                        " ( ?, " +   //id
                        "?, " +   //produto_id
                        "?, " +   //percDescontoAplicado 
                        "?, " +  //quantidadeComprada
                        "?, " +  //quantidadeCompradaCombo
                        "?, " +  //usaAcrescimo
                        "?, " +  //valor
                        "?, " +     //valorSt
                        "?, " +    //tabelaPreco_id
                        "?, " +   //percDescontoFinanceiro
                        "?, " + //produto_descricao
                         "? " + //precobase
                        " )";
                cmd.CommandText = sql;

                // The row is keyed by this object's id, which must be the working order's id for
                // salvaPedido to find and copy it.
                cmd.Parameters.AddWithValue("id", id);
                cmd.Parameters.AddWithValue("produto_id", produto_id);
                // Prices and discounts are formatted with double.ToString, passed through
                // Service.Cripto and stored as an Encoding.Default string. getTotalPedidoTemp
                // reverses exactly these steps, so both places must change together.
                cmd.Parameters.AddWithValue("percDescontoAplicado", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(percDescontoAplicado.ToString())));
                // Quantities, the usaAcrescimo flag and tabelaPreco_id are stored as plain values.
                cmd.Parameters.AddWithValue("quantidadeComprada", quantidadeComprada);
                cmd.Parameters.AddWithValue("quantidadeCompradaCombo", quantidadeCompradaCombo);
                cmd.Parameters.AddWithValue("usaAcrescimo", usaAcrescimo);
                cmd.Parameters.AddWithValue("valor", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(valor.ToString())));
                cmd.Parameters.AddWithValue("valorSt", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(valorSt.ToString())));
                cmd.Parameters.AddWithValue("tabelaPreco_id", tabelaPreco_id);
                cmd.Parameters.AddWithValue("percDescontoFinanceiro", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(percDescontoFinanceiro.ToString())));
                cmd.Parameters.AddWithValue("produto_descricao", produto_descricao);
                cmd.Parameters.AddWithValue("precobase", System.Text.Encoding.Default.GetString(Service.Cripto.EncryptStringToBytes_Aes(precobase.ToString())));

                // Adds the count of inserted rows, which is 1 when the insert succeeds.
                Pedido.cabecalhoPedido_.quantiddadeItens += cmd.ExecuteNonQuery();

                cmd.Dispose();
                gravaCabecalhoTemp();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro addItemTemp()\n" + ex.Message);
            }

        } // addItemTemp
        #endregion

        #region Em Memória
        /// <summary>
        /// Verifica se existe um pedido em digitação no computador
        /// </summary>
        /// <returns></returns>
        public bool existePedidoEmDigitacao()
        {
            // Starts as false, so an empty pedidotemp table yields false and leaves the header
            // unchanged.
            bool retorno = false;
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                // No id filter is needed: criaPedido leaves at most one row in pedidotemp, and
                // only the first row read is used.
                string sql = " SELECT * FROM pedidotemp ";

                cmd.CommandText = sql;
                SQLiteDataReader dtr = cmd.ExecuteReader();

                // When a row exists, it is copied column by column into cabecalhoPedido_ and the
                // method returns true.
                if (dtr.Read())
                {
                    retorno = true;
                    Pedido.cabecalhoPedido_.id = dtr["id"].ToString();
                    Pedido.cabecalhoPedido_.codigoPedidoEnvio = dtr["codigoPedidoEnvio"].ToString();
                    // Convert.ToInt32 on the column text throws when the value is NULL or not a
                    // whole number. The row must therefore have been completed by
                    // gravaCabecalhoTemp, as criaPedido does.
                    Pedido.cabecalhoPedido_.codigoPrazo = Convert.ToInt32(dtr["codigoPrazo"].ToString());
                    Pedido.cabecalhoPedido_.codigoVendedor = Convert.ToInt32(dtr["codigoVendedor"].ToString());
                    // dataEnvioPedido is not read, because pedidotemp never holds a value for it.
                    Pedido.cabecalhoPedido_.dataPedido = Convert.ToDateTime(dtr["dataPedido"].ToString());
                    Pedido.cabecalhoPedido_.notaFiscal = dtr["notaFiscal"].ToString();
                    Pedido.cabecalhoPedido_.quantiddadeItens = Convert.ToInt32(dtr["quantiddadeItens"].ToString());
                    Pedido.cabecalhoPedido_.statusPedido = dtr["statusPedido"].ToString();
                    Pedido.cabecalhoPedido_.valor = Convert.ToDouble(dtr["valor"].ToString());
                    Pedido.cabecalhoPedido_.valorSubstituicao = Convert.ToDouble(dtr["valorSubstituicao"].ToString());
                    Pedido.cabecalhoPedido_.campanhaCliente_id = Convert.ToInt32(dtr["campanhaCliente_id"].ToString());
                    Pedido.cabecalhoPedido_.cliente_id = Convert.ToInt32(dtr["cliente_id"].ToString());
                    Pedido.cabecalhoPedido_.condicaoPagamento_id = Convert.ToInt32(dtr["condicaoPagamento_id"].ToString());
                    Pedido.cabecalhoPedido_.empresa_id = Convert.ToInt32(dtr["empresa_id"].ToString());
                    Pedido.cabecalhoPedido_.modulo_id = Convert.ToInt32(dtr["modulo_id"].ToString());
                    Pedido.cabecalhoPedido_.tabelaPreco_id = Convert.ToInt32(dtr["tabelaPreco_id"].ToString());
                    Pedido.cabecalhoPedido_.usuario_id = Convert.ToInt32(dtr["usuario_id"].ToString());
                    Pedido.cabecalhoPedido_.observacaoPedido = dtr["observacaoPedido"].ToString();
                    Pedido.cabecalhoPedido_.codigoCondicaoVenda = dtr["codigoCondicaoVenda"].ToString();
                    Pedido.cabecalhoPedido_.codCliente = dtr["codCliente"].ToString();
                    Pedido.cabecalhoPedido_.nomeCliente = dtr["nomeCliente"].ToString();
                    Pedido.cabecalhoPedido_.codFilial = dtr["codFilial"].ToString();
                    Pedido.cabecalhoPedido_.nomeFilial = dtr["nomeFilial"].ToString();
                    Pedido.cabecalhoPedido_.codPedidoNoCliente = dtr["codPedidoNoCliente"].ToString();
                    Pedido.cabecalhoPedido_.layoutImportacao = dtr["layoutImportacao"].ToString();

                    // The fiscal class and default price table are looked up from this object's
                    // codFilial and codCliente. These match the loaded row when the method runs on
                    // cabecalhoPedido_.
                    Pedido.cabecalhoPedido_.cliClassificaoFiscal = ClienteClassificacaoFiscal.obterClienteClassificacaoFiscal(codFilial, codCliente);
                    Pedido.cabecalhoPedido_.tabPreco = TabelaPreco.obterTabelaPrecoPadrao(codFilial);
                }

                dtr.Close();

                cmd.Dispose();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro existePedidoEmDigitacao()\n" + ex.Message);
            }
        }

        #endregion

        #region Gravado

        /// <summary>
        /// Carrega o pedido na memória para exibição no formulário.
        /// </summary>
        /// <returns></returns>
        public bool carregaPedidoGravado(string id)
        {
            bool retorno = false;
            try
            {
                // Loads a recorded order by id into cabecalhoPedido_ for display. It returns false
                // and changes nothing when no pedido row has that id. Item rows are not loaded,
                // and the fiscal class and price table objects keep their previous values.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                string sql = " SELECT * FROM pedido WHERE id = ?";

                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("id", id);
                SQLiteDataReader dtr = cmd.ExecuteReader();

                if (dtr.Read())
                {
                    retorno = true;
                    Pedido.cabecalhoPedido_.id = dtr["id"].ToString();
                    Pedido.cabecalhoPedido_.codigoPedidoEnvio = dtr["codigoPedidoEnvio"].ToString();
                    Pedido.cabecalhoPedido_.codigoPrazo = Convert.ToInt32(dtr["codigoPrazo"].ToString());
                    Pedido.cabecalhoPedido_.codigoVendedor = Convert.ToInt32(dtr["codigoVendedor"].ToString());
                    // Both dates are parsed from the stored text. salvaPedido writes both columns,
                    // so the rows it saves have values here.
                    Pedido.cabecalhoPedido_.dataPedido = Convert.ToDateTime(dtr["dataPedido"].ToString());
                    Pedido.cabecalhoPedido_.dataEnvioPedido = Convert.ToDateTime(dtr["dataEnvioPedido"].ToString());
                    Pedido.cabecalhoPedido_.notaFiscal = dtr["notaFiscal"].ToString();
                    Pedido.cabecalhoPedido_.quantiddadeItens = Convert.ToInt32(dtr["quantiddadeItens"].ToString());
                    Pedido.cabecalhoPedido_.statusPedido = dtr["statusPedido"].ToString();
                    Pedido.cabecalhoPedido_.valor = Convert.ToDouble(dtr["valor"].ToString());
                    Pedido.cabecalhoPedido_.valorSubstituicao = Convert.ToDouble(dtr["valorSubstituicao"].ToString());
                    Pedido.cabecalhoPedido_.campanhaCliente_id = Convert.ToInt32(dtr["campanhaCliente_id"].ToString());
                    Pedido.cabecalhoPedido_.cliente_id = Convert.ToInt32(dtr["cliente_id"].ToString());
                    Pedido.cabecalhoPedido_.condicaoPagamento_id = Convert.ToInt32(dtr["condicaoPagamento_id"].ToString());
                    Pedido.cabecalhoPedido_.empresa_id = Convert.ToInt32(dtr["empresa_id"].ToString());
                    Pedido.cabecalhoPedido_.modulo_id = Convert.ToInt32(dtr["modulo_id"].ToString());
                    Pedido.cabecalhoPedido_.tabelaPreco_id = Convert.ToInt32(dtr["tabelaPreco_id"].ToString());
                    Pedido.cabecalhoPedido_.usuario_id = Convert.ToInt32(dtr["usuario_id"].ToString());
                    Pedido.cabecalhoPedido_.observacaoPedido = dtr["observacaoPedido"].ToString();
                    Pedido.cabecalhoPedido_.codigoCondicaoVenda = dtr["codigoCondicaoVenda"].ToString();
                    Pedido.cabecalhoPedido_.codPedidoNoCliente = dtr["codPedidoNoCliente"].ToString();
                    // The pedido table created above keeps no layoutImportacao, so a recorded
                    // order loads without one.
                    Pedido.cabecalhoPedido_.layoutImportacao = "";
                    Pedido.cabecalhoPedido_.codCliente = dtr["codCliente"].ToString();
                    Pedido.cabecalhoPedido_.nomeCliente = dtr["nomeCliente"].ToString();
                    Pedido.cabecalhoPedido_.codFilial = dtr["codFilial"].ToString();
                    Pedido.cabecalhoPedido_.nomeFilial = dtr["nomeFilial"].ToString();
                }

                dtr.Close();

                cmd.Dispose();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro carregaPedidoGravado()\n" + ex.Message);
            }
        }
        #endregion

        #region Verifica Totais
        /// <summary>
        /// Calcula e retorna o total do pedido.
        /// </summary>
        /// <returns></returns>
        public double getTotalPedidoTemp()
        {
            try
            {
                // Sums every row of itempedidotemp, with no order id filter. The table holds only
                // the working order because criaPedido empties it first.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());
                string sql;

                sql = " SELECT valor, valorST, quantidadeComprada FROM itempedidotemp";

                cmd.CommandText = sql;
                SQLiteDataReader dtr = cmd.ExecuteReader();

                // The totals are reset and rebuilt on this object. valor, valorSubstituicao and
                // valorFinal end as the sums and qntitens as the row count, but only valorFinal is
                // returned.
                this.qntitens = 0;
                valor = 0;
                valorSubstituicao = 0;
                valorFinal = 0;

                while (dtr.Read())
                {
                    qntitens++;
                    double v = Convert.ToDouble(Service.Cripto.DecryptStringFromBytes_Aes(System.Text.Encoding.Default.GetBytes(dtr["valor"].ToString())));
                    double st = Convert.ToDouble(Service.Cripto.DecryptStringFromBytes_Aes(System.Text.Encoding.Default.GetBytes(dtr["valorST"].ToString())));
                    int qnt = Convert.ToInt32(dtr["quantidadeComprada"].ToString());

                    // Example: v of 10.5, st of 1.2 and a quantity of 3 add 31.5 to valor, 3.6 to
                    // valorSubstituicao and 35.1 to valorFinal.
                    this.valor += v * qnt;
                    valorSubstituicao += st * qnt;
                    valorFinal += (v + st) * qnt;
                }

                // With no item rows the loop never runs, so 0 is returned and all the totals stay
                // at 0.
                double retorno = valorFinal;

                dtr.Close();
                cmd.Dispose();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro getTotalPedido()\n" + ex.Message);
            }
        }
        #endregion

        #region Salvar Pedido
        /// <summary>
        /// Salva o pedido em digitação na tabela de pedidos gravados do computador.
        /// </summary>
        public void salvaPedido()
        {
            try
            {
                // Steps, in order: remove any earlier copy of this order, insert the header, copy
                // the items while building the missing-item text, add the stock-missing records,
                // possibly write the return file, then empty the working tables.
                SQLiteConnection cnn = Banco.MySqLite.getConn();
                SQLiteCommand cmd = new SQLiteCommand(cnn);

                string sql;

                //Apaga Pedido Caso Exista Gravado.
                sql = @" DELETE FROM pedido WHERE id = ?";

                // Because of this delete, saving the same id again replaces the earlier header
                // instead of adding a second one.
                cmd.CommandText = sql;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", id);
                cmd.ExecuteNonQuery();

                // Item rows share the order's id, so this removes every item an earlier save of
                // the order left behind.
                sql = @" DELETE FROM itempedido WHERE id = ?";

                cmd.CommandText = sql;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("cod_pedido", id);
                cmd.ExecuteNonQuery();

                //Gravação do orçamento.
                sql = @" INSERT INTO pedido  " +
                        @" (id, " +
                        @" codigoPedidoEnvio, " +
                        @"codigoPrazo,  " +
                        @"codigoVendedor,  " +
                        @"dataPedido, " +
                        @"dataEnvioPedido,  " +
                        @"notaFiscal,  " +
                        @"quantiddadeItens,  " +
                        @"statusPedido,   " +
                        @"valor,  " +
                        @"valorSubstituicao,  " +
                        @"campanhaCliente_id,  " +
                        @"cliente_id,  " +
                        @"condicaoPagamento_id,  " +
                        @"empresa_id,  " +
                        @"modulo_id,   " +
                        @"tabelaPreco_id,  " +
                        @"usuario_id,  " +
                        @"observacaoPedido,  " +
                        @"codigoCondicaoVenda, " +
                        @"codCliente, " +
                        @"nomeCliente, " +
                        @"codFilial, " +
                        @"nomeFilial,  " +
                        @"codPedidoNoCliente) " +
                        @" values " +
                        @" (?, ?, ?, " +
                        @" ?, " +
                        @" ?, " +
                        @" ?, " +
                        @" ?, " +
                        @" ?, " +
                        @" ?, ?, ?, " +
                        @" ?, " +
                        @" ?, " +
                        @" ?, " +
                        @" ?, ?, " +
                        @" ?, " +
                        @" ?, " +
                        @" ?, ?, ?, ?, ?, ?, ? ) ";

                cmd.CommandText = sql;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("id", id);
                cmd.Parameters.AddWithValue("codigoPedidoEnvio", codigoPedidoEnvio);
                cmd.Parameters.AddWithValue("codigoPrazo", codigoPrazo);
                cmd.Parameters.AddWithValue("codigoVendedor", codigoVendedor);
                cmd.Parameters.AddWithValue("dataPedido", dataPedido);
                // The send date is stamped with the time of saving, not taken from the header.
                cmd.Parameters.AddWithValue("dataEnvioPedido", DateTime.Now);
                cmd.Parameters.AddWithValue("notaFiscal", notaFiscal);
                cmd.Parameters.AddWithValue("quantiddadeItens", quantiddadeItens);
                cmd.Parameters.AddWithValue("statusPedido", statusPedido);
                // valor and valorSubstituicao are saved as they stand on this object. They hold
                // the item sums only if getTotalPedidoTemp ran on this object beforehand.
                cmd.Parameters.AddWithValue("valor", valor);
                cmd.Parameters.AddWithValue("valorSubstituicao", valorSubstituicao);
                cmd.Parameters.AddWithValue("campanhaCliente_id", campanhaCliente_id);
                cmd.Parameters.AddWithValue("cliente_id", cliente_id);
                cmd.Parameters.AddWithValue("condicaoPagamento_id", condicaoPagamento_id);
                cmd.Parameters.AddWithValue("empresa_id", empresa_id);
                cmd.Parameters.AddWithValue("modulo_id", modulo_id);
                cmd.Parameters.AddWithValue("tabelaPreco_id", tabelaPreco_id);
                cmd.Parameters.AddWithValue("usuario_id", usuario_id);
                cmd.Parameters.AddWithValue("observacaoPedido", observacaoPedido);
                cmd.Parameters.AddWithValue("codigoCondicaoVenda", codigoCondicaoVenda);
                cmd.Parameters.AddWithValue("codCliente", codCliente);
                cmd.Parameters.AddWithValue("nomeCliente", nomeCliente);
                cmd.Parameters.AddWithValue("codFilial", codFilial);
                cmd.Parameters.AddWithValue("nomeFilial", nomeFilial);
                cmd.Parameters.AddWithValue("codPedidoNoCliente", codPedidoNoCliente);

                cmd.ExecuteNonQuery();

                // Collects a fixed-width text of header, item and trailer records, one record per
                // line. It reaches a file only through the write further below.
                string layoutFaltas = "";

                // TRATANDO LAYOUT PADRÃO SOFTPHARMA (LAYOUT COM 4 POSIÇÕES NO REGISTRO 2 IDENTIFICANDO O MOTIVO DA FALTA DE ITEM)
                if (layoutImportacao.Trim().Equals(ImportacaoFaltas.TipoArquivo[3].Trim()))
                {
                    Cliente cli = Cliente.obterCliente(codCliente);

                    // Header record "1": client code zero-padded to 6, client document
                    // space-padded to 14, client order code to 12, date as ddMMyyyy, time as
                    // HHmmss, "01" and 30 spaces. That is 79 characters before the newline; for
                    // example, codCliente "123" becomes "000123".
                    layoutFaltas = "1" + codCliente.PadLeft(6, '0') + cli.cpfCnpj.PadLeft(14, ' ') + codPedidoNoCliente.PadLeft(12, ' ') + DateTime.Now.ToString("ddMMyyyy") + DateTime.Now.ToString("HHmmss") + "01" + "".PadLeft(30, ' ') + "\n";
                }

                SQLiteCommand cmdListaItens = new SQLiteCommand(cnn);
                // Only item rows carrying this order's id are copied.
                sql = "SELECT * FROM itempedidotemp WHERE id = ?";
                cmdListaItens.CommandText = sql;
                cmdListaItens.Parameters.Clear();
                cmdListaItens.Parameters.AddWithValue("id", id);

                // The items are read through cmdListaItens while cmd is reused for the inserts, so
                // the two statements do not share one command.
                SQLiteDataReader dtrItens = cmdListaItens.ExecuteReader();

                sql = " INSERT INTO itempedido " +
                        " ( id, " +
                        "produto_id, " +
                        "percDescontoAplicado, " +
                        "quantidadeComprada, " +
                        "quantidadeCompradaCombo, " +
                        "usaAcrescimo, " +
                        " valor, " +
                        "valorSt, " +
                        "tabelaPreco_id, " +
                        "percDescontoFinanceiro, " +
                        "produto_descricao, " +
                        "precobase )" +
                        " VALUES " +
                        " ( ?, " +   //id
                        "?, " +   //produto_id
                        "?, " +   //percDescontoAplicado 
                        "?, " +  //quantidadeComprada
                        "?, " +  //quantidadeCompradaCombo
                        "?, " +  //usaAcrescimo
                        "?, " +  //valor
                        "?, " +     //valorSt
                        "?, " +    //tabelaPreco_id
                        "?, " +   //percDescontoFinanceiro
                        "?, " + //produto_descricao
                        "? " + //precobase
                        " )";

                cmd.CommandText = sql;

                while (dtrItens.Read())
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("id", id);
                    cmd.Parameters.AddWithValue("produto_id", dtrItens["produto_id"].ToString());
                    // Prices and discounts are copied as their stored encrypted text. itempedido
                    // therefore holds the same form as itempedidotemp, with no second encryption.
                    cmd.Parameters.AddWithValue("percDescontoAplicado", dtrItens["percDescontoAplicado"].ToString());
                    cmd.Parameters.AddWithValue("quantidadeComprada", dtrItens["quantidadeComprada"].ToString());
                    cmd.Parameters.AddWithValue("quantidadeCompradaCombo", dtrItens["quantidadeCompradaCombo"].ToString());
                    cmd.Parameters.AddWithValue("usaAcrescimo", dtrItens["usaAcrescimo"].ToString());
                    cmd.Parameters.AddWithValue("valor", dtrItens["valor"].ToString());
                    cmd.Parameters.AddWithValue("valorSt", dtrItens["valorSt"].ToString());
                    cmd.Parameters.AddWithValue("tabelaPreco_id", dtrItens["tabelaPreco_id"].ToString());
                    cmd.Parameters.AddWithValue("percDescontoFinanceiro", dtrItens["percDescontoFinanceiro"].ToString());
                    cmd.Parameters.AddWithValue("produto_descricao", dtrItens["produto_descricao"].ToString());
                    cmd.Parameters.AddWithValue("precobase", dtrItens["precobase"].ToString());

                    cmd.ExecuteNonQuery();

                    // TRATANDO LAYOUT PADRÃO SOFTPHARMA (LAYOUT COM 4 POSIÇÕES NO REGISTRO 2 IDENTIFICANDO O MOTIVO DA FALTA DE ITEM)
                    if (layoutImportacao.Trim().Equals(ImportacaoFaltas.TipoArquivo[3].Trim()))
                    {
                        Cliente cli = Cliente.obterCliente(codCliente);

                        // Missing quantity is the imported quantity minus the bought quantity: 10
                        // asked and 7 bought gives 3, written as "00003". Without an import row
                        // the imported quantity reads as "0".
                        int qnt = Convert.ToInt32(cabecalhoPedido_.getItemTempQntPedidaImportacao(dtrItens["produto_id"].ToString()));
                        qnt -= Convert.ToInt32(dtrItens["quantidadeComprada"].ToString());
                        // Item record "2": product code zero-padded to 14, bought quantity to 5,
                        // missing quantity to 5, then reason "04" and 30 spaces.
                        layoutFaltas += "2" + dtrItens["produto_id"].ToString().PadLeft(14, '0') + dtrItens["quantidadeComprada"].ToString().PadLeft(5, '0') + qnt.ToString().PadLeft(5, '0') + "04" + "".PadLeft(30, ' ') + "\n";
                    }
                }

                dtrItens.Close();

                // INSERINDO OS SEM ESTOQUE COMO ARQUIVO RETORNO QUANDO FOR LAYOUT1
                sql = "SELECT * FROM itempedidotempSemEstoque WHERE id = ?";
                // The same reader command now lists the stock-missing products saved under this
                // order's id.
                cmdListaItens.CommandText = sql;
                cmdListaItens.Parameters.Clear();
                cmdListaItens.Parameters.AddWithValue("id", id);

                SQLiteDataReader dtrItensSemEstoque = cmdListaItens.ExecuteReader();
                while (dtrItensSemEstoque.Read())
                {
                    // Each stock-missing product becomes a record with reason "02" and the same
                    // qnt in both quantity fields. These records are added whatever the layout.
                    layoutFaltas += "2" + dtrItensSemEstoque["idProduto"].ToString().PadLeft(14, '0') + dtrItensSemEstoque["qnt"].ToString().PadLeft(5, '0') + dtrItensSemEstoque["qnt"].ToString().PadLeft(5, '0') + "02" + "".PadLeft(30, ' ') + "\n";
                }

                // The header and item records above are built when layoutImportacao matches
                // ImportacaoFaltas.TipoArquivo[3], but the file is written only when it equals
                // ImportacaoFaltas.LAYOUT_SOFTPHARMA and the return directory exists. In every
                // other case the text is dropped without an error.
                ImportacaoFaltas importacaoFaltas = ImportacaoFaltas.getParametrosImportacaoFaltas();
                if (layoutImportacao.Trim().Equals(ImportacaoFaltas.LAYOUT_SOFTPHARMA))
                {
                    if (Directory.Exists(importacaoFaltas.diretorioDeRetornos))
                    {
                        // Trailer record "3": the client order code, space-padded to 12, with no
                        // newline after it.
                        layoutFaltas += "3" + codPedidoNoCliente.PadLeft(12, ' ');
                        // The file name is the client code zero-padded to 6 plus ".ret", for
                        // example "000123.ret". Append is false, so a later save for the same
                        // client overwrites the earlier file.
                        using (StreamWriter streamWriterFaltas = new StreamWriter(importacaoFaltas.diretorioDeRetornos + "\\" + codCliente.PadLeft(6, '0') + ".ret", false, Encoding.Default))
                        {
                            streamWriterFaltas.Write(layoutFaltas);
                        }
                    }
                }
                
                // The stock-missing reader stays open until after the file is written and is
                // closed only here.
                dtrItensSemEstoque.Close();

                cmd.Dispose();

                cmdListaItens.Dispose();

                // Emptying the working tables ends the edit, so existePedidoEmDigitacao then
                // reports no order. The imported-quantity rows remain.
                limpaTabelasTemp();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro salvaPedido()\n" + ex.Message);
            }
        }
        #endregion

        #region Grava Prazo / Condição
        public void gravaPrazoTemp(int codigoPrazo, int tabelaPrecoId)
        {
            try
            {
                // Both branches update the in-memory header and pedidotemp directly, without
                // calling gravaCabecalhoTemp. The UPDATE has no WHERE clause, so it reaches every
                // pedidotemp row, which criaPedido keeps to a single row.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                string sql;

                // When the condition is chosen separately, only the payment term is saved here and
                // gravaCondicaoTemp handles the price table. Otherwise the price table id arrives
                // together with the term.
                if (Parametros.modoEscolheCondicao)
                {
                    Pedido.cabecalhoPedido_.codigoPrazo = codigoPrazo;
                    sql = " UPDATE pedidotemp SET " +
                        "codigoPrazo = ? ";

                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("codigoPrazo", codigoPrazo);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    Pedido.cabecalhoPedido_.codigoPrazo = codigoPrazo;
                    Pedido.cabecalhoPedido_.tabelaPreco_id = tabelaPrecoId;
                    // TabelaPreco_id differs from the declared tabelaPreco_id only in letter case,
                    // which SQLite ignores for column names.
                    sql = @" UPDATE pedidotemp SET 
                        codigoPrazo = ? ,
                        TabelaPreco_id = ?";

                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("codigoPrazo", codigoPrazo);
                    cmd.Parameters.AddWithValue("TabelaPreco_id", tabelaPrecoId);
                    cmd.ExecuteNonQuery();
                }

                cmd.Dispose();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro gravaPrazoTemp()\n" + ex.Message);
            }
        }

        public void gravaCondicaoTemp(TabelaPreco tp)
        {
            try
            {
                // Stores the chosen price table object and its id in the header, then writes the
                // id to every pedidotemp row. tp must not be null, because tp.id is read before
                // any database work.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());

                Pedido.cabecalhoPedido_.tabPreco = tp;
                Pedido.cabecalhoPedido_.tabelaPreco_id = tp.id;

                string sql = @" UPDATE pedidotemp SET 
                        TabelaPreco_id = ?";

                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("TabelaPreco_id", tp.id);
                cmd.ExecuteNonQuery();
                
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro gravaCondicaoTemp()\n" + ex.Message);
            }
        }

        public void updateTotaisPedido(double valorMercadoria, double valorST)
        {
            try
            {
                // Writes the given goods and substitution totals to every pedidotemp row. The
                // header properties are not changed, so the in-memory totals keep their old values
                // until the header is reloaded or recomputed.
                SQLiteCommand cmd = new SQLiteCommand(Banco.MySqLite.getConn());
                string sql = @" UPDATE pedidotemp SET 
                        valor = ?,  valorSubstituicao = ?";

                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue("valor", valorMercadoria);
                cmd.Parameters.AddWithValue("valorSubstituicao", valorST);
                cmd.ExecuteNonQuery();

                cmd.Dispose();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro updateTotaisPedido()\n" + ex.Message);
            }
        }
        #endregion
        #endregion
    }
}
