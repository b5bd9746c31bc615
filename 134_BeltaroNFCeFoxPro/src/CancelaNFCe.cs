/*
 * Builds and sends an NFC-e cancellation event. FromImpressaoNFCe reads the W_IMPRESSAO_NFE row
 * for a branch, number and series through NFCeEntities and fills the event fields. Cancela then
 * posts the object's JSON, plain or encrypted depending on CryptoTools, and enriches the parsed
 * RetornoNFCe with status details from SQLTools. ConnectionString must be set before either call.
 * Data problems are reported in sError and connection or server problems in sErrorConnection; the
 * methods signal failure by returning false or null respectively.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// AutoDual exposes the class and its members to COM clients. DataContract limits the JSON
    /// output to the DataMember properties, so the connection string, the JSON buffers and the
    /// error texts are never serialized.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), DataContract]
    public class CancelaNFCe : BindableBase
    {
        #region Atributos


        [IgnoreDataMember]
        public string ConnectionString
        {
            get => _connectionString;
            set => SetProperty(ref _connectionString, value);
        }
        [IgnoreDataMember]
        public string StrJson
        {
            get => _StrJson;
            set => SetProperty(ref _StrJson,value);
        }
        [IgnoreDataMember]
        public string StrJsonRetorn
        {
            get => _StrJsonRetorn;
            set => SetProperty(ref _StrJsonRetorn, value);
        }


        [IgnoreDataMember]
        public string sError
        {
            get => _sError;
            set => SetProperty(ref _sError, value);
        }
        [IgnoreDataMember]
        public string sErrorConnection
        {
            get => _sErrorConnection;
            set => SetProperty(ref _sErrorConnection, value);
        }
        /// <summary>
        /// EmitDefaultValue false drops null strings and zero ints from the JSON, so an unset tpAmb
        /// of 0 is omitted rather than sent as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string chNFe
        {
            get => _chNFe;
            set => SetProperty(ref _chNFe, value);
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string dhEvento
        {
            get => _dhEvento;
            set => SetProperty(ref _dhEvento, value);
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string xJust
        {
            get => _xJust;
            set => SetProperty(ref _xJust, value);
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string tpEvento
        {
            get => _tpEvento;
            set => SetProperty(ref _tpEvento, value);
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int nSeqEvento
        {
            get => _nSeqEvento;
            set => SetProperty(ref _nSeqEvento, value);
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int tpAmb
        {
            get => _tpAmb;
            set => SetProperty(ref _tpAmb, value);
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string versao
        {
            get => _versao;
            set => SetProperty(ref _versao, value);
        }
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CNPJDest
        {
            get => _CNPJDest;
            set => SetProperty(ref _CNPJDest, value);
        }

        /// <summary>
        /// Backing fields. FromImpressaoNFCe writes _CNPJDest directly, bypassing SetProperty,
        /// while every other field here is written only through its property.
        /// </summary>
        private string _connectionString;
        private string _StrJson;
        private string _StrJsonRetorn;

        private string _sError;
        private string _sErrorConnection;

        private string _chNFe;
        private string _dhEvento;
        private string _xJust;
        private string _tpEvento;
        private int _nSeqEvento;
        private int _tpAmb;
        private string _versao;

        private string _CNPJDest;
        #endregion

        #region Métodos



        /// <summary>
        /// Same innermost-exception walk as the extension method of that name; if the walk throws,
        /// this exception's Message is returned instead.
        /// </summary>
        public static string RetornaMsgExcessao(System.Exception ex)
        {
            string sRetorno = "";

            try
            {
                if (ex.InnerException != null)
                {
                    sRetorno = RetornaMsgExcessao(ex.InnerException);
                }
                else
                {
                    sRetorno = ex.Message;
                }
            }
            catch (System.Exception)
            {
                sRetorno = ex.Message;
            }

            return sRetorno;
        }

        /// <summary>
        /// Returns true only when a row matches all three keys and carries a non-empty CHAVE_NFE;
        /// the event fields and StrJson are then filled. Failures in the lookup itself, such as a
        /// bad connection string, go to sErrorConnection rather than sError.
        /// </summary>
        public bool FromImpressaoNFCe(string filial, string nf, string serieNf, string versaoNFCe, int TipoAmbiente)
        {
            using (var NFCe = new NFCeEntities(_connectionString))
            {
                try
                {
                    // FirstOrDefault takes the first match only, so duplicate rows for the same
                    // keys are not told apart.
                    W_IMPRESSAO_NFE impressao = NFCe.W_IMPRESSAO_NFE.Where(it => it.FILIAL == filial && it.NF == nf && it.SERIE_NF == serieNf).FirstOrDefault();
                    if (impressao == null)
                    {
                        sError = "Não existem registros para consulta: \nFilial: " + filial + "\nNF: " + nf + "\nSerie: " + serieNf;
                        return false;
                    }

                    // Null and empty keys are rejected, but a key made of spaces passes this test.
                    if (impressao.CHAVE_NFE != string.Empty && impressao.CHAVE_NFE != null)
                    {
                        chNFe = impressao.CHAVE_NFE;
                        // The zzz specifier appends the local UTC offset, such as -03:00, after
                        // the seconds.
                        dhEvento = System.DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                        xJust = "Cancelamento de venda";
                        tpEvento = "110111";
                        nSeqEvento = 1;
                        tpAmb = TipoAmbiente;
                        versao = versaoNFCe;

                        // A blank or whitespace CNPJ becomes an empty string, which
                        // EmitDefaultValue does not drop, so CNPJDest is sent empty. A non-blank
                        // value is trimmed.
                        if (!string.IsNullOrWhiteSpace(impressao.CNPJ_DESTINATARIO))
                            _CNPJDest = impressao.CNPJ_DESTINATARIO.Trim();
                        else
                            _CNPJDest = "";


                        // StrJson captures the JSON built from the fields that were just set.
                        StrJson = this.AsJson().ToString();
                    }
                    else
                    {
                        sError = "Não existe chave de autorização para consulta especificada: \nFilial: " + filial + "\nNF: " + nf + "\nSerie: " + serieNf;
                        return false;
                    }

                }
                catch (Exception erro)
                {
                    sErrorConnection = RetornaMsgExcessao(erro);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Returns null on any transport, HTTP or parsing failure, with the reason in
        /// sErrorConnection. Otherwise it returns the server's reply, enriched from SQLTools.
        /// </summary>
        public RetornoNFCe Cancela(string baseUrl)
        {
            var retornoString = "";
            RetornoNFCe retorn0;

            HttpClient client = new HttpClient();
            try
            {
                LogTools.GravaLogComponente("", "", "", "CancelaNFCe.Cancela", "1/5", "Inicio do Processo de Cancelamento");
                // The activation code and index are fetched before the branch, so CryptoTools is
                // called even when encryption is off.
                var baseCodigo = CryptoTools.GetCodigoAtivacao(baseUrl);
                int indice = CryptoTools.GetIndice();

                // Plain JSON body; the encrypted path replaces it with the wrapped cipher text.
                HttpContent content = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");

                StrJson = this.AsJson().ToString();

                client.BaseAddress = new Uri(baseUrl);

                HttpResponseMessage retorno;

                if (CryptoTools.NoUseCryptoMethod())
                {
                    retorno = client.PostAsync("/NFCe/Cancela", content).Result;
                    LogTools.GravaLogComponente("", "", "", "Cryptografia", "Utiliza Criptografia ? ", "False");
                }
                else
                {
                    string json64 = CryptoTools.EncryptJson(this.AsJson().ToString(), indice, baseCodigo, baseUrl);
                    LogTools.GravaLogComponente("", "", "", "CancelaNFCe.Cancela", "2/5", "Json de Envio :" + this.AsJson().ToString());

                    // The cipher text and index are wrapped by string concatenation: index 3 gives
                    // {"texto":"<cipher>","indice":3}.
                    string jsonString = "{\"texto\":\"" + json64 + "\",\"indice\":" + indice.ToString() + "}";
                    LogTools.GravaLogComponente("", "", "", "CancelaNFCe.Cancela", "3/5", "Json Criptografado :" + jsonString);

                    content = new StringContent(jsonString, Encoding.UTF8, "application/json");

                    retorno = client.PostAsync(@"/NFCeCripto/Cancela", content).Result;
                    LogTools.GravaLogComponente("", "", "", "Cryptografia", "Utiliza Criptografia ? ", "True");
                }

                if (retorno.IsSuccessStatusCode)
                {
                    retornoString = retorno.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    // Throws for any non-success status, so control goes to the catch and
                    // retornoString is never parsed.
                    retorno.EnsureSuccessStatusCode();
                }
                StrJsonRetorn = retornoString;
                // Bad JSON throws into the catch below; an empty or "null" reply gives null.
                retorn0 = new RetornoNFCe().FromJson(retornoString) as RetornoNFCe;
            }
            catch (Exception e)
            {
                sErrorConnection = RetornaMsgExcessao(e);
                return null;
            }
            finally
            {
                // Disposing in finally covers both the normal path and the early return from the
                // catch.
                client?.Dispose();
            }


            // Reached when FromJson's result is not a RetornoNFCe, for example the false it
            // returns when parsing fails. retornoString holds the raw reply for the message.
            if (retorn0 == null)
            {
                sErrorConnection = "Retorno inválido do servidor: " + retornoString;
                return null;
            }

            // SQLTools keeps its connection string in a static field, so it must be set before
            // PesquisarPorStatus; the assignment also affects every other user of SQLTools.
            SQLTools.connectionString = _connectionString;
            // cStat is looked up as a string. When no row is found, the five status fields keep
            // whatever the parsed reply already held.
            DataRow retornoSQL = SQLTools.PesquisarPorStatus(retorn0.cStat.ToString());
            if (retornoSQL != null)
            {
                // Columns are read by position 0 to 4, so the query's column order must match
                // these assignments.
                retorn0.CodStatusSefaz = System.Convert.ToString(retornoSQL.ItemArray[0]);//COD_STATUS_SEFAZ
                retorn0.DescStatusSefaz = System.Convert.ToString(retornoSQL.ItemArray[1]);//DESC_STATUS_SEFAZ
                retorn0.Autorizacao = System.Convert.ToString(retornoSQL.ItemArray[2]);//Autorizacao
                retorn0.CancInut = System.Convert.ToString(retornoSQL.ItemArray[3]);//CancInut
                retorn0.ConsultaNFCE = System.Convert.ToString(retornoSQL.ItemArray[4]);//ConsultaNFCE
            }

            string logRetorno = "Retorno Status SEFAZ : " + retorn0.CodStatusSefaz + " Descrição Status SEFAZ : " + retorn0.DescStatusSefaz + " Autorização : " + retorn0.Autorizacao + " CancInut : " + retorn0.CancInut + " ConsultaNFCE :" + retorn0.ConsultaNFCE;
            LogTools.GravaLogComponente("", "", "", "CancelaNFCe.Cancela", "4/5", "RetornoNFCE :" + logRetorno);


            LogTools.GravaLogComponente("", "", "", "CancelaNFCe.Cancela", "5/5", "Fim do Processo Cancela");

            return retorn0;
        }
        #endregion


    }
}
