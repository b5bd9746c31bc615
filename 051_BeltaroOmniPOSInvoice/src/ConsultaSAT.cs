/*
 * Builds a query for an issued fiscal document and posts it as JSON to the /NFCe/Consulta route of
 * the service at the NFCE_CLIENT_URL parameter. FromLjvAtendimento fills in the store CNPJ,
 * series, number and authorization protocol from a sale and one of its fiscal documents. Consulta
 * then sends the request and turns the reply, an HTTP error or an exception into a RetornoSAT.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Invoice.SAT;
using Beltaro.OmniPOS.Sale.Business;
using SQLite;
using System;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// No member here sets EmitDefaultValue = false, so none is marked for omission at its default.
    /// An unset nNF or serie is sent as whatever the serializer writes for zero.
    /// </summary>
    [DataContract]
    public class ConsultaSAT : BindableBase
    {
        private int _nNF;
        [DataMember]
        public int nNF
        {
            get { return _nNF; }
            set { SetProperty(ref this._nNF, value); }
        }
        private int _serie;
        [DataMember]
        public int serie
        {
            get { return _serie; }
            set { SetProperty(ref this._serie, value); }
        }
        private string _CNPJ;
        [DataMember]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref this._CNPJ, value); }
        }

        private bool _DevolveXml;
        [DataMember]
        public bool DevolveXml
        {
            get { return _DevolveXml; }
            set { SetProperty(ref this._DevolveXml, value); }
        }
        private bool _GeraDanfe;
        [DataMember]
        public bool GeraDanfe
        {
            get { return _GeraDanfe; }
            set { SetProperty(ref this._GeraDanfe, value); }
        }

        private string _versao;
        [DataMember]
        public string versao
        {
            get { return _versao; }
            set { SetProperty(ref this._versao, value); }
        }
        private string _tpAmb;
        [DataMember]
        public string tpAmb
        {
            get { return _tpAmb; }
            set { SetProperty(ref this._tpAmb, value); }
        }
        private string _tpDanfe;
        [DataMember]
        public string tpDanfe
        {
            get { return _tpDanfe; }
            set { SetProperty(ref this._tpDanfe, value); }
        }
        private bool _GeraDanfeHTML;
        [DataMember]
        public bool GeraDanfeHTML
        {
            get { return _GeraDanfeHTML; }
            set { SetProperty(ref this._GeraDanfeHTML, value); }
        }
        private string _Protocolo;
        [DataMember]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { SetProperty(ref this._Protocolo, value); }
        }
        /// <summary>
        /// Returns false only for a null fiscalDoc. versao, tpAmb, tpDanfe and GeraDanfeHTML are
        /// not filled here and keep their current values.
        /// </summary>
        public bool FromLjvAtendimento(LjvAtendimento source, LjvAtendimentoDocFiscal fiscalDoc)
        {
            if (fiscalDoc == null) return false;
            // FirstOrDefault yields null when no store matches source.IdLoja, and reading CnpjCpf
            // from it then throws a NullReferenceException.
            CNPJ = ModelBase<LjvLojaModel>.Query<LjvLoja>(it => it.IdLoja == source.IdLoja).FirstOrDefault().CnpjCpf;
            // int.Parse throws a FormatException on a non-numeric series such as "A1". An empty
            // series or number leaves serie or nNF as it was, which is zero on a fresh instance.
            if (!fiscalDoc.SerieDocumento.IsNullOrEmpty()) serie = int.Parse(fiscalDoc.SerieDocumento);
            if (!fiscalDoc.NumeroDocumento.IsNullOrEmpty()) nNF = fiscalDoc.NumeroDocumento;
            Protocolo = fiscalDoc.ProtocoloAutorizacao;
            GeraDanfe = true;
            DevolveXml = true;
            return true;
        }
        public RetornoSAT Consulta()
        {
            var result = new RetornoSAT();
            using (var httpClient = new HttpClient())
            {
                var error = "";
                var httpContent = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                // A missing or malformed URL throws here, before the try. No timeout is set, so
                // HttpClient's default of 100 seconds applies.
                httpClient.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                HttpResponseMessage response = null;
                try
                {
                    response = httpClient.PostAsync("/NFCe/Consulta", httpContent).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        result = new RetornoSAT().FromJson(response.Content.ReadAsStringAsync().Result) as RetornoSAT;
                    }
                    else
                    {
                        error = response.Content.ReadAsStringAsync().Result;
                        // The error body is kept before EnsureSuccessStatusCode throws, so
                        // ExceptionSAT receives the service's text along with the exception.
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
