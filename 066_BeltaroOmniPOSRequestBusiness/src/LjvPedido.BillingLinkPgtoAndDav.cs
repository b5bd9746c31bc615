/*
 * Adds the payment-link flow and the saving of pre-sale budgets to the order entity. Before a link
 * is created, the validation methods check the current customer one field at a time and show an
 * error window for the first gap. GetCustomer then maps the customer into the payment hub's model,
 * and GenerateMerchantOrderId builds the order id that is kept on the entity. After checkout, the
 * stored JSON response supplies the link that GetEmailBody puts into the mail sent by
 * ExecuteEnviarEmail. The consult, cancel and expiry methods reach the hub through the client from
 * GetLinkPgto, write its JSON answers and statuses back into the order, and save it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using BeltaroPay;
using BeltaroPay.Model;

namespace Beltaro.OmniPOS.Request.Business
{
    public partial class LjvPedido : LjvPedidoModel, IDiscount
    {
        #region BeltaroPay
        /// <summary>
        /// Checks the current customer's address fields in a fixed order: CEP, street, number,
        /// district, city and state. It stops at the first empty one and shows an error window
        /// naming it, and returns true only when all are filled. A null customer fails first, so
        /// the later checks never dereference null.
        /// </summary>
        private bool ValidateAddress()
        {
            if (this.CurrentCustomer == null)
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório selecionar o cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.Cep))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o CEP do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.Logradouro))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o ENDEREÇO do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.Numero))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o NÚMERO do endereço do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.Bairro))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o BAIRRO do endereço do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.Cidade))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar a CIDADE do endereço do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.DescUf))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar a UF do endereço do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks identity and contact data with the same first-failure pattern: name, CPF/CNPJ,
        /// e-mail, mobile, phone and then the CRM id. IsNullOrEmpty is used, so a value made only
        /// of spaces passes these checks.
        /// </summary>
        private bool ValidateCustomer()
        {
            if (this.CurrentCustomer == null)
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório selecionar o cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.NomeCliente))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o nome do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.CnpjCpf))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o CPF cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.EnderecoEletronico))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o E-MAIL do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.Celular))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o CELULAR do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            if (String.IsNullOrEmpty(this.CurrentCustomer.Telefone))
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o TELEFONE do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            // A zero id counts as a record that must be regularized, even when every text field
            // above is filled.
            if (this.CurrentCustomer.IdCrmPfj == 0)
            {
                this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para utilizar o Link de Pagamento é obrigatório regularizar o cadastro do cliente.",
                    Image = MessageWindowImage.Error
                });

                return false;
            }

            return true;
        }

        /// <summary>
        /// Maps the current customer into the hub's Customer model. It needs a non-null customer
        /// with a non-null name, which is what ValidateCustomer checks, so validation should run
        /// before this call.
        /// </summary>
        private Customer GetCustomer()
        {
            Customer customer = new Customer();

            // Birthday is optional: it is formatted as yyyy-MM-dd when present and sent as an
            // empty string otherwise.
            customer.birthday = this.CurrentCustomer.DataNascimento != null ? this.CurrentCustomer.DataNascimento.Value.ToString("yyyy-MM-dd") : "";
            // Phones are sent as area code and number joined by a hyphen, so area code 11 and
            // number 5555 give "11-5555".
            customer.cellPhone = this.CurrentCustomer.DddCelular + "-" + this.CurrentCustomer.Celular;

            customer.cpfCnpj = CurrentCustomer.CnpjCpf;

            customer.createdAt = this.CurrentCustomer.DataCadastro.ToString("yyyy-MM-dd");
            customer.document = this.CurrentCustomer.CnpjCpf;
            customer.email = this.CurrentCustomer.EnderecoEletronico;
            // Side effect: the e-mail is also kept on the order. ExecuteEnviarEmail later uses it
            // as the recipient and GetEmailBody prints it.
            this.EmailClienteVarejo = this.CurrentCustomer.EnderecoEletronico;
            // The CRM id is sent as text; it is non-zero whenever ValidateCustomer has passed.
            customer.idCustomer = this.CurrentCustomer.IdCrmPfj.ToString();
            customer.isVip = false;
            // Names longer than 100 characters are cut to their first 100, and shorter names pass
            // unchanged.
            customer.name = this.CurrentCustomer.NomeCliente.Length > 100 ? this.CurrentCustomer.NomeCliente.Substring(0, 100) : this.CurrentCustomer.NomeCliente;
            customer.phone = this.CurrentCustomer.Ddd + "-" + this.CurrentCustomer.Telefone;

            return customer;
        }

        /// <summary>
        /// Builds the merchant order id as layout version, then a 4-character store code, a
        /// 5-character terminal code and a 10-character compressed timestamp. The id is stored in
        /// MerchantOrderId and also returned. With version "0", store "7" and terminal "12", the id
        /// starts with "0", "0007" and "00012".
        /// </summary>
        private string GenerateMerchantOrderId()
        {
            // The layout version parameter defaults to "0" when it is not configured.
            var LinkPgto_Version = Parameter.GetParameter<string>("LINXPAY_VERSAO_LAYOUT", "0", true);

            // PadLeft only widens a code. A code already longer than the width comes through
            // unchanged and is trimmed below.
            var LinkPgto_CodigoLoja = Parameter.GetParameter<string>("ID_LOJA").PadLeft(4, '0');
            var LinkPgto_CodigoTerminal = Parameter.GetParameter<string>("ID_TERMINAL").PadLeft(5, '0');
            // The pt-BR culture fixes the format of the 12-character yyMMddHHmmss stamp, which
            // ConvertDate reads by position.
            var LinkPgto_DataHora = ConvertDate(DateTime.Now.ToString("yyMMddHHmmss", new CultureInfo("pt-BR")));
            // When the store code is longer than four characters, only its rightmost four are
            // kept; for example "12345" loses one leading character and becomes "2345".
            if (4 - LinkPgto_CodigoLoja.Length < 0)
            {
                LinkPgto_CodigoLoja = LinkPgto_CodigoLoja.Remove(0, Math.Abs(4 - LinkPgto_CodigoLoja.Length));
            }
            // The terminal code is trimmed the same way, keeping its rightmost five characters.
            if (5 - LinkPgto_CodigoTerminal.Length < 0)
            {
                LinkPgto_CodigoTerminal = LinkPgto_CodigoTerminal.Remove(0, Math.Abs(5 - LinkPgto_CodigoTerminal.Length));
            }

            // The id is written to the property here, so the later consult, cancel and e-mail
            // steps all read this same value.
            MerchantOrderId = LinkPgto_Version + LinkPgto_CodigoLoja + LinkPgto_CodigoTerminal + LinkPgto_DataHora;

            return MerchantOrderId;
        }

        /// <summary>
        /// Shortens a yyMMddHHmmss string by two characters. The two-digit month becomes one letter
        /// (01→A through 12→L) and the two-digit day becomes one character (01–09→1–9, then 10→A
        /// through 31→V). For example, month "03" and day "15" become "C" and "F", so 12 characters
        /// turn into 10.
        /// </summary>
        private string ConvertDate(string dataHora)
        {
            var ludataHora = string.Empty;
            string mes = string.Empty;
            string dia = string.Empty;
            string[] meses = new string[12] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L" };
            string[] dias = new string[31] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V" };

            // Month and day are made zero-based to index the arrays, and a value of 00 is clamped
            // to index 0 rather than giving -1.
            int Imes = int.Parse(dataHora.Substring(2, 2)) - 1 < 0 ? 0 : int.Parse(dataHora.Substring(2, 2)) - 1;
            int Idia = int.Parse(dataHora.Substring(4, 2)) - 1 < 0 ? 0 : int.Parse(dataHora.Substring(4, 2)) - 1;

            mes = meses[Imes];
            dia = dias[Idia];

            // The two-digit year stays in front, and hour, minute and second are copied unchanged
            // after the two letters.
            ludataHora = dataHora.Substring(0, 2) + mes + dia + dataHora.Substring(6, dataHora.Length - 6);

            return ludataHora;
        }

        /// <summary>
        /// Sends the order summary and payment link to ljvPedido.EmailClienteVarejo, using
        /// mail-server settings read from parameters. It returns true when the send succeeds;
        /// otherwise it returns false and puts the library's returned text in messageError.
        /// </summary>
        public bool ExecuteEnviarEmail(LinkPgto linkPgto, LjvPedido ljvPedido, out string messageError)
        {
            messageError = string.Empty;

            string LinkPgto_Email = Parameter.GetParameter<string>("LINXPAY_EMAIL");
            string LinkPgto_EmailAutenticacao = Parameter.GetParameter<string>("LINXPAY_EMAIL_AUTENTICA");
            int LinkPgto_EmailPorta = Parameter.GetParameter<int>("LINXPAY_EMAIL_PORTA");
            string LinkPgto_EmailSenha = Parameter.GetParameter<string>("LINXPAY_EMAIL_SENHA");
            string LinkPgto_EmailServidor = Parameter.GetParameter<string>("LINXPAY_SERVIDOR_EMAIL");
            // Only the subject has a default, "Link de Pagamento". The server, port, account and
            // password have no default given here.
            string LinkPgto_EmailAssunto = Parameter.GetParameter<string>("LINXPAY_ASSUNTO_EMAIL", "Link de Pagamento", true);

            // The body and the recipient both come from the passed order, not from this instance.
            string emailBody = this.GetEmailBody(ljvPedido);
            string retorno = linkPgto.EnviarEmail(LinkPgto_EmailServidor, LinkPgto_EmailPorta, true, LinkPgto_Email, LinkPgto_EmailSenha, ljvPedido.EmailClienteVarejo, LinkPgto_EmailAssunto,
                                                  emailBody);

            // Success is recognised only by the exact string "OK". Any other returned text is
            // passed back as the error message.
            if (retorno == "OK")
                return true;
            else
            {
                messageError = retorno;
            }

            return false;
        }

        /// <summary>
        /// Builds the HTML mail as one string. It holds the customer and order header, a table of
        /// the non-cancelled items, the discount, an optional freight line, the total, and last the
        /// payment link taken from the stored checkout response.
        /// </summary>
        public string GetEmailBody(LjvPedido ljvPedido)
        {
            StringBuilder emailBody = new StringBuilder();
            emailBody.AppendFormat("<html>");
            emailBody.AppendFormat("<body style='margin: 0; padding: 0;'>");
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat(
                "<div style='font-family: -apple-system,BlinkMacSystemFont,\"Segoe UI\",Roboto,\"Helvetica Neue\",Arial,\"Noto Sans\",sans-serif,\"Apple Color Emoji\",\"Segoe UI Emoji\",\"Segoe UI Symbol\",\"Noto Color Emoji\";'>");
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat("<b>Link de Pagamento - Informações gerais</b>");
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("<hr />");
            emailBody.AppendFormat("<br />");
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat("<b>Cliente: </b>{0}<br />", ljvPedido.NomeClienteVarejo);
            emailBody.AppendFormat("<b>CPF/CNPJ: </b>{0}<br />", ljvPedido.CpfCnpj);
            emailBody.AppendFormat("<b>Email: </b>{0}<br />", ljvPedido.EmailClienteVarejo);
            emailBody.AppendFormat("<b>Nº do pedido: </b>{0}<br />", ljvPedido.MerchantOrderId);
            emailBody.AppendFormat("<b>Pré Venda: </b>{0}<br />", ljvPedido.NumeroPedido);
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("<br />");
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat("<b><strong>Itens do pedido</strong></b>");
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("<hr />");
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat("<table border='0' cellpadding='0' cellspacing='0' width='100%'>");
            emailBody.AppendFormat("<thead>");
            emailBody.AppendFormat("<tr>");
            emailBody.AppendFormat("<th>Quantidade</th>");
            emailBody.AppendFormat("<th>Item</th>");
            emailBody.AppendFormat("<th>Valor unitário</th>");
            emailBody.AppendFormat("<th>Subtotal</th>");
            emailBody.AppendFormat("</tr>");
            emailBody.AppendFormat("</thead>");
            emailBody.AppendFormat("<tbody>");
            // Cancelled items are left out of the table, but the totals below come from the
            // order's own fields, not from this loop.
            foreach (var item in ljvPedido.LjvPedidoItemList.Where(it => it.ItemCancelado == false))
            {
                emailBody.AppendFormat("<tr>");
                emailBody.AppendFormat("<td align='center'><small>{0}</small></td>", item.QtdeItem);
                emailBody.AppendFormat("<td align='center'><small>{0} - {1}</small></td>", item.CodSku, item.DescricaoItem);
                // Amounts use the "C" currency format of the current culture. Value throws when an
                // item's gross price or item value is null.
                emailBody.AppendFormat("<td align='center'><small>{0}</small></td>", item.PrecoBrutoItem.Value.ToString("C"));
                emailBody.AppendFormat("<td align='center'><small>{0}</small></td>", item.ValorItem.Value.ToString("C"));
                emailBody.AppendFormat("</tr>");
            }
            emailBody.AppendFormat("</tbody>");
            emailBody.AppendFormat("</table>");
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("<hr />");
            emailBody.AppendFormat("<br />");
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat("<b>Desconto venda: </b>{0}", ljvPedido.ValorDescontos.ToString("C"));
            emailBody.AppendFormat("</div>");
            // Missing freight counts as zero, and a zero freight line is not printed. Freight is
            // still added into the total either way.
            Decimal frete = ljvPedido.ShippingAmountLinkPgto.GetValueOrDefault();
            Decimal valorTotal = 0.00M;
            if (frete > 0.00M)
            {
                emailBody.AppendFormat("<div>");
                emailBody.AppendFormat("<b>Frete: </b>{0}", frete.ToString("C"));
                emailBody.AppendFormat("</div>");
            }
            // For example, an order total of 100.00 with freight of 15.00 shows a total of 115.00.
            // Value throws if the order total is null.
            valorTotal = ljvPedido.ValorTotal.Value + frete;
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat("<b>Valor total: </b>{0}", valorTotal.ToString("C"));
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("<br />");
            emailBody.AppendFormat("<div>");
            emailBody.AppendFormat("<b><strong>Segue o Link de Pagamento</strong></b>");
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("<hr />");
            emailBody.AppendFormat("<div>");
            // ResponseCheckout must hold the checkout JSON. The link is its accessUrl, used both
            // as the href and as the visible text.
            string linkPayment = GetLink(ljvPedido.ResponseCheckout);
            emailBody.AppendFormat("<a href='{0}'>{1}</a>", linkPayment, linkPayment);
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("</div>");
            emailBody.AppendFormat("</body>");
            emailBody.AppendFormat("</html>");

            return emailBody.ToString();
        }

        /// <summary>
        /// Parses the stored checkout JSON into ReturnCheckOut and returns its accessUrl.
        /// </summary>
        private String GetLink(string responseCheckout)
        {
            var fromJson = (ReturnCheckOut)new ReturnCheckOut().FromJson(responseCheckout);
            return fromJson.accessUrl;
        }

        /// <summary>
        /// Cancels the payment link at the hub and marks the order cancelled. It only runs when an
        /// order id exists, no cancel response is stored yet and the order is not already
        /// cancelled; otherwise it does nothing. Every path returns true.
        /// </summary>
        public bool CancelLinkPgto()
        {
            if (MerchantOrderId != null && ResponseCancel == null && LxStatusPedido != (byte)LxStatusPedidoEnum.Cancelado)
            {
                var linkPgto = GetLinkPgto();

                var returnPayOrder = new ReturnPayOrder();

                this.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Consultando o Link de Pagamento. Aguarde...." });
                // A stored consult response is reused instead of asking the hub again. Its
                // requestId is what the cancel call needs.
                if (ResponseConsult == null)
                    returnPayOrder = linkPgto.Consultar(MerchantOrderId);
                else
                    returnPayOrder.LoadPropertiesFromJson(ResponseConsult);

                this.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Cancelamendo o Link de Pagamento. Aguarde...." });
                // If the consult gave null, no cancel is sent, yet the order is still marked
                // cancelled below.
                var retorno = returnPayOrder != null ? linkPgto.Cancelar(MerchantOrderId, returnPayOrder.requestId) : null;
                this.OnDisplayStatusWindow(null);
                // A cancel answer without data is followed by disabling the link's URL at the hub.
                if (retorno != null && retorno.data == null)
                {
                    this.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Inativando o Link de Pagamento. Aguarde...." });

                    var retInactiveLink = linkPgto.DesabilitarURL(MerchantOrderId);

                    this.OnDisplayStatusWindow(null);

                    // "00" is the only code taken as success. On any other code the user is told
                    // the link could not be inactivated, while the order is still cancelled.
                    if (retInactiveLink.returnCode != "00")
                    {
                        this.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        {
                            Message = String.Concat("O Hub de pagamentos retornou um erro ao tentar inativar o Link de Pagamento.\r\n",
                           retInactiveLink.message,
                           "\r\nMas o seu pré-atendimento foi cancelado sucesso."),
                            Image = MessageWindowImage.Error
                        });
                    }
                }

                // When the answer has data, its JSON and both statuses are stored. The non-null
                // ResponseCancel then keeps this method from running again for the order.
                if (retorno != null && retorno.data != null)
                {
                    ResponseCancel = retorno.AsJson();
                    StatusLinkPgto = retorno.data.status;
                    LastTransactionStatus = retorno.data.lastTransactionStatus;
                }

                // The status is set whatever the hub answered, and SaveSingle persists it at once.
                LxStatusPedido = (byte)LxStatusPedidoEnum.Cancelado;

                SaveSingle();
            }

            return true;
        }

        /// <summary>
        /// Asks the hub whether the link was paid, querying only when an order id and a checkout
        /// response exist. An AUTHORIZED or CAPTURED last transaction stores the consult JSON and
        /// statuses, saves the order and returns true. Any other answer, including null, returns
        /// false without saving.
        /// </summary>
        public bool AlreadyAuthorized()
        {
            var linkPgto = GetLinkPgto();

            if (MerchantOrderId != null)
                if (ResponseCheckout != null)
                {
                    var returnPayOrder = linkPgto.Consultar(MerchantOrderId);

                    if (returnPayOrder != null)
                    {
                        if (returnPayOrder.lastTransactionStatus == "AUTHORIZED" || returnPayOrder.lastTransactionStatus == "CAPTURED")
                        {
                            ResponseConsult = returnPayOrder.AsJson();
                            LastTransactionStatus = returnPayOrder.lastTransactionStatus;
                            StatusLinkPgto = returnPayOrder.status;
                            SaveSingle();
                            return true;
                        }
                    }
                }

            return false;
        }

        /// <summary>
        /// Returns true only while the order is in Checkout status and a checkout response is
        /// stored. No hub call is made.
        /// </summary>
        public bool AlreadyGeneratedLink()
        {
            return LxStatusPedido == (byte)LxStatusPedidoEnum.Checkout && !string.IsNullOrEmpty(ResponseCheckout);
        }

        /// <summary>
        /// Creates a new hub client on each call, loaded with the user, password, secret key and
        /// service URL parameters. Each of these defaults to an empty string when it is not
        /// configured.
        /// </summary>
        public static LinkPgto GetLinkPgto()
        {
            LinkPgto linkPgto = new LinkPgto();

            Parametros parametros = new Parametros();
            parametros.Usuario = Parameter.GetParameter<string>("LINXPAY_USUARIO", string.Empty, true);
            parametros.Senha = Parameter.GetParameter<string>("LINXPAY_SENHA", string.Empty, true);
            parametros.ChaveSecreta = Parameter.GetParameter<string>("LINXPAY_CHAVESECRETA", string.Empty, true);
            parametros.URL_Servico = Parameter.GetParameter<string>("LINXPAY_URL", string.Empty, true);

            linkPgto.ObjHubParamets = parametros;

            return linkPgto;
        }

        /// <summary>
        /// Batch job that cancels, at the hub, paid transactions of link orders left in Checkout
        /// status, and records the answer. It does nothing unless the enabling parameter is true;
        /// the default is false.
        /// </summary>
        public static void CancelExpiredOrder()
        {

            if (Parameter.GetParameter<bool>("LINXPAY_HABILITA", false, true))
            {

                var linkPgto = GetLinkPgto();
                var returnPayOrder = new ReturnPayOrder();

                DateTime dataLimite = DateTime.Now;
                // The cutoff is midnight at the start of the previous day, because .Date drops the
                // time of day.
                dataLimite = dataLimite.AddDays(-1).Date;

                // Selects both link order types that are still in Checkout status, dated on or
                // before the cutoff, with an order id and no stored cancel response. Orders
                // already handled are therefore skipped.
                var queryLjvPedido = LjvPedidoModel.Query<LjvPedido>(it => (it.LxTipoPedido == (byte)LxTipoPedidoEnum.Link ||
                                                                           it.LxTipoPedido == (byte)LxTipoPedidoEnum.LinkPreAtendimento) &&
                                                                           it.LxStatusPedido == (byte)LxStatusPedidoEnum.Checkout &&
                                                                           it.DataPedido <= dataLimite &&
                                                                           it.MerchantOrderId != null && it.ResponseCancel == null);


                // ToList reads all matches before the loop starts saving items.
                foreach (var item in queryLjvPedido.ToList())
                {
                    // A stored consult answer is reused here, as in CancelLinkPgto. In the other
                    // branch a fresh ReturnPayOrder is built per order, so one order's data does
                    // not carry into the next.
                    if (item.ResponseConsult == null)
                        returnPayOrder = linkPgto.Consultar(item.MerchantOrderId);
                    else
                    {
                        returnPayOrder = new ReturnPayOrder();
                        returnPayOrder.LoadPropertiesFromJson(item.ResponseConsult);
                    }

                    // The cancel call needs requestId, so an answer without one leaves the order
                    // unchanged.
                    if (returnPayOrder != null && returnPayOrder.requestId != null)
                    {
                        if (returnPayOrder.status == "PROCESSED")
                        {
                            // Only a processed link with an authorized or captured transaction is
                            // cancelled; unpaid links are not touched here.
                            if (returnPayOrder.lastTransactionStatus == "CAPTURED" || returnPayOrder.lastTransactionStatus == "AUTHORIZED")
                            {
                                var retorno = linkPgto.Cancelar(item.MerchantOrderId, returnPayOrder.requestId);

                                if (retorno != null)
                                {
                                    // Only ResponseCancel is stored, and LxStatusPedido is left as
                                    // it is. The stored response is what keeps this order out of
                                    // later runs.
                                    item.ResponseCancel = retorno.AsJson();
                                    item.SaveSingle();
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Saves the order as a budget through a fixed sequence: reject a duplicate identification,
        /// check promotions, attach the current salesman and set the status. If a stored copy
        /// exists, it then rebuilds the salesman links and may run checkout, before saving and
        /// optionally printing a barcode receipt. It returns false at the first failing step.
        /// </summary>
        public bool SaveRequestDav(bool justClear = false, bool isService = false, bool serverRequest = false, LxStatusPedidoEnum status = LxStatusPedidoEnum.Aberto, bool executeLinkPgto = false)
        {
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "Salvando orçamento." });

            // Blocks the save when another order (different id) has the same identification, is
            // dated today, is of pre-attendance type and has a status other than 4. That order
            // must also have both identification and number filled.
            LjvPedido objIdentificacao = LjvPedidoModel.Query<LjvPedido>(it => it.IdPedido != this.IdPedido &&
                                                                               it.IdentificacaoPedido == IdentificacaoPedido &&
                                                                               it.DataPedido == DateTime.Today &&
                                                                               it.LxStatusPedido != 4 &&
                                                                               it.LxTipoPedido == (byte)LxTipoPedidoEnum.PreAtendimento).FirstOrDefault();
            if (objIdentificacao != null &&
                !String.IsNullOrWhiteSpace(objIdentificacao.IdentificacaoPedido) &&
                !String.IsNullOrWhiteSpace(objIdentificacao.NumeroPedido))
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = String.Format("A identificação \"{0}\" já foi utilizada.", IdentificacaoPedido) });

                return false;
            }
            // A false answer from AlertPromotionInPreSale ends the method before anything is
            // saved.
            if (!AlertPromotionInPreSale(justClear))
                return false;

            DisplayMessageWindowEventArgs AssociateSalesmanPreSaleArgs = new DisplayMessageWindowEventArgs() { Message = "Salvando orçamento." };
            OnDisplayStatusWindow(AssociateSalesmanPreSaleArgs);
            // The current salesman is added only when the order has no salesman yet and the
            // salesman id is not negative.
            if (CurrentSalesman != null && CurrentSalesman.IdVendedor >= 0 && LjvPedidoVendedorList.Count == 0)
            {
                LjvPedidoVendedorList.Add(new LjvPedidoVendedor
                {
                    IdVendedor = CurrentSalesman.IdVendedor
                });
            }

            // The status is set in memory here and written later by Save.
            LxStatusPedido = (byte)status;

            // A stored row with the same IdPedido means the order was saved before. Only in that
            // case are the salesman links rebuilt and checkout allowed.
            var ljvPedidoPai = LjvPedidoModel.Query<LjvPedido>(it => it.IdPedido == IdPedido).FirstOrDefault();

            if (ljvPedidoPai != null)
            {
                // This changes the type on the loaded copy, not on this instance.
                ljvPedidoPai.LxTipoPedido = (byte)LxTipoPedidoEnum.PreAtendimento;

                foreach (var ljvPedidoVendedor in LjvPedidoVendedorList)
                {
                    // Iterates over a copy, because removing from the collection being enumerated
                    // would throw.
                    foreach (var ljvPedidoItemVendedor in new ObservableCollection<LjvPedidoItemVendedor>(ljvPedidoVendedor.LjvPedidoItemVendedorList))
                    {
                        ljvPedidoVendedor.LjvPedidoItemVendedorList.Remove(ljvPedidoItemVendedor);
                    }
                }

                foreach (var item in ljvPedidoPai.LjvPedidoItemList)
                {
                    foreach (var saleman in item.LjvPedidoItemVendedorList.ToList())
                    {
                        // Deletes each stored item-salesman row and flags the matching in-memory
                        // item and its link as modified, so Save writes them again. This assumes
                        // every stored row has an in-memory counterpart with the same keys.
                        saleman.DeleteSingle(false);

                        LjvPedidoItemList.Where(it => it.IdPedido == item.IdPedido && it.IdPedidoItem == item.IdPedidoItem).FirstOrDefault().LjvPedidoItemVendedorList.Where(it => it.IdPedidoItem == item.IdPedidoItem && it.IdPedidoVendedor == saleman.IdPedidoVendedor).FirstOrDefault().ObjectModified = true;

                        LjvPedidoItemList.Where(it => it.IdPedido == item.IdPedido && it.IdPedidoItem == item.IdPedidoItem).FirstOrDefault().ObjectModified = true;
                    }

                }

                // Order-level salesman rows are deleted and re-flagged the same way.
                foreach (var item in ljvPedidoPai.LjvPedidoVendedorList.ToList())
                {
                    item.DeleteSingle(false);
                    LjvPedidoVendedorList.Where(it => it.IdPedido == item.IdPedido && it.IdPedidoVendedor == item.IdPedidoVendedor).FirstOrDefault().ObjectModified = true;
                }

                // Checkout runs before Save. If it fails, the method returns false and Save is not
                // called, although the deletions above have already run.
                if (executeLinkPgto)
                {
                    if (!this.ExecuteCheckout())
                    {
                        return false;
                    }
                }
            }

            if (!Save(serverRequest))
            {
                return false;
            }

            // When the print parameter is on and a fiscal printer is in use, prints a management
            // report holding a barcode of "PV" plus the trimmed order number; for example, number
            // "123  " gives <barcode>PV123</barcode>. The report title falls back to "COMPROVANTE"
            // when its parameter is blank. A printer failure returns false even though the order
            // is already saved.
            if (Parameter.GetParameter<bool>("IMPRIME_COD_PRE_VENDA"))
            {
                if (UseFiscalPrinter)
                {
                    if (!FiscalPrinter.OpenManagementReport(!String.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_GERENCIAL_COMPROVANTE")) ?
                                                           Parameter.GetParameter<string>("DESC_GERENCIAL_COMPROVANTE") : "COMPROVANTE"))
                        return false;

                    if (!FiscalPrinter.PrintManagementReport(String.Concat("<barcode>PV", NumeroPedido.TrimEnd(), "</barcode>")))
                        return false;

                    if (!FiscalPrinter.CloseManagementReport())
                        return false;
                }
            }

            // Empty arguments clear the status window.
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { });

            return true;
        }

        /// <summary>
        /// Writes a log snapshot of an item, with the given change type and the current time. The
        /// item must already exist in storage, because its net quantity is read from there. It
        /// always returns true.
        /// </summary>
        public Boolean SaveRequestLogDav(LjvPedidoItem ljvPedidoItem, LxTipoAlteracaoEnum tipoAlteracao)
        {
            // The stored quantity overrides the in-memory one on the passed item, so the item and
            // its log both carry the stored value.
            decimal qtdeLiquidaItem = LjvPedidoItemModel.Query<LjvPedidoItem>(it => it.IdPedidoItem == ljvPedidoItem.IdPedidoItem).FirstOrDefault().QtdeLiquidaItem;

            if (ljvPedidoItem.QtdeLiquidaItem != qtdeLiquidaItem)
            {
                ljvPedidoItem.QtdeLiquidaItem = qtdeLiquidaItem;
            }

            new LjvPedidoItemLog()
            {
                IdPedidoItem = ljvPedidoItem.IdPedidoItem,
                IdPedido = ljvPedidoItem.IdPedido,
                IdSku = ljvPedidoItem.IdSku,
                CodBarra = ljvPedidoItem.CodBarra,
                IdSkuPreco = ljvPedidoItem.IdSkuPreco,
                SeqItem = ljvPedidoItem.SeqItem,
                NumeroSerie = ljvPedidoItem.NumeroSerie,
                QtdeLiquidaItem = ljvPedidoItem.QtdeLiquidaItem,
                QtdeEntregarItem = ljvPedidoItem.QtdeEntregarItem,
                PrecoBrutoItem = ljvPedidoItem.PrecoBrutoItem,
                DescontoItem = ljvPedidoItem.DescontoItem,
                ValorItem = ljvPedidoItem.ValorItem,
                ItemCancelado = ljvPedidoItem.ItemCancelado,
                SeqKit = ljvPedidoItem.SeqKit,
                IdMotivoCancelamento = ljvPedidoItem.IdMotivoCancelamento,
                IdMotivoDesconto = ljvPedidoItem.IdMotivoDesconto,
                LxTipoAtendimento = ljvPedidoItem.LxTipoAtendimento,
                CooOrigem = ljvPedidoItem.CooOrigem,
                DocumentoOrigem = ljvPedidoItem.DocumentoOrigem,
                LxTipoItem = ljvPedidoItem.LxTipoItem,
                DavSituacaoTribAliquota = ljvPedidoItem.DavSituacaoTribAliquota,
                DataHoraAlteracao = DateTime.Now,
                LxTipoAlteracao = tipoAlteracao
            }.Save();
            return true;

        }

        /// <summary>
        /// Delegates to DeleteRequestNew and returns its result unchanged.
        /// </summary>
        public Boolean DeleteRequest(Guid idCaixaCtrl, bool requestLocal, bool justClear)
        {
            if (DeleteRequestNew(idCaixaCtrl, requestLocal, justClear))
                return true;
            else
                return false;

        }

    }
}
