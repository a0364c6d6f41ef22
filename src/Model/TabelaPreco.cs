/*
 * Keeps companies' price tables in a local SQLite table named TabelaPreco and reads them back as
 * TabelaPreco objects. The class is a DataContract record and also holds static data-access
 * methods that share the connection from MySqLite.getConn(). initTableTabelaPreco must run first
 * so the table and index exist. processaListaTabelaPreco then replaces all stored rows inside one
 * transaction. The three readers copy each row's columns into a new instance, turning every column
 * except id into a string, and they differ on a miss: getTabelaPreco throws,
 * obterTabelaPrecoPadrao returns an empty instance, and the listing returns an empty collection.
 */
using System;
using System.Data.SQLite;
using System.Runtime.Serialization;
using System.Collections;
using ZenriVia.Banco;

namespace ZenriVia.Model
{
    /// <summary>
    /// Every property carries DataMember, so all of them take part in DataContract serialization;
    /// each one matches a column of the same name in the TabelaPreco table.
    /// </summary>
    [DataContract]
    public class TabelaPreco
    {

        /// <summary>
        /// The only numeric property; readers fill it with Convert.ToInt32 on the column text, so a
        /// NULL id reads as an empty string and makes that conversion throw.
        /// </summary>
        [DataMember]
        public int id { get; set; }

        [DataMember]
        public string nome { get; set; }

        /// <summary>
        /// Stored as given; obterTabelaPrecoPadrao compares this column with the exact text 'true'.
        /// </summary>
        [DataMember]
        public string padrao { get; set; }

        [DataMember]
        public string dataCadastroPromocao { get; set; }

        /// <summary>
        /// The listing query reads this text by position (characters 7-10 year, 4-5 month, 1-2
        /// day), so a value laid out as dd/MM/yyyy... becomes yyyy-MM-dd for SQLite's date().
        /// </summary>
        [DataMember]
        public string dataHoraFim { get; set; }

        /// <summary>
        /// Read by the same positional rule as dataHoraFim to find the first day the table is
        /// valid.
        /// </summary>
        [DataMember]
        public string dataHoraInicio { get; set; }

        [DataMember]
        public string descricaoPromocao { get; set; }

        /// <summary>
        /// Held as a string here, while getTabelaPreco and the listing take the company id as an
        /// int.
        /// </summary>
        [DataMember]
        public string empresaId { get; set; }

        [DataMember]
        public string exclusiva { get; set; }

        [DataMember]
        public string percentualQuantidadePctExibicao { get; set; }

        [DataMember]
        public string permiteMultiplosDoBrinde { get; set; }

        [DataMember]
        public string prazoMedio { get; set; }

        [DataMember]
        public string quantidadeItens { get; set; }

        [DataMember]
        public string quantidadePctCadastrado { get; set; }

        /// <summary>
        /// The listing offers a table to every client only when this column holds the text 'false';
        /// any other value needs a ClienteTabelaPreco link for the client.
        /// </summary>
        [DataMember]
        public string restringeCliente { get; set; }

        [DataMember]
        public string tipoPromocao { get; set; }

        [DataMember]
        public string titulo { get; set; }

        [DataMember]
        public string usaAcrescimo { get; set; }

        [DataMember]
        public string valorMinimoParcela { get; set; }

        [DataMember]
        public string valorMinimoPedido { get; set; }

        [DataMember]
        public string valorMinimoPromocao { get; set; }

        [DataMember]
        public string valorPacote { get; set; }

        public static void initTableTabelaPreco() 
        {
            try
            {
                SQLiteCommand SqlPut = new SQLiteCommand(MySqLite.getConn());
                // IF NOT EXISTS makes repeat calls do nothing, and it will not change an existing
                // table with other columns. No primary key is declared, so duplicate ids can be
                // stored.
                SqlPut.CommandText = " CREATE TABLE IF NOT EXISTS TabelaPreco (  id INTEGER, nome VARCHAR(200), padrao BOOLEAN, dataCadastroPromocao VARCHAR(20), dataHoraFim VARCHAR(20), dataHoraInicio VARCHAR(20), descricaoPromocao VARCHAR(200), empresaId INTEGER, exclusiva BOOLEAN, percentualQuantidadePctExibicao INTEGER, permiteMultiplosDoBrinde BOOLEAN, prazoMedio INTEGER, quantidadeItens INTEGER, quantidadePctCadastrado INTEGER, restringeCliente BOOLEAN, tipoPromocao VARCHAR(20), titulo VARCHAR(20), usaAcrescimo BOOLEAN, valorMinimoParcela INTEGER, valorMinimoPedido INTEGER, valorMinimoPromocao INTEGER, valorPacote INTEGER ) ";
                SqlPut.ExecuteNonQuery();            
                // The composite index on (id, empresaId) serves the lookup in getTabelaPreco,
                // which filters on both columns.
                SqlPut.CommandText = " CREATE INDEX IF NOT EXISTS IDX_TABELAPRECO_ ON TabelaPreco(  id ASC,  empresaId  ASC  ) ";
                SqlPut.ExecuteNonQuery();
                SqlPut.Dispose();
            }
            catch (Exception ex)
            {
                // Only the inner message text is kept in the new exception; the original exception
                // is not attached.
                throw new Exception("Erro initTableTabelaPreco()\n" + ex.Message);
            }
        }

        /// <summary>
        /// Replaces the whole table, for all companies, with the given list. An empty list leaves
        /// the table empty; a null list fails at the foreach and rolls back, so the previous rows
        /// stay.
        /// </summary>
        public static void processaListaTabelaPreco(System.Collections.Generic.List<TabelaPreco> tabelas) 
        {
            SQLiteTransaction trans = null;

            try
            {
                SQLiteConnection MySqLiteconn = MySqLite.getConn();
                string sql = "";

                SQLiteCommand command = new SQLiteCommand(MySqLiteconn);

                // The DELETE and all INSERTs run on this connection after the transaction starts,
                // so they are committed together or rolled back together.
                trans = MySqLiteconn.BeginTransaction();

                // Removes every row, not only those of the companies in the list, before the new
                // rows go in.
                sql = "DELETE FROM TabelaPreco";
                command.CommandText = sql;
                command.ExecuteNonQuery();

                // The 22 positional placeholders follow this column list, so the parameters below
                // must be added in the same order.
                sql = " INSERT INTO TabelaPreco  (id, nome, padrao, dataCadastroPromocao, dataHoraFim, dataHoraInicio, descricaoPromocao, empresaId, exclusiva,  percentualQuantidadePctExibicao, permiteMultiplosDoBrinde, prazoMedio, quantidadeItens, quantidadePctCadastrado,  restringeCliente, tipoPromocao, titulo, usaAcrescimo, valorMinimoParcela, valorMinimoPedido, valorMinimoPromocao, valorPacote )  values  (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?) ";
                command.CommandText = sql;

                // One INSERT per item reuses the same command text; duplicate items are stored as
                // duplicate rows because nothing enforces uniqueness.
                foreach (var tabela in tabelas)
                {
                    //Limpar os parametros, evitando erros caso esse comando seja chamando multiplas vezes.
                    command.Parameters.Clear();

                    // The order of these AddWithValue calls must match the INSERT column list,
                    // since the placeholders are positional.
                    command.Parameters.AddWithValue("id", tabela.id);
                    command.Parameters.AddWithValue("nome", tabela.nome);
                    command.Parameters.AddWithValue("padrao", tabela.padrao);
                    command.Parameters.AddWithValue("dataCadastroPromocao", tabela.dataCadastroPromocao);
                    command.Parameters.AddWithValue("dataHoraFim", tabela.dataHoraFim);
                    command.Parameters.AddWithValue("dataHoraInicio", tabela.dataHoraInicio);
                    command.Parameters.AddWithValue("descricaoPromocao", tabela.descricaoPromocao);
                    command.Parameters.AddWithValue("empresaId", tabela.empresaId);
                    command.Parameters.AddWithValue("exclusiva", tabela.exclusiva);
                    command.Parameters.AddWithValue("percentualQuantidadePctExibicao", tabela.percentualQuantidadePctExibicao);
                    command.Parameters.AddWithValue("permiteMultiplosDoBrinde", tabela.permiteMultiplosDoBrinde);
                    command.Parameters.AddWithValue("prazoMedio", tabela.prazoMedio);
                    command.Parameters.AddWithValue("quantidadeItens", tabela.quantidadeItens);
                    command.Parameters.AddWithValue("quantidadePctCadastrado", tabela.quantidadePctCadastrado);
                    command.Parameters.AddWithValue("restringeCliente", tabela.restringeCliente);
                    command.Parameters.AddWithValue("tipoPromocao", tabela.tipoPromocao);
                    command.Parameters.AddWithValue("titulo", tabela.titulo);
                    command.Parameters.AddWithValue("usaAcrescimo", tabela.usaAcrescimo);
                    command.Parameters.AddWithValue("valorMinimoParcela", tabela.valorMinimoParcela);
                    command.Parameters.AddWithValue("valorMinimoPedido", tabela.valorMinimoPedido);
                    command.Parameters.AddWithValue("valorMinimoPromocao", tabela.valorMinimoPromocao);
                    command.Parameters.AddWithValue("valorPacote", tabela.valorPacote);

                    command.ExecuteNonQuery();                    
                }

                command.Dispose();
                trans.Commit();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // Rolling back undoes the DELETE as well, so a failed insert leaves the table as
                // it was before the call.
                if (trans != null) trans.Rollback();
                throw new Exception("Erro processaListaTabelaPreco()\n" + ex.Message);
            }
        }
        /// <summary>
        /// Looks up one table by company and id. If several rows match, the first one the reader
        /// returns is used. If none match, it throws, and the caller sees the message "Erro
        /// getTabelaPreco()" followed by the not-found text.
        /// </summary>
        public static TabelaPreco getTabelaPreco(int empresaId, int idTabelaPreco)
        {
            TabelaPreco tab = new TabelaPreco();

            try
            {
                SQLiteConnection MySqLiteconn = MySqLite.getConn();

                // Filters on both indexed columns; the two placeholders are filled in the order
                // the parameters are added below.
                SQLiteCommand command = new SQLiteCommand("SELECT * FROM TabelaPreco WHERE empresaId = ? and id = ?", MySqLiteconn);

                command.Parameters.AddWithValue("empresaId", empresaId);
                command.Parameters.AddWithValue("id", idTabelaPreco);


                SQLiteDataReader myReader = command.ExecuteReader();

                
                if (myReader.Read())
                {
                    // NULL columns come back as DBNull, whose ToString gives an empty string, so
                    // text properties get "" and never null for a found row.
                    tab.id = Convert.ToInt32(myReader["id"].ToString());
                    tab.nome = myReader["nome"].ToString();
                    tab.padrao = myReader["padrao"].ToString();
                    tab.dataCadastroPromocao = myReader["dataCadastroPromocao"].ToString();
                    tab.dataHoraFim = myReader["dataHoraFim"].ToString();
                    tab.dataHoraInicio = myReader["dataHoraInicio"].ToString();
                    tab.descricaoPromocao = myReader["descricaoPromocao"].ToString();
                    tab.empresaId = myReader["empresaId"].ToString();
                    tab.exclusiva = myReader["exclusiva"].ToString();
                    tab.percentualQuantidadePctExibicao = myReader["percentualQuantidadePctExibicao"].ToString();
                    tab.permiteMultiplosDoBrinde = myReader["permiteMultiplosDoBrinde"].ToString();
                    tab.prazoMedio = myReader["prazoMedio"].ToString();
                    tab.quantidadeItens = myReader["quantidadeItens"].ToString();
                    tab.quantidadePctCadastrado = myReader["quantidadePctCadastrado"].ToString();
                    tab.restringeCliente = myReader["restringeCliente"].ToString();
                    tab.tipoPromocao = myReader["tipoPromocao"].ToString();
                    tab.titulo = myReader["titulo"].ToString();
                    tab.usaAcrescimo = myReader["usaAcrescimo"].ToString();
                    tab.valorMinimoParcela = myReader["valorMinimoParcela"].ToString();
                    tab.valorMinimoPedido = myReader["valorMinimoPedido"].ToString();
                    tab.valorMinimoPromocao = myReader["valorMinimoPromocao"].ToString();
                    tab.valorPacote = myReader["valorPacote"].ToString();

                }
                else
                {
                    // The reader and command are released before throwing; the throw is then
                    // caught below and rewrapped, so the message carries both texts.
                    myReader.Close();
                    command.Dispose();
                    throw new Exception("Não foi possível determinar a Tabela de Preço do Cliente");
                }


                myReader.Close();
                command.Dispose();

                return tab;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro getTabelaPreco()\n" + ex.Message);
            }
        }


        /// <summary>
        /// Returns the company's row whose padrao is 'true', stored as the sync gives it; when no
        /// row is marked, the first row stored for the company.
        /// </summary>
        public static TabelaPreco obterTabelaPrecoPadrao(string empresaId)
        {
            // Returned unchanged when the company has no rows: id 0 and every string null, so
            // callers must check for that case.
            TabelaPreco tab = new TabelaPreco();

            try
            {
                SQLiteConnection MySqLiteconn = MySqLite.getConn();

                // The expression padrao = 'true' gives 1 for an exact, case-sensitive match, 0
                // otherwise, and NULL for a NULL padrao; descending order puts 1 first and NULL
                // last.
                SQLiteCommand command = new SQLiteCommand("SELECT * FROM TabelaPreco WHERE empresaId = ? ORDER BY padrao = 'true' DESC", MySqLiteconn);

                // The company id is bound as the string the caller passes.
                command.Parameters.AddWithValue("empresaId", empresaId);

                SQLiteDataReader myReader = command.ExecuteReader();


                if (myReader.Read())
                {
                    tab.id = Convert.ToInt32(myReader["id"].ToString());
                    tab.nome = myReader["nome"].ToString();
                    tab.padrao = myReader["padrao"].ToString();
                    tab.dataCadastroPromocao = myReader["dataCadastroPromocao"].ToString();
                    tab.dataHoraFim = myReader["dataHoraFim"].ToString();
                    tab.dataHoraInicio = myReader["dataHoraInicio"].ToString();
                    tab.descricaoPromocao = myReader["descricaoPromocao"].ToString();
                    tab.empresaId = myReader["empresaId"].ToString();
                    tab.exclusiva = myReader["exclusiva"].ToString();
                    tab.percentualQuantidadePctExibicao = myReader["percentualQuantidadePctExibicao"].ToString();
                    tab.permiteMultiplosDoBrinde = myReader["permiteMultiplosDoBrinde"].ToString();
                    tab.prazoMedio = myReader["prazoMedio"].ToString();
                    tab.quantidadeItens = myReader["quantidadeItens"].ToString();
                    tab.quantidadePctCadastrado = myReader["quantidadePctCadastrado"].ToString();
                    tab.restringeCliente = myReader["restringeCliente"].ToString();
                    tab.tipoPromocao = myReader["tipoPromocao"].ToString();
                    tab.titulo = myReader["titulo"].ToString();
                    tab.usaAcrescimo = myReader["usaAcrescimo"].ToString();
                    tab.valorMinimoParcela = myReader["valorMinimoParcela"].ToString();
                    tab.valorMinimoPedido = myReader["valorMinimoPedido"].ToString();
                    tab.valorMinimoPromocao = myReader["valorMinimoPromocao"].ToString();
                    tab.valorPacote = myReader["valorPacote"].ToString();
                }

                myReader.Close();
                command.Dispose();

                return tab;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterTabelaPrecoPadrao()\n" + ex.Message);
            }
        }
    
       
        /// <summary>
        /// Lists the company's tables whose date range covers the current date and that the client
        /// may use: unrestricted ones plus those linked to the client through ClienteTabelaPreco.
        /// The result holds at most one table per id and is empty when nothing matches.
        /// </summary>
        public static ICollection obterTabelaPrecosModoEscolheCondicao(int empresaId, int clienteId)
        {
            Hashtable retorno = new Hashtable();

            try
            {
                // date('now') is the current UTC date, and BETWEEN includes both ends, so a table
                // ending today is still listed. A stored date not in the dd/MM/yyyy layout makes
                // date() return NULL, and that row is left out. UNION drops only rows that are
                // identical in every column.
                string sql = " SELECT * FROM TabelaPreco WHERE empresaId = @empresaId" + 
                                   " and date('now') between  date(substr(dataHoraInicio ,7,4) ||'-'||substr(dataHoraInicio ,4,2)||'-'||substr(dataHoraInicio ,1,2))" + 
                                   "  and  date(substr(datahorafim ,7,4) ||'-'||substr(datahorafim ,4,2)||'-'||substr(datahorafim ,1,2)) " + 
                                   "  and restringecliente = 'false'" + 
                                   "  union " + 
                                   "  SELECT T.* FROM TabelaPreco T" + 
                                   "  INNER JOIN ClienteTabelaPreco ctp on ctp.tabelaPrecoId = T.id and ctp.clienteId = @clienteId" +
                                   " WHERE T.empresaId = @empresaId" + 
                                   " and date('now') between  date(substr(T.dataHoraInicio ,7,4) ||'-'||substr(T.dataHoraInicio ,4,2)||'-'||substr(T.dataHoraInicio ,1,2)) " +
                                   "  and  date(substr(T.datahorafim ,7,4) ||'-'||substr(T.datahorafim ,4,2)||'-'||substr(T.datahorafim ,1,2)) ";


                SQLiteConnection MySqLiteconn = MySqLite.getConn();

                SQLiteCommand command = new SQLiteCommand(sql, MySqLiteconn);

                // Each named parameter is bound once and fills every place it appears in both
                // halves of the UNION.
                command.Parameters.AddWithValue("@empresaId", empresaId);
                command.Parameters.AddWithValue("@clienteId", clienteId);


                SQLiteDataReader myReader = command.ExecuteReader();

                while (myReader.Read())
                {
                    TabelaPreco tab = new TabelaPreco();
                    // The id is read first so that a later row with an id already collected is
                    // skipped without copying its columns; the first row read for an id is the one
                    // kept.
                    tab.id = Convert.ToInt32(myReader["id"].ToString());

                    if (!retorno.ContainsKey(tab.id))
                    {
                        tab.nome = myReader["nome"].ToString();
                        tab.padrao = myReader["padrao"].ToString();
                        tab.dataCadastroPromocao = myReader["dataCadastroPromocao"].ToString();
                        tab.dataHoraFim = myReader["dataHoraFim"].ToString();
                        tab.dataHoraInicio = myReader["dataHoraInicio"].ToString();
                        tab.descricaoPromocao = myReader["descricaoPromocao"].ToString();
                        tab.empresaId = myReader["empresaId"].ToString();
                        tab.exclusiva = myReader["exclusiva"].ToString();
                        tab.percentualQuantidadePctExibicao = myReader["percentualQuantidadePctExibicao"].ToString();
                        tab.permiteMultiplosDoBrinde = myReader["permiteMultiplosDoBrinde"].ToString();
                        tab.prazoMedio = myReader["prazoMedio"].ToString();
                        tab.quantidadeItens = myReader["quantidadeItens"].ToString();
                        tab.quantidadePctCadastrado = myReader["quantidadePctCadastrado"].ToString();
                        tab.restringeCliente = myReader["restringeCliente"].ToString();
                        tab.tipoPromocao = myReader["tipoPromocao"].ToString();
                        tab.titulo = myReader["titulo"].ToString();
                        tab.usaAcrescimo = myReader["usaAcrescimo"].ToString();
                        tab.valorMinimoParcela = myReader["valorMinimoParcela"].ToString();
                        tab.valorMinimoPedido = myReader["valorMinimoPedido"].ToString();
                        tab.valorMinimoPromocao = myReader["valorMinimoPromocao"].ToString();
                        tab.valorPacote = myReader["valorPacote"].ToString();

                        retorno.Add(tab.id, tab);
                    }
                }

   
                myReader.Close();
                command.Dispose();

                // The Hashtable's value collection has no defined order, so callers get the tables
                // in no particular sequence.
                return retorno.Values;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro obterTabelaPrecosModoEscolheCondicao()\n" + ex.Message);
            }
        }
    }
}
