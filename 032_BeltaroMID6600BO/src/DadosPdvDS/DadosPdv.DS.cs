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
    /// Serializable allows formatter-based serialization of all fields. IsReference=false makes
    /// DataContractSerializer write the object by value, so an instance that appears twice in a
    /// graph is written twice rather than by reference.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name="ChavesDestinacao")]
    public class ChavesDestinacao {
        #region Attributes
        /// <summary>
        /// Reference-type fields start as null, and the properties pass null through unchanged.
        /// </summary>
        string _ChaveNFe;
        string _CNPJ_CPF;
        string _Nome;
        string _Inscricao_Estadual;
        /// <summary>
        /// This field is non-nullable, so an instance never given a date reports DateTime.MinValue
        /// rather than null. Because EmitDefaultValue is true, DataContractSerializer still writes
        /// that value.
        /// </summary>
        DateTime _Data_Emissao;
        /// <summary>
        /// Nullable dates and statuses start without a value, which lets "not set" differ from any
        /// real date or number.
        /// </summary>
        DateTime? _Data_Autorizacao;
        DateTime? _Data_Cancelamento;
        Int16? _Situacao_NFe;
        Int16? _Situacao_Manifestacao;
        #endregion

        #region Properties
        /// <summary>
        /// Every property carries the same attribute stack. Display, Editable and
        /// BeltaroPublicationField only describe the property as metadata and do not change the
        /// stored value.
        /// </summary>
        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="ChaveNFe", EmitDefaultValue=true)]
        public string ChaveNFe {
            get { return _ChaveNFe; }
            set {
                // Stores the value as given, with no length or format check here.
                _ChaveNFe = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="CNPJ_CPF", EmitDefaultValue=true)]
        public string CNPJ_CPF {
            get { return _CNPJ_CPF; }
            set {
                _CNPJ_CPF = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Nome", EmitDefaultValue=true)]
        public string Nome {
            get { return _Nome; }
            set {
                _Nome = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Inscricao_Estadual", EmitDefaultValue=true)]
        public string Inscricao_Estadual {
            get { return _Inscricao_Estadual; }
            set {
                _Inscricao_Estadual = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Data_Emissao", EmitDefaultValue=true)]
        public DateTime Data_Emissao {
            // Returns the stored value directly; a DateTime is copied on return, so callers cannot
            // alter the field through it.
            get { return _Data_Emissao; }
            set {
                _Data_Emissao = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Data_Autorizacao", EmitDefaultValue=true)]
        public DateTime? Data_Autorizacao {
            get { return _Data_Autorizacao; }
            set {
                _Data_Autorizacao = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Data_Cancelamento", EmitDefaultValue=true)]
        public DateTime? Data_Cancelamento {
            get { return _Data_Cancelamento; }
            set {
                _Data_Cancelamento = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Situacao_NFe", EmitDefaultValue=true)]
        public Int16? Situacao_NFe {
            // Any Int16 value or null is accepted, and the class gives no meaning to specific
            // numbers.
            get { return _Situacao_NFe; }
            set {
                _Situacao_NFe = value;
            }
        }

        [Editable(true)]
        [Display(Description="", Name="", GroupName="", AutoGenerateField=true, Order=0, ResourceType=null)]
        [BeltaroPublicationField(EdmKey="", LookUpInfo = "", IsSuggestion=false)]
        [XmlAttribute()]
        [DataMember(Name="Situacao_Manifestacao", EmitDefaultValue=true)]
        public Int16? Situacao_Manifestacao {
            get { return _Situacao_Manifestacao; }
            set {
                _Situacao_Manifestacao = value;
            }
        }

        #endregion
    }

    #pragma warning restore 1591
}
