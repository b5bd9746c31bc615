/*
 * Builds and sends a cancellation request for a SAT fiscal coupon. FromImpressaoSAT loads the
 * printed coupon record through NFCeEntities, fills the inherited cancel fields plus the protocol
 * and buyer CNPJ, and leaves the request JSON in StrJson. It must run before Cancela_SAT, which
 * serializes whatever state the object holds. Cancela_SAT posts that JSON to /NFCe/Cancela,
 * retries on failure and parses the reply into a RetornoNFCe. On the desktop path a small window
 * runs its own message loop on a second thread, while the calling thread updates the window's
 * footer label through Invoke.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;

namespace Beltaro.NFCe.FoxPro
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class CancelaSAT : CancelaNFCe
    {
        #region [INICIANDO PROPRIEDADES E DADOS UTILIZADOS PELA ROTINA]
        /// <summary>
        /// Progress window for the desktop path of Cancela_SAT. It is replaced there by the form
        /// that oReturnForm builds, shown by ThreadFunc and closed through Invoke.
        /// </summary>
        private System.Windows.Forms.Form oForm = new System.Windows.Forms.Form();
        private CreateObjectsDynamic oReturnForm = new CreateObjectsDynamic();
        /// <summary>
        /// Header and footer labels of the progress window. Only the footer text changes during the
        /// attempts, and it changes through UpdateText.
        /// </summary>
        System.Windows.Forms.Label lblDescricaoCab = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lblDescricaoRod = new System.Windows.Forms.Label();
        /// <summary>
        /// Signature used with Control.Invoke so that UpdateText runs on the thread that owns the
        /// progress window, not on the posting thread.
        /// </summary>
        public delegate void UpdateTextCallback(string text);

        /// <summary>
        /// Filled from the coupon record's TERMINAL number. FromImpressaoSAT writes this field
        /// directly, so SetProperty is not called for it there.
        /// </summary>
        private int numeroCaixa;
        /// <summary>
        /// With EmitDefaultValue = false, the member is left out of the serialized contract while
        /// it holds its default of 0 or null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public int NumeroCaixa
        {
            get { return numeroCaixa; }
            set { SetProperty(ref numeroCaixa, value); }
        }

        /// <summary>
        /// Required before sending: FromImpressaoSAT returns false when no protocol is supplied,
        /// and Cancela_SAT uses it as nProt when the reply carries none.
        /// </summary>
        private string protocolo;
        [DataMember(EmitDefaultValue = false)]
        public string Protocolo
        {
            get { return protocolo; }
            set { SetProperty(ref protocolo, value); }
        }

        private string devolveXml;
        [DataMember(EmitDefaultValue = false)]
        public string DevolveXml
        {
            get { return devolveXml; }
            set { SetProperty(ref devolveXml, value); }
        }

        private string geraDanfe;
        [DataMember(EmitDefaultValue = false)]
        public string GeraDanfe
        {
            get { return geraDanfe; }
            set { SetProperty(ref geraDanfe, value); }
        }

        private string _Danfe;
        [IgnoreDataMember]
        public string Danfe
        {
            get { return _Danfe; }
            set { SetProperty(ref _Danfe, value); }
        }
        #endregion

        /// <summary>
        /// Returns true only after it finds a coupon with an access key and gets a non-blank
        /// protocol, and after it builds StrJson. A false return leaves a message in sError, or in
        /// sErrorConnection when an exception was thrown, for example by a TERMINAL that is not a
        /// number.
        /// </summary>
        public bool FromImpressaoSAT(string filial, string strGUID_VENDA_SAT, string sSerie_NF, string strTerminal, string versaoNFCe, int TipoAmbiente, string strProtocoloPDV)
        {
            using (NFCeEntities _ctx = new NFCeEntities(ConnectionString))
            {
                try
                {
                    // Matches on branch, sale GUID, terminal and series together and takes the
                    // first row. With no match the method stops below.
                    W_IMPRESSAO_CFE w_impressao_cfe = _ctx.W_IMPRESSAO_CFE
                        .Where(it => it.FILIAL == filial && it.GUID_VENDA_SAT == strGUID_VENDA_SAT && it.TERMINAL == strTerminal && it.SERIE_NF == sSerie_NF)
                        .FirstOrDefault();

                    if (w_impressao_cfe == null)
                    {
                        this.sError = $"Não existem registros para consulta: \nFilial: {filial}\nGUID_VENDA_SAT: {strGUID_VENDA_SAT}\nTERMINAL: {strTerminal}";
                        return false;
                    }

                    // A null or empty CHAVE_CFE means there is no access key to cancel against,
                    // and the else branch handles that case.
                    if (w_impressao_cfe.CHAVE_CFE != string.Empty && w_impressao_cfe.CHAVE_CFE != null)
                    {
                        GeraDanfe = "true";
                        this.chNFe = w_impressao_cfe.CHAVE_CFE;
                        DevolveXml = "true";
                        // Event timestamp in local time with the UTC offset appended: the zzz part
                        // gives a form such as -03:00.
                        this.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"); ;
                        this.xJust = "Cancelamento de venda";
                        // Fixed cancellation event type with sequence number 1, so each call
                        // describes the first cancellation event for the key.
                        this.tpEvento = "110111";
                        this.nSeqEvento = 1;
                        this.tpAmb = TipoAmbiente;
                        this.versao = versaoNFCe;
                        // int.Parse throws on a non-numeric or empty TERMINAL. The catch below
                        // reports that through sErrorConnection.
                        this.numeroCaixa = int.Parse(w_impressao_cfe.TERMINAL.Trim());

                        // The fields above are already assigned when this check fails, so a false
                        // return here leaves the object partly filled.
                        if (!string.IsNullOrWhiteSpace(strProtocoloPDV))
                        {
                            this.Protocolo = strProtocoloPDV;
                        }
                        else
                        {
                            this.sError = "O Parametro Protocolo está vazio";
                            LogTools.GravaErroArquivo("CancelaSAT.FromImpressaoSAT", "Protocolo em branco ou vazio", "Não chegou a criar o json", "");
                            return false;
                        }

                        // A blank buyer CNPJ is stored as an empty string rather than null.
                        if (!string.IsNullOrWhiteSpace(w_impressao_cfe.CNPJ_DESTINATARIO))
                        {
                            this.CNPJDest = w_impressao_cfe.CNPJ_DESTINATARIO.Trim();
                        }
                        else
                        {
                            this.CNPJDest = "";
                        }

                        // StrJson keeps the serialized request for the caller. Cancela_SAT
                        // serializes the object again when it sends.
                        StrJson = this.AsJson().ToString();
                    }
                    else
                    {
                        this.sError = $"Não existe chave de autorização para consulta especificada: \nFilial: {filial}\nGUID_VENDA_SAT: {strGUID_VENDA_SAT}\nTERMINAL: {strTerminal}";
                        return false;
                    }

                }
                catch (Exception ex)
                {
                    // Reads only one level of InnerException, while RetornaMsgExcessao walks down
                    // to the innermost one.
                    this.sErrorConnection = ex.InnerException?.Message ?? ex.Message;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Posts the cancel request to /NFCe/Cancela. The desktop path shows a progress window and
        /// retries on exceptions; the mobile path makes one attempt. Returns null once the attempt
        /// limit is passed or when the reply does not parse, otherwise the parsed reply with nProt
        /// falling back to Protocolo.
        /// </summary>
        public RetornoNFCe Cancela_SAT(string baseUrl, int iQtde = 2, int iTemporesposta = 1000, bool isMobile = false)
        {
            var iTessTemporesposta = 0;
            // Attempt counter starting at 1. The desktop loop gives up once it exceeds iQtde, so
            // iQtde = 2 allows three posts: failures 1 and 2 each sleep and raise it to 2 and 3,
            // and failure 3 finds 3 > 2 and returns null.
            int iTentativas = 1;
            string beltaroResponse = "";
            bool bTentativa = true;
            RetornoNFCe _retorno;

            if (!isMobile)
            {
                // The window and its labels are built before the thread starts, so ThreadFunc
                // shows a complete form.
                oForm = oReturnForm.CreateDynamicForm("FormMsgSAT", 495, 174);

                lblDescricaoCab = oReturnForm.CreateDynamicLabel("lblDescricaoCab", "Comunicando com a Sefaz", 0, 9, 495, 20, 1);
                lblDescricaoRod = oReturnForm.CreateDynamicLabel("lblDescricaoRod", "Tentativa " + Convert.ToString(iTentativas) + " de " + Convert.ToString(iQtde), 18, 140, 495, 13, 2);

                oForm.Controls.Add(lblDescricaoCab);
                oForm.Controls.Add(lblDescricaoRod);

                // ShowDialog blocks, so the window runs its message loop on this extra thread
                // while the loop below keeps posting from the calling thread.
                Thread thMsg = new Thread(new ThreadStart(ThreadFunc));
                thMsg.Start();

                // The loop exits normally only on a successful reply, which clears bTentativa. The
                // failure exit is the return null in the catch.
                while (bTentativa)
                {
                    // A new client for each attempt, disposed when the using block ends.
                    using (var clienteHttp = new HttpClient())
                    {
                        try
                        {
                            var conteudo = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                            StrJson = this.AsJson().ToString();

                            clienteHttp.BaseAddress = new Uri(baseUrl);
                            // .Result blocks until the reply arrives and wraps failures in an
                            // AggregateException. RetornaMsgExcessao later unwraps that to the
                            // innermost message.
                            var respostaHttp = clienteHttp.PostAsync("/NFCe/Cancela", conteudo).Result;

                            // The footer shows the attempt number only after a reply has come
                            // back, and the text is set on the window's thread through Invoke.
                            lblDescricaoRod.Invoke(new UpdateTextCallback(this.UpdateText), new object[] { "Tentativa " + Convert.ToString(iTentativas) + " de " + Convert.ToString(iQtde) });

                            if (!respostaHttp.IsSuccessStatusCode)
                            {
                                lblDescricaoRod.Invoke(new UpdateTextCallback(this.UpdateText), new object[] { "Falha na Comunicação com o SAT." });
                                System.Threading.Thread.Sleep(200);
                                // On a non-success status this throws HttpRequestException. The
                                // catch then handles it like a network error, including the
                                // attempt count and the pause.
                                respostaHttp.EnsureSuccessStatusCode();
                                if (iTentativas > iQtde)
                                {
                                    bTentativa = false;
                                    oForm.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                    {
                                        oForm.Close();
                                    });
                                }
                            }
                            else
                            {
                                lblDescricaoRod.Invoke(new UpdateTextCallback(this.UpdateText), new object[] { "Comunicação com o SAT realizada com sucesso." });
                                System.Threading.Thread.Sleep(200);
                                oForm.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                {
                                    oForm.Close();
                                });
                                // The body is read after the window is closed. beltaroResponse
                                // stays empty on any path that does not reach this line.
                                beltaroResponse = respostaHttp.Content.ReadAsStringAsync().Result;
                                bTentativa = false;
                            }

                            // continue re-tests bTentativa, which is false after a success, so the
                            // loop ends.
                            StrJsonRetorn = beltaroResponse;
                            continue;
                        }
                        catch (Exception ex)
                        {
                            if (iTentativas > iQtde)
                            {
                                lblDescricaoRod.Invoke(new UpdateTextCallback(this.UpdateText), new object[] { "Excedido o limite de tentativas de comunicação." });
                                System.Threading.Thread.Sleep(200);
                                oForm.Invoke((System.Windows.Forms.MethodInvoker)delegate
                                {
                                    oForm.Close();
                                });
                                sErrorConnection = RetornaMsgExcessao(ex);
                                return null;
                            }
                            else
                            {
                                // Waits iTemporesposta milliseconds before the next attempt; the
                                // default of 1000 gives a one-second pause.
                                iTessTemporesposta = iTemporesposta;
                                Thread.Sleep(iTessTemporesposta);
                                iTentativas++;
                                continue;
                            }
                        }
                    }
                }
            }
            else
            {
                // Makes a single attempt; the catch never loops, so on failure the method returns
                // null with sErrorConnection set.
                using (var clienteHttp = new HttpClient())
                {
                    try
                    {
                        var conteudo = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                        StrJson = this.AsJson().ToString();

                        clienteHttp.BaseAddress = new Uri(baseUrl);
                        var respostaHttp = clienteHttp.PostAsync("/NFCe/Cancela", conteudo).Result;

                        if (!respostaHttp.IsSuccessStatusCode)
                        {
                            respostaHttp.EnsureSuccessStatusCode();
                        }
                        else
                        {
                            beltaroResponse = respostaHttp.Content.ReadAsStringAsync().Result;
                        }

                        StrJsonRetorn = beltaroResponse;
                    }
                    catch (Exception ex)
                    {
                        if (iTentativas > iQtde)
                        {
                            sErrorConnection = RetornaMsgExcessao(ex);
                            return null;
                        }
                        else
                        {
                            iTessTemporesposta = iTemporesposta;
                            Thread.Sleep(iTessTemporesposta);
                            iTentativas++;
                            sErrorConnection = RetornaMsgExcessao(ex);
                            return null;
                        }
                    }
                }
            }

            // beltaroResponse holds the reply body of the successful attempt here. Bad JSON
            // throws and an empty or "null" reply gives null; both return null with
            // sErrorConnection set.
            try
            {
                // FromJson is called on a fresh instance and its result is cast with as, so a
                // result of any other type also becomes null.
                _retorno = new RetornoNFCe().FromJson(beltaroResponse) as RetornoNFCe;
            }
            catch (Exception ex)
            {
                sErrorConnection = RetornaMsgExcessao(ex);
                return null;
            }
            if (_retorno == null)
            {
                sErrorConnection = "Retorno inválido do servidor: " + beltaroResponse;
                return null;
            }
            _retorno.nProt = string.IsNullOrWhiteSpace(_retorno.nProt) ? Protocolo : _retorno.nProt;

            return _retorno;
        }

        /// <summary>
        /// Runs on thMsg. ShowDialog returns once the loop in Cancela_SAT closes the form through
        /// Invoke.
        /// </summary>
        private void ThreadFunc()
        {
            if (oForm != null)
            {
                oForm.ShowDialog();
            }
        }
        /// <summary>
        /// Target of UpdateTextCallback. It sets the label directly, so it has to run on the
        /// window's thread through Invoke.
        /// </summary>
        private void UpdateText(string text)
        {
            lblDescricaoRod.Text = text;
        }
    }
}
