/*
 * Builds a cancellation request for an authorized fiscal document and posts it as JSON to the
 * service at NFCE_CLIENT_URL. FromLjvAtendimento must run first, because it copies the access key
 * and fills the event fields, and Cancela then sends this same object as the request body. Cancela
 * returns a RetornoNFCe that is either parsed from a successful response or built by
 * ToolsNFCe.ExceptionNFCe from the failure.
 */
using System;
using System.Runtime.Serialization;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.Sale.Business;
using System.Text;

namespace Beltaro.OmniPOS.Invoice {
    #region Classes para Mensageria no formato JSON

    /// <summary>
    /// Each member has EmitDefaultValue = false, so a serializer that honours it leaves out null
    /// strings, zero numbers and false flags; SomenteOnline = false, for instance, is never sent.
    /// </summary>
    [DataContract]
    public class CancelaNFCe : BindableBase {
        private string _chNFe;
        private string _dhEvento;
        private string _xJust;
        private string _tpEvento;
        private int _nSeqEvento;
        private bool _CancelaOnline;
        private bool _SomenteOnline;
        private string _numerocaixa;



        [DataMember(EmitDefaultValue = false)]
        public string chNFe {
            get => _chNFe;
            set => SetProperty(ref _chNFe, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string dhEvento {
            get => _dhEvento;
            set => SetProperty(ref _dhEvento, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string xJust {
            get => _xJust;
            set => SetProperty(ref _xJust, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string tpEvento {
            get => _tpEvento;
            set => SetProperty(ref _tpEvento, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public int nSeqEvento {
            get => _nSeqEvento;
            set => SetProperty(ref _nSeqEvento, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public bool CancelaOnline {
            get { return _CancelaOnline; }
            set { SetProperty(ref _CancelaOnline, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public bool SomenteOnline {
            get { return _SomenteOnline; }
            set { SetProperty(ref _SomenteOnline, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string numerocaixa {
            get { return _numerocaixa; }
            set { _numerocaixa = value; }
        }

        /// <summary>
        /// Returns false without touching any property when fiscalDoc is null; otherwise it fills
        /// every field except numerocaixa and returns true.
        /// </summary>
        public bool FromLjvAtendimento(LjvAtendimento source, LjvAtendimentoDocFiscal fiscalDoc) {
            if (fiscalDoc == null) return false;

            //  Compatibilidade XML: Data inválida (cod erro 419) causada por timezone utilizado na data do evento - uso obrigatório de TZD
            DateTime DataHoraDevolucao = DateTime.Now;
            // The event time is the local clock unless the authorization time is ahead of it, in
            // which case it is authorization plus one minute, so it never comes before the
            // authorization: authorized at 10:05 with the clock at 10:03 gives 10:06. A null
            // authorization time compares as false and keeps the clock.
            if (fiscalDoc.DataHoraAutorizacao > DateTime.Now && fiscalDoc.DataHoraAutorizacao.HasValue) DataHoraDevolucao = fiscalDoc.DataHoraAutorizacao.Value.AddMinutes(1);
            this.chNFe = fiscalDoc.ChaveAcesso;
            // With no authorization time the event time is null; otherwise the zzz specifier
            // appends the local offset, as in 10:06:00-03:00.
            this.dhEvento = fiscalDoc.DataHoraAutorizacao != null ? DataHoraDevolucao.ToString("yyyy-MM-ddTHH:mm:sszzz") : null;
            this.xJust = "Cancelamento de venda";
            this.tpEvento = "110111";
            this.nSeqEvento = 1;
            this.CancelaOnline = true;
            //Identifica se a venda deve ser forçada a cancelar somente Online ou se offline será aceito.
            this.SomenteOnline = Parameter.GetParameter("NFCE_CANC_SOMENTE_ONLINE", true);

            return true;
        }

        public RetornoNFCe Cancela() {
            RetornoNFCe retorno = new RetornoNFCe();
            using (var client = new System.Net.Http.HttpClient()) {
                string mensagemErro = "";
                var httpContent = new System.Net.Http.StringContent(this.AsJson(), System.Text.Encoding.UTF8, "application/json");
                // The Uri is built before the try, so a missing or malformed NFCE_CLIENT_URL
                // throws to the caller instead of becoming a RetornoNFCe.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
                // Sends the body along with the headers, skipping the 100-continue handshake.
                client.DefaultRequestHeaders.ExpectContinue = false;
                client.Timeout = new TimeSpan(0, 0, 30);
                System.Net.Http.HttpResponseMessage response = null;
                try {
                    response = client.PostAsync("/NFCe/Cancela", httpContent).Result;
                    if (response.IsSuccessStatusCode) {
                        retorno = new RetornoNFCe().FromJson(response.Content.ReadAsStringAsync().Result) as RetornoNFCe;
                    }
                    else {
                        // The body is read before EnsureSuccessStatusCode throws, so the service's
                        // error text reaches ExceptionNFCe together with the exception; timeouts
                        // and connection failures arrive with this text still empty.
                        mensagemErro = response.Content.ReadAsStringAsync().Result;
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e) {
                    retorno = ToolsNFCe.ExceptionNFCe(retorno, mensagemErro, e);
                }
            }
            return retorno;
        }
    }
    #endregion
}
