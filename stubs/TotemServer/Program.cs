// Stand-in for the store server that the self-service kiosk (041's TotemController) calls at its setting
// URLBeltaroTotem, for the routes that no site of the tree serves: the QR Beltaro PIX payments (create, status,
// confirm, undo; and, as the QR Beltaro service itself at the store's QRLINX_URL, the activation of a POS that
// 041's QRBeltaroAtivar asks for), the Reshop (Unico) campaign operation (validate, process, confirm), the POS sale's preparation
// and cancellation, and the store's parameters (ParametrosLoja.json in its folder, the list the store setup
// service gives). It keeps its payments, campaign operations and sales and answers from them; a PIX charge stays
// pending until Pay (the customer paying in their bank, outside the kiosk: POST pix/pagar?paymentId=ID, the id
// being the middle field of the charge's QR code PIX|ID|value) marks it paid. Every other route is
// handed on to the site that serves it (041's order API, 028's price API), chosen by the start of its path. Each
// call received is written on the output ("METHOD path").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TotemServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("TotemServer <pasta> http://127.0.0.1:8789/ [NorleBexPedidoPedido/=http://127.0.0.1:8790/ ...]");
                return 2;
            }
            var forwards = args.Skip(2).Select(a => a.Split(new[] { '=' }, 2)).ToDictionary(a => a[0], a => a[1]);
            using (var server = new Server(args[0], args[1], forwards))
            {
                server.Start();
                Console.WriteLine("Ouvindo em " + server.Prefix);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }

    public sealed class Server : IDisposable
    {
        // 7 is the status the kiosk takes as paid; the others are this stand-in's.
        public const int Pendente = 1, Pago = 7, Cancelado = 9;

        private readonly HttpListener _Listener = new HttpListener();
        private readonly object _Lock = new object();
        private readonly string _Folder;
        private readonly IDictionary<string, string> _Forwards;
        private readonly Dictionary<string, string> _Pos = new Dictionary<string, string>();
        private readonly Dictionary<string, Pix> _Payments = new Dictionary<string, Pix>();
        private readonly Dictionary<string, string> _Operations = new Dictionary<string, string>();
        private readonly Dictionary<string, string> _Sales = new Dictionary<string, string>();

        public Server(string folder, string prefix, IDictionary<string, string> forwards)
        {
            _Folder = Directory.CreateDirectory(folder).FullName;
            _Forwards = forwards;
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            _Listener.Prefixes.Add(Prefix);
        }

        public string Prefix { get; private set; }

        public void Start()
        {
            _Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>The customer pays a pending PIX charge; false when there is no such pending charge.</summary>
        public bool Pay(string paymentId)
        {
            lock (_Lock)
            {
                if (!_Payments.TryGetValue(paymentId ?? "", out var pix) || pix.Status != Pendente)
                    return false;
                pix.Status = Pago;
                // At most 15 characters: the kiosk keeps it as its payment's card approval number (068's PosPedidoPgto.NumeroAprovacaoCartao).
                pix.TransactionId = Guid.NewGuid().ToString("N").Substring(0, 15);
                return true;
            }
        }

        private void Listen()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            try
            {
                string body = null;
                if (request.HasEntityBody)
                {
                    using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                }
                var path = request.Url.AbsolutePath.TrimStart('/');
                Console.WriteLine(request.HttpMethod + " " + path);
                var json = string.IsNullOrEmpty(body) ? new JObject() : JToken.Parse(body) as JObject ?? new JObject();
                object answer;
                lock (_Lock)
                    answer = Answer(path, request.QueryString, json);
                if (answer != null)
                    Reply(context.Response, 200, answer);
                else
                    HandOn(context, path, body);
            }
            catch (Exception ex)
            {
                Reply(context.Response, 500, new { Message = ex.Message });
            }
        }

        private object Answer(string path, System.Collections.Specialized.NameValueCollection query, JObject body)
        {
            switch (path.ToLowerInvariant())
            {
                case "norlebexlojasetupparametrosloja/getposparametrolojanoassociations":
                    return JToken.Parse(File.ReadAllText(Path.Combine(_Folder, "ParametrosLoja.json")));
                case "pix/pagar":
                    return new { success = Pay(query["paymentId"]) };
                case "qrbeltaro/ativar":
                    return Ativar(body);
                case "norlebexpedidopedido/qrbeltarocriarpagamento":
                    return CriarPagamento(body);
                case "norlebexpedidopedido/qrbeltarosituacaopgto":
                    return Situacao(query["paymentId"]);
                case "norlebexpedidopedido/qrbeltaroconfirmarpgto":
                    return Confirmar(body);
                case "norlebexpedidopedido/qrbeltarodesfazerpgto":
                    return Desfazer(Text(body, "Payment_id"));
                case "norlebexpedidopedido/unicovalidateshoppingcart":
                    return Campanha(Text(body, "TransacaoAssociada"), "Validada");
                case "norlebexpedidopedido/unicoprocessesoperation":
                    return Campanha(Text(body, "TransacaoAssociada"), "Processada");
                case "norlebexpedidopedido/unicoconfirmoperation":
                    return ConfirmarCampanha(query["documentId"], "True".Equals(query["confirm"], StringComparison.OrdinalIgnoreCase));
                case "norlebexpedidopedido/preparavenda":
                    return PreparaVenda(Text(body, "codLoja"), Text(body, "pedido"));
                case "norlebexpedidopedido/cancelavenda":
                    return CancelaVenda(query["pedido"]);
                default:
                    return null;
            }
        }

        /// <summary>A POS (the kiosk, by its external code) of the store made able to take QR payments, under a new POS id.</summary>
        private object Ativar(JObject body)
        {
            var external = Text(body, "External_code");
            if (string.IsNullOrEmpty(external) || string.IsNullOrEmpty(Text(body, "Store_cnpj")))
                return new { success = false, message = "CNPJ da loja e código externo são obrigatórios." };
            if (!_Pos.TryGetValue(external, out var posId))
                _Pos[external] = posId = (_Pos.Count + 1).ToString("000000");
            return new { success = true, message = "POS ativo.", data = new { pos_id = posId, store_cnpj = Text(body, "Store_cnpj"), pos_description = Text(body, "Pos_description"), date_active = DateTime.Now, channel = 1 } };
        }

        /// <summary>A charge of the payment's value for the order, pending, with its QR code (the PIX text the customer's bank reads).</summary>
        private object CriarPagamento(JObject body)
        {
            var value = body["payments"]?.FirstOrDefault()?.Value<decimal?>("value") ?? 0;
            var order = Text(body, "order_numberext");
            if (value <= 0 || string.IsNullOrEmpty(order) || !_Pos.ContainsValue(Text(body, "pos_id") ?? ""))
                return new { isValid = false, message = "Pedido, POS ativo e valor do pagamento são obrigatórios." };
            var pix = new Pix { PaymentId = Guid.NewGuid().ToString(), Order = order, Value = value, Status = Pendente, Created = DateTime.Now };
            _Payments[pix.PaymentId] = pix;
            return new
            {
                isValid = true,
                message = "",
                data = new
                {
                    success = true,
                    message = "Pagamento criado.",
                    data = new
                    {
                        payment_id = pix.PaymentId,
                        order_id = order,
                        payment_status = new { id = pix.Status, name = pix.StatusName },
                        date_time = pix.Created,
                        expire_date = pix.Created.AddMinutes(30),
                        qrcode = "PIX|" + pix.PaymentId + "|" + value.ToString("F2", System.Globalization.CultureInfo.InvariantCulture),
                        wallets = new object[0]
                    }
                }
            };
        }

        private object Situacao(string paymentId)
        {
            if (!_Payments.TryGetValue(paymentId ?? "", out var pix))
                return Invalid("Pagamento não encontrado.");
            return new
            {
                IsValid = true,
                IsException = false,
                Data = new { Data = new { Payment_id = pix.PaymentId, Transaction_id = pix.TransactionId, Value = pix.Value, Payment_status = new { Id = pix.Status, Name = pix.StatusName } } }
            };
        }

        /// <summary>Only paid charges are confirmed (settled to the store).</summary>
        private object Confirmar(JObject body)
        {
            var payments = (body.GetValue("Payments", StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray()).OfType<JObject>().ToList();
            var found = payments.Select(p => _Payments.TryGetValue(Text(p, "Payment_id") ?? "", out var pix) ? pix : null).ToList();
            if (found.Count == 0 || found.Any(pix => pix == null || pix.Status != Pago))
                return new { isValid = false, isException = false, message = new { error = new { code = "400", message = "Pagamento não está pago." } } };
            found.ForEach(pix => pix.Confirmed = true);
            return new
            {
                isValid = true,
                isException = false,
                data = new
                {
                    success = true,
                    message = "Pagamento confirmado.",
                    data = new
                    {
                        pos_id = Text(body, "Pos_id"),
                        date_confirm = DateTime.Now,
                        date_time = DateTime.Now,
                        id_end_to_ends = found.Select(pix => pix.TransactionId),
                        payments = found.Select(pix => new { payment_id = pix.PaymentId, payment_methods = "PIX", cnpj = "", report = "" })
                    }
                }
            };
        }

        /// <summary>A charge not yet confirmed is cancelled (a paid one is returned to the customer).</summary>
        private object Desfazer(string paymentId)
        {
            if (!_Payments.TryGetValue(paymentId ?? "", out var pix) || pix.Confirmed || pix.Status == Cancelado)
                return Invalid("Pagamento não pode ser desfeito.");
            pix.Status = Cancelado;
            return new { IsValid = true, IsException = false };
        }

        /// <summary>
        /// The campaign operation of a cart, by its NSU (a new one when the cart brings none): validated, then
        /// processed with the order's totals. No campaign is registered here, so no discount is given.
        /// </summary>
        private object Campanha(string nsu, string state)
        {
            if (state == "Validada" && (string.IsNullOrEmpty(nsu) || !_Operations.ContainsKey(nsu)))
                nsu = DateTime.Now.ToString("yyMMddHHmmss") + (_Operations.Count + 1).ToString("000");
            else if (string.IsNullOrEmpty(nsu) || !_Operations.TryGetValue(nsu, out var current) || current == "Confirmada" || current == "Cancelada")
                return new { IsValid = false, Message = "Operação não encontrada." };
            _Operations[nsu] = state;
            return new { IsValid = true, Message = "", Data = new { Nsu = nsu, TotalDesconto = 0m, CampanhasAtivadas = new object[0] } };
        }

        private object ConfirmarCampanha(string nsu, bool confirm)
        {
            if (string.IsNullOrEmpty(nsu) || !_Operations.TryGetValue(nsu, out var state) || state != "Processada")
                return new { isValid = false, message = "Operação não processada." };
            _Operations[nsu] = confirm ? "Confirmada" : "Cancelada";
            return new { isValid = true, message = "", data = new { } };
        }

        /// <summary>The POS sale of an order: its ticket (one per order) for the receipt.</summary>
        private object PreparaVenda(string codLoja, string pedido)
        {
            var key = codLoja + "||" + pedido;
            if (!_Sales.TryGetValue(key, out var ticket))
                _Sales[key] = ticket = (_Sales.Count + 1).ToString("000000");
            return new { Resultado = true, Mensagem = "Venda preparada.", MensagemErro = "", Ticket = ticket, SmartPosImpressao = new object[0] };
        }

        private object CancelaVenda(string pedido)
        {
            var key = _Sales.Keys.FirstOrDefault(k => k.EndsWith("||" + pedido));
            if (key == null)
                return new { Resultado = false, Mensagem = "", MensagemErro = "Venda não encontrada." };
            _Sales.Remove(key);
            return new { Resultado = true, Mensagem = "Venda cancelada.", MensagemErro = "" };
        }

        /// <summary>The route's call made to the site that serves it, and its answer passed back as it is.</summary>
        private void HandOn(HttpListenerContext context, string path, string body)
        {
            var site = _Forwards.Where(f => path.StartsWith(f.Key, StringComparison.OrdinalIgnoreCase)).OrderByDescending(f => f.Key.Length).Select(f => f.Value).FirstOrDefault();
            if (site == null)
            {
                Reply(context.Response, 404, new { Message = "Recurso não encontrado: " + path });
                return;
            }
            var request = (HttpWebRequest)WebRequest.Create(site.TrimEnd('/') + "/" + path + context.Request.Url.Query);
            request.Method = context.Request.HttpMethod;
            request.Timeout = 120000;
            foreach (var header in new[] { "authmobtoken", "codvendedor", "codloja" })
                if (context.Request.Headers[header] != null)
                    request.Headers[header] = context.Request.Headers[header];
            if (body != null)
            {
                request.ContentType = context.Request.ContentType;
                var bytes = Encoding.UTF8.GetBytes(body);
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var bytes = Encoding.UTF8.GetBytes(reader.ReadToEnd());
                context.Response.StatusCode = (int)response.StatusCode;
                context.Response.ContentType = response.ContentType;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
        }

        private static object Invalid(string message)
        {
            return new { IsValid = false, IsException = false, Message = new { Error = new { Code = "400", Type = 0, Message = message } } };
        }

        private static string Text(JObject body, string name)
        {
            return body.GetValue(name, StringComparison.OrdinalIgnoreCase)?.ToString();
        }

        private static void Reply(HttpListenerResponse response, int status, object value)
        {
            try
            {
                var bytes = Encoding.UTF8.GetBytes(value is JToken token ? token.ToString(Formatting.None) : JsonConvert.SerializeObject(value));
                response.StatusCode = status;
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.OutputStream.Close();
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            try
            {
                _Listener.Stop();
                _Listener.Close();
            }
            catch (Exception)
            {
            }
        }

        private sealed class Pix
        {
            public string PaymentId, Order, TransactionId;
            public decimal Value;
            public int Status;
            public bool Confirmed;
            public DateTime Created;

            public string StatusName
            {
                get { return Status == Pago ? (Confirmed ? "Confirmado" : "Pago") : Status == Cancelado ? "Cancelado" : "Pendente"; }
            }
        }
    }
}
