/*
 * Builds a fiscal-document cancellation request and sends it as JSON to an external service.
 * FromLjvAtendimento fills the request from the sale's latest fiscal document and the current
 * terminal. Cancela then posts it to /NFCe/Cancela under the URL held in the NFCE_CLIENT_URL
 * parameter. Whatever happens once the request is under way, the caller gets back a RetornoSAT:
 * either the parsed reply or a result built by ToolsNFCe.ExceptionSAT.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Invoice.SAT;
using Beltaro.OmniPOS.Sale.Business;
using SQLite;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Text;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// EmitDefaultValue = false marks a member to be left out when it is null, false or zero, so
    /// unset event fields such as tpEvento stay out of the JSON. Protocolo, numerocaixa and
    /// CNPJDest have no such mark.
    /// </summary>
    [DataContract]
    public class CancelaSAT : BindableBase
    {
        private string _chNFe;
        [DataMember(EmitDefaultValue = false)]
        public string chNFe
        {
            get { return _chNFe; }
            set { SetProperty(ref this._chNFe, value); }
        }
        private string _dhEvento;
        [DataMember(EmitDefaultValue = false)]
        public string dhEvento
        {
            get { return _dhEvento; }
            set { SetProperty(ref this._dhEvento, value); }
        }
        private string _xJust;
        [DataMember(EmitDefaultValue = false)]
        public string xJust
        {
            get { return _xJust; }
            set { SetProperty(ref this._xJust, value); }
        }
        private string _tpEvento;
        [DataMember(EmitDefaultValue = false)]
        public string tpEvento
        {
            get { return _tpEvento; }
            set { SetProperty(ref this._tpEvento, value); }
        }
        private int _nSeqEvento;
        [DataMember(EmitDefaultValue = false)]
        public int nSeqEvento
        {
            get { return _nSeqEvento; }
            set { SetProperty(ref this._nSeqEvento, value); }
        }
        private string _Protocolo;
        [DataMember]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { SetProperty(ref this._Protocolo, value); }
        }
        private string _numerocaixa;
        [DataMember]
        public string numerocaixa
        {
            get { return _numerocaixa; }
            set { SetProperty(ref this._numerocaixa, value); }
        }
        private bool _GeraDanfe;
        [DataMember(EmitDefaultValue = false)]
        public bool GeraDanfe
        {
            get { return _GeraDanfe; }
            set { SetProperty(ref this._GeraDanfe, value); }
        }
        private bool _DevolveXml;
        [DataMember(EmitDefaultValue = false)]
        public bool DevolveXml
        {
            get { return _DevolveXml; }
            set { SetProperty(ref this._DevolveXml, value); }
        }
        private string _CNPJDest;
        [DataMember]
        public string CNPJDest
        {
            get { return _CNPJDest; }
            set { SetProperty(ref this._CNPJDest, value); }
        }
        private bool _SomenteOnline;
        [DataMember(EmitDefaultValue = false)]
        public bool SomenteOnline
        {
            get { return _SomenteOnline; }
            set { SetProperty(ref this._SomenteOnline, value); }
        }

        /// <summary>
        /// Returns false without changing anything when the sale has no fiscal documents, and
        /// otherwise works from the last one in the list. dhEvento, xJust, tpEvento and nSeqEvento
        /// are not set here and keep whatever the caller assigned.
        /// </summary>
        public bool FromLjvAtendimento(LjvAtendimento source)
        {
            if (source.LjvAtendimentoDocFiscalList == null || source.LjvAtendimentoDocFiscalList.Count == 0) return false;
            var fiscalDoc = source.LjvAtendimentoDocFiscalList.Last();
            GeraDanfe = true;
            DevolveXml = true;
            chNFe = fiscalDoc.ChaveAcesso;
            // Joins the terminal id with the current local time and its UTC offset, so two
            // cancellations from one terminal differ when they are at least a second apart.
            Protocolo = $"{DatabaseModel.IdTerminal}{DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")}";
            // First throws if no terminal row matches DatabaseModel.IdTerminal, so that row must
            // exist locally before a cancellation.
            numerocaixa = ModelBase<LjvTerminalModel>.Query<LjvTerminal>(it => it.IdTerminal == DatabaseModel.IdTerminal)
                .Select(it => it.CodTerminal).First();
            // A blank CpfCnpj leaves any earlier CNPJDest value in place.
            if (!string.IsNullOrWhiteSpace(source.CpfCnpj))
                CNPJDest = source.CpfCnpj;
            return true;
        }

        public RetornoSAT Cancela()
        {
            var result = new RetornoSAT();
            using (var httpClient = new HttpClient())
            {
                var error = "";
                var httpContent = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                // A missing or malformed URL parameter throws here, outside the try, so that error
                // reaches the caller instead of ExceptionSAT.
                httpClient.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // With Expect: 100-continue off, the headers and body go out together; a timeout
                // after 30 seconds ends in the catch below.
                httpClient.DefaultRequestHeaders.ExpectContinue = false;
                httpClient.Timeout = new TimeSpan(0, 0, 30);
                HttpResponseMessage response = null;
                try
                {
                    response = httpClient.PostAsync("/NFCe/Cancela", httpContent).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        result = new RetornoSAT().FromJson(response.Content.ReadAsStringAsync().Result) as RetornoSAT;
                    }
                    else
                    {
                        error = response.Content.ReadAsStringAsync().Result;
                        // The body is read before EnsureSuccessStatusCode throws, so the service's
                        // error text reaches ExceptionSAT. For network failures and timeouts,
                        // error stays empty.
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    result = ToolsNFCe.ExceptionSAT(result, error, e);
                }
            }
            return result;
        }
    }
}
