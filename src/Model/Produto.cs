/*
 * Maps the local SQLite Produto table to product records: it creates and migrates the table,
 * replaces its contents in bulk, and queries it for order entry. initTableProduto creates the
 * table and index that the other methods query, and rebuilds the table when valorFabrica is still
 * declared NUMERIC. Prices are encrypted with Cripto and stored as text when written, and
 * decrypted when read back. obterListagemProdutosParEnvioPedido builds ProdutoDisplay rows and
 * fills in price, discount and ST through TabelaPrecoProduto and SubstituicaoTributaria. The two
 * DataTable queries instead join the price tables directly in SQL. Every method uses the
 * connection from MySqLite.getConn and rethrows failures as an Exception whose message starts with
 * the method name.
 */
namespace ZenriVia.Model
{
    using ZenriVia.Banco;
    using ZenriVia.ST;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Windows.Forms;
    using ZenriVia.Service;

    /// <summary>
    /// Properties marked DataMember take part in DataContract serialization; the static
    /// somenteItensDoPedido field is not marked, so it is never serialized with an instance.
    /// </summary>
    [DataContract]
    public  class Produto
    {
        /// <summary>
        /// id is the only typed property. The constructor parses it from text, and
        /// processaListaProdutos binds it as an integer.
        /// </summary>
        [DataMember]
        public int id { get; set; }

        /// <summary>
        /// Every property except id is kept as a string, even where the table column is INTEGER or
        /// NUMERIC. processaListaProdutos binds these strings unchanged, and SQLite's column
        /// affinity decides how each one is stored.
        /// </summary>
        [DataMember]
        public string bula { get; set; }

        [DataMember]
        public string codigoBarra { get; set; }

        [DataMember]
        public string codigoGrupoProduto { get; set; }

        [DataMember]
        public string controlado { get; set; }

        [DataMember]
        public string dataVencimento { get; set; }

        [DataMember]
        public string fabricanteId { get; set; }

        [DataMember]
        public string farmaciaPopular { get; set; }

        [DataMember]
        public string ipi { get; set; }

        [DataMember]
        public string nome { get; set; }

        [DataMember]
        public string principioAtivo { get; set; }

        [DataMember]
        public string qtdeCaixa { get; set; }

        [DataMember]
        public string resumo { get; set; }

        [DataMember]
        public string statusAtivo { get; set; }

        /// <summary>
        /// In memory this holds the plain value; it is encrypted only when processaListaProdutos
        /// writes it to the table.
        /// </summary>
        [DataMember]
        public string valorFabrica { get; set; }

        [DataMember]
        public string valorUltimaCompra { get; set; }

        /// <summary>
        /// Holds the flag passed on the most recent call to obterListagemProdutos3 and is shared by
        /// all callers, since it is static. Nothing in this class reads it.
        /// </summary>
        public static bool somenteItensDoPedido;


        
        /// <summary>
        /// Takes every column as text, in table column order. Convert.ToInt32 turns id into an int:
        /// a null id gives 0, and non-numeric text throws FormatException before any property is
        /// set.
        /// </summary>
        public Produto(string id, string bula, string codigoBarra, string codigoGrupoProduto, string controlado, string dataVencimento, string fabricanteId, string farmaciaPopular, string ipi, string nome, string principioAtivo, string qtdeCaixa, string resumo, string statusAtivo, string valorFabrica, string valorUltimaCompra)
        {
            this.id = Convert.ToInt32(id);
            this.bula = bula;
            this.codigoBarra = codigoBarra;
            this.codigoGrupoProduto = codigoGrupoProduto;
            this.controlado = controlado;
            this.dataVencimento = dataVencimento;
            this.fabricanteId = fabricanteId;
            this.farmaciaPopular = farmaciaPopular;
            this.ipi = ipi;
            this.nome = nome;
            this.principioAtivo = principioAtivo;
            this.qtdeCaixa = qtdeCaixa;
            this.resumo = resumo;
            this.statusAtivo = statusAtivo;
            this.valorFabrica = valorFabrica;
            this.valorUltimaCompra = valorUltimaCompra;
        }

        /// <summary>
        /// Creates the Produto table and its index if they are missing. Then it inspects the live
        /// schema and, when valorFabrica is still typed NUMERIC, rebuilds the table so the
        /// encrypted price strings can be stored as TEXT. Running it again is harmless, because
        /// every statement uses IF NOT EXISTS and the migration only triggers on the NUMERIC type.
        /// </summary>
        public static void initTableProduto()
        {
            try
            {
                SQLiteConnection conn = ZenriVia.Banco.MySqLite.getConn();

                SQLiteCommand cm = new SQLiteCommand(conn);
                // valorFabrica and valorUltimaCompra are TEXT because they hold ciphertext
                // converted to a string. The same sql text is reused below to recreate the table
                // during migration.
                string sql = " CREATE TABLE IF NOT EXISTS Produto ( "
                            + " id INTEGER, bula VARCHAR(1000), codigoBarra VARCHAR(20), codigoGrupoProduto INTEGER, controlado INTEGER, "
                            + " dataVencimento VARCHAR(20), fabricanteId INTEGER, farmaciaPopular INTEGER, ipi NUMERIC, nome VARCHAR(200), principioAtivo VARCHAR(200), qtdeCaixa INTEGER, resumo VARCHAR(1000), statusAtivo INTEGER, valorFabrica TEXT, valorUltimaCompra TEXT "
                            + " ) ";
                cm.CommandText = sql;
                cm.ExecuteNonQuery();

                // A single composite index whose leading column is id. It is kept in sqlIndex so
                // the migration can recreate it on the new table.
                string sqlIndex = " CREATE INDEX IF NOT EXISTS IDX_PRODUTO_ ON Produto( "
                            + " id ASC, codigoBarra  ASC, codigoGrupoProduto  ASC, fabricanteId  ASC, nome  ASC, principioAtivo  ASC, statusAtivo  ASC "
                            + " ) ";
                cm.CommandText = sqlIndex;
                cm.ExecuteNonQuery();

                // Valida se o campo valorFabrica esta com o type numeric se sim deve alternar para TEXT para a criptografia funcionar
                cm.CommandText = "PRAGMA table_info(Produto)";
                SQLiteDataReader rd = cm.ExecuteReader();
                bool solicitaAlterarTipoColunaValorFabrica = false;
                while (rd.Read())
                {
                    if (rd["name"].ToString().Trim().Equals("valorFabrica", StringComparison.OrdinalIgnoreCase) && rd["type"].ToString().Trim().Equals("NUMERIC", StringComparison.OrdinalIgnoreCase))
                    {
                        solicitaAlterarTipoColunaValorFabrica = true;
                        break;
                    }
                }
                // The reader must be closed before the migration commands run on the same
                // connection.
                rd.Close();

                // Migration order matters. Dropping the index first frees the name IDX_PRODUTO_:
                // after the rename, the old index would otherwise stay attached to Produto_OLD
                // under the same name, and the CREATE INDEX IF NOT EXISTS below would silently do
                // nothing.
                if (solicitaAlterarTipoColunaValorFabrica)
                {
                    SQLiteCommand cm2 = new SQLiteCommand(conn);
                    cm2.CommandText = "DROP INDEX IF EXISTS IDX_PRODUTO_";
                    cm2.ExecuteNonQuery();

                    // The rename keeps the existing rows, and the CREATE TABLE that follows builds
                    // a fresh Produto using the current column types.
                    cm2.CommandText = "ALTER TABLE Produto RENAME TO Produto_OLD";
                    cm2.ExecuteNonQuery();

                    cm2.CommandText = sql;
                    cm2.ExecuteNonQuery();

                    cm2.CommandText = sqlIndex;
                    cm2.ExecuteNonQuery();

                    // First copies every row unchanged, so all non-price columns arrive as they
                    // were. The loop below then overwrites the two price columns with encrypted
                    // text.
                    SQLiteCommand cmInsert = new SQLiteCommand(conn);
                    cmInsert.CommandText = " INSERT INTO Produto "
                        + " ( id, bula, codigoBarra, codigoGrupoProduto, controlado, dataVencimento, fabricanteId, "
                        + "   farmaciaPopular, ipi, nome, principioAtivo, qtdeCaixa, resumo, statusAtivo, valorFabrica, "
                        + "   valorUltimaCompra "
                        + " ) SELECT "
                        + " id, bula, codigoBarra, codigoGrupoProduto, controlado, dataVencimento, fabricanteId, "
                        + "   farmaciaPopular, ipi, nome, principioAtivo, qtdeCaixa, resumo, statusAtivo, valorFabrica, "
                        + "   valorUltimaCompra "
                        + " FROM Produto_OLD";
                    cmInsert.ExecuteNonQuery();

                    // The plain values are read from Produto_OLD rather than from the new table,
                    // so each price is encrypted exactly once, starting from its original value.
                    cm2.CommandText = "SELECT id, valorFabrica, valorUltimaCompra FROM Produto_OLD";
                    var reader = cm2.ExecuteReader();

                    // The ? placeholders bind by position, so the AddWithValue calls must stay in
                    // this order: valorFabrica, valorUltimaCompra, id. The parameter names are not
                    // used for matching.
                    cmInsert.CommandText = " UPDATE Produto set valorFabrica = ?, valorUltimaCompra = ? where id = ?";
                    while (reader.Read())
                    {
                        cmInsert.Parameters.Clear();
                        // The AES output bytes are turned into a string with Encoding.Default so
                        // they fit a TEXT column. Every reader reverses this with
                        // Encoding.Default.GetBytes, so both sides must use the same encoding.
                        cmInsert.Parameters.AddWithValue("valorFabrica", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(reader["valorFabrica"].ToString())));
                        cmInsert.Parameters.AddWithValue("valorUltimaCompra", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(reader["valorUltimaCompra"].ToString())));
                        cmInsert.Parameters.AddWithValue("id", reader["id"].ToString());
                        cmInsert.ExecuteNonQuery();
                    }
                    reader.Close();
                    // The old table is dropped only after every row has been copied and updated.
                    cm2.CommandText = "DROP TABLE IF EXISTS Produto_OLD";
                    cm2.ExecuteNonQuery();

                    cmInsert.Dispose();
                    cm2.Dispose();
                }

                cm.Dispose();
            }
            catch (Exception exception)
            {
                // Only the message of the original exception is carried over, prefixed with the
                // method name.
                throw new Exception("Erro initTableProduto()\n" + exception.Message);
            }
        }

        /// <summary>
        /// Replaces the whole product table with the given list. It deletes every row and then
        /// inserts one row per product, all inside a single transaction, so any failure rolls back
        /// and the previous contents stay in place. An empty list leaves the table empty.
        /// </summary>
        public static void processaListaProdutos(List<Produto> produtos)
        {
            SQLiteTransaction transaction = null;
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cm = new SQLiteCommand(conn);
                transaction = conn.BeginTransaction();

                string sql = "DELETE FROM produto";
                cm.CommandText = sql;
                cm.ExecuteNonQuery();

                // Sixteen positional placeholders, matched to the sixteen AddWithValue calls below
                // in the same order. Adding a column means changing both the column list and the
                // bindings.
                sql = " INSERT INTO produto " +
                    " ( id, bula, codigoBarra, codigoGrupoProduto, controlado, dataVencimento, fabricanteId, " +
                    " farmaciaPopular, ipi, nome, principioAtivo, qtdeCaixa, resumo, statusAtivo, valorFabrica, valorUltimaCompra " +
                    " ) " +
                    " VALUES " +
                    " ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? " +
                    " ) ";
                cm.CommandText = sql;

                foreach (Produto prod in produtos)
                {
                    // Clearing the parameters each time stops the previous product's values from
                    // piling up behind the current ones.
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("id", prod.id);
                    cm.Parameters.AddWithValue("bula", prod.bula);
                    cm.Parameters.AddWithValue("codigoBarra", prod.codigoBarra);
                    cm.Parameters.AddWithValue("codigoGrupoProduto", prod.codigoGrupoProduto);
                    cm.Parameters.AddWithValue("controlado", prod.controlado);
                    cm.Parameters.AddWithValue("dataVencimento", prod.dataVencimento);
                    cm.Parameters.AddWithValue("fabricanteId", prod.fabricanteId);
                    cm.Parameters.AddWithValue("farmaciaPopular", prod.farmaciaPopular);
                    cm.Parameters.AddWithValue("ipi", prod.ipi);
                    cm.Parameters.AddWithValue("nome", prod.nome);
                    cm.Parameters.AddWithValue("principioAtivo", prod.principioAtivo);
                    cm.Parameters.AddWithValue("qtdeCaixa", prod.qtdeCaixa);
                    cm.Parameters.AddWithValue("resumo", prod.resumo);
                    cm.Parameters.AddWithValue("statusAtivo", prod.statusAtivo);
                    // Both price fields are encrypted and turned into text exactly as in the
                    // initTableProduto migration, so the readers can decrypt every row the same
                    // way.
                    cm.Parameters.AddWithValue("valorFabrica", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(prod.valorFabrica)));
                    cm.Parameters.AddWithValue("valorUltimaCompra", Encoding.Default.GetString(Cripto.EncryptStringToBytes_Aes(prod.valorUltimaCompra)));
                    cm.ExecuteNonQuery();
                }

                cm.Dispose();
                // The commit comes only after every insert has succeeded, so the delete and the
                // inserts take effect together.
                transaction.Commit();
            }
            catch (Exception exception)
            {
                // transaction is still null when getConn, the command constructor or
                // BeginTransaction failed, and then there is nothing to roll back.
                if (transaction != null)
                    transaction.Rollback();

                throw new Exception("Erro processaListaProdutos()\n" + exception.Message);
            }
        }

        /// <summary>
        /// Returns one ProdutoDisplay per active product that passes the search filter. Each row
        /// carries the decrypted factory price, stock and temporary item values. The price and
        /// discount come from TabelaPrecoProduto, and ST is taken from the item row or calculated
        /// according to Parametros.tipoIntegracao. The net price, ST and net plus ST are stored on
        /// each row as formatted strings.
        /// </summary>
        public static List<ProdutoDisplay> obterListagemProdutosParEnvioPedido(Pedido cabecalhoPedido, string mask, bool somenteItensDoPedido, int tipoPesquisa)
        {
            List<ProdutoDisplay> lstProd = new List<ProdutoDisplay>();

            try
            {
                DateTime ini = DateTime.Now;
                // Item columns come from itempedidotemp: valorLIquido and valorST are the values
                // stored on the temporary item, and IFNULL turns a missing ST into 0.0.
                string sql = " SELECT " +
                            " prod_sug.produtoid AS isSugestao, " +
                            " prod.id AS produtoId, prod.nome AS nome, prod.principioAtivo AS principioAtivo, prod.resumo, " +
                            " prod.statusAtivo, " +
                            " prod.bula, prod.codigoBarra, prod.codigoGrupoProduto, prod.controlado, prod.farmaciaPopular, IFNULL(prod.ipi,0) AS ipi, prod.qtdeCaixa AS qtdeCaixa, prod.ipi AS ipi, fab.id AS fabricanteId, " +
                            " fab.nome AS fabricanteNome, estoq.quantidade AS estoqueQuantidade, " +
                            " prod.valorFabrica AS valorFabrica, prod.valorUltimaCompra AS valorUltimaCompra, prod.datavencimento AS dataVencimento, " +
                            " it.quantidadeComprada, it.valor as valorLIquido, ifnull(it.valorST,0.0) as valorST " +
                            " FROM produto prod ";
                // With somenteItensDoPedido, the INNER JOIN keeps only products that have a row in
                // itempedidotemp. Otherwise the LEFT JOIN keeps every product and leaves the item
                // columns null.
                if (somenteItensDoPedido)
                    sql += " INNER JOIN itempedidotemp it ON it.produto_id = prod.id";
                else
                    sql += " LEFT JOIN itempedidotemp it ON it.produto_id = prod.id";

                // The INNER JOIN on fabricante drops products without a matching manufacturer.
                // Stock is restricted to the order's codFilial, and a product is flagged as a
                // suggestion only when its produtosugestao row has status 'true'.
                sql += " INNER JOIN fabricante fab ON prod.fabricanteid = fab.id " +
                    " LEFT JOIN produtosugestao prod_sug ON prod.id = prod_sug.produtoid AND prod_sug.statusprodutosugestao = 'true' " +
                    " LEFT JOIN estoque estoq ON prod.id = estoq.produtoid AND estoq.empresaid = " + cabecalhoPedido.codFilial +
                    " WHERE prod.statusativo = 'true' ";

                // TryParse leaves numeroProdutoId at 0 when mask is not numeric, so a code search
                // for "abc" filters on prod.id = 0.
                int numeroProdutoId = 0;
                Int32.TryParse(mask, out numeroProdutoId);
                string valorMask = null;

                // A filter is added only when mask is non-empty; an empty mask lists every active
                // product.
                if (tipoPesquisa == ProdutoDisplay.PSQ_CODIGO && mask.Length > 0)
                    sql += " AND prod.id = " + numeroProdutoId;
                else if (tipoPesquisa == ProdutoDisplay.PSQ_NOME && mask.Length > 0)
                    sql += " AND prod.nome like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_PRINCIPIOATIVO && mask.Length > 0)
                    sql += " AND prod.principioAtivo like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_LABORATORIO && mask.Length > 0)
                    sql += " AND fab.nome like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_CODBARRA && mask.Length > 0)
                    sql += " AND prod.codigoBarra like @mask";
                // For tipoPesquisa values from PSQ_NOME to PSQ_CODBARRA inclusive, the mask is
                // wrapped in % so LIKE matches it anywhere in the field. For example, "dipi"
                // becomes "%dipi%".
                if (tipoPesquisa >= ProdutoDisplay.PSQ_NOME && tipoPesquisa <= ProdutoDisplay.PSQ_CODBARRA && mask.Length > 0)
                    valorMask = "%" + mask + "%";

                // GROUP BY prod.id collapses the duplicate rows the joins can produce. In SQLite,
                // NULL sorts lowest, so ordering by prod_sug.produtoid DESC puts suggested
                // products first, then sorts by name.
                sql += " GROUP BY prod.id " +
                    " ORDER BY prod_sug.produtoid DESC, prod.nome ";

                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cm = new SQLiteCommand(sql, conn);
                // @mask is bound only when one of the LIKE filters was added; the code filter puts
                // the number straight into the SQL text.
                if (valorMask != null)
                    cm.Parameters.AddWithValue("@mask", valorMask);
                SQLiteDataReader dr = cm.ExecuteReader();

                DateTime fim = DateTime.Now;
                TimeSpan diff = fim.Subtract(ini);

                while (dr.Read())
                {
                    // Processes pending window messages for each row so the form stays responsive
                    // while the list is built. This requires running on the UI thread.
                    Application.DoEvents();
                    // valorFabrica, valorLIquido, valorST and estoqueQuantidade are stored
                    // encrypted and are decrypted here before being handed to the display object.
                    // The sixth argument is always "0.00".
                    ProdutoDisplay prod = new ProdutoDisplay(dr["produtoId"].ToString(),
                                                                    dr["nome"].ToString(),
                                                                    dr["principioAtivo"].ToString(),
                                                                    dr["fabricanteNome"].ToString(),
                                                                    Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr["valorFabrica"].ToString())),
                                                                    "0.00",
                                                                    Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr["valorLIquido"].ToString())),
                                                                    Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr["valorST"].ToString())),
                                                                    Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr["estoqueQuantidade"].ToString())),
                                                                    dr["quantidadeComprada"].ToString());

                    // The price lookup uses the static Pedido.cabecalhoPedido_ for filial, client
                    // and price table; the cabecalhoPedido parameter only filters the stock join.
                    TabelaPrecoProduto tpp = TabelaPrecoProduto.GetTabelaPrecoProduto(Pedido.cabecalhoPedido_.codFilial, Pedido.cabecalhoPedido_.codCliente, dr["produtoId"].ToString(), Pedido.cabecalhoPedido_.tabelaPreco_id.ToString());

                    // * NOVA REGRA DE PREÇOS *
                    prod.preco = Convert.ToDouble(tpp.precoProduto).ToString("N2");

                    // ST comes from the temporary item row. When it is 0, the integration-specific
                    // calculation in the branches below replaces it.
                    double valorST = Convert.ToDouble( Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr["valorST"].ToString())) );
                    // The SQL's IFNULL turns a missing IPI into 0, so this conversion receives a
                    // number.
                    double ipi = Convert.ToDouble( dr["ipi"].ToString() );

                    // Validações de preços
                    // Caso o cliente possua desconto, fazer a validação e pesar sobre ele, caso não, tem de ser feito cálculo para cada qtde que a tabela de preços possuir
                    double valorPercentual = 0, valorLiquido = 0;
                    // A blank or non-numeric percentualDesconto leaves valorPercentual at 0, which
                    // selects the quantity-tier branch below.
                    double.TryParse(tpp.percentualDesconto.Trim(), out valorPercentual);
                    // Flat discount. For example, precoProduto 100 and percentualDesconto 10 give
                    // desconto "10.00%" and a net price of 100 - 100*10/100 = 90, stored as
                    // "90.00" in the current culture's N2 format.
                    if (valorPercentual > 0)
                    {
                        prod.desconto = Convert.ToDouble(tpp.percentualDesconto).ToString("N2") + "%";
                        valorLiquido = Convert.ToDouble(tpp.precoProduto) - (Convert.ToDouble(tpp.precoProduto) * Convert.ToDouble(tpp.percentualDesconto) / 100);
                        prod.valorLiquido = valorLiquido.ToString("N2");

                        // Previsão de cálculo de imposto para clientes com desconto
                        
                        if (valorST == 0)
                        {
                            // Any integration type not listed leaves valorST at 0. Each
                            // calculation receives prod.valorLiquido parsed back from its N2 text,
                            // so it works with the net price rounded to two decimals.
                            switch (Parametros.tipoIntegracao)
                            { 
                                case Parametros.tpIntegracao.Galrizo:
                                    // This integration type is given the IPI, the client's fiscal
                                    // classification, the product id and the filial code.
                                    valorST = SubstituicaoTributaria.GalrizoCalcularValorSTProduto(
                                                        Convert.ToDouble(tpp.precoProduto), Convert.ToDouble(tpp.percentualDesconto), Convert.ToDouble(prod.valorLiquido), 
                                                        ipi,
                                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                                        prod.id, Pedido.cabecalhoPedido_.codFilial);
                                    break;
                                case Parametros.tpIntegracao.Jalderel:
                                    // This integration type is given the maximum consumer price,
                                    // the Farmácia Popular price, precoProduto a second time, a
                                    // literal 0, and the order's empresa_id.
                                    valorST = SubstituicaoTributaria.JalderelCalcularVAlorSTProduto(
                                                        Convert.ToDouble(tpp.precoProduto), Convert.ToDouble(tpp.percentualDesconto), Convert.ToDouble(prod.valorLiquido)
                                                        , Convert.ToDouble(tpp.valorMaxConsumidor), Convert.ToDouble(tpp.valorFarmaciaPopular), Convert.ToDouble(tpp.precoProduto), 0,
                                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal, dr["produtoId"].ToString(), Pedido.cabecalhoPedido_.empresa_id);
                                    break;
                                case Parametros.tpIntegracao.Belletia:
                                    valorST = SubstituicaoTributaria.BelletiaCalcularVAlorSTProduto(
                                                        Convert.ToDouble(tpp.precoProduto), Convert.ToDouble(tpp.percentualDesconto), Convert.ToDouble(prod.valorLiquido)
                                                        , Convert.ToDouble(tpp.valorMaxConsumidor), Convert.ToDouble(tpp.valorFarmaciaPopular), Convert.ToDouble(tpp.precoProduto), 0,
                                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal, dr["produtoId"].ToString(), Pedido.cabecalhoPedido_.empresa_id);
                                    break;
                            }
                        }
                    }
                    else // Valida todas as quantidades em cima do cliente e faz o calculo
                    {
                        // Checks the five quantity tiers in order. Every tier whose threshold the
                        // item quantity reaches overwrites desconto, so the last tier reached
                        // wins, and a threshold of 0 or unparsable text is skipped. For example,
                        // with quantity 12 and tiers 5→3, 10→5, 20→8, tiers 1 and 2 pass and
                        // desconto ends as "5.00%".
                        double qtdeAUX = 0;
                        
                        double.TryParse(tpp.quantidade1.Trim(), out qtdeAUX);
                        // prod.quantidade must hold integer text for Convert.ToInt32.
                        if (Convert.ToInt32(prod.quantidade) >= qtdeAUX && qtdeAUX > 0)
                            prod.desconto = Convert.ToDouble(tpp.percentualDesconto1).ToString("N2") + "%";
                        double.TryParse(tpp.quantidade2.Trim(), out qtdeAUX);
                        if (Convert.ToInt32(prod.quantidade) >= qtdeAUX && qtdeAUX > 0)
                            prod.desconto = Convert.ToDouble(tpp.percentualDesconto2).ToString("N2") + "%";
                        double.TryParse(tpp.quantidade3.Trim(), out qtdeAUX);
                        if (Convert.ToInt32(prod.quantidade) >= qtdeAUX && qtdeAUX > 0)
                            prod.desconto = Convert.ToDouble(tpp.percentualDesconto3).ToString("N2") + "%";
                        double.TryParse(tpp.quantidade4.Trim(), out qtdeAUX);
                        if (Convert.ToInt32(prod.quantidade) >= qtdeAUX && qtdeAUX > 0)
                            prod.desconto = Convert.ToDouble(tpp.percentualDesconto4).ToString("N2") + "%";
                        double.TryParse(tpp.quantidade5.Trim(), out qtdeAUX);
                        if (Convert.ToInt32(prod.quantidade) >= qtdeAUX && qtdeAUX > 0)
                            prod.desconto = Convert.ToDouble(tpp.percentualDesconto5).ToString("N2") + "%";

                        // Strips the % from desconto and parses the rest. desconto must therefore
                        // hold a number even when no tier matched. For example, price 40 with
                        // "5.00%" gives a net price of 40 - 40*5/100 = 38.
                        valorLiquido = Convert.ToDouble(tpp.precoProduto) - (Convert.ToDouble(tpp.precoProduto) * Convert.ToDouble(prod.desconto.Replace('%', ' ').Trim()) / 100);
                        prod.valorLiquido = valorLiquido.ToString("N2");
                        if (valorST == 0)
                        {
                            switch (Parametros.tipoIntegracao)
                            {
                                case Parametros.tpIntegracao.Galrizo:
                                    // In the tier branch, this integration type receives the tier
                                    // discount parsed from desconto.
                                    valorST = SubstituicaoTributaria.GalrizoCalcularValorSTProduto(
                                                        Convert.ToDouble(tpp.precoProduto), Convert.ToDouble(prod.desconto.Replace('%', ' ').Trim()), Convert.ToDouble(prod.valorLiquido), 
                                                        ipi,
                                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal,
                                                        prod.id, Pedido.cabecalhoPedido_.codFilial);
                                    break;
                                case Parametros.tpIntegracao.Jalderel:
                                    // This integration type still receives tpp.percentualDesconto
                                    // rather than the tier discount.
                                    valorST = SubstituicaoTributaria.JalderelCalcularVAlorSTProduto(
                                                        Convert.ToDouble(tpp.precoProduto), Convert.ToDouble(tpp.percentualDesconto), Convert.ToDouble(prod.valorLiquido)
                                                        , Convert.ToDouble(tpp.valorMaxConsumidor), Convert.ToDouble(tpp.valorFarmaciaPopular), Convert.ToDouble(tpp.precoProduto), 0,
                                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal, dr["produtoId"].ToString(), Pedido.cabecalhoPedido_.empresa_id);
                                    break;
                                case Parametros.tpIntegracao.Belletia:
                                    valorST = SubstituicaoTributaria.BelletiaCalcularVAlorSTProduto(
                                                        Convert.ToDouble(tpp.precoProduto), Convert.ToDouble(tpp.percentualDesconto), Convert.ToDouble(prod.valorLiquido)
                                                        , Convert.ToDouble(tpp.valorMaxConsumidor), Convert.ToDouble(tpp.valorFarmaciaPopular), Convert.ToDouble(tpp.precoProduto), 0,
                                                        Pedido.cabecalhoPedido_.cliClassificaoFiscal, dr["produtoId"].ToString(), Pedido.cabecalhoPedido_.empresa_id);
                                    break;
                            }
                        }
                        
                    }
                    // ST is kept to four decimals. The combined value adds the unrounded net price
                    // to ST, for example 38 + 1.5 giving "39.50".
                    prod.valorST = valorST.ToString("N4");
                    prod.valorLiquidoComST = (valorLiquido + valorST).ToString("N2");

                    // The price-table entry is kept on the display row, so later code can use the
                    // same tiers and prices without another lookup.
                    prod.tpp = tpp;
                    lstProd.Add(prod);
                }

                dr.Close();
                cm.Dispose();

                return lstProd;
            }
            catch (Exception exception)
            {
                // Only the message of the original exception is carried over, prefixed with the
                // method name.
                throw new Exception("Erro obterListagemProdutosParEnvioPedido()\n" + exception.Message);
            }
        }

        /// <summary>
        /// Returns, as a DataTable, active products with their stock, temporary item values and
        /// price-table columns, all chosen in one SQL query. Encrypted columns come back exactly as
        /// stored and are not decrypted here.
        /// </summary>
        private static DataTable obterListagemProdutos2(Pedido cabecalhoPedido, string mask, bool somenteItensDoPedido, int tipoPesquisa)
        {
            try
            {
                DateTime ini = DateTime.Now;

                // IFNULL turns a missing item quantity into an empty string. The price-table
                // aliases keep the same names that TabelaPrecoProduto uses for its discounts and
                // quantity tiers.
                string sql = "  SELECT distinct (prod.id) AS produtoId, prod_sug.produtoid AS isSugestao, prod.nome AS nome, prod.principioAtivo  AS principioAtivo,  prod.controlado, prod.farmaciaPopular,  IFNULL(prod.ipi, 0) AS ipi, prod.qtdeCaixa AS qtdeCaixa, fab.id AS fabricanteId, fab.nome AS fabricanteNome,  estoq.quantidade AS estoqueQuantidade, IFNULL(it.quantidadeComprada,'') as quantidade,  prod.valorFabrica AS valorFabrica, prod.valorUltimaCompra AS valorUltimaCompra,  it.valor as valorLIquido, ifnull(it.valorST, 0.0) as valorST,  tabelaprec0_.tabelaPrecoId AS tabelaPrecoId,  tabelaprec0_.percentualdesconto AS percentualDesconto,  tabelaprec0_.percentualdesconto1 AS percentualDesconto1,  tabelaprec0_.percentualdesconto2 AS percentualDesconto2,  tabelaprec0_.percentualdesconto3 AS percentualDesconto3,  tabelaprec0_.percentualdesconto4 AS percentualDesconto4,  tabelaprec0_.percentualdesconto5 AS percentualDesconto5,  tabelaprec0_.precoproduto AS precoProduto,  tabelaprec0_.quantidade1 AS quantidade1,  tabelaprec0_.quantidade2 AS quantidade2,  tabelaprec0_.quantidade3 AS quantidade3,  tabelaprec0_.quantidade4 AS quantidade4,  tabelaprec0_.quantidade5 AS quantidade5,  tabelaprec0_.quantidadecombo AS quantidadeCombo  FROM produto prod ";

                if (somenteItensDoPedido)
                    sql += " INNER JOIN itempedidotemp it ON it.produto_id = prod.id";
                else
                    sql += " LEFT JOIN itempedidotemp it ON it.produto_id = prod.id";

                // A price-table row qualifies when its table is linked to the client for this
                // filial, or is unrestricted and within its date window for this filial. AND binds
                // tighter than OR, so in the subquery the date check applies only to the
                // unrestricted branch. The join to tbl_preco then requires the outer table to be
                // in date for every row.
                sql += " INNER JOIN fabricante fab ON prod.fabricanteid = fab.id " +
                    " LEFT JOIN produtosugestao prod_sug ON prod.id = prod_sug.produtoid AND prod_sug.statusprodutosugestao = 'true' " +
                    " LEFT JOIN estoque estoq ON prod.id = estoq.produtoid AND estoq.empresaid = " + cabecalhoPedido.codFilial +
                    " INNER JOIN tabelaPreco tbl_preco ON tabelaprec0_.tabelaPrecoId = tbl_preco.id " +
                    " AND tbl_preco.empresaid = " + cabecalhoPedido.codFilial +
                    " INNER JOIN tabelaPrecoProduto tabelaprec0_ ON " +
                    " tabelaprec0_.tabelaPrecoId IN (SELECT tabelaprec1_.id FROM TabelaPreco tabelaprec1_ " +
                        " LEFT OUTER JOIN clienteTabelaPreco clientetab2_ ON tabelaprec1_.id = clientetab2_.tabelaPrecoId  " +
                        " WHERE clientetab2_.clienteId = " + cabecalhoPedido.codCliente + " AND tabelaprec1_.empresaId = " + cabecalhoPedido.codFilial + " AND clientetab2_.id IS NOT NULL " +
                        " OR tabelaprec1_.restringecliente = 'false' " +
                        " AND tabelaprec1_.dataHoraInicio <= date('now') " +
                        " AND tabelaprec1_.dataHoraFim >= date('now') " +
                        " AND tabelaprec1_.empresaId = " + cabecalhoPedido.codFilial + " ) " +
                    " AND tabelaprec0_.empresaid = " + cabecalhoPedido.codFilial +
                    " AND tabelaprec0_.produtoid = prod.id " +
                    " AND tbl_preco.datahorainicio <= date('now') " +
                    " AND tbl_preco.datahorafim >= date('now') " +
                    " WHERE prod.statusativo = 'true' ";

                // TryParse leaves 0 for a non-numeric mask, the same as in
                // obterListagemProdutosParEnvioPedido.
                int numeroProdutoId = 0;
                Int32.TryParse(mask, out numeroProdutoId);
                string valorMask = null;

                if (tipoPesquisa == ProdutoDisplay.PSQ_CODIGO && mask.Length > 0)
                    sql += " AND prod.id = " + numeroProdutoId;
                else if (tipoPesquisa == ProdutoDisplay.PSQ_NOME && mask.Length > 0)
                    sql += " AND prod.nome like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_PRINCIPIOATIVO && mask.Length > 0)
                    sql += " AND prod.principioAtivo like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_LABORATORIO && mask.Length > 0)
                    sql += " AND fab.nome like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_CODBARRA && mask.Length > 0)
                    sql += " AND prod.codigoBarra like @mask";
                if (tipoPesquisa >= ProdutoDisplay.PSQ_NOME && tipoPesquisa <= ProdutoDisplay.PSQ_CODBARRA && mask.Length > 0)
                    valorMask = "%" + mask + "%";

                // The third sort key is the price minus its largest discount; SQLite's
                // multi-argument MAX picks the biggest of the six. For example, price 50 with
                // discounts 0, 5 and 10 sorts as 50 - 50*10/100 = 45.
                sql += " GROUP BY prod.id " +
                   " ORDER BY prod_sug.produtoid DESC, prod.nome, " +
                   " (tabelaprec0_.precoproduto - (tabelaprec0_.precoproduto * MAX(IFNULL(tabelaprec0_.percentualdesconto,0), IFNULL(tabelaprec0_.percentualdesconto1,0) , IFNULL(tabelaprec0_.percentualdesconto2,0) , IFNULL(tabelaprec0_.percentualdesconto3,0) , IFNULL(tabelaprec0_.percentualdesconto4,0) , IFNULL(tabelaprec0_.percentualdesconto5,0)  ) / 100) ) ASC ";

                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cm = new SQLiteCommand(sql, conn);
                if (valorMask != null)
                    cm.Parameters.AddWithValue("@mask", valorMask);
                // Fill loads every matching row into memory; the adapter and command are disposed
                // right after.
                SQLiteDataAdapter da = new SQLiteDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                cm.Dispose();

                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception("Erro obterListagemProdutos2()\n" + erro.Message);
            }
        }

        /// <summary>
        /// Lists the items of an order that has already been sent. With tipoPedido "I" it reads
        /// itempedido, preferring the returned values from RetornoItemPedido when present; any
        /// other value reads RetornoItemPedido alone. Values are decrypted, blanks become 0, and
        /// the net and total prices are calculated per item.
        /// </summary>
        public static List<RetornoItemPedidoList> obterItensPedidoJaEnviado(string idPedido, string tipoPedido)
        {
            List<RetornoItemPedidoList> lstRetorno = new List<RetornoItemPedidoList>();
            
            try
            {
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cm;
                if (tipoPedido.Equals("I"))
                {
                    // itempedido is filtered by its own id. Its returned-item row is matched on
                    // product and pedidoTemp_id, and ifnull falls back to the item's value when
                    // nothing was returned.
                    cm = new SQLiteCommand("  SELECT distinct (i.produto_id) AS produtoId,  i.produto_descricao AS nome,  prod.principioAtivo AS principioAtivo,  fab.nome AS fabricanteNome, i.quantidadeComprada, ri.quantidade as quantidadefaturada, ifnull(ri.valor, i.valor) as valor, ifnull(ri.valorST, i.valorST) as valorSt FROM itempedido i  left join Produto prod on prod.id = i.produto_id left join Fabricante fab on fab.id = prod.fabricanteId left join RetornoItemPedido ri on ri.produtoId = i.produto_id and ri.pedidoId = i.pedidoTemp_id  where i.id = ?", conn);
                    cm.Parameters.AddWithValue("id", idPedido);
                }
                else
                {
                    // Here the returned quantity fills both quantidadecomprada and
                    // quantidadefaturada, and a null value or ST becomes an empty string before
                    // decryption.
                    cm = new SQLiteCommand(
                        " SELECT distinct(i.produtoId) AS produtoId, p.nome AS nome, p.principioAtivo AS principioAtivo, fab.nome AS fabricanteNome, i.quantidade as quantidadecomprada,  i.quantidade as quantidadefaturada,  ifnull(i.valor,'') as valor, ifnull(i.valorST,'') as valorSt FROM RetornoItemPedido i left join Produto p on p.id = i.produtoId left join Fabricante fab on fab.id = p.fabricanteId where i.pedidoId = ?", conn);
                    cm.Parameters.AddWithValue("pedidoId", idPedido);
                }
                SQLiteDataReader dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    RetornoItemPedidoList it = new RetornoItemPedidoList();
                    it.quantidadeComprada = dr["quantidadeComprada"].ToString();
                    it.quantidadefaturada = dr["quantidadefaturada"].ToString();
                    // Blank quantities become "0" so that Convert.ToInt32 below can parse them.
                    if (it.quantidadeComprada.Trim().Length == 0)
                        it.quantidadeComprada = "0";
                    if (it.quantidadefaturada.Trim().Length == 0)
                        it.quantidadefaturada = "0";
                    it.produtoId = dr["produtoId"].ToString();
                    it.nome = dr["nome"].ToString();
                    it.principioAtivo = dr["principioAtivo"].ToString();
                    it.fabricanteNome = dr["fabricanteNome"].ToString();
                    // valor and valorST are stored encrypted and are turned back into text here. A
                    // blank result is replaced by "0" just below.
                    it.valor = ZenriVia.Service.Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr["valor"].ToString()));
                    it.valorST = ZenriVia.Service.Cripto.DecryptStringFromBytes_Aes(Encoding.Default.GetBytes(dr["valorST"].ToString()));
                    if (it.valor.Trim().Length == 0)
                        it.valor = "0";
                    if (it.valorST.Trim().Length == 0)
                        it.valorST = "0";
                    it.valorLiquido = (Convert.ToDouble(it.valor.Replace(".", ",")) + Convert.ToDouble(it.valorST.Replace(".", ","))).ToString("N2");
                    // The total is the purchased quantity times the value plus ST. For example, 3
                    // × (12.5 + 1.25) gives "41,25".
                    it.valorTotal = (Convert.ToInt32(it.quantidadeComprada) * (Convert.ToDouble(it.valor.Replace(".", ",")) + Convert.ToDouble(it.valorST.Replace(".", ",")))).ToString("N2");
                    // valor and valorST are reformatted only after the net and total prices have
                    // been calculated from their raw text.
                    it.valor = Convert.ToDouble(it.valor.Replace(".", ",")).ToString("N2");
                    it.valorST = Convert.ToDouble(it.valorST.Replace(".", ",")).ToString("N2");
                    lstRetorno.Add(it);
                }
                dr.Close();
                cm.Dispose();

                return lstRetorno;
            }
            catch (Exception erro)
            {
                throw new Exception("Erro obterItensPedidoJaEnviado()\n" + erro.Message);
            }
        }

        /// <summary>
        /// Public DataTable query that returns product, manufacturer, stock and item quantity
        /// columns, with no price or value columns. The price tables are used only to decide which
        /// products appear: in modoEscolheCondicao through the order's own price table, otherwise
        /// through the client and date rules used in obterListagemProdutos2.
        /// </summary>
        public static DataTable obterListagemProdutos3(Pedido cabecalhoPedido, string mask, bool somenteItensDoPedido, int tipoPesquisa)
        {
            try
            {
                DateTime ini = DateTime.Now;
                // Records the flag in the static field shared by every caller.
                Produto.somenteItensDoPedido = somenteItensDoPedido;
                // Under the LEFT JOIN variant, quantidadeComprada is null for products that have
                // no temporary item.
                string sql = "  SELECT distinct (prod.id) AS produtoId, prod_sug.produtoid AS isSugestao, prod.nome AS nome, prod.principioAtivo  AS principioAtivo,  prod.controlado, prod.farmaciaPopular,  IFNULL(prod.ipi, 0) AS ipi, prod.qtdeCaixa AS qtdeCaixa, fab.id AS fabricanteId, fab.nome AS fabricanteNome,  estoq.quantidade AS estoqueQuantidade, it.quantidadeComprada as quantidadeComprada ";
                sql += " FROM produto prod ";
                if (somenteItensDoPedido)
                    sql += " INNER JOIN itempedidotemp it ON it.produto_id = prod.id";
                else
                    sql += " LEFT JOIN itempedidotemp it ON it.produto_id = prod.id";

                sql += " INNER JOIN fabricante fab ON prod.fabricanteid = fab.id " +
                    " LEFT JOIN produtosugestao prod_sug ON prod.id = prod_sug.produtoid AND prod_sug.statusprodutosugestao = 1 " +
                    " LEFT JOIN estoque estoq ON prod.id = estoq.produtoid AND estoq.empresaid = " + cabecalhoPedido.codFilial;
                // With modoEscolheCondicao, only products that have a row in the order's
                // tabelaPreco_id for this filial are kept. No date check is applied in this
                // branch.
                if (Parametros.modoEscolheCondicao)
                {
                    sql += " INNER JOIN tabelaPrecoProduto tpp ON tpp.tabelaPrecoId = " + cabecalhoPedido.tabelaPreco_id + " and tpp.empresaId = " + cabecalhoPedido.codFilial + " and tpp.produtoId = prod.id ";
                }
                else
                {
                    // Same qualifying rules and precedence as in obterListagemProdutos2.
                    sql += " INNER JOIN tabelaPreco tbl_preco ON tabelaprec0_.tabelaPrecoId = tbl_preco.id " +
                    " AND tbl_preco.empresaid = " + cabecalhoPedido.codFilial +
                    " INNER JOIN tabelaPrecoProduto tabelaprec0_ ON " +
                    " tabelaprec0_.tabelaPrecoId IN (SELECT tabelaprec1_.id FROM TabelaPreco tabelaprec1_ " +
                        " LEFT OUTER JOIN clienteTabelaPreco clientetab2_ ON tabelaprec1_.id = clientetab2_.tabelaPrecoId  " +
                        " WHERE clientetab2_.clienteId = " + cabecalhoPedido.codCliente + " AND tabelaprec1_.empresaId = " + cabecalhoPedido.codFilial + " AND clientetab2_.id IS NOT NULL " +
                        " OR tabelaprec1_.restringecliente = 'false' " +
                        " AND tabelaprec1_.dataHoraInicio <= date('now') " +
                        " AND tabelaprec1_.dataHoraFim >= date('now') " +
                        " AND tabelaprec1_.empresaId = " + cabecalhoPedido.codFilial + " ) " +
                    " AND tabelaprec0_.empresaid = " + cabecalhoPedido.codFilial +
                    " AND tabelaprec0_.produtoid = prod.id " +
                    " AND tbl_preco.datahorainicio <= date('now') " +
                    " AND tbl_preco.datahorafim >= date('now') ";
                }
                sql += " WHERE prod.statusativo = 'true' ";

                int numeroProdutoId = 0;
                Int32.TryParse(mask, out numeroProdutoId);
                string valorMask = null;

                if (tipoPesquisa == ProdutoDisplay.PSQ_CODIGO && mask.Length > 0)
                    sql += " AND prod.id = " + numeroProdutoId;
                else if (tipoPesquisa == ProdutoDisplay.PSQ_NOME && mask.Length > 0)
                    sql += " AND prod.nome like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_PRINCIPIOATIVO && mask.Length > 0)
                    sql += " AND prod.principioAtivo like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_LABORATORIO && mask.Length > 0)
                    sql += " AND fab.nome like @mask";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_CODBARRA && mask.Length > 0)
                    sql += " AND prod.codigoBarra = @mask";
                // The name, active ingredient and manufacturer filters get % wildcards. The
                // barcode filter, which here uses =, gets the trimmed mask, so it must match the
                // whole code.
                if (tipoPesquisa >= ProdutoDisplay.PSQ_NOME && tipoPesquisa <= ProdutoDisplay.PSQ_LABORATORIO && mask.Length > 0)
                    valorMask = "%" + mask + "%";
                else if (tipoPesquisa == ProdutoDisplay.PSQ_CODBARRA && mask.Length > 0)
                    valorMask = mask.Trim();
                // This branch has no GROUP BY. With PSQ_NULL no ORDER BY is added either, so the
                // row order is left to SQLite.
                if (Parametros.modoEscolheCondicao)
                {
                    // A ordenação deve ser por nome do produto pois cada tipo de condição de negociação pode ter preços diferentes para a mesma faixa
                    if (tipoPesquisa != ProdutoDisplay.PSQ_NULL)
                        sql += " ORDER BY prod_sug.produtoid DESC, prod.nome";
                }
                else
                {
                    // Groups and sorts the same way as obterListagemProdutos2.
                    sql += " GROUP BY prod.id " +
                     " ORDER BY prod_sug.produtoid DESC, prod.nome, " +
                     " (tabelaprec0_.precoproduto - (tabelaprec0_.precoproduto * MAX(IFNULL(tabelaprec0_.percentualdesconto,0), IFNULL(tabelaprec0_.percentualdesconto1,0) , IFNULL(tabelaprec0_.percentualdesconto2,0) , IFNULL(tabelaprec0_.percentualdesconto3,0) , IFNULL(tabelaprec0_.percentualdesconto4,0) , IFNULL(tabelaprec0_.percentualdesconto5,0)  ) / 100) ) ASC ";
                }
                SQLiteConnection conn = MySqLite.getConn();
                SQLiteCommand cm = new SQLiteCommand(sql, conn);
                if (valorMask != null)
                    cm.Parameters.AddWithValue("@mask", valorMask);
                // Fill loads every row into memory, and the caller receives the filled DataTable.
                SQLiteDataAdapter da = new SQLiteDataAdapter(cm);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                cm.Dispose();

                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception("Erro obterListagemProdutos3()\n" + erro.Message);
            }
        }
    }
}
