/*
 * Carries one entry of the integrator's per-payment result: response code and value, client,
 * payment and queue ids, status, card and authorization details, installments and return text.
 * Every property stores into a private field through the inherited SetProperty. Each property is a
 * DataMember that leaves default values out of written data.
 * IntegradorDadosDeRetorno.ValidaRetornoMFE reads only CodigoResposta and Retorno from each entry;
 * the other members only carry data here.
 */
using Telerik.Reporting.Processing;

namespace Beltaro.NFCe.FoxPro.Mfe
{
    /// <summary>
    /// Uses the same DataContract and AutoDual setup as IntegradorDadosDeRetorno, so the member
    /// list also shapes the COM interface that clients see.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class RetornoIntegradorList : BindableBase
    {
        /// <summary>
        /// Backing fields, each written only through its property's SetProperty call.
        /// </summary>
        private string _codigoResposta;

        private string _valorReposta;

        /// <summary>
        /// The three int members default to 0, and EmitDefaultValue = false leaves a 0 out of
        /// written data, so a reader cannot tell 0 from absent.
        /// </summary>
        private int _idReferenciaClient;

        private int _idPagamento;

        private string _mensagem;

        private string _statusPagamento;

        private string _codigoAutorizacao;

        private string _bin;

        private string _donoCartao;

        private string _dataExpiracao;

        private string _instituicaoFinanceira;

        private string _parcelas;

        private string _ultimosQuatroDigitos;

        private string _codigoPagamento;

        private string _valorParametro;

        private int _idFila;

        private string _tipo;

        private string _retorno;

        /// <summary>
        /// AP marks an accepted payment; ValidaRetornoMFE counts a null one as not AP.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CodigoResposta
        {
            get
            {
                return this._codigoResposta;
            }
            set
            {
                SetProperty(ref _codigoResposta, value);
            }
        }

        /// <summary>
        /// The serialized member name is the property name ValorReposta, so renaming the property
        /// changes the data contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string ValorReposta
        {
            get
            {
                return this._valorReposta;
            }
            set
            {
                SetProperty(ref _valorReposta, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int IdReferenciaClient
        {
            get
            {
                return this._idReferenciaClient;
            }
            set
            {
                SetProperty(ref _idReferenciaClient, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int IdPagamento
        {
            get
            {
                return this._idPagamento;
            }
            set
            {
                SetProperty(ref _idPagamento, value);
            }
        }

        /// <summary>
        /// ValidaRetornoMFE does not read this; a rejected item's message comes from Retorno.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Mensagem
        {
            get
            {
                return this._mensagem;
            }
            set
            {
                SetProperty(ref _mensagem, value);
            }
        }

        /// <summary>
        /// StatusPagamento is separate from CodigoResposta, and validation judges only
        /// CodigoResposta.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string StatusPagamento
        {
            get
            {
                return this._statusPagamento;
            }
            set
            {
                SetProperty(ref _statusPagamento, value);
            }
        }

        /// <summary>
        /// These card and authorization fields share names with those of PagamentoTEF. Here every
        /// one of them is a string, and there is no decimal amount field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CodigoAutorizacao
        {
            get
            {
                return this._codigoAutorizacao;
            }
            set
            {
                SetProperty(ref _codigoAutorizacao, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Bin
        {
            get
            {
                return this._bin;
            }
            set
            {
                SetProperty(ref _bin, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string DonoCartao
        {
            get
            {
                return this._donoCartao;
            }
            set
            {
                SetProperty(ref _donoCartao, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string DataExpiracao
        {
            get
            {
                return this._dataExpiracao;
            }
            set
            {
                SetProperty(ref _dataExpiracao, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string InstituicaoFinanceira
        {
            get
            {
                return this._instituicaoFinanceira;
            }
            set
            {
                SetProperty(ref _instituicaoFinanceira, value);
            }
        }

        /// <summary>
        /// Installment count kept as text; nothing here parses it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                SetProperty(ref _parcelas, value);
            }
        }

        /// <summary>
        /// Stored as a string, so leading zeros such as 0042 survive.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string UltimosQuatroDigitos
        {
            get
            {
                return this._ultimosQuatroDigitos;
            }
            set
            {
                SetProperty(ref _ultimosQuatroDigitos, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string CodigoPagamento
        {
            get
            {
                return this._codigoPagamento;
            }
            set
            {
                SetProperty(ref _codigoPagamento, value);
            }
        }

        /// <summary>
        /// Kept as a string; no conversion happens in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string ValorParametro
        {
            get
            {
                return this._valorParametro;
            }
            set
            {
                SetProperty(ref _valorParametro, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public int IdFila
        {
            get
            {
                return this._idFila;
            }
            set
            {
                SetProperty(ref _idFila, value);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                SetProperty(ref _tipo, value);
            }
        }

        /// <summary>
        /// Becomes ValidaRetornoResult.Mensagem when ValidaRetornoMFE finds this item's
        /// CodigoResposta other than AP. A null Retorno yields a null message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Retorno
        {
            get
            {
                return this._retorno;
            }
            set
            {
                SetProperty(ref _retorno, value);
            }
        }

    }
}
