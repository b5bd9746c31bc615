using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Xml;

namespace Beltaro.MID6600.BO.DadosPdvDS {
    #pragma warning disable 1591

    /// <summary>
    /// Payment integrator reply. Nearly every field is a string, so codes, amounts, dates and
    /// installment counts arrive as text and are not checked or parsed here.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="RetornoIntegrador")]
    public class RetornoIntegrador {
        #region Attributes
        string _CodigoResposta;
        string _ValorReposta;
        /// <summary>
        /// The three identifiers in this class are long. The same-named members of
        /// MidConcilicacaoIntegrador are int, so copying a value above 2147483647 across needs a
        /// checked conversion.
        /// </summary>
        long _IdReferenciaClient;
        long _IdPagamento;
        string _Mensagem;
        string _StatusPagamento;
        string _CodigoAutorizacao;
        string _Bin;
        string _DonoCartao;
        /// <summary>
        /// Kept as text, so any formatting the integrator uses is stored as received.
        /// </summary>
        string _DataExpiracao;
        string _InstituicaoFinanceira;
        /// <summary>
        /// Installment count held as text. An empty or non-numeric value is not rejected here.
        /// </summary>
        string _Parcelas;
        string _UltimosQuatroDigitos;
        string _CodigoPagamento;
        string _ValorParametro;
        long _IdFila;
        string _Tipo;
        string _Retorno;
        #endregion

        #region Properties
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="CodigoResposta", EmitDefaultValue=true)]
        public string CodigoResposta {
            get { return _CodigoResposta; }
            set {
                _CodigoResposta = value;
            }
        }

        /// <summary>
        /// The property name and the DataMember name are spelled the same way and form the wire
        /// name. Changing either spelling breaks callers that already use it.
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="ValorReposta", EmitDefaultValue=true)]
        public string ValorReposta {
            get { return _ValorReposta; }
            set {
                _ValorReposta = value;
            }
        }

        /// <summary>
        /// Defaults to 0 when unset and is still emitted, so 0 cannot be told apart from "absent".
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdReferenciaClient", EmitDefaultValue=true)]
        public long IdReferenciaClient {
            get { return _IdReferenciaClient; }
            set {
                _IdReferenciaClient = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdPagamento", EmitDefaultValue=true)]
        public long IdPagamento {
            get { return _IdPagamento; }
            set {
                _IdPagamento = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Mensagem", EmitDefaultValue=true)]
        public string Mensagem {
            get { return _Mensagem; }
            set {
                _Mensagem = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="StatusPagamento", EmitDefaultValue=true)]
        public string StatusPagamento {
            get { return _StatusPagamento; }
            set {
                _StatusPagamento = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="CodigoAutorizacao", EmitDefaultValue=true)]
        public string CodigoAutorizacao {
            get { return _CodigoAutorizacao; }
            set {
                _CodigoAutorizacao = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Bin", EmitDefaultValue=true)]
        public string Bin {
            get { return _Bin; }
            set {
                _Bin = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="DonoCartao", EmitDefaultValue=true)]
        public string DonoCartao {
            get { return _DonoCartao; }
            set {
                _DonoCartao = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="DataExpiracao", EmitDefaultValue=true)]
        public string DataExpiracao {
            get { return _DataExpiracao; }
            set {
                _DataExpiracao = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="InstituicaoFinanceira", EmitDefaultValue=true)]
        public string InstituicaoFinanceira {
            get { return _InstituicaoFinanceira; }
            set {
                _InstituicaoFinanceira = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Parcelas", EmitDefaultValue=true)]
        public string Parcelas {
            get { return _Parcelas; }
            set {
                _Parcelas = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="UltimosQuatroDigitos", EmitDefaultValue=true)]
        public string UltimosQuatroDigitos {
            get { return _UltimosQuatroDigitos; }
            set {
                _UltimosQuatroDigitos = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="CodigoPagamento", EmitDefaultValue=true)]
        public string CodigoPagamento {
            get { return _CodigoPagamento; }
            set {
                _CodigoPagamento = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="ValorParametro", EmitDefaultValue=true)]
        public string ValorParametro {
            get { return _ValorParametro; }
            set {
                _ValorParametro = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdFila", EmitDefaultValue=true)]
        public long IdFila {
            get { return _IdFila; }
            set {
                _IdFila = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Tipo", EmitDefaultValue=true)]
        public string Tipo {
            get { return _Tipo; }
            set {
                _Tipo = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Retorno", EmitDefaultValue=true)]
        public string Retorno {
            get { return _Retorno; }
            set {
                _Retorno = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Reconciliation entry linking an integrator payment to a fiscal note. The DataContract name
    /// is spelled exactly as the class name; peers match on that string.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="MidConcilicacaoIntegrador")]
    public class MidConcilicacaoIntegrador {
        #region Attributes
        /// <summary>
        /// All ids here are int, while RetornoIntegrador uses long for the matching ids.
        /// </summary>
        int _IdReferencia;
        string _ChaveAcessoNota;
        int _IdPagamento;
        int _IdFila;
        /// <summary>
        /// A plain int with no null state, so an unset value and a reply of 0 look the same.
        /// </summary>
        int _RetornoRespostaFiscal;
        #endregion

        #region Properties
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdReferencia", EmitDefaultValue=true)]
        public int IdReferencia {
            get { return _IdReferencia; }
            set {
                _IdReferencia = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="ChaveAcessoNota", EmitDefaultValue=true)]
        public string ChaveAcessoNota {
            get { return _ChaveAcessoNota; }
            set {
                _ChaveAcessoNota = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdPagamento", EmitDefaultValue=true)]
        public int IdPagamento {
            get { return _IdPagamento; }
            set {
                _IdPagamento = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="IdFila", EmitDefaultValue=true)]
        public int IdFila {
            get { return _IdFila; }
            set {
                _IdFila = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="RetornoRespostaFiscal", EmitDefaultValue=true)]
        public int RetornoRespostaFiscal {
            get { return _RetornoRespostaFiscal; }
            set {
                _RetornoRespostaFiscal = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Query for an invoice-numbering cleanup. Unlike the classes above, its properties carry no
    /// BeltaroPublicationField attribute.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="ConsultaLimpezaPDE")]
    public class ConsultaLimpezaPDE {
        #region Attributes
        string _CNPJ;
        string _Serie;
        /// <summary>
        /// NumeroInicial is required (long, default 0) while NumeroFinal may be null, so a range
        /// can be left open-ended.
        /// </summary>
        long _NumeroInicial;
        long? _NumeroFinal;
        int _IdNota;
        /// <summary>
        /// Status code fits 0..255 or null.
        /// </summary>
        byte? _LxStatusNota;
        int _IdProduto;
        string _ChaveNota;
        #endregion

        #region Properties
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="CNPJ", EmitDefaultValue=true)]
        public string CNPJ {
            get { return _CNPJ; }
            set {
                _CNPJ = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="Serie", EmitDefaultValue=true)]
        public string Serie {
            get { return _Serie; }
            set {
                _Serie = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="NumeroInicial", EmitDefaultValue=true)]
        public long NumeroInicial {
            get { return _NumeroInicial; }
            set {
                _NumeroInicial = value;
            }
        }

        /// <summary>
        /// Null means no upper bound is sent. The class does not check that the value is at least
        /// NumeroInicial.
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="NumeroFinal", EmitDefaultValue=true)]
        public long? NumeroFinal {
            get { return _NumeroFinal; }
            set {
                _NumeroFinal = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="IdNota", EmitDefaultValue=true)]
        public int IdNota {
            get { return _IdNota; }
            set {
                _IdNota = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="LxStatusNota", EmitDefaultValue=true)]
        public byte? LxStatusNota {
            get { return _LxStatusNota; }
            set {
                _LxStatusNota = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="IdProduto", EmitDefaultValue=true)]
        public int IdProduto {
            get { return _IdProduto; }
            set {
                _IdProduto = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="ChaveNota", EmitDefaultValue=true)]
        public string ChaveNota {
            get { return _ChaveNota; }
            set {
                _ChaveNota = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Result of a cleanup check for one note. It is matched back to the query by IdNota.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="RetornoLimpezaPDE")]
    public partial class RetornoLimpezaPDE {
        #region Attributes
        int _IdNota;
        /// <summary>
        /// Defaults to false, so a reply that omits it means "do not clean".
        /// </summary>
        bool _Executar_Limpeza;
        /// <summary>
        /// The lower-case leading x is part of the wire name in both the XML and the data contract.
        /// Keep it as it is.
        /// </summary>
        string _xMotivo;
        bool _TentarNovamenteMaisTarde;
        /// <summary>
        /// A byte code in the range 0..255. 0 is also the value when unset.
        /// </summary>
        byte _ErroEncontrado;
        #endregion

        #region Properties
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="IdNota", EmitDefaultValue=true)]
        public int IdNota {
            get { return _IdNota; }
            set {
                _IdNota = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="Executar_Limpeza", EmitDefaultValue=true)]
        public bool Executar_Limpeza {
            get { return _Executar_Limpeza; }
            set {
                _Executar_Limpeza = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="xMotivo", EmitDefaultValue=true)]
        public string xMotivo {
            get { return _xMotivo; }
            set {
                _xMotivo = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="TentarNovamenteMaisTarde", EmitDefaultValue=true)]
        public bool TentarNovamenteMaisTarde {
            get { return _TentarNovamenteMaisTarde; }
            set {
                _TentarNovamenteMaisTarde = value;
            }
        }

        /// <summary>
        /// Emitted even when 0 because EmitDefaultValue is true.
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [XmlAttribute()]
        [DataMember(Name="ErroEncontrado", EmitDefaultValue=true)]
        public byte ErroEncontrado {
            get { return _ErroEncontrado; }
            set {
                _ErroEncontrado = value;
            }
        }
        #endregion
    }

    #pragma warning restore 1591
}
