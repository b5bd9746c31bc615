/*
 * Defines a client-side WCF RIA Services entity for one row of TCS_TABELA_AUTORIZACAO, with some
 * columns taken from the related TCS_TRANSACAO_AUTORIZACAO row. Each property is a backing field
 * plus a setter that runs the same sequence: compare, raise the changing notification, validate,
 * store, then raise the changed notification. The attributes describe length limits, required
 * columns, display order, lookups and mapping keys for the framework's grid, filter and
 * publication code. GetIdentity exposes the UidTabela key, so the entity set tracks instances by
 * that Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// PrimaryKeys names UID_TABELA, which matches the [Key] property UidTabela and the value
    /// GetIdentity returns. The FunctionalPoint string is a semicolon-separated list of Name[value]
    /// pairs: it lists both mapped entities and names UidTabela as the temporary key.
    /// </summary>
    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO", PrimaryKeys = "TCS_TABELA_AUTORIZACAO.UID_TABELA")]
        [DataContract(Namespace="http://schemas.datacontract.org/2004/07/Beltaro.TCS0101.BO.TcsAutorizacao", Name="TcsTabelaAutorizacao")]
        [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsTabelaAutorizacao];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[UidTabela];ReadOnly[false];Entities[TCS_TABELA_AUTORIZACAO:UidTabela|TCS_TRANSACAO_AUTORIZACAO:UidTransacao];SubQueryInfo[];EdmEntityName[TCS_TABELA_AUTORIZACAO];EdmParentEntityName[];IsIQueryable[true]")]
    public sealed class TcsTabelaAutorizacao : Entity
    {
        
        /// <summary>
        /// Backing fields start at their CLR defaults (null strings, Guid.Empty, and a null
        /// UidTransacao) because the constructor sets nothing. They are written only through the
        /// property setters below, so every change passes through change tracking.
        /// </summary>
        private string _classeNome;
        
        private string _descTabela;
        
        private string _descTransacao;
        
        private string _nomeTabela;
        
        private Guid _temporaryUidTabela;
        
        private Guid _uidTabela;
        
        private Nullable<Guid> _uidTransacao;
        
        /// <summary>
        /// This constructor initializes nothing, so required values such as DescTabela, NomeTabela
        /// and UidTabela must be assigned before the entity is submitted.
        /// </summary>
        public TcsTabelaAutorizacao()
        {
        }
        
        /// <summary>
        /// The EdmKey path runs through TCS_TRANSACAO_AUTORIZACAO, so this value comes from the
        /// related transaction row. The '#'-separated LookUpInfo ties it to the
        /// LookUpTcsTransacaoAutorizacaoTab lookup, and the 40-character limit matches
        /// Precision[40:0].
        /// </summary>
        [BeltaroStringLength(40)]
        [Editable(true)]
        [Display(Order=1, Name="Formulário", AutoGenerateField=true)]
        [BeltaroPublicationField(EdmKey="TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME", LookUpInfo="System.String#ClasseNome#false#::LookUpTcsTransacaoAutorizacaoTab##false#false#TCS_TRANS"+
            "ACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryab"+
            "le")]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull"+
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri"+
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];"+
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa"+
            "lse];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME]")]
        public string ClasseNome
        {
            get
            {
                return this._classeNome;
            }
            set
            {
                // The guard uses ordinal string equality, so assigning the same text raises no
                // events and does not mark the entity as modified. Null and an empty string count
                // as different, so switching between them does count as a change.
                if ((this._classeNome != value))
                {
                    // This notification must come before the assignment so the base Entity can
                    // record the change while the old value is still in the field.
                    this.RaiseDataMemberChanging("ClasseNome");
                    // Validation runs on the incoming value before it is stored, using this
                    // property's attributes, such as the 40-character length.
                    this.ValidateProperty("ClasseNome", value);
                    this._classeNome = value;
                    // This fires only after the field is updated, so listeners that read
                    // ClasseNome see the new value.
                    this.RaiseDataMemberChanged("ClasseNome");
                }
            }
        }
        
        /// <summary>
        /// This is a required column: BeltaroRequired and IsNull[false] both apply. Its EdmKey
        /// points directly at TCS_TABELA_AUTORIZACAO, not the related entity, and the 80-character
        /// limit matches Precision[80:0].
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(80)]
        [Display(Order=2, Name="Descrição", AutoGenerateField=true)]
        [Editable(true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="TCS_TABELA_AUTORIZACAO.DESC_TABELA", LookUpInfo="")]
        [FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull"+
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr"+
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]"+
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];"+
            "FilterDataKey[TCS_TABELA_AUTORIZACAO.DESC_TABELA]")]
        public string DescTabela
        {
            get
            {
                return this._descTabela;
            }
            set
            {
                if ((this._descTabela != value))
                {
                    this.RaiseDataMemberChanging("DescTabela");
                    this.ValidateProperty("DescTabela", value);
                    this._descTabela = value;
                    this.RaiseDataMemberChanged("DescTabela");
                }
            }
        }
        
        /// <summary>
        /// This is also read from the related transaction row through the same lookup as
        /// ClasseNome. Its FunctionalPoint names ClasseNome as the ConnectedField, which links the
        /// two lookup columns.
        /// </summary>
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Order=3, Name="Descrição", AutoGenerateField=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO", LookUpInfo="System.String#DescTransacao#false#::LookUpTcsTransacaoAutorizacaoTab##false#false#T"+
            "CS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutorizacao#"+
            "IQueryable")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull"+
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri"+
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];"+
            "ObjectClass[LookUpTextBox];ConnectedField[ClasseNome];Mask[];MaskType[];ExcludedA"+
            "sFilter[false];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.DES"+
            "C_TRANSACAO]")]
        public string DescTransacao
        {
            get
            {
                return this._descTransacao;
            }
            set
            {
                if ((this._descTransacao != value))
                {
                    this.RaiseDataMemberChanging("DescTransacao");
                    this.ValidateProperty("DescTransacao", value);
                    this._descTransacao = value;
                    this.RaiseDataMemberChanged("DescTransacao");
                }
            }
        }
        
        /// <summary>
        /// This is required and holds up to 250 characters. It follows the same compare, changing,
        /// validate, store and changed sequence as the other setters.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [BeltaroStringLength(250)]
        [Editable(true)]
        [Display(Order=3, Name="Nome Tabela", AutoGenerateField=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="TCS_TABELA_AUTORIZACAO.NOME_TABELA", LookUpInfo="")]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu"+
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS"+
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non"+
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false"+
            "];FilterDataKey[TCS_TABELA_AUTORIZACAO.NOME_TABELA]")]
        public string NomeTabela
        {
            get
            {
                return this._nomeTabela;
            }
            set
            {
                if ((this._nomeTabela != value))
                {
                    this.RaiseDataMemberChanging("NomeTabela");
                    this.ValidateProperty("NomeTabela", value);
                    this._nomeTabela = value;
                    this.RaiseDataMemberChanged("NomeTabela");
                }
            }
        }
        
        /// <summary>
        /// This temporary key has no RoundtripOriginal and no publication mapping, and
        /// AutoGenerateField=false keeps it out of generated forms. It still raises change
        /// notifications, so setting it marks the entity as modified.
        /// </summary>
        [Editable(true)]
        [Display(Order=4, Description="Temporary Key", Name="Uid Tabela (Tmp)", AutoGenerateField=false)]
        [XmlAttribute()]
        public Guid TemporaryUidTabela
        {
            get
            {
                return this._temporaryUidTabela;
            }
            set
            {
                if ((this._temporaryUidTabela != value))
                {
                    this.RaiseDataMemberChanging("TemporaryUidTabela");
                    this.ValidateProperty("TemporaryUidTabela", value);
                    this._temporaryUidTabela = value;
                    this.RaiseDataMemberChanged("TemporaryUidTabela");
                }
            }
        }
        
        /// <summary>
        /// This is the entity key: [Key], BeltaroRequired, and IsAutomaticSequency[true] in its
        /// FunctionalPoint. GetIdentity returns this field, so changing it changes how the entity
        /// set identifies the instance.
        /// </summary>
        [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [Editable(true)]
        [Display(Order=4, Name="Uid Tabela", AutoGenerateField=false)]
        [Key()]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="TCS_TABELA_AUTORIZACAO.UID_TABELA", LookUpInfo="")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull"+
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt"+
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None"+
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]"+
            ";FilterDataKey[TCS_TABELA_AUTORIZACAO.UID_TABELA]")]
        public Guid UidTabela
        {
            get
            {
                return this._uidTabela;
            }
            set
            {
                if ((this._uidTabela != value))
                {
                    this.RaiseDataMemberChanging("UidTabela");
                    this.ValidateProperty("UidTabela", value);
                    this._uidTabela = value;
                    this.RaiseDataMemberChanged("UidTabela");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable foreign reference to TCS_TRANSACAO_AUTORIZACAO (IsNull[true]) and is
        /// resolved through the same transaction lookup as ClasseNome and DescTransacao.
        /// </summary>
        [Editable(true)]
        [Display(Order=7, Name="Uid Transacao", AutoGenerateField=false)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(EdmKey="TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO", LookUpInfo="System.Guid#UidTransacao#true#::LookUpTcsTransacaoAutorizacaoTab##false#false#"+
            "TCS_TRANSACAO_AUTORIZACAO#TCS_TRANSACAO_AUTORIZACAO#Beltaro.TCS0101.BO.TcsAutoriza"+
            "cao#IQueryable")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull"+
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri"+
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];"+
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa"+
            "lse];FilterDataKey[TCS_TABELA_AUTORIZACAO.TCS_TRANSACAO_AUTORIZACAO.UID_TRANSACAO"+
            "]")]
        public Nullable<Guid> UidTransacao
        {
            get
            {
                return this._uidTransacao;
            }
            set
            {
                // Lifted Nullable<Guid> comparison: null against null is equal, so no event fires.
                // Null against any Guid, including Guid.Empty, counts as a change.
                if ((this._uidTransacao != value))
                {
                    this.RaiseDataMemberChanging("UidTransacao");
                    this.ValidateProperty("UidTransacao", value);
                    this._uidTransacao = value;
                    this.RaiseDataMemberChanged("UidTransacao");
                }
            }
        }
        
        /// <summary>
        /// The identity is the UidTabela field boxed as an object. Two new instances whose key has
        /// not yet been assigned both report Guid.Empty until UidTabela is set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._uidTabela;
        }
    }
}
