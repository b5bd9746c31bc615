/*
 * Defines three data carriers that are each marked not updatable in their publication view
 * attribute and serialized through data contracts, XML attributes and the binary [Serializable]
 * mechanism. ConsultaDestinacao holds a small flat set of values. CabecalhoChavesDestinacao holds
 * a header made of a numeric counter, a few text fields and a collection of ChavesDestinacao rows.
 * Each ChavesDestinacao row holds identifiers, names, dates, two status codes and a text payload
 * for one item. The only logic is in field-backed properties, so nothing here validates values or
 * needs calls in a set order. The header's collection getter is the only member that does more
 * than read or write a field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Beltaro.MID6601.BO;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Both [Serializable] and [DataContract] are applied, so binary serialization copies the
    /// private fields below, while data-contract serialization uses only the properties marked
    /// [DataMember]. A new field needs a matching DataMember property to travel over the data
    /// contract.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "ConsultaDestinacao")]
    [BeltaroPublicationView(
      IsUpdatable = false,
      EdmName = "",
      PrimaryKeys = "ConsultaDestinacao.EntityUniqueKey")]
    public class ConsultaDestinacao
    {
        #region Local Variables
        /// <summary>
        /// This field is non-nullable, so an instance that was never filled in reports 0. With
        /// EmitDefaultValue = true that 0 is still written out, and a receiver cannot tell an unset
        /// value from an explicit 0, unlike the nullable fields that follow.
        /// </summary>
        private Int32 _UltimoNSU;
        /// <summary>
        /// Nullable, so leaving it unset can be told apart from every numeric value. With
        /// EmitDefaultValue = true the data-contract serializer writes the unset case as a nil
        /// element instead of omitting it.
        /// </summary>
        private int? _SituacaoNFe;
        private int? _SituacaoManifestacao;
        private string _CNPJ;
        #endregion
        /// <summary>
        /// Every property in these classes follows this pattern: a plain get/set over its private
        /// field with no validation, and an empty Display attribute with AutoGenerateField = true
        /// so UI generators still create a field for it. The DataMember Name fixes the wire name,
        /// so renaming the C# property does not change the contract.
        /// </summary>
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "UltimoNSU")]
        public Int32 UltimoNSU
        {
            get
            {
                return _UltimoNSU;
            }
            set
            {
                _UltimoNSU = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "SituacaoNFe")]
        public int? SituacaoNFe
        {
            get
            {
                return _SituacaoNFe;
            }
            set
            {
                _SituacaoNFe = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "SituacaoManifestacao")]
        public int? SituacaoManifestacao
        {
            get
            {
                return _SituacaoManifestacao;
            }
            set
            {
                _SituacaoManifestacao = value;
            }
        }

        /// <summary>
        /// The text is stored exactly as assigned, and nothing trims, formats or checks it. Any
        /// normalization has to happen before the value is set.
        /// </summary>
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "CNPJ")]
        public string CNPJ
        {
            get
            {
                return _CNPJ;
            }
            set
            {
                _CNPJ = value;
            }
        }   

    }

    [Serializable()]
    [DataContract(IsReference = false, Name = "CabecalhoChavesDestinacao")]
    [BeltaroPublicationView(
      IsUpdatable = false,
      EdmName = "",
      PrimaryKeys = "CabecalhoChavesDestinacao.EntityUniqueKey")]
    public partial class CabecalhoChavesDestinacao
    {
        #region Local Variables
        /// <summary>
        /// The header's counter is a non-nullable Int32 like UltimoNSU, so a header that was never
        /// filled in serializes NSU as 0.
        /// </summary>
        private Int32 _NSU;
        private string _IndCont;
        private string _xMotivo;
        /// <summary>
        /// Kept as a string, so whatever encoding the producer applied is carried through
        /// untouched. This class does no conversion on it.
        /// </summary>
        private string _Retorno_Compactado;

        /// <summary>
        /// Backing store for the rows. It stays null until the getter first runs or a value is set,
        /// and it keeps whatever reference the setter was given.
        /// </summary>
        private IEnumerable<ChavesDestinacao> _ChavesDestinacaoList;
        #endregion

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "NSU")]
        public Int32 NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                _NSU = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "IndCont")]
        public string IndCont
        {
            get
            {
                return _IndCont;
            }
            set
            {
                _IndCont = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "xMotivo")]
        public string xMotivo
        {
            get
            {
                return _xMotivo;
            }
            set
            {
                _xMotivo = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Retorno_Compactado")]
        public string Retorno_Compactado
        {
            get
            {
                return _Retorno_Compactado;
            }
            set
            {
                _Retorno_Compactado = value;
            }
        }
        /// <summary>
        /// Unlike the scalar members, this property has no XmlAttribute, Editable or Display
        /// attribute, and a collection could not be written as an XML attribute anyway. It is
        /// published through its DataMember entry.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ChavesDestinacaoList")]
        public IEnumerable<ChavesDestinacao> ChavesDestinacaoList
        {
            get
            {
                // A null store is lazily replaced with an empty List, so readers can enumerate
                // without a null check. For example, after setting null, the next read returns an
                // empty list and stores it, and later reads return that same instance.
                if (_ChavesDestinacaoList == null)
                    _ChavesDestinacaoList = new List<ChavesDestinacao>();
                return _ChavesDestinacaoList;
            }
            // Assigning null is allowed and is undone on the next read. Assigning a lazily
            // evaluated sequence stores the sequence itself, so it is re-enumerated on each pass
            // rather than materialized here.
            set
            {
                _ChavesDestinacaoList = value;
            }
        }
    }


    [Serializable()]
    [DataContract(IsReference = false, Name = "ChavesDestinacao")]
    [BeltaroPublicationView(
      IsUpdatable = false,
      EdmName = "",
      PrimaryKeys = "ChavesDestinacao.EntityUniqueKey")]
    public partial class ChavesDestinacao
    {
        #region Local Variables
        /// <summary>
        /// Every String field here starts as null and every DateTime? or Int16? field starts with
        /// no value. Only Data_Emissao always holds a value.
        /// </summary>
        private String _ChaveNFe;
        private String _CNPJ_CPF;
        private String _Nome;
        private String _Inscricao_Estadual;
        /// <summary>
        /// Non-nullable DateTime, so a row built without setting it carries DateTime.MinValue. That
        /// value is serialized because EmitDefaultValue is true.
        /// </summary>
        private DateTime _Data_Emissao;
        /// <summary>
        /// Nullable, so "no date" is represented as null rather than as a sentinel date.
        /// Data_Cancelamento works the same way.
        /// </summary>
        private DateTime? _Data_Autorizacao;
        private DateTime? _Data_Cancelamento;
        /// <summary>
        /// This field is Int16? while ConsultaDestinacao uses int? for its similarly named members.
        /// Copying from a row into ConsultaDestinacao widens implicitly, but the reverse needs an
        /// explicit cast, and an int outside -32768..32767 does not fit.
        /// </summary>
        private Int16? _Situacao_NFe;
        private Int16? _Situacao_Manifestacao;
        /// <summary>
        /// Holds whatever text the producer supplies, with no parsing or validation here. As an XML
        /// attribute value, any markup in it is escaped by XmlSerializer rather than nested as
        /// elements.
        /// </summary>
        private String _XML_Autorizacao;
        #endregion

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "ChaveNFe")]
        public String ChaveNFe
        {
            get
            {
                return _ChaveNFe;
            }
            set
            {
                _ChaveNFe = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "CNPJ_CPF")]
        public String CNPJ_CPF
        {
            get
            {
                return _CNPJ_CPF;
            }
            set
            {
                _CNPJ_CPF = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Nome")]
        public String Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                _Nome = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Inscricao_Estadual")]
        public String Inscricao_Estadual
        {
            get
            {
                return _Inscricao_Estadual;
            }
            set
            {
                _Inscricao_Estadual = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Data_Emissao")]
        public DateTime Data_Emissao
        {
            get
            {
                return _Data_Emissao;
            }
            set
            {
                _Data_Emissao = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Data_Autorizacao")]
        public DateTime? Data_Autorizacao
        {
            get
            {
                return _Data_Autorizacao;
            }
            set
            {
                _Data_Autorizacao = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Data_Cancelamento")]
        public DateTime? Data_Cancelamento
        {
            get
            {
                return _Data_Cancelamento;
            }
            set
            {
                _Data_Cancelamento = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Situacao_NFe")]
        public Int16? Situacao_NFe
        {
            get
            {
                return _Situacao_NFe;
            }
            set
            {
                _Situacao_NFe = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "Situacao_Manifestacao")]
        public Int16? Situacao_Manifestacao
        {
            get
            {
                return _Situacao_Manifestacao;
            }
            set
            {
                _Situacao_Manifestacao = value;
            }
        }

        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "XML_Autorizacao")]
        public String XML_Autorizacao
        {
            get
            {
                return _XML_Autorizacao;
            }
            set
            {
                _XML_Autorizacao = value;
            }
        }   
    }
}
