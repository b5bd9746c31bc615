/*
 * Holds the data for an NFCe numbering inutilização request and sends it to a remote service.
 * FromLjvAtendimento fills CNPJ, the number range, series, justification and year from a sale and
 * its fiscal document. Inutiliza then turns this instance into JSON with AsJson and POSTs it. It
 * returns a RetornoNFCe parsed from a successful reply, or one built by ToolsNFCe.ExceptionNFCe on
 * failure. The DataMember properties are the request fields, while the IgnoreDataMember strings
 * are kept out of serialization. tpAmb and versao are not filled by FromLjvAtendimento, so the
 * caller sets them before calling Inutiliza.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// Dados de controle para a Inutilização de numeração de NFCe
    /// </summary>
    [DataContract]
    public class InutilizaNFCe : BindableBase
    {
        #region Campos privados
        private string _connectionString;

        private string _StrJson;

        private string _StrJsonRetorn;

        private string _sError;
	
        private string _sErrorConnection;
	
        private long _nNFini;
	
        private long _nNFFin;

        private int _serie;
	
        private string _CNPJ;
	
        private string _xJust;
	
        private string _ano;
        
        private int _tpAmb;

        private string _versao;
        #endregion

        #region Propriedades Get/Set

        #region [Deserializacao do Retorno]
        [IgnoreDataMember]
        public string ConnectionString
        {
            get { return _connectionString; }
            set { SetProperty(ref _connectionString, value); }
        }
        #endregion

        #region [Propriedades para Serializacao do Json do Invoice para o Serviço]
        [IgnoreDataMember]
        public string StrJson
        {
            get { return _StrJson; }
            set { SetProperty(ref _StrJson, value); }
        }

        [IgnoreDataMember]
        public string StrJsonRetorn
        {
            get { return _StrJsonRetorn; }
            set { SetProperty(ref _StrJsonRetorn, value); }
        }


        [IgnoreDataMember]
        public string sError
        {
            get { return _sError; }
            set { SetProperty(ref _sError, value); }
        }

        [IgnoreDataMember]
        public string sErrorConnection
        {
            get { return _sErrorConnection; }
            set { SetProperty(ref _sErrorConnection, value); }
        }
        #endregion

        [DataMember(EmitDefaultValue = false)]
        public long nNFini
        {
            get { return _nNFini; }
            set { SetProperty(ref _nNFini, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public long nNFFin
        {
            get { return _nNFFin; }
            set { SetProperty(ref _nNFFin, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public int serie
        {
            get { return _serie; }
            set { SetProperty(ref _serie, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref _CNPJ, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string xJust
        {
            get { return _xJust; }
            set { SetProperty(ref _xJust, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string ano
        {
            get { return _ano; }
            set { SetProperty(ref _ano, value); }
        }

        
        [DataMember(EmitDefaultValue = false)]
        public int tpAmb
        {
            get { return _tpAmb; }
            set { SetProperty(ref _tpAmb, value); }
        }

        [DataMember(EmitDefaultValue = false)]
        public string versao
        {
            get { return _versao; }
            set { SetProperty(ref _versao, value); }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Preenche os dados da classe com os dados da transação
        /// </summary>
        public bool FromLjvAtendimento(LjvAtendimento source, LjvAtendimentoDocFiscal fiscalDoc)
        {
            // Without a fiscal document nothing is filled and the caller gets false, so every
            // property keeps its earlier value.
            if (fiscalDoc == null)
            {
                return false;
            }

            // Looks up the sale's store by IdLoja; source itself is not checked, and if no store
            // matches, FirstOrDefault yields null and reading CnpjCpf throws
            // NullReferenceException.
            CNPJ = LjvLoja.Query<LjvLoja>(it => it.IdLoja == source.IdLoja).FirstOrDefault().CnpjCpf;

            // Start and end both take the same document number, so the request covers a range of
            // exactly one number.
            nNFini = fiscalDoc.NumeroDocumento;
            nNFFin = fiscalDoc.NumeroDocumento;
            // Trim then Int32.Parse, so a series of " 1 " becomes 1, while an empty or non-numeric
            // series throws FormatException out of this method.
            serie = Int32.Parse(fiscalDoc.SerieDocumento.Trim());
            xJust = "1234567890123 d";
            // Whitespace-only text becomes the default message; text under 15 characters after
            // trimming is padded with 'x' to 16 characters without trimming first (e.g. "abc"
            // becomes "abc" followed by 13 x's); anything longer is kept trimmed, so the
            // 15-character value above passes through unchanged.
            xJust = String.IsNullOrWhiteSpace(xJust) ? "Inutilização de NFCe." : xJust.TrimStart().TrimEnd().Length < 15 ? xJust.PadRight(16, 'x') : xJust.TrimStart().TrimEnd();
            // A null authorization time falls back to the current year; otherwise the value is
            // round-tripped through ToString and DateTime.Parse, which depends on the current
            // culture, and only its four-digit year is kept as text.
            ano = fiscalDoc.DataHoraAutorizacao == null ? DateTime.Now.Year.ToString() : DateTime.Parse(fiscalDoc.DataHoraAutorizacao.ToString()).Year.ToString();

            // tpAmb and versao are untouched here, so at 0 or null they are left out of the
            // serialized request.
            return true;
        }

        /// <summary>
        /// Realizar inutilização de NFCe
        /// </summary>
        public RetornoNFCe Inutiliza()
        {
            RetornoNFCe retorno = new RetornoNFCe();
            string strRetornoSerializado = "";
            #region Exec
            // A new HttpClient is created and disposed on every call, so no connection state
            // carries over between requests.
            using (var httpClient = new HttpClient())
            {
                var jsonRequest = this.AsJson();

                // Definir conteúdo como JSON e inseri-lo no corpo da requisição.
                var contentJsonRequest = new StringContent(jsonRequest, Encoding.UTF8, "application/json");

                // Built outside the try block, so a missing or malformed NFCE_CLIENT_URL makes Uri
                // throw straight to the caller instead of reaching ExceptionNFCe.
                httpClient.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Turning off Expect: 100-continue sends the body at once instead of waiting for
                // the server's interim reply.
                httpClient.DefaultRequestHeaders.ExpectContinue = false;
                // Hours, minutes, seconds: a 60-second limit, after which the pending request is
                // cancelled and the failure lands in the catch below.
                httpClient.Timeout = new TimeSpan(0, 1, 00);

                HttpResponseMessage responseMessage = null;

                // The POST below blocks on .Result, so failures and the timeout arrive wrapped in
                // an AggregateException; the leading slash in "/NFCe/Inutiliza" resolves from the
                // host root, dropping any path part of the base address.
                try                    
                {
                    // Método Post. Passa a URL e o conteúdo como parâmetros
                    responseMessage = httpClient.PostAsync("/NFCe/Inutiliza", contentJsonRequest).Result;

                    // Se obter sucesso com o serviço, desserializa o retorno.
                    if (responseMessage.IsSuccessStatusCode)
                    {
                        // The as cast yields null if FromJson returns some other type, and that
                        // null is then what the method returns.
                        retorno = (new RetornoNFCe()).FromJson(responseMessage.Content.ReadAsStringAsync().Result) as RetornoNFCe;
                    }
                    else
                    {
                        // The error body is read before EnsureSuccessStatusCode throws, so the
                        // catch can hand the server's text to ExceptionNFCe.
                        strRetornoSerializado = responseMessage.Content.ReadAsStringAsync().Result;
                        responseMessage.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    // strRetornoSerializado is still empty when the failure happened before any
                    // error body was read, and retorno is the fresh instance created at the start.
                    retorno = ToolsNFCe.ExceptionNFCe(retorno, strRetornoSerializado, ex);
                }
            }
            #endregion

            return retorno;
        }
        #endregion

    }
}
