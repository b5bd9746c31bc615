/*
 * Fills an NFC-e key (number, series and issuer CNPJ) from a sale's fiscal document and posts it
 * as JSON to the NFC-e service to query that note. FromLjvAtendimento should run before Consulta,
 * which reads the properties it sets. Consulta blocks on the HTTP call and turns request and
 * HTTP-status failures into a RetornoNFCe through ToolsNFCe.ExceptionNFCe.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// Each property stores through SetProperty, passing its own name, and carries DataMember so it
    /// takes part in serialization.
    /// </summary>
    [DataContract]
    public class ConsultaNFCe : BindableBase
    {
        private int _nNF;
        [DataMember]
        public int nNF
        {
            get { return _nNF; }
            set { SetProperty(ref _nNF, value, "nNF"); }
        }

        private int _serie;
        [DataMember]
        public int serie
        {
            get { return _serie; }
            set { SetProperty(ref _serie, value, "serie"); }
        }

        private string _CNPJ;
        [DataMember]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref _CNPJ, value, "CNPJ"); }
        }

        private bool _DevolveXml;
        [DataMember]
        public bool DevolveXml
        {
            get { return _DevolveXml; }
            set { SetProperty(ref _DevolveXml, value, "DevolveXml"); }
        }

        private bool _GeraDanfe;
        [DataMember]
        public bool GeraDanfe
        {
            get { return _GeraDanfe; }
            set { SetProperty(ref _GeraDanfe, value, "GeraDanfe"); }
        }

        private string _versao;
        [DataMember]
        public string versao
        {
            get { return _versao; }
            set { SetProperty(ref _versao, value, "versao"); }
        }

        private string _tpAmb;
        [DataMember]
        public string tpAmb
        {
            get { return _tpAmb; }
            set { SetProperty(ref _tpAmb, value, "tpAmb"); }
        }

        private string _tpDanfe;
        [DataMember]
        public string tpDanfe
        {
            get { return _tpDanfe; }
            set { SetProperty(ref _tpDanfe, value, "tpDanfe"); }
        }

        private bool _GeraDanfeHTML;
        [DataMember]
        public bool GeraDanfeHTML
        {
            get { return _GeraDanfeHTML; }
            set { SetProperty(ref _GeraDanfeHTML, value, "GeraDanfeHTML"); }
        }

        public bool FromLjvAtendimento(LjvAtendimento source, LjvAtendimentoDocFiscal fiscalDoc)
        {
            // A null fiscal document returns false before any property is touched, so the values
            // from an earlier fill stay in place.
            if (fiscalDoc == null)
                return false;

            CNPJ = LjvLojaModel.Query<LjvLoja>(it => it.IdLoja == source.IdLoja).FirstOrDefault().CnpjCpf;
            // int.Parse throws if SerieDocumento is not a whole number: "1" gives 1, while "A1"
            // raises FormatException before nNF is assigned.
            serie = int.Parse(fiscalDoc.SerieDocumento);
            nNF = fiscalDoc.NumeroDocumento;

            // Both flags are set on every successful fill, so a caller wanting other values must
            // set them after this call.
            GeraDanfe = true;
            DevolveXml = true;
            return true;
        }

        public RetornoNFCe Consulta()
        {
            var ret = new RetornoNFCe();

            using (var client = new HttpClient())
            {
                var messageError = "";
                // Only these five properties go into the request body; versao, tpAmb, tpDanfe and
                // GeraDanfeHTML are not sent.
                var jsonValue = new
                {
                    nNF = nNF,
                    serie = serie,
                    CNPJ = CNPJ,
                    GeraDanfe = GeraDanfe,
                    DevolveXml = DevolveXml,
                }.AsJson();

                var content = new StringContent(jsonValue, Encoding.UTF8, "application/json");
                // The address is parsed outside the try, so a missing or malformed NFCE_CLIENT_URL
                // value throws to the caller instead of reaching ExceptionNFCe; a request path
                // starting with '/' resolves from the host root, ignoring any path in this base
                // address.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                HttpResponseMessage response = null;

                try
                {
                    response = client.PostAsync("/NFCe/Consulta", content).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        ret = new RetornoNFCe().FromJson(response.Content.ReadAsStringAsync().Result) as RetornoNFCe;
                    }
                    else
                    {
                        // The body is read before EnsureSuccessStatusCode throws, so the service's
                        // error text reaches the catch block through messageError; a failure
                        // inside PostAsync leaves messageError empty.
                        messageError = response.Content.ReadAsStringAsync().Result;
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception e)
                {
                    ret = ToolsNFCe.ExceptionNFCe(ret, messageError, e);
                }
            }

            return ret;
        }
    }
}
