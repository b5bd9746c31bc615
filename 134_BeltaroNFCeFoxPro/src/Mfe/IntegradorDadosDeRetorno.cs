/*
 * Carries the integrator service's reply: document keys, status code and reason, DANFE and XML
 * content, session and contingency data, and a list of per-payment results. It also judges whether
 * that reply is acceptable. Each property stores into a private field through the inherited
 * SetProperty. ValidaRetornoMFE reads only the object passed to it, never its own fields, so
 * callers create a throwaway instance to run it, as VendaDadosValidacaoPagamento.ValidarRetorno
 * does. The checks use cStat, xMotivo and RetornoIntegradorList; the other members only carry
 * data.
 */
using System;
using Telerik.Reporting.Processing;

namespace Beltaro.NFCe.FoxPro.Mfe
{
    /// <summary>
    /// Under DataContract, a DataContractSerializer handles only members marked DataMember.
    /// AutoDual gives COM clients a class interface built from the public members, so renaming,
    /// adding or reordering them changes what those clients see.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class IntegradorDadosDeRetorno : BindableBase
    {
        /// <summary>
        /// Each private field backs the public property with the matching name and is written only
        /// through that property's SetProperty call.
        /// </summary>
        private string _ID;

        private string _chNFe;

        private string _nProt;

        private string _dhRetorno;

        private string _cStat;

        private string _xMotivo;

        private string _xUrlDanfe;

        private string _Danfe;

        private string _XmlCompactado;
        private String _XmlCompleto;
        private String _XmlCaminhoDefault;

        private string _nCFe;

        private string _nSerieSAT;

        private string _DanfeHTML;

        private string _mensagemSEFAZ;

        private string _UltimoDocumento;

        private string _CCCC;

        private string _cod;

        private string _valorTotalCFe;

        private string _numeroSessao;

        private string _xURLDanfeAutorizacao;

        /// <summary>
        /// The getters for the two byte arrays return the stored field itself, so a caller that
        /// changes the array changes this object's content.
        /// </summary>
        private byte[] _arquivo_Danfe;

        private byte[] _arquivo_XML;

        private string _dataAlteracao;

        private string _central_Contingencia;

        /// <summary>
        /// Nullable&lt;bool&gt; lets these flags be unset as well as true or false.
        /// </summary>
        private System.Nullable<bool> _indicaPDVAutorizacao;

        private System.Nullable<bool> _indicaPDVCancInut;

        private System.Nullable<bool> _indicaPDVConsulta;

        private string _uRL_Consulta;

        private System.Nullable<bool> _consultou_Todos_Servidores;

        private RetornoIntegradorList[] _RetornoIntegradorList;

        /// <summary>
        /// EmitDefaultValue = false on each marked property leaves null values out of written data;
        /// for the Nullable&lt;bool&gt; properties only null is dropped. False and empty strings
        /// are still written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                SetProperty(ref _ID, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string chNFe
        {
            get
            {
                return this._chNFe;
            }
            set
            {
                SetProperty(ref _chNFe, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string nProt
        {
            get
            {
                return this._nProt;
            }
            set
            {
                SetProperty(ref _nProt, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string dhRetorno
        {
            get
            {
                return this._dhRetorno;
            }
            set
            {
                SetProperty(ref _dhRetorno, value);
            }
        }

        /// <summary>
        /// ValidaRetornoMFE treats null and "MC010" as letting validation go on to the payment
        /// list. Any other value ends validation at once.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string cStat
        {
            get
            {
                return this._cStat;
            }
            set
            {
                SetProperty(ref _cStat, value);
            }
        }

        /// <summary>
        /// Copied into ValidaRetornoResult.Mensagem on the early exits of ValidaRetornoMFE, but not
        /// when a payment item is rejected.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string xMotivo
        {
            get
            {
                return this._xMotivo;
            }
            set
            {
                SetProperty(ref _xMotivo, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string xUrlDanfe
        {
            get
            {
                return this._xUrlDanfe;
            }
            set
            {
                SetProperty(ref _xUrlDanfe, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Danfe
        {
            get
            {
                return this._Danfe;
            }
            set
            {
                SetProperty(ref _Danfe, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string XmlCompactado
        {
            get
            {
                return this._XmlCompactado;
            }
            set
            {
                SetProperty(ref _XmlCompactado, value);
            }
        }

        /// <summary>
        /// XmlCompleto and XmlCaminhoDefault carry no DataMember, so a DataContractSerializer
        /// neither writes nor reads them.
        /// </summary>
        public string XmlCompleto
        {
            get
            {
                return this._XmlCompleto;
            }
            set
            {
                SetProperty(ref _XmlCompleto, value);
            }
        }
        public string XmlCaminhoDefault
        {
            get
            {
                return this._XmlCaminhoDefault;
            }
            set
            {
                SetProperty(ref _XmlCaminhoDefault, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string nCFe
        {
            get
            {
                return this._nCFe;
            }
            set
            {
                SetProperty(ref _nCFe, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string nSerieSAT
        {
            get
            {
                return this._nSerieSAT;
            }
            set
            {
                SetProperty(ref _nSerieSAT, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string DanfeHTML
        {
            get
            {
                return this._DanfeHTML;
            }
            set
            {
                SetProperty(ref _DanfeHTML, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string mensagemSEFAZ
        {
            get
            {
                return this._mensagemSEFAZ;
            }
            set
            {
                SetProperty(ref _mensagemSEFAZ, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string UltimoDocumento
        {
            get
            {
                return this._UltimoDocumento;
            }
            set
            {
                SetProperty(ref _UltimoDocumento, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CCCC
        {
            get
            {
                return this._CCCC;
            }
            set
            {
                SetProperty(ref _CCCC, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string cod
        {
            get
            {
                return this._cod;
            }
            set
            {
                SetProperty(ref _cod, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string valorTotalCFe
        {
            get
            {
                return this._valorTotalCFe;
            }
            set
            {
                SetProperty(ref _valorTotalCFe, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string numeroSessao
        {
            get
            {
                return this._numeroSessao;
            }
            set
            {
                SetProperty(ref _numeroSessao, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string xURLDanfeAutorizacao
        {
            get
            {
                return this._xURLDanfeAutorizacao;
            }
            set
            {
                SetProperty(ref _xURLDanfeAutorizacao, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public byte[] Arquivo_Danfe
        {
            get
            {
                return this._arquivo_Danfe;
            }
            set
            {
                SetProperty(ref _arquivo_Danfe, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public byte[] Arquivo_XML
        {
            get
            {
                return this._arquivo_XML;
            }
            set
            {
                SetProperty(ref _arquivo_XML, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string DataAlteracao
        {
            get
            {
                return this._dataAlteracao;
            }
            set
            {
                SetProperty(ref _dataAlteracao, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Central_Contingencia
        {
            get
            {
                return this._central_Contingencia;
            }
            set
            {
                SetProperty(ref _central_Contingencia, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Nullable<bool> IndicaPDVAutorizacao
        {
            get
            {
                return this._indicaPDVAutorizacao;
            }
            set
            {
                SetProperty(ref _indicaPDVAutorizacao, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Nullable<bool> IndicaPDVCancInut
        {
            get
            {
                return this._indicaPDVCancInut;
            }
            set
            {
                SetProperty(ref _indicaPDVCancInut, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Nullable<bool> IndicaPDVConsulta
        {
            get
            {
                return this._indicaPDVConsulta;
            }
            set
            {
                SetProperty(ref _indicaPDVConsulta, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string URL_Consulta
        {
            get
            {
                return this._uRL_Consulta;
            }
            set
            {
                SetProperty(ref _uRL_Consulta, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public Nullable<bool> Consultou_Todos_Servidores
        {
            get
            {
                return this._consultou_Todos_Servidores;
            }
            set
            {
                SetProperty(ref _consultou_Todos_Servidores, value);
            }
        }

        /// <summary>
        /// ValidaRetornoMFE needs this array to be non-null and non-empty, with a non-null first
        /// element, before it looks at any item.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public RetornoIntegradorList[] RetornoIntegradorList
        {
            get
            {
                return this._RetornoIntegradorList;
            }
            set
            {
                SetProperty(ref _RetornoIntegradorList, value);
            }
        }
        /// <summary>
        /// Returns a verdict on retornoMFE, not on this instance. The order of checks matters: a
        /// cStat other than null or MC010 wins before the list is examined, and the list checks run
        /// before any item is read. For example, cStat null with list [null] gives false with
        /// xMotivo, and cStat null with items [AP, any other code] gives false with the second
        /// item's Retorno. A null retornoMFE throws NullReferenceException.
        /// </summary>
        public ValidaRetornoResult ValidaRetornoMFE(IntegradorDadosDeRetorno retornoMFE)
        {
            var dadosRetorno = new ValidaRetornoResult();
            // Starts as true, so every exit that does not set it to false, including the first
            // one, reports true.
            dadosRetorno.Resultado = true;
            // Resultado stays true on this exit; only cStat and xMotivo tell the caller what
            // happened.
            if (retornoMFE.cStat != null && retornoMFE.cStat != "MC010")
            {
                dadosRetorno.cStat = retornoMFE.cStat;
                dadosRetorno.Mensagem = retornoMFE.xMotivo;
                return dadosRetorno;
            }
            // A missing or empty list fails and carries the reply's own cStat and xMotivo.
            if (retornoMFE.RetornoIntegradorList == null || retornoMFE.RetornoIntegradorList.Length == 0)
            {
                dadosRetorno.Resultado = false;
                dadosRetorno.Mensagem = retornoMFE.xMotivo;
                dadosRetorno.cStat = retornoMFE.cStat;

                return dadosRetorno;
            }

            // Only the first element is checked for null here; the loop skips a null further along
            // the array.
            if (retornoMFE.RetornoIntegradorList.Length != 0 && retornoMFE.RetornoIntegradorList[0] == null)
            {
                dadosRetorno.Resultado = false;
                dadosRetorno.Mensagem = retornoMFE.xMotivo;
                dadosRetorno.cStat = retornoMFE.cStat;
                return dadosRetorno;
            }

            // Always true by now, since the null case has already returned.
            if (retornoMFE.RetornoIntegradorList != null)
            {
                // Items are visited in array order, so when two items are rejected the message
                // comes from the earlier one.
                foreach (var item in retornoMFE.RetornoIntegradorList)
                {
                    // Reached only when cStat is null or MC010, but the item check also needs
                    // cStat null, so an MC010 reply always passes. A null CodigoResposta counts
                    // as not AP. The comparison is trimmed and case-insensitive, so " ap " counts as
                    // AP.
                    if (item != null && retornoMFE.cStat == null && (item.CodigoResposta ?? "").Trim().ToUpper() != "AP")
                    {
                        // This exit leaves cStat null and reports the rejected item's Retorno
                        // rather than its Mensagem.
                        dadosRetorno.Resultado = false;
                        dadosRetorno.Mensagem = item.Retorno;
                        return dadosRetorno;
                    }
                }
            }

            // The passing result carries no cStat and no message.
            return dadosRetorno;
        }
    }
}
