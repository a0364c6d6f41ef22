/*
 * Wraps the client's HTTP calls to the order portal as static methods that share class-level
 * state: the base address, the last error text in ERROMSG, and the login result in LOGIN. login
 * fills LOGIN with the server's token. PostForm and alteraSenha later read that token for their
 * Bearer header, while each get* method receives a token argument, downloads a JSON array and
 * hands the list to the matching model type's processaLista method. saveCadastro and
 * AtualizarDocumentos serialize a record to JSON, attach up to five license files, and post a body
 * built by MultipartFormDataPost, GetMultipartFormData and PostForm in that order. Failures
 * surface in one of three ways: a null or false return with ERROMSG set, a message box over the
 * caller's form, or a rethrown exception carrying the server's reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using MetroFramework.Forms;
using System.Linq;
using ClosedXML.Excel;
using MetroFramework;
using System.Windows.Forms;
using ZenriVia.Model;
using ZenriVia.ST.Galrizo;
using ZenriVia.ST.Belletia;
using ZenriVia.ST.Jalderel;
using ZenriVia.Controller;

namespace ZenriVia.Service
{
    /// <summary>
    /// Every member except the nested FileParameter is static, so ERROMSG and LOGIN are
    /// process-wide and each call overwrites what an earlier call left in them.
    /// </summary>
    public class Web
    {
        /// <summary>
        /// Endpoint paths are appended straight after this value, and each of them starts with a
        /// slash, so the base itself carries no trailing slash.
        /// </summary>
        public static String URL = "http://pe.order-portal.example";
        /// <summary>
        /// getVersaoSistema replaces the &lt;ACOUNTID&gt; placeholder with Parametros.accountID
        /// before sending, so the spelling here must match the Replace call exactly.
        /// </summary>
        public static string URLVERSAOSISTEMA = "http://suite.order-portal.example/open/suporte/aplicativoVersionamento/atualizacao/<ACOUNTID>/WINDOWS/PEDIDOELETRONICO/PRODUCAO";

        /// <summary>
        /// Most methods clear this at their start and set it on failure, so it describes only the
        /// last call that touched it. getVersaoSistema never clears it, and sendPedido's
        /// presentation-mode branch returns before clearing it.
        /// </summary>
        public static String ERROMSG = "";
        /// <summary>
        /// Stays null until login succeeds. PostForm adds a Bearer header only when this is set.
        /// alteraSenha reads its token directly, so a successful login must come before a password
        /// change.
        /// </summary>
        public static Login LOGIN = null;
        public static string USER = "";
        public static string PASSWORD = "";

        /// <summary>
        /// Asks the server for the latest published version and, when that version orders after the
        /// running one, downloads the installer to update.exe. Returns true only after that
        /// download finishes, and false when the reply cannot be parsed or the version is not
        /// newer. The method only downloads; starting the file is left to the caller. An HTTP error
        /// with a reply becomes an ApplicationException holding the server's body; any other
        /// failure sets ERROMSG and is rethrown as Exception.
        /// </summary>
        public static bool getVersaoSistema()
        {
            try
            {
                // The account id travels in the path for this call rather than in an AccountId
                // header.
                string url = URLVERSAOSISTEMA.Replace("<ACOUNTID>",Parametros.accountID);
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(url);
                // For a non-success status, GetResponse throws a WebException; when a reply
                // exists, it lands in the filtered catch below.
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(VersaoSistema));
                VersaoSistema versao = null;
                // A body that is not valid VersaoSistema JSON counts as "no update" and returns
                // false instead of raising an error.
                try
                {
                    versao = serializer.ReadObject(resStream) as VersaoSistema;
                }
                catch {
                    return false;
                }
                // Compares versao.versao with the local value from VersaoSistema.getVersão(). Only
                // a positive result, meaning the server's value orders after the local one, starts
                // a download. An equal value gives 0 and no download.
                if (versao.versao.CompareTo(VersaoSistema.getVersão()) > 0)
                {
                    using (WebClient client = new WebClient())
                    {
                        // The relative path resolves against the process's current working
                        // directory at call time, and DownloadFile overwrites any update.exe
                        // already there. The WebClient is disposed when the return leaves the
                        // using block.
                        client.DownloadFile(versao.urlDownload, ".\\update.exe");
                        return true;
                    }
                }         
                // Reached when the server's version is equal to or older than the local one.
                return false;
            }
            catch (WebException e) when (e.Response != null)
            {
                // Reads the error reply so the exception text shows what the server sent, not just
                // the status line.
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getVersaoSistema()\n" + text);
                }
            }
            catch (Exception e)
            {
                // ERROMSG is set, but the caller still receives an exception and must catch it.
                ERROMSG = e.Message;
                throw new Exception("Erro getVersaoSistema()\n" + e.Message);
            }
        }

        /// <summary>
        /// Looks up a customer registration by CNPJ on an open endpoint that needs no login token,
        /// and returns the parsed Cadastro. On any failure it returns null and leaves the reason in
        /// ERROMSG.
        /// </summary>
        public static Cadastro checaCnpj(string cnpj)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/open/cadastro/cliente/por/cnpj?cpfCnpj="+cnpj);
                // Sends the configured account id. Every open endpoint in this class except the
                // version check does the same, as do PostForm, sendPedido and alteraSenha; the
                // get* methods do not.
                objRequest.Headers.Add("AccountId", Parametros.accountID);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(Cadastro));
                // `as` turns a result of another type into null rather than throwing, so the
                // caller sees null here as well.
                return serializer.ReadObject(resStream) as Cadastro;
            }
            catch (WebException e)
            {
                // fValidaCNPJ takes null as a failed lookup and shows ERROMSG.
                ERROMSG = e.Response == null ? e.Message : new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                return null;
            }
            catch (Exception e)
            {
                // Failures without an HTTP reply, such as a JSON parse error, land here and leave
                // only the exception's own message.
                ERROMSG = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Requests password recovery for the given CNPJ and e-mail. Any success status counts as
        /// done and the reply body is ignored. On failure it shows a message box over form and
        /// returns false, using the server's JSON error text when that can be parsed and the
        /// exception message otherwise.
        /// </summary>
        public static bool recuperarSenha(MetroForm form,string cnpj, string email)
        {
            try
            {
                ERROMSG = "";
                // The e-mail is URL-escaped and a null e-mail becomes an empty value; the CNPJ is
                // appended as passed.
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/open/auth/recover?cnpj="+cnpj+"&email="+Uri.EscapeDataString(email ?? ""));
                objRequest.Headers.Add("AccountId", Parametros.accountID);
                // The response is not read. Reaching the next line means the server answered with
                // a success status, because error statuses throw.
                objRequest.GetResponse();
                return true;
            }
            catch (WebException e)
            {
                // The nested try covers two failures of the error path: e.Response is null when no
                // HTTP reply arrived, and the body may not be RespostaWeb JSON or may parse to
                // null. Any of these drops to the inner catch.
                try
                {
                    Stream resStream = e.Response.GetResponseStream();
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(RespostaWeb));
                    RespostaWeb resp = serializer.ReadObject(resStream) as RespostaWeb;
                    // resp.error carries the server's message text. When resp is null, the
                    // NullReferenceException raised here is caught by the inner catch.
                    MetroMessageBox.Show(form, "Impossível recuperar a senha.\n" + resp.error, "Erro",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                catch (Exception e1)
                {
                    // ERROMSG now holds the secondary exception's message, not the original
                    // WebException's.
                    ERROMSG = e1.Message;
                    MetroMessageBox.Show(form, "Impossível recuperar a senha.\n" + ERROMSG, "Erro",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception e)
            {
                // Reached only for failures that are not WebException, so no server reply is
                // available to show.
                ERROMSG = e.Message;
                MetroMessageBox.Show(form, "Impossível recuperar a senha.\n" + ERROMSG, "Erro",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Authenticates with login and password, stores the parsed Login in the static LOGIN, and
        /// returns true. On any failure it shows a message box over form and returns false. LOGIN
        /// is assigned only after a reply has been parsed, so a failed attempt leaves any earlier
        /// session in place.
        /// </summary>
        public static bool login(MetroForm form, string usr, string pwd)
        {
            // Trail of step markers: each completed step appends one, and every error dialog
            // prints the trail so it shows how far the call got. Example: a rejected password
            // throws inside GetResponse after only "passo1" was added, so the dialog lists just
            // that marker.
            string testemsg = "";
            try
            {
                ERROMSG = "";
                // Both values are URL-escaped, with null treated as empty, and sent in the query
                // string of a GET request, which is HttpWebRequest's default method.
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/open/auth/login?login="+Uri.EscapeDataString(usr ?? "") + "&senha="+Uri.EscapeDataString(pwd ?? ""));
                testemsg += "passo1\n";
                objRequest.Headers.Add("AccountId", Parametros.accountID);
                // An error status from the server throws a WebException here, before "passo2" is
                // recorded.
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                testemsg += "passo2\n";
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(Login));
                testemsg += "passo3\n";
                // The token inside this object is what PostForm and alteraSenha later send as the
                // Bearer header.
                LOGIN = serializer.ReadObject(resStream) as Login;
                testemsg += "passo4\n";
                return true;
                
            }
            catch (WebException e)
            {
                // The inner try only guards the dialog itself; its catch runs only if showing the
                // message box throws.
                try
                {
                    // Unlike recuperarSenha, the server's reply body is not read here; the dialog
                    // shows the WebException message and the step markers.
                    MetroMessageBox.Show(form, "Impossível efetuar Login.\n" + e.Message+"\n"+testemsg, "Erro",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                catch (Exception e1)
                {
                    ERROMSG = e1.Message;
                    MetroMessageBox.Show(form, "Impossível efetuar Login.\n" + ERROMSG + "\n" + testemsg, "Erro",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception e)
            {
                // Covers failures other than WebException. A reply that is not Login JSON fails at
                // ReadObject after three markers, so the dialog lists "passo1", "passo2" and
                // "passo3".
                ERROMSG = e.Message;
                MetroMessageBox.Show(form, "Impossível efetuar Login.\n" + ERROMSG + "\n" + testemsg, "Erro",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// Submits a registration. cad is sent as JSON in the form field strRequest, and each
        /// license file that exists on disk is attached under its own field name. Returns null on
        /// success and a RespostaWeb with error set on any failure, so callers detect an error by a
        /// non-null result. Paths that are null, empty or missing are skipped without error,
        /// because File.Exists returns false for them.
        /// </summary>
        public static RespostaWeb saveCadastro(Cadastro cad, String fileAnvisa, String fileCRF, String fileAlvara, String fileAFE, String fileSIVISA)
        {
            try
            {
                ERROMSG = "";
                // DataContractJsonSerializer writes UTF-8, so decoding the buffer as UTF-8
                // recovers the JSON text exactly.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(Cadastro));
                string data = "";
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    serializer.WriteObject(ms, cad);
                    byte[] json = ms.ToArray();
                    data = Encoding.UTF8.GetString(json, 0, json.Length);
                }

                // Each value is either a FileParameter, sent as a file part, or any other object,
                // sent as a text part in its string form. GetMultipartFormData branches on that
                // type.
                Dictionary<string, object> postParameters = new Dictionary<string, object>();
                // Its getMimeType result becomes the part's Content-Type. A null result falls back
                // to application/octet-stream in GetMultipartFormData.
                MimeTypeMap map = new MimeTypeMap();
                if (File.Exists(fileAnvisa))
                {
                    using (FileStream fs = new FileStream(fileAnvisa, FileMode.Open, FileAccess.Read))
                    {
                        // The whole file is held in memory and later copied again into the request
                        // body, so memory use grows with the total size of all attached files.
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        // The part's filename is only the name without its directory;
                        // licencaAnvisa is the form field name.
                        postParameters.Add("licencaAnvisa", new FileParameter(data2, Path.GetFileName(fileAnvisa), map.getMimeType(Path.GetExtension(fileAnvisa))));
                    }
                }
                // The blocks that follow repeat the same read-and-attach steps, each under a
                // distinct field name. Dictionary.Add throws on a repeated key, so each field name
                // must appear only once.
                if (File.Exists(fileCRF))
                {
                    using (FileStream fs = new FileStream(fileCRF, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        postParameters.Add("licencaCRF", new FileParameter(data2, Path.GetFileName(fileCRF), map.getMimeType(Path.GetExtension(fileCRF))));
                    }
                }
                if (File.Exists(fileAlvara))
                {
                    using (FileStream fs = new FileStream(fileAlvara, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        postParameters.Add("licencaAlvara", new FileParameter(data2, Path.GetFileName(fileAlvara), map.getMimeType(Path.GetExtension(fileAlvara))));
                    }
                }
                if (File.Exists(fileAFE))
                {
                    using (FileStream fs = new FileStream(fileAFE, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        postParameters.Add("licencaAFE", new FileParameter(data2, Path.GetFileName(fileAFE), map.getMimeType(Path.GetExtension(fileAFE))));
                    }
                }
                if (File.Exists(fileSIVISA))
                {
                    using (FileStream fs = new FileStream(fileSIVISA, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close(); 
                        postParameters.Add("licencaSivisa", new FileParameter(data2, Path.GetFileName(fileSIVISA), map.getMimeType(Path.GetExtension(fileSIVISA))));
                    }
                }
                // The JSON record is added after any files.
                postParameters.Add("strRequest", data);
                // Sends with a fixed user-agent string and closes the response at once without
                // reading it, so any success status counts as saved. An error status throws from
                // GetResponse inside PostForm and reaches the catch below.
                Web.MultipartFormDataPost(URL + "/open/cadastro/save", "Someone", postParameters).Close();

                // null is the success signal to the caller.
                return null;
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                // For a WebException, e.Message is the status text, not the server's reply body.
                return new RespostaWeb() { error = e.Message };
            }
        }

        /// <summary>
        /// Same upload flow as saveCadastro, but for updating a customer's documents, with its own
        /// record type and an endpoint under /api. PostForm adds the Authorization header only when
        /// an earlier login has set LOGIN. Returns null on success and a RespostaWeb carrying the
        /// exception message otherwise.
        /// </summary>
        public static RespostaWeb AtualizarDocumentos(CadastroParaAtualizacaoDeDocumentos cad, String fileAnvisa, String fileCRF, String fileAlvara, String fileAFE, String fileSIVISA)
        {
            try
            {
                ERROMSG = "";
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(CadastroParaAtualizacaoDeDocumentos));
                string data = "";
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    serializer.WriteObject(ms, cad);
                    byte[] json = ms.ToArray();
                    data = Encoding.UTF8.GetString(json, 0, json.Length);
                }
                
                Dictionary<string, object> postParameters = new Dictionary<string, object>();
                MimeTypeMap map = new MimeTypeMap();
                // Uses the same five file field names as saveCadastro, each attached only if its
                // path exists.
                if (File.Exists(fileAnvisa))
                {
                    using (FileStream fs = new FileStream(fileAnvisa, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        postParameters.Add("licencaAnvisa", new FileParameter(data2, Path.GetFileName(fileAnvisa), map.getMimeType(Path.GetExtension(fileAnvisa))));
                    }
                }
                if (File.Exists(fileCRF))
                {
                    using (FileStream fs = new FileStream(fileCRF, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        postParameters.Add("licencaCRF", new FileParameter(data2, Path.GetFileName(fileCRF), map.getMimeType(Path.GetExtension(fileCRF))));
                    }
                }
                if (File.Exists(fileAlvara))
                {
                    using (FileStream fs = new FileStream(fileAlvara, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        postParameters.Add("licencaAlvara", new FileParameter(data2, Path.GetFileName(fileAlvara), map.getMimeType(Path.GetExtension(fileAlvara))));
                    }
                }
                if (File.Exists(fileAFE))
                {
                    using (FileStream fs = new FileStream(fileAFE, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        postParameters.Add("licencaAFE", new FileParameter(data2, Path.GetFileName(fileAFE), map.getMimeType(Path.GetExtension(fileAFE))));
                    }
                }
                if (File.Exists(fileSIVISA))
                {
                    using (FileStream fs = new FileStream(fileSIVISA, FileMode.Open, FileAccess.Read))
                    {
                        byte[] data2 = new byte[fs.Length];
                        fs.Read(data2, 0, data2.Length);
                        fs.Close();
                        postParameters.Add("licencaSivisa", new FileParameter(data2, Path.GetFileName(fileSIVISA), map.getMimeType(Path.GetExtension(fileSIVISA))));
                    }
                }
                // The serialized update record goes in strRequest, as in saveCadastro.
                postParameters.Add("strRequest", data);
                // The response is closed unread; only the absence of an exception marks success.
                Web.MultipartFormDataPost(URL + "/api/cliente/atualizar/documentos", "Someone", postParameters).Close();

                return null;
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                return new RespostaWeb() { error = e.Message };
            }
        }


        #region HttpUploadFile, HttpPost
        /// <summary>
        /// Process HTTP POST request.
        /// </summary>
        public static HttpWebResponse MultipartFormDataPost(String postUrl, String userAgent, Dictionary<string, object> postParameters)
        {
            // A fresh GUID in "N" format (32 hex digits, no hyphens) after ten dashes gives a
            // boundary that is very unlikely to appear inside file bytes or the JSON.
            string formDataBoundary = String.Format("----------{0:N}", Guid.NewGuid());
            // The boundary declared in this header and the one written between parts come from the
            // same variable, so they always agree.
            string contentType = "multipart/form-data; boundary=" + formDataBoundary;

            byte[] formData = GetMultipartFormData(postParameters, formDataBoundary);

            // Returns the open response. Callers must close it, as saveCadastro and
            // AtualizarDocumentos do.
            return PostForm(postUrl, userAgent, contentType, formData);
        }
        /// <summary>
        /// Post data and returns the response.
        /// </summary>
        private static HttpWebResponse PostForm(string postUrl, string userAgent, string contentType, byte[] formData)
        {
            // `as` gives null when the address is not HTTP or HTTPS, for example a file: scheme,
            // and the check below turns that null into an explicit exception.
            HttpWebRequest request = WebRequest.Create(postUrl) as HttpWebRequest;

            if (request == null)
            {
                throw new NullReferenceException("request is not a http request");
            }
            // The account id is always sent. The Bearer header below is added only after login.
            request.Headers.Add("AccountId", Parametros.accountID);
            // Before login, LOGIN is null and the request goes out with only the AccountId header.
            if (Web.LOGIN != null)
            {
                request.Headers.Add("Authorization", "Bearer " + Web.LOGIN.token);
            }

            // Set up the request properties.
            request.Method = "POST";
            request.ContentType = contentType;
            request.UserAgent = userAgent;
            // A new, empty cookie container per request. Cookies set by the reply are accepted but
            // never carried to later calls.
            request.CookieContainer = new CookieContainer();
            // The declared length and the bytes written below both come from formData.Length.
            // Writing a different number of bytes than declared makes the request fail.
            request.ContentLength = formData.Length;

            // Send the form data to the request.
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(formData, 0, formData.Length);
                requestStream.Close();
            }

            // Throws a WebException for error statuses, which callers catch.
            return request.GetResponse() as HttpWebResponse;
        }
        /// <summary>
        /// Creates multipart/form-data for HTTP POST request.
        /// </summary>
        private static byte[] GetMultipartFormData(Dictionary<string, object> postParameters, string boundary)
        {
            Stream formDataStream = new System.IO.MemoryStream();
            // Becomes true after the first part, so a CRLF is written before every later part but
            // never before the first. Together with the footer's leading CRLF, this puts exactly
            // one CRLF between each part's content and the next delimiter.
            bool needsCLRF = false;

            foreach (var param in postParameters)
            {
                if (needsCLRF)
                    formDataStream.Write(Encoding.UTF8.GetBytes("\r\n"), 0, Encoding.UTF8.GetByteCount("\r\n"));
                needsCLRF = true;
                if (param.Value is FileParameter)
                {
                    FileParameter fileToUpload = (FileParameter)param.Value;
                    // The filename falls back to the field name, and the content type to
                    // application/octet-stream, when the FileParameter leaves them null. The
                    // header ends with a blank line before the raw bytes.
                    string header = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"; filename=\"{2}\";\r\nContent-Type: {3}\r\n\r\n",
                        boundary,
                        param.Key,
                        fileToUpload.FileName ?? param.Key,
                        fileToUpload.ContentType ?? "application/octet-stream");

                    formDataStream.Write(Encoding.UTF8.GetBytes(header), 0, Encoding.UTF8.GetByteCount(header));
                    // File bytes are copied as they are, with no text encoding applied.
                    formDataStream.Write(fileToUpload.File, 0, fileToUpload.File.Length);
                }
                else
                {
                    // The value enters through string.Format, so it is sent in its ToString form
                    // and a null value yields an empty field.
                    string postData = string.Format("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}",
                        boundary,
                        param.Key,
                        param.Value);
                    // The byte count is passed, not the string length, because non-ASCII
                    // characters in the JSON take more than one UTF-8 byte.
                    formDataStream.Write(Encoding.UTF8.GetBytes(postData), 0, Encoding.UTF8.GetByteCount(postData));
                }
                
            }

            // The leading CRLF ends the last part's content, and the trailing "--" after the
            // boundary marks the end of the body.
            string footer = "\r\n--" + boundary + "--\r\n";
            formDataStream.Write(Encoding.UTF8.GetBytes(footer), 0, Encoding.UTF8.GetByteCount(footer));

            // Dump the Stream into a byte[]
            formDataStream.Position = 0;
            // Position was reset to 0 just before, so one Read from the MemoryStream fills the
            // array with the entire body.
            byte[] formData = new byte[formDataStream.Length];
            formDataStream.Read(formData, 0, formData.Length);
            formDataStream.Close();

            return formData;
        }

        /// <summary>
        /// Represents a file to upload.
        /// </summary>
        public class FileParameter
        {
            /// <summary>
            /// Sent as the part body. It must not be null, because GetMultipartFormData reads its
            /// Length.
            /// </summary>
            public byte[] File { get; set; }
            /// <summary>
            /// A null value makes the part's filename fall back to the form field name.
            /// </summary>
            public string FileName { get; set; }
            /// <summary>
            /// A null value makes the part's Content-Type application/octet-stream.
            /// </summary>
            public string ContentType { get; set; }
            /// <summary>
            /// The chained constructors default any missing filename or content type to null, and
            /// the multipart builder then applies its fallbacks.
            /// </summary>
            public FileParameter(byte[] file) : this(file, null) { }
            public FileParameter(byte[] file, string filename) : this(file, filename, null) { }
            public FileParameter(byte[] file, string filename, string contenttype)
            {
                File = file;
                FileName = filename;
                ContentType = contenttype;
            }
        }
        #endregion
        /// <summary>
        /// Sends an order as JSON and returns the server's reply parsed as PedidoDTO. In
        /// presentation mode no request is made and ped comes back with a random id. If the server
        /// reports the order as already sent, ped is returned with id "0", so callers can tell that
        /// apart from a failure. Any other failure shows a message box over form and returns null.
        /// The token comes from the argument, not from LOGIN.
        /// </summary>
        public static PedidoDTO sendPedido(PedidoDTO ped, string token, MetroForm form)
        {
            try
            {
                // This branch returns before ERROMSG is cleared, so ERROMSG keeps whatever an
                // earlier call left in it.
                if (Parametros.modoApresentacao)
                {
                    Random r = new Random();
                    // Next's upper bound is exclusive, so the id is a number from 1 to 999999998
                    // in text form. The caller's object is modified and returned, not copied.
                    ped.id = "" + r.Next(1, 999999999);
                    return ped;

                }
                ERROMSG = "";
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(PedidoDTO));
                string data = "";
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    serializer.WriteObject(ms, ped);
                    byte[] json = ms.ToArray();
                    // The same JSON text is sent as the request body below.
                    data = Encoding.UTF8.GetString(json, 0, json.Length);
                }

                // WebClient with headers added by hand; PostForm's multipart path is not used for
                // orders.
                WebClient client = new WebClient();
                client.Headers.Add("AccountId", Parametros.accountID);
                client.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + token);
                client.Headers.Add("content-type", "application/json");

                // UploadData throws a WebException on error statuses, which the filtered catch
                // below handles using the reply body.
                byte[] result = client.UploadData(URL + "/api/pedidoTemp/enviar", "POST", System.Text.Encoding.UTF8.GetBytes(data));
                // The reply is decoded to text and then re-encoded into a MemoryStream for the
                // deserializer. For valid UTF-8 the bytes come out the same.
                String resresult = System.Text.Encoding.UTF8.GetString(result);
                MemoryStream ms2 = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(resresult));

                serializer = new DataContractJsonSerializer(typeof(PedidoDTO));
                // A reply that is not PedidoDTO JSON throws here and reaches the general catch,
                // which shows the dialog and returns null.
                return (PedidoDTO)serializer.ReadObject(ms2);
            }
            catch (WebException e) when (e.Response != null)
            {
                // The error body is expected as RespostaWeb JSON. An exception raised while
                // parsing it leaves sendPedido, because the sibling catch below handles only
                // exceptions from the try block.
                StreamReader sr = new StreamReader(e.Response.GetResponseStream());
                string text = sr.ReadToEnd();
                MemoryStream ms2 = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(RespostaWeb));
                RespostaWeb resp = (RespostaWeb)serializer.ReadObject(ms2);
                // The match is exact after trimming, against the server's message text, so any
                // change in the server's wording sends this case to the error dialog instead.
                if (resp.error.Trim().Equals("Esse pedido já foi enviado."))
                {
                    ped.id = "0";
                    return ped;
                }
                MetroMessageBox.Show(form, "Impossível gravar pedido!.\n" + resp.error, "Erro",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            catch (Exception e)
            {
                // Reached for failures without an HTTP reply, such as a refused connection, and
                // for parse errors on the success path.
                ERROMSG = e.Message;
                MetroMessageBox.Show(form, "Impossível  gravar pedido!.\n" + ERROMSG, "Erro",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Makes the same request to the same endpoint as sendPedido, but parses the reply as
        /// PedidoDTOroot. It has no presentation-mode branch and no special case for an
        /// already-sent order, so every failure shows a dialog and returns null.
        /// </summary>
        public static PedidoDTOroot sendPedidoTeste(PedidoDTO ped, string token, MetroForm form)
        {
            try
            {
                ERROMSG = "";
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(PedidoDTO));
                string data = "";
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    serializer.WriteObject(ms, ped);
                    byte[] json = ms.ToArray();
                    data = Encoding.UTF8.GetString(json, 0, json.Length);
                }

                WebClient client = new WebClient();
                client.Headers.Add("AccountId", Parametros.accountID);
                client.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + token);
                client.Headers.Add("content-type", "application/json");

                byte[] result = client.UploadData(URL + "/api/pedidoTemp/enviar", "POST", System.Text.Encoding.UTF8.GetBytes(data));
                String resresult = System.Text.Encoding.UTF8.GetString(result);
                MemoryStream ms2 = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(resresult));

                // The reply type is the only difference from sendPedido's success path.
                serializer = new DataContractJsonSerializer(typeof(PedidoDTOroot));
                return (PedidoDTOroot)serializer.ReadObject(ms2);
            }
            catch (WebException e) when (e.Response != null)
            {
                StreamReader sr = new StreamReader(e.Response.GetResponseStream());
                string text = sr.ReadToEnd();
                MemoryStream ms2 = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text));
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(RespostaWeb));
                // As in sendPedido, a body that is not RespostaWeb JSON makes this line throw out
                // of the method instead of showing the dialog.
                RespostaWeb resp = (RespostaWeb)serializer.ReadObject(ms2);
                MetroMessageBox.Show(form, "Impossível gravar pedido!.\n" + resp.error, "Erro",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                MetroMessageBox.Show(form, "Impossível  gravar pedido!.\n" + ERROMSG, "Erro",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Shows the pattern shared by every get* method below: a GET to an /api path with the
        /// caller's Bearer token and no AccountId header, the body parsed as a JSON array into a
        /// List of the model type, and that list passed to the type's processaLista method. Nothing
        /// is returned. An HTTP error with a reply becomes an ApplicationException whose text is
        /// the method label followed by the server's body; other failures set ERROMSG and throw an
        /// Exception with the same label.
        /// </summary>
        public static void getEmpresas(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/empresa/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<Empresa>));
                // A JSON null body produces a null list, which is passed on unchanged.
                List<Empresa> empresas = serializer.ReadObject(resStream) as List<Empresa>;
                // What happens to the list is up to processaListaEmpresas; this class keeps no
                // copy.
                Empresa.processaListaEmpresas(empresas);
            }
            catch (WebException e) when (e.Response != null)
            {
                // The `when` filter sends errors without a reply, such as a failed connection, to
                // the general catch instead.
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getEmpresa()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getEmpresa()\n" + e.Message);
            }
        }
        /// <summary>
        /// Downloads the user's Cliente records and passes them to Cliente.processaListaClientes,
        /// with the same error handling as getEmpresas.
        /// </summary>
        public static void getClientes(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/cliente/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<Cliente>));
                List<Cliente> clientes = serializer.ReadObject(resStream) as List<Cliente>;
                Cliente.processaListaClientes(clientes);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getCliente()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getCliente()\n"+e.Message);
            }
        }
        /// <summary>
        /// Downloads the user's Produto list and passes it to Produto.processaListaProdutos. Any
        /// failure raises an exception instead of returning a status.
        /// </summary>
        public static void getProdutos(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/produto/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<Produto>));
                List<Produto> produtos = serializer.ReadObject(resStream) as List<Produto>;
                Produto.processaListaProdutos(produtos);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getProdutos()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getProdutos()\n"+e.Message);
            }
        }
        /// <summary>
        /// Fetches the user's Titulo records and passes the list to Titulo.processaListaTitulos.
        /// Error replies are rethrown with the server's body.
        /// </summary>
        public static void getTitulos(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/titulo/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<Titulo>));
                List<Titulo> titulos = serializer.ReadObject(resStream) as List<Titulo>;
                Titulo.processaListaTitulos(titulos);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getTitulos()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getTitulos()\n" + e.Message);
            }
        }

        /// <summary>
        /// Fetches VendedorCliente pairings for the token's user and passes them to
        /// VendedorCliente.processaListaVendedorCliente.
        /// </summary>
        public static void getVendedorClientes(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/vendedorCliente/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<VendedorCliente>));
                List<VendedorCliente> vendedorClientes = serializer.ReadObject(resStream) as List<VendedorCliente>;
                VendedorCliente.processaListaVendedorCliente(vendedorClientes);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getVendedorClientes()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getVendedorClientes()\n" + e.Message);
            }
        }

        /// <summary>
        /// Fetches Prazo records from the client-scoped prazo path and passes them to
        /// Prazo.processaListaPrazos.
        /// </summary>
        public static void getPrazos(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/prazo/cliente/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<Prazo>));
                List<Prazo> prazos = serializer.ReadObject(resStream) as List<Prazo>;
                Prazo.processaListaPrazos(prazos);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getPrazos()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getPrazos()\n" + e.Message);
            }
        }

        /// <summary>
        /// Fetches TabelaPrecoProduto rows and passes them to
        /// TabelaPrecoProduto.processaListaTabelaPrecoProduto. getTabelaPreco loads the TabelaPreco
        /// records themselves separately.
        /// </summary>
        public static void getTabelaPrecoProdutos(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/tabelaPrecoProduto/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<TabelaPrecoProduto>));
                List<TabelaPrecoProduto> tabelaPrecoProdutos = serializer.ReadObject(resStream) as List<TabelaPrecoProduto>;
                TabelaPrecoProduto.processaListaTabelaPrecoProduto(tabelaPrecoProdutos);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getTabelaPrecoProdutos()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getTabelaPrecoProdutos()\n" + e.Message);
            }
        }

        /// <summary>
        /// Fetches ClienteEmpresa links and passes them to
        /// ClienteEmpresa.processaListaClienteEmpresa.
        /// </summary>
        public static void getClienteEmpresa(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/clienteEmpresa/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<ClienteEmpresa>));
                List<ClienteEmpresa> clienteEmpresas = serializer.ReadObject(resStream) as List<ClienteEmpresa>;
                ClienteEmpresa.processaListaClienteEmpresa(clienteEmpresas);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getClienteEmpresa()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getClienteEmpresa()\n" + e.Message);
            }
        }
        /// <summary>
        /// Fetches Estoque records and passes them to Estoque.processaListaEstoque.
        /// </summary>
        public static void getEstoque(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/estoque/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<Estoque>));
                List<Estoque> estoques = serializer.ReadObject(resStream) as List<Estoque>;
                Estoque.processaListaEstoque(estoques);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getEstoque()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getEstoque()\n" + e.Message);
            }
        }

        /// <summary>
        /// Unlike the other loaders, the path ends in "atual" rather than "usuario". The reply is
        /// still parsed as a list and passed to ConfiguracaoModulo.processaListaConfiguracaoModulo.
        /// </summary>
        public static void getConfiguracaoModulo(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/configuracaoModulo/atual");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<ConfiguracaoModulo>));
                List<ConfiguracaoModulo> cm = serializer.ReadObject(resStream) as List<ConfiguracaoModulo>;
                ConfiguracaoModulo.processaListaConfiguracaoModulo(cm);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getConfiguracaoModulo()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getConfiguracaoModulo()\n" + e.Message);
            }
        }
        /// <summary>
        /// Fetches SbtGalrizoTributacao rows and passes them to that type's
        /// processaListaSbtGalrizoTributacao.
        /// </summary>
        public static void getSbtGalrizoTributacao(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/sbtGalrizoTributacao/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<SbtGalrizoTributacao>));
                List<SbtGalrizoTributacao> tributacoes = serializer.ReadObject(resStream) as List<SbtGalrizoTributacao>;
                SbtGalrizoTributacao.processaListaSbtGalrizoTributacao(tributacoes);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getSbtGalrizoTributacao()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getSbtGalrizoTributacao()\n" + e.Message);
            }
        }
        /// <summary>
        /// Fetches SbtGalrizoTributacaoPrecoBase rows and passes them to that type's processaLista
        /// method, separately from getSbtGalrizoTributacao.
        /// </summary>
        public static void getSbtGalrizoTributacaoPrecoBase(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/sbtGalrizoTributacaoPrecoBase/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<SbtGalrizoTributacaoPrecoBase>));
                List<SbtGalrizoTributacaoPrecoBase> precosBase = serializer.ReadObject(resStream) as List<SbtGalrizoTributacaoPrecoBase>;
                SbtGalrizoTributacaoPrecoBase.processaListaSbtGalrizoTributacaoPrecoBase(precosBase);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getSbtGalrizoTributacaoPrecoBase()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getSbtGalrizoTributacaoPrecoBase()\n" + e.Message);
            }
        }
        /// <summary>
        /// Fetches SbtBelletia rows and passes them to SbtBelletia.processaListaSbtBelletia.
        /// </summary>
        public static void getSbtBelletia(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/sbtBelletia/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<SbtBelletia>));
                List<SbtBelletia> sbtBelletias = serializer.ReadObject(resStream) as List<SbtBelletia>;
                SbtBelletia.processaListaSbtBelletia(sbtBelletias);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getSbtBelletia()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getSbtBelletia()\n" + e.Message);
            }
        }
        /// <summary>
        /// Fetches SbtJalderel rows and passes them to SbtJalderel.processaListaSbtJalderel.
        /// </summary>
        public static void getSbtJalderel(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/sbtJalderel/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<SbtJalderel>));
                List<SbtJalderel> sbtJalderels = serializer.ReadObject(resStream) as List<SbtJalderel>;
                SbtJalderel.processaListaSbtJalderel(sbtJalderels);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getSbtJalderel()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getSbtJalderel()\n" + e.Message);
            }
        }

        /// <summary>
        /// Fetches ClienteTabelaPreco assignments and passes them to
        /// ClienteTabelaPreco.processaListaClienteTabelaPreco.
        /// </summary>
        public static void getClienteTabelaPreco(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/clienteTabelaPreco/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<ClienteTabelaPreco>));
                List<ClienteTabelaPreco> clienteTabelasPreco = serializer.ReadObject(resStream) as List<ClienteTabelaPreco>;
                ClienteTabelaPreco.processaListaClienteTabelaPreco(clienteTabelasPreco);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getClienteTabelaPreco()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getClienteTabelaPreco()\n" + e.Message);
            }
        }

        /// <summary>
        /// Fetches Fabricante records and passes them to Fabricante.processaListaFabricante.
        /// </summary>
        public static void getFabricante(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/fabricante/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<Fabricante>));
                List<Fabricante> fabricantes = serializer.ReadObject(resStream) as List<Fabricante>;
                Fabricante.processaListaFabricante(fabricantes);
            }
           
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getFabricante()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getFabricante()\n" + e.Message);
            }
        }

        /// <summary>
        /// Fetches TabelaPreco records and passes them to TabelaPreco.processaListaTabelaPreco.
        /// </summary>
        public static void getTabelaPreco(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/tabelaPreco/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<TabelaPreco>));
                List<TabelaPreco> tabelasPreco = serializer.ReadObject(resStream) as List<TabelaPreco>;
                TabelaPreco.processaListaTabelaPreco(tabelasPreco);
            }

            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getTabelaPreco()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getTabelaPreco()\n" + e.Message);
            }
        }

        /// <summary>
        /// Reads the sugestao sub-path under produto and parses it as ProdutoSugestao rather than
        /// Produto before passing it on.
        /// </summary>
        public static void getProdutoSugestao(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/produto/sugestao/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<ProdutoSugestao>));
                List<ProdutoSugestao> ps = serializer.ReadObject(resStream) as List<ProdutoSugestao>;
                ProdutoSugestao.processaListaProdutoSugestao(ps);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getProdutoSugestao()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getProdutoSugestao()\n" + e.Message);
            }
        }

        /// <summary>
        /// Fetches ProdutoClassificacaoFiscal rows and passes them to that type's processaLista
        /// method.
        /// </summary>
        public static void getProdutoClassificacaoFiscal(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/produtoClassificacaoFiscal/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<ProdutoClassificacaoFiscal>));
                List<ProdutoClassificacaoFiscal> pcfs = serializer.ReadObject(resStream) as List<ProdutoClassificacaoFiscal>;
                ProdutoClassificacaoFiscal.processaListaProdutoClassificacaoFiscal(pcfs);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getProdutoClassificacaoFiscal()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getProdutoClassificacaoFiscal()\n" + e.Message);
            }
        }
        /// <summary>
        /// Fetches ClienteClassificacaoFiscal rows and passes them to that type's processaLista
        /// method.
        /// </summary>
        public static void getClienteClassificacaoFiscal(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/clienteClassificacaoFiscal/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<ClienteClassificacaoFiscal>));
                List<ClienteClassificacaoFiscal> ccfs = serializer.ReadObject(resStream) as List<ClienteClassificacaoFiscal>;
                ClienteClassificacaoFiscal.processaListaClienteClassificacaoFiscal(ccfs);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getClienteClassificacaoFiscal()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getClienteClassificacaoFiscal()\n" + e.Message);
            }
        }

        /// <summary>
        /// The endpoint is the configuracaoImagem path, but the reply is parsed as UrlPropagandas
        /// and passed to UrlPropagandas.processaListaUrlPropagandas.
        /// </summary>
        public static void getUrlPropagandas(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/configuracaoImagem/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<UrlPropagandas>));
                List<UrlPropagandas> uds = serializer.ReadObject(resStream) as List<UrlPropagandas>;
                UrlPropagandas.processaListaUrlPropagandas(uds);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getUrlPropagandas()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getUrlPropagandas()\n" + e.Message);
            }
        }
        /// <summary>
        /// Reads the boletoTitulo path and parses it as Boleto records for
        /// Boleto.processaListaBoletos.
        /// </summary>
        public static void getBoletos(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/boletoTitulo/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<Boleto>));
                List<Boleto> boletos = serializer.ReadObject(resStream) as List<Boleto>;
                Boleto.processaListaBoletos(boletos);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getBoletos()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getBoletos()\n" + e.Message);
            }
        }

        /// <summary>
        /// Reads the pedido path and parses it as RetornoPedido records for
        /// RetornoPedido.processaListaRetornoPedido.
        /// </summary>
        public static void getRetornoPedido(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/pedido/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<RetornoPedido>));
                List<RetornoPedido> retornosPedido = serializer.ReadObject(resStream) as List<RetornoPedido>;
                RetornoPedido.processaListaRetornoPedido(retornosPedido);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getRetornoPedido()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getRetornoPedido()\n" + e.Message);
            }
        }
        /// <summary>
        /// Reads the itemPedido path and parses it as RetornoItemPedido records, the item-level
        /// counterpart of getRetornoPedido.
        /// </summary>
        public static void getRetornoItemPedido(string token)
        {
            try
            {
                ERROMSG = "";
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/itemPedido/usuario");
                objRequest.Headers.Add("Authorization", "Bearer " + token);
                Stream resStream = objRequest.GetResponse().GetResponseStream();
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<RetornoItemPedido>));
                List<RetornoItemPedido> retornosItemPedido = serializer.ReadObject(resStream) as List<RetornoItemPedido>;
                RetornoItemPedido.processaListaRetornoItemPedido(retornosItemPedido);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    string text = reader.ReadToEnd();
                    throw new ApplicationException("Erro getRetornoItemPedido()\n" + text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                throw new Exception("Erro getRetornoItemPedido()\n" + e.Message);
            }
        }
        /// <summary>
        /// Changes the logged-in user's password with a PUT whose values travel in the query
        /// string. The new password is sent both as novaSenha and as confirmaNovaSenha, so the
        /// confirmation always matches. Returns true on success; every failure is thrown, so
        /// callers must catch exceptions rather than test the return value.
        /// </summary>
        public static Boolean alteraSenha(string senhaAtual, string novaSenha)
        {
            try
            {
                ERROMSG = "";
                // All three values are URL-escaped, with null treated as empty.
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(URL + "/api/usuario/alterar/senha?senhaAtual="+Uri.EscapeDataString(senhaAtual ?? "")+"&novaSenha="+Uri.EscapeDataString(novaSenha ?? "") + "&confirmaNovaSenha=" + Uri.EscapeDataString(novaSenha ?? ""));
                // The method must be set before GetResponse; the request has no body.
                objRequest.Method = "PUT";
                objRequest.Headers.Add("AccountId", Parametros.accountID);
                // Uses the token stored by login rather than a parameter. If LOGIN is null, this
                // throws a NullReferenceException, which the general catch rethrows as Exception.
                objRequest.Headers.Add("Authorization", "Bearer " + Web.LOGIN.token);
                objRequest.GetResponse();
                return true;
            }
            catch (WebException e) when (e.Response != null)
            {
                using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                {
                    String text = reader.ReadToEnd();
                    // The server's body alone becomes the message, with no method label in front,
                    // unlike the get* methods.
                    throw new ApplicationException(text);
                }
            }
            catch (Exception e)
            {
                ERROMSG = e.Message;
                // Rethrows with only the message, so the original exception's type and stack trace
                // are not kept.
                throw new Exception(e.Message);
            }
        }
    }
}
