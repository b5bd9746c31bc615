/*
 * Holds one result record as plain data: eighteen settable properties, each a straight
 * pass-through to its own private field with no checks or conversions. The type carries three
 * serialization schemes at once: binary through Serializable on the fields, data contract through
 * the DataMember names, and XmlSerializer through XmlAttribute on each property. A value set here
 * therefore comes out unchanged in whichever format the caller uses. Three members are long and
 * default to 0; the rest are strings and default to null.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Xml;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Serializable makes binary formatters write the private fields by their own names, while the
    /// data contract works from the DataMember properties. Renaming a field changes the binary form
    /// but not the contract. IsReference=false means references are not tracked, so one instance
    /// reachable twice in a graph is written twice.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="RetornoIntegrador")]
    public class RetornoIntegrador {
        #region Attributes
        /// <summary>
        /// Backing fields for the properties below, in the same order. No constructor sets them, so
        /// the strings start as null and the three long ids start as 0.
        /// </summary>
        string _CodigoResposta;
        string _ValorReposta;
        long _IdReferenciaClient;
        long _IdPagamento;
        string _Mensagem;
        string _StatusPagamento;
        string _CodigoAutorizacao;
        string _Bin;
        string _DonoCartao;
        string _DataExpiracao;
        string _InstituicaoFinanceira;
        string _Parcelas;
        string _UltimosQuatroDigitos;
        string _CodigoPagamento;
        string _ValorParametro;
        long _IdFila;
        string _Tipo;
        string _Retorno;
        #endregion

        #region Properties
        /// <summary>
        /// Every property carries this same attribute set. XmlAttribute with no name takes the
        /// property name, so renaming a property renames its XML attribute, while DataMember pins
        /// the contract name explicitly. EmitDefaultValue=true makes the data contract write null
        /// strings and zero longs instead of dropping them. Order=0 is repeated on every property,
        /// so Display gives no ordering among them.
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="CodigoResposta", EmitDefaultValue=true)]
        public string CodigoResposta {
            get { return _CodigoResposta; }
            // Setters assign straight through and raise no change notification, so a bound view is
            // not told when code changes a value.
            set {
                _CodigoResposta = value;
            }
        }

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
}
