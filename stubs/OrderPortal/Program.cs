// Stand-in for the order-portal server: answers the calls of src/Service/Web.cs from the JSON files of its data folder.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace OrderPortal
{
    public static class Program
    {
        static string dados;
        static int envios;
        static readonly object trava = new object();
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        static readonly JsonSerializerOptions opcoes = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        static readonly JsonSerializerOptions opcoesResposta = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        // Sync lists: path -> data file.
        static readonly Dictionary<string, string> listas = new Dictionary<string, string>
        {
            { "/api/empresa/usuario", "empresa" }, { "/api/cliente/usuario", "cliente" }, { "/api/produto/usuario", "produto" },
            { "/api/titulo/usuario", "titulo" }, { "/api/vendedorCliente/usuario", "vendedorCliente" }, { "/api/prazo/cliente/usuario", "prazo" },
            { "/api/tabelaPrecoProduto/usuario", "tabelaPrecoProduto" }, { "/api/clienteEmpresa/usuario", "clienteEmpresa" },
            { "/api/estoque/usuario", "estoque" }, { "/api/configuracaoModulo/atual", "configuracaoModulo" },
            { "/api/sbtGalrizoTributacao/usuario", "sbtGalrizoTributacao" }, { "/api/sbtGalrizoTributacaoPrecoBase/usuario", "sbtGalrizoTributacaoPrecoBase" },
            { "/api/sbtBelletia/usuario", "sbtBelletia" }, { "/api/sbtJalderel/usuario", "sbtJalderel" },
            { "/api/clienteTabelaPreco/usuario", "clienteTabelaPreco" }, { "/api/fabricante/usuario", "fabricante" },
            { "/api/tabelaPreco/usuario", "tabelaPreco" }, { "/api/produto/sugestao/usuario", "produtoSugestao" },
            { "/api/produtoClassificacaoFiscal/usuario", "produtoClassificacaoFiscal" },
            { "/api/clienteClassificacaoFiscal/usuario", "clienteClassificacaoFiscal" }, { "/api/configuracaoImagem/usuario", "configuracaoImagem" },
            { "/api/boletoTitulo/usuario", "boletoTitulo" }, { "/api/pedido/usuario", "pedidos" }, { "/api/itemPedido/usuario", "itensPedido" }
        };

        public static int Main(string[] args)
        {
            int porta;
            if (args.Length < 1 || !int.TryParse(args[0], out porta))
            {
                Console.Error.WriteLine("uso: OrderPortal <porta> [pastaDeDados]");
                return 2;
            }
            dados = args.Length > 1 ? Path.GetFullPath(args[1]) : AcharDados();
            TcpListener tcp = new TcpListener(IPAddress.Loopback, porta);
            tcp.Start();
            Console.WriteLine("OrderPortal em http://127.0.0.1:" + porta + "/ dados " + dados);
            while (true)
            {
                TcpClient conexao = tcp.AcceptTcpClient();
                Task.Run(() => Conexao(conexao));
            }
        }

        // One request per connection (Connection: close). HttpListener is not used: it answers 411 by itself to the
        // client's PUT without Content-Length (Web.alteraSenha).
        static void Conexao(TcpClient conexao)
        {
            using (conexao)
            {
                Requisicao req = null;
                try
                {
                    conexao.ReceiveTimeout = 30000;
                    req = Requisicao.Ler(conexao.GetStream());
                    if (req != null)
                        lock (trava)
                            Atender(req);
                }
                catch (Exception e)
                {
                    Console.WriteLine("  erro: " + e.Message);
                    if (req != null && !req.respondida)
                        try { Responder(req, 500, Erro(500, "Internal Server Error", e.Message, req.caminho)); } catch { }
                }
            }
        }

        static string AcharDados()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            {
                if (File.Exists(Path.Combine(d.FullName, "data", "users.json")))
                    return Path.Combine(d.FullName, "data");
            }
            return Path.GetFullPath("data");
        }

        static void Atender(Requisicao req)
        {
            string p = req.caminho, m = req.metodo;
            NameValueCollection q = req.query;
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + m + " " + req.alvo);

            if (m == "GET" && p.StartsWith("/img/"))
            {
                string arq = Path.Combine(dados, "img", Path.GetFileName(p.Substring(5)));
                if (!File.Exists(arq))
                {
                    Responder(req, 404, Erro(404, "Not Found", "Imagem não encontrada.", p));
                    return;
                }
                Enviar(req, 200, "image/png", File.ReadAllBytes(arq));
                return;
            }
            if (m == "GET" && Regex.IsMatch(p, "^/open/suporte/aplicativoVersionamento/atualizacao/[^/]*/WINDOWS/PEDIDOELETRONICO/PRODUCAO$"))
            {
                Responder(req, 200, Ler("versao"));
                return;
            }
            if (m == "GET" && p == "/open/auth/login")
            {
                JsonNode u = Ler("users").AsArray().FirstOrDefault(x => Txt(x, "login") == q["login"] && Txt(x, "senha") == q["senha"]);
                if (u == null)
                {
                    Responder(req, 401, Erro(401, "Usuário ou senha inválidos.", "Bad credentials", p));
                    return;
                }
                JsonObject login = u.DeepClone().AsObject();
                login.Remove("senha");
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = Txt(u, "login");
                login["token"] = token;
                Responder(req, 200, login);
                return;
            }
            if (m == "GET" && p == "/open/auth/recover")
            {
                JsonNode c = Cliente(q["cnpj"]);
                if (c == null || !string.Equals(Txt(c, "email"), (q["email"] ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    Responder(req, 404, Erro(404, "CNPJ ou e-mail não cadastrado.", "Not Found", p));
                    return;
                }
                Responder(req, 200, new JsonObject { ["status"] = 200, ["message"] = "Instruções enviadas para " + Txt(c, "email") + "." });
                return;
            }
            if (m == "GET" && p == "/open/cadastro/cliente/por/cnpj")
            {
                Responder(req, 200, Cadastro(q["cpfCnpj"] ?? ""));
                return;
            }
            if (m == "POST" && p == "/open/cadastro/save")
            {
                Upload(req, "cadastro");
                return;
            }
            if (!p.StartsWith("/api/"))
            {
                Responder(req, 404, Erro(404, "Not Found", "No message available", p));
                return;
            }

            string auth = req.Cabecalho("Authorization");
            string usuario;
            if (!auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth.Substring(7).Trim(), out usuario))
            {
                Responder(req, 401, Erro(401, "Unauthorized", "Token ausente ou inválido.", p));
                return;
            }
            if (m == "GET" && listas.ContainsKey(p))
            {
                JsonArray lista = Ler(listas[p]).AsArray();
                if (p == "/api/configuracaoImagem/usuario")
                {
                    foreach (JsonNode img in lista)
                        img["enderecoImagem"] = "http://" + req.Cabecalho("Host") + "/img/" + Txt(img, "nomeImagem") + ".png";
                }
                Responder(req, 200, lista);
            }
            else if (m == "POST" && p == "/api/pedidoTemp/enviar")
                Pedido(req, p);
            else if (m == "PUT" && p == "/api/usuario/alterar/senha")
            {
                JsonArray users = Ler("users").AsArray();
                JsonNode u = users.First(x => Txt(x, "login") == usuario);
                if (Txt(u, "senha") != q["senhaAtual"])
                    Responder(req, 400, Erro(400, "Senha atual inválida.", "Bad Request", p));
                else if (q["novaSenha"] != q["confirmaNovaSenha"])
                    Responder(req, 400, Erro(400, "A confirmação não confere com a nova senha.", "Bad Request", p));
                else
                {
                    u["senha"] = q["novaSenha"];
                    Gravar("users", users);
                    Responder(req, 200, new JsonObject { ["status"] = 200, ["message"] = "Senha alterada." });
                }
            }
            else if (m == "POST" && p == "/api/cliente/atualizar/documentos")
                Upload(req, "documentos");
            else
                Responder(req, 404, Erro(404, "Not Found", "No message available", p));
        }

        static void Pedido(Requisicao req, string p)
        {
            byte[] b = req.corpo;
            string texto;
            try { texto = new UTF8Encoding(false, true).GetString(b); }
            catch (DecoderFallbackException) { texto = Encoding.Latin1.GetString(b); }
            JsonObject ped = JsonNode.Parse(texto).AsObject();
            string uuid = Txt(ped, "pedidoEletronicoUUID");
            JsonArray pedidos = Ler("pedidos").AsArray();
            if (pedidos.Any(x => Txt(x, "udid") == uuid))
            {
                Responder(req, 400, Erro(400, "Esse pedido já foi enviado.", "Bad Request", p));
                return;
            }
            int id = pedidos.Select(x => int.Parse(Txt(x, "id"))).DefaultIfEmpty(5000).Max() + 1;
            int empresa;
            int.TryParse(Txt(ped, "empresaId"), out empresa);
            JsonArray estoque = Ler("estoque").AsArray();
            JsonArray itens = Ler("itensPedido").AsArray();
            bool parcial = false;
            foreach (JsonNode it in ped["itemPedidoDTOs"]?.AsArray() ?? new JsonArray())
            {
                string produto = Txt(it, "produtoId");
                int qtd = (int)it["quantidadeComprada"];
                int saldo = estoque.Where(e => e["produtoId"].ToString() == produto && (int)e["empresaId"] == empresa).Sum(e => (int)e["quantidade"]);
                int faturada = Math.Max(0, Math.Min(qtd, saldo));
                parcial |= faturada < qtd;
                itens.Add(new JsonObject
                {
                    ["pedidoId"] = id.ToString(), ["produtoId"] = produto, ["quantidade"] = faturada,
                    ["valor"] = Num(it["valorLiquidoItem"]), ["valorST"] = Num(it["valorSt"])
                });
            }
            DateTime data;
            if (!DateTime.TryParseExact(Txt(ped, "dataPedido"), "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
                data = DateTime.Now;
            pedidos.Add(new JsonObject
            {
                ["id"] = id.ToString(), ["udid"] = uuid, ["pedidoTempId"] = id.ToString(), ["clienteId"] = Txt(ped, "clienteId"),
                ["dataPedido"] = data.ToString("yyyy-MM-dd HH:mm:ss"), ["valor"] = Num(ped["valorTotal"]),
                ["valorSubstituicao"] = Num(ped["valorSubstituicao"]), ["statusPedido"] = parcial ? "FATURADO PARCIAL" : "FATURADO"
            });
            Gravar("itensPedido", itens);
            Gravar("pedidos", pedidos);
            ped["id"] = id.ToString();
            Responder(req, 200, ped);
        }

        static JsonObject Cadastro(string cnpj)
        {
            JsonNode c = Cliente(cnpj);
            JsonObject cad = new JsonObject
            {
                ["id"] = Txt(c, "id"), ["empresaId"] = null, ["dataAlteracao"] = "", ["dataCadastro"] = null,
                ["razaoSocial"] = Txt(c ?? Ler("cadastroPublico").AsArray().FirstOrDefault(x => Digitos(Txt(x, "cpfCnpj")) == Digitos(cnpj)), "razaoSocial"), ["nomeFantasia"] = Txt(c, "fantasia"), ["cpfCnpj"] = c == null ? cnpj : Txt(c, "cpfCnpj"),
                ["inscricaoEstadual"] = Txt(c, "inscricaoEstadual"), ["telefone"] = Txt(c, "telefone"), ["email"] = Txt(c, "email"), ["moduloId"] = "1",
                ["emStatusCliente"] = c == null ? "NAO_CADASTRADO" : "APROVADO", ["celular"] = Txt(c, "celular"), ["possuiCrf"] = null, ["possuiSivisa"] = null
            };
            foreach (string campo in new[] { "logradouro", "bairro", "cidade", "uf", "cep" })
                cad[campo] = Txt(c, campo);
            cad["comentarios"] = "";
            return cad;
        }

        static JsonNode Cliente(string cnpj)
        {
            string d = Digitos(cnpj);
            return d.Length == 0 ? null : Ler("cliente").AsArray().FirstOrDefault(x => Digitos(Txt(x, "cpfCnpj")) == d);
        }

        // Multipart form of Web.GetMultipartFormData: strRequest plus licence files, kept under data/uploads/.
        static void Upload(Requisicao req, string tipo)
        {
            Match mb = Regex.Match(req.Cabecalho("Content-Type"), "boundary=\"?([^\";]+)");
            if (!mb.Success)
            {
                Responder(req, 400, Erro(400, "Corpo multipart esperado.", "Bad Request", req.caminho));
                return;
            }
            byte[] corpo = req.corpo;
            byte[] marca = Encoding.ASCII.GetBytes("--" + mb.Groups[1].Value);
            byte[] fimCab = Encoding.ASCII.GetBytes("\r\n\r\n");
            string pasta = Path.Combine(dados, "uploads", DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + (++envios) + "-" + tipo);
            Directory.CreateDirectory(pasta);
            List<string> recebidos = new List<string>();
            int pos = IndexOf(corpo, marca, 0);
            while (pos >= 0)
            {
                int ini = pos + marca.Length;
                int prox = IndexOf(corpo, marca, ini);
                if (prox < 0 || (corpo.Length > ini + 1 && corpo[ini] == '-' && corpo[ini + 1] == '-'))
                    break;
                int cab = IndexOf(corpo, fimCab, ini);
                if (cab < 0 || cab > prox)
                    break;
                string cabecalho = Encoding.UTF8.GetString(corpo, ini, cab - ini);
                int fim = prox - 2 >= cab + 4 ? prox - 2 : prox;
                byte[] conteudo = corpo.Skip(cab + 4).Take(fim - cab - 4).ToArray();
                string nome = Regex.Match(cabecalho, "name=\"([^\"]*)\"").Groups[1].Value;
                Match arq = Regex.Match(cabecalho, "filename=\"([^\"]*)\"");
                string destino = arq.Success ? nome + "_" + Path.GetFileName(arq.Groups[1].Value) : nome + (nome == "strRequest" ? ".json" : ".txt");
                File.WriteAllBytes(Path.Combine(pasta, destino), conteudo);
                recebidos.Add(destino);
                pos = prox;
            }
            Console.WriteLine("  guardado em " + pasta + ": " + string.Join(", ", recebidos));
            Responder(req, 200, new JsonObject { ["status"] = 200, ["message"] = "Recebido: " + string.Join(", ", recebidos) });
        }

        static int IndexOf(byte[] dadosBytes, byte[] busca, int inicio)
        {
            int i = dadosBytes.AsSpan(Math.Min(inicio, dadosBytes.Length)).IndexOf(busca);
            return i < 0 ? -1 : i + inicio;
        }

        static JsonNode Ler(string nome)
        {
            return JsonNode.Parse(File.ReadAllText(Path.Combine(dados, nome + ".json")));
        }

        static void Gravar(string nome, JsonNode valor)
        {
            File.WriteAllText(Path.Combine(dados, nome + ".json"), valor.ToJsonString(opcoes) + "\n");
        }

        static string Txt(JsonNode n, string campo)
        {
            JsonNode v = n == null ? null : n[campo];
            return v == null ? "" : v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : v.ToJsonString();
        }

        static double Num(JsonNode n)
        {
            double d;
            string s = n == null ? "0" : n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();
            return double.TryParse(s.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        static string Digitos(string s)
        {
            return new string((s ?? "").Where(char.IsDigit).ToArray());
        }

        static JsonObject Erro(int status, string erro, string mensagem, string caminho)
        {
            return new JsonObject { ["status"] = status, ["error"] = erro, ["exception"] = "", ["message"] = mensagem, ["path"] = caminho };
        }

        static void Responder(Requisicao req, int status, JsonNode corpo)
        {
            Enviar(req, status, "application/json;charset=UTF-8", Encoding.UTF8.GetBytes(corpo.ToJsonString(opcoesResposta)));
        }

        static void Enviar(Requisicao req, int status, string tipo, byte[] corpo)
        {
            Console.WriteLine("  -> " + status);
            string razao = status == 200 ? "OK" : status == 400 ? "Bad Request" : status == 401 ? "Unauthorized" : status == 404 ? "Not Found" : "Internal Server Error";
            byte[] cab = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + " " + razao + "\r\nContent-Type: " + tipo + "\r\nContent-Length: " + corpo.Length + "\r\nConnection: close\r\n\r\n");
            req.respondida = true;
            req.saida.Write(cab, 0, cab.Length);
            req.saida.Write(corpo, 0, corpo.Length);
            req.saida.Flush();
        }
    }

    class Requisicao
    {
        public string metodo, alvo, caminho;
        public NameValueCollection query = new NameValueCollection();
        public Dictionary<string, string> cabecalhos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] corpo = new byte[0];
        public Stream saida;
        public bool respondida;

        public string Cabecalho(string nome)
        {
            string v;
            return cabecalhos.TryGetValue(nome, out v) ? v : "";
        }

        public static Requisicao Ler(Stream s)
        {
            List<byte> cab = new List<byte>();
            while (cab.Count < 4 || cab[cab.Count - 4] != '\r' || cab[cab.Count - 3] != '\n' || cab[cab.Count - 2] != '\r' || cab[cab.Count - 1] != '\n')
            {
                int b = s.ReadByte();
                if (b < 0)
                    return null;
                cab.Add((byte)b);
            }
            string[] linhas = Encoding.UTF8.GetString(cab.ToArray()).Split("\r\n");
            string[] inicio = linhas[0].Split(' ');
            Requisicao r = new Requisicao { metodo = inicio[0], alvo = inicio[1], saida = s };
            foreach (string l in linhas.Skip(1).Where(x => x.Contains(':')))
                r.cabecalhos[l.Substring(0, l.IndexOf(':')).Trim()] = l.Substring(l.IndexOf(':') + 1).Trim();
            int q = r.alvo.IndexOf('?');
            r.caminho = q < 0 ? r.alvo : r.alvo.Substring(0, q);
            foreach (string par in (q < 0 ? "" : r.alvo.Substring(q + 1)).Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = par.Split('=', 2);
                r.query[Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
            }
            if (r.Cabecalho("Expect").Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                s.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
            int tamanho;
            if (int.TryParse(r.Cabecalho("Content-Length"), out tamanho) && tamanho > 0)
            {
                r.corpo = new byte[tamanho];
                int lidos = 0, n;
                while (lidos < tamanho && (n = s.Read(r.corpo, lidos, tamanho - lidos)) > 0)
                    lidos += n;
            }
            return r;
        }
    }
}
