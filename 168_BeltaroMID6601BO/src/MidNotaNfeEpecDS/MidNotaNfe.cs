/*
 * Holds one note row from the MID_NOTA_NFE table, together with the CNPJ/CPF of its issuer read
 * through the related MID_CADASTRO record. OnSearchingReplacement turns a filtered query over the
 * table into instances of this class. CreateMetaDataMaps tells the framework which property
 * belongs to which column. Each mapped property setter validates the value, announces the change,
 * stores it and announces it again, while the StateRule properties only raise PropertyChanged and
 * stay out of XML and data-contract output. New instances get a random key from OnAfterAdd, and
 * TemporaryIdNota takes IdNota's value when it is read while still empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.MidNotaNfeEpecDS
{
    /// <summary>
    /// The publication view names MID_NOTA_NFE.ID_NOTA as its primary key and sets IsUpdatable to
    /// false. The FunctionalPoint string lists the two tables it reads, MID_NOTA_NFE keyed by
    /// IdNota and MID_CADASTRO keyed by IdCadastro, and names IdNota as the temporary key that
    /// TemporaryIdNota mirrors.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "MidNotaNfe")]
    [BeltaroPublicationView(PrimaryKeys = "MID_NOTA_NFE.ID_NOTA", IsUpdatable = false, EdmName = "Beltaro.MID6601.EDM.MID6601")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfe];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_NFE:IdNota|MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_NOTA_NFE];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaNfe : Entity
    {
        #region Private Backing Fields

        /// <summary>
        /// These backing fields are written only by the setters below, except _TemporaryIdNota,
        /// which its own getter may also fill.
        /// </summary>
        private string _ChaveAcessoMid;
        private string _ChaveAcessoRecebida;
        private string _CnpjCpf;
        private string _CodStatus;
        private string _DescrStatus;
        /// <summary>
        /// The issuer foreign key; it holds the int default 0 until a search row or a caller
        /// assigns it.
        /// </summary>
        private int _IdCadastro;
        /// <summary>
        /// Stays 0 on a new instance until OnAfterAdd or a search row assigns it; TemporaryIdNota
        /// falls back to this field.
        /// </summary>
        private int _IdNota;
        private string _JustificativaContingencia;
        /// <summary>
        /// A byte holds status codes 0 to 255, which fits within the three-digit precision declared
        /// in the property metadata.
        /// </summary>
        private byte _LxStatusNota;
        /// <summary>
        /// Holds default(DateTime), that is DateTime.MinValue, until a value is assigned.
        /// </summary>
        private DateTime _NfEmissao;
        private Int64 _NfNumero;
        private string _NfSerie;
        /// <summary>
        /// Starts at 0; the TemporaryIdNota getter overwrites it with _IdNota while
        /// ObjectExtension.IsNullOrEmpty reports it as empty.
        /// </summary>
        private int _TemporaryIdNota = 0;
        /// <summary>
        /// There is one VisualStateRule per mapped property. They hold display state only and reach
        /// neither XML nor data-contract output, because their properties are marked XmlIgnore and
        /// IgnoreDataMember.
        /// </summary>
        private VisualStateRule _ChaveAcessoMidStateRule;
        private VisualStateRule _ChaveAcessoRecebidaStateRule;
        private VisualStateRule _CnpjCpfStateRule;
        private VisualStateRule _CodStatusStateRule;
        private VisualStateRule _DescrStatusStateRule;
        private VisualStateRule _IdCadastroStateRule;
        private VisualStateRule _IdNotaStateRule;
        private VisualStateRule _JustificativaContingenciaStateRule;
        private VisualStateRule _LxStatusNotaStateRule;
        private VisualStateRule _NfEmissaoStateRule;
        private VisualStateRule _NfNumeroStateRule;
        private VisualStateRule _NfSerieStateRule;

        #endregion

        #region Public Properties


        /// <summary>
        /// Optional text of up to 100 characters; BeltaroStringLength and the Precision entry agree
        /// on that limit. It maps to CHAVE_ACESSO_MID. RoundtripOriginal sends the original value
        /// back along with the changed one.
        /// </summary>
        [DataMember(Name = "ChaveAcessoMid", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CHAVE_ACESSO_MID]")]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.CHAVE_ACESSO_MID")]
        [Editable(true)]
        [Display(Name = "Chave Acesso Mid", Description = "", GroupName = "", Order = 2, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string ChaveAcessoMid
        {
            get
            {
                return this._ChaveAcessoMid;
            }
            set
            {
                // String != compares contents, so assigning an equal string skips validation and
                // both events, even when it is a different instance.
                if ((this._ChaveAcessoMid != value))
                {
                    // Validation sees the incoming value before anything changes. If it throws,
                    // the field keeps its old value and no event is raised.
                    this.ValidateProperty("ChaveAcessoMid", value);
                    // Changing fires while the old value is still in the field and Changed fires
                    // after the store, so listeners can observe both states in order.
                    this.RaiseDataMemberChanging("ChaveAcessoMid");
                    this._ChaveAcessoMid = value;
                    this.RaiseDataMemberChanged("ChaveAcessoMid");
                }
            }
        }


        /// <summary>
        /// Optional text of up to 100 characters mapped to CHAVE_ACESSO_RECEBIDA. Its setter
        /// follows the same guard, validate, changing, store and changed sequence as
        /// ChaveAcessoMid.
        /// </summary>
        [DataMember(Name = "ChaveAcessoRecebida", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CHAVE_ACESSO_RECEBIDA]")]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.CHAVE_ACESSO_RECEBIDA")]
        [Editable(true)]
        [Display(Name = "Chave Acesso Recebida", Description = "", GroupName = "", Order = 3, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string ChaveAcessoRecebida
        {
            get
            {
                return this._ChaveAcessoRecebida;
            }
            set
            {
                if ((this._ChaveAcessoRecebida != value))
                {
                    this.ValidateProperty("ChaveAcessoRecebida", value);
                    this.RaiseDataMemberChanging("ChaveAcessoRecebida");
                    this._ChaveAcessoRecebida = value;
                    this.RaiseDataMemberChanged("ChaveAcessoRecebida");
                }
            }
        }


        /// <summary>
        /// Not a column of MID_NOTA_NFE: its FilterDataKey walks CADASTRO_EMISSOR.CADASTRO to
        /// CNPJ_CPF, and CreateMetaDataMaps gives it no map. OnSearchingReplacement fills it from
        /// the related record. Its LookUpTextBox is connected to IdCadastro, and both share the
        /// LookUpCadastroEmissor lookup, which returns a string here and an Int32 for IdCadastro.
        /// </summary>
        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdCadastro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]
        [BeltaroStringLength(20)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CnpjCpf#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfeEpecDS#IQueryable", EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF")]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", GroupName = "", Order = 4, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }
            set
            {
                if ((this._CnpjCpf != value))
                {
                    // Length is checked against the 20-character limit here, before the change
                    // events; a 21-character value is rejected before either event fires.
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }


        /// <summary>
        /// Optional code of up to 10 characters, labelled "Status" and mapped to COD_STATUS.
        /// </summary>
        [DataMember(Name = "CodStatus", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.COD_STATUS]")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.COD_STATUS")]
        [Editable(true)]
        [Display(Name = "Status", Description = "", GroupName = "", Order = 4, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string CodStatus
        {
            get
            {
                return this._CodStatus;
            }
            set
            {
                if ((this._CodStatus != value))
                {
                    // Checked against the 10-character limit; an empty or null value passes the
                    // required rules because this property has no BeltaroRequired.
                    this.ValidateProperty("CodStatus", value);
                    this.RaiseDataMemberChanging("CodStatus");
                    this._CodStatus = value;
                    this.RaiseDataMemberChanged("CodStatus");
                }
            }
        }


        /// <summary>
        /// Optional text of up to 250 characters, labelled "Descrição" and mapped to DESCR_STATUS.
        /// </summary>
        [DataMember(Name = "DescrStatus", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.DESCR_STATUS]")]
        [BeltaroStringLength(250)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.DESCR_STATUS")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", GroupName = "", Order = 12, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string DescrStatus
        {
            get
            {
                return this._DescrStatus;
            }
            set
            {
                if ((this._DescrStatus != value))
                {
                    this.ValidateProperty("DescrStatus", value);
                    this.RaiseDataMemberChanging("DescrStatus");
                    this._DescrStatus = value;
                    this.RaiseDataMemberChanged("DescrStatus");
                }
            }
        }


        /// <summary>
        /// Required on both the data contract and BeltaroRequired, with ForceAlways false. It maps
        /// to ID_CADASTRO as a foreign key into MID_CADASTRO through the CADASTRO_EMISSOR relation.
        /// OnSearchingReplacement fills it from ID_CADASTRO_EMISSOR_FK.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO]")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfeEpecDS#IQueryable", EdmKey="MID_NOTA_NFE.CADASTRO_EMISSOR.ID_CADASTRO")]
        [Editable(true)]
        [Display(Name = "Emissor", Description = "", GroupName = "", Order = 2, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public int IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }
            set
            {
                // An int comparison, so assigning the same issuer id again raises no events and
                // runs no validation.
                if ((this._IdCadastro != value))
                {
                    this.ValidateProperty("IdCadastro", value);
                    this.RaiseDataMemberChanging("IdCadastro");
                    this._IdCadastro = value;
                    this.RaiseDataMemberChanged("IdCadastro");
                }
            }
        }


        /// <summary>
        /// The entity key, marked [Key] and flagged IsAutomaticSequency in its metadata. A new
        /// instance gets its value from OnAfterAdd, and a read gets it from ID_NOTA in the search
        /// projection.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdNota", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.ID_NOTA]")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [Key()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.ID_NOTA")]
        [Editable(true)]
        [Display(Name = "Id Nota", Description = "", GroupName = "", Order = 15, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public int IdNota
        {
            get
            {
                return this._IdNota;
            }
            set
            {
                // Reassigning the current key is a no-op. The random key from OnAfterAdd differs
                // from the initial 0 unless the masked Guid bytes come out as 0, so that
                // assignment normally goes through validation and both events.
                if ((this._IdNota != value))
                {
                    this.ValidateProperty("IdNota", value);
                    this.RaiseDataMemberChanging("IdNota");
                    this._IdNota = value;
                    this.RaiseDataMemberChanged("IdNota");
                }
            }
        }


        [DataMember(Name = "JustificativaContingencia", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.JUSTIFICATIVA_CONTINGENCIA]")]
        [BeltaroStringLength(100)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.JUSTIFICATIVA_CONTINGENCIA")]
        [Editable(true)]
        [Display(Name = "Justificativa Contingencia", Description = "", GroupName = "", Order = 18, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string JustificativaContingencia
        {
            get
            {
                return this._JustificativaContingencia;
            }
            set
            {
                if ((this._JustificativaContingencia != value))
                {
                    this.ValidateProperty("JustificativaContingencia", value);
                    this.RaiseDataMemberChanging("JustificativaContingencia");
                    this._JustificativaContingencia = value;
                    this.RaiseDataMemberChanged("JustificativaContingencia");
                }
            }
        }


        /// <summary>
        /// Required with ForceAlways true, unlike the other required properties, which use false.
        /// Its ComboBox takes entries from the dmvLxStatusNota domain, the same source
        /// GetLxStatusNotaValues returns.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxStatusNota", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusNota];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.LX_STATUS_NOTA]")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.LX_STATUS_NOTA")]
        [Editable(true)]
        [Display(Name = "Status Nota", Description = "", GroupName = "", Order = 20, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public byte LxStatusNota
        {
            get
            {
                return this._LxStatusNota;
            }
            set
            {
                if ((this._LxStatusNota != value))
                {
                    // The byte is boxed here and validated against the required rule. A value such
                    // as 0 is still a value, because a byte cannot be null.
                    this.ValidateProperty("LxStatusNota", value);
                    this.RaiseDataMemberChanging("LxStatusNota");
                    this._LxStatusNota = value;
                    this.RaiseDataMemberChanged("LxStatusNota");
                }
            }
        }


        /// <summary>
        /// Required date shown with format "d", the standard short date pattern, so only the date
        /// part is displayed. It maps to NF_EMISSAO.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NfEmissao", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_EMISSAO]")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.NF_EMISSAO")]
        [Editable(true)]
        [Display(Name = "Emissao", Description = "", GroupName = "", Order = 23, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public DateTime NfEmissao
        {
            get
            {
                return this._NfEmissao;
            }
            set
            {
                // DateTime != compares Ticks and ignores Kind. A value with the same ticks but
                // tagged Utc instead of Local counts as unchanged, and the stored Kind stays as it
                // was.
                if ((this._NfEmissao != value))
                {
                    this.ValidateProperty("NfEmissao", value);
                    this.RaiseDataMemberChanging("NfEmissao");
                    this._NfEmissao = value;
                    this.RaiseDataMemberChanged("NfEmissao");
                }
            }
        }


        /// <summary>
        /// Required note number held as Int64, shown in a plain TextBox and mapped to NF_NUMERO.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NfNumero", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_NUMERO]")]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.NF_NUMERO")]
        [Editable(true)]
        [Display(Name = "Numero", Description = "", GroupName = "", Order = 24, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public Int64 NfNumero
        {
            get
            {
                return this._NfNumero;
            }
            set
            {
                if ((this._NfNumero != value))
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }


        /// <summary>
        /// Required series string limited to 6 characters. For example, "1" passes and "1234567"
        /// exceeds the limit by one; both rules apply in the setter's ValidateProperty call.
        /// </summary>
        [DataMember(IsRequired = true, Name = "NfSerie", EmitDefaultValue = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE.NF_SERIE]")]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="MID_NOTA_NFE.NF_SERIE")]
        [Editable(true)]
        [Display(Name = "Serie", Description = "", GroupName = "", Order = 26, ResourceType = null, AutoGenerateField = true)]
        [RoundtripOriginal]
        [XmlAttribute]
        public string NfSerie
        {
            get
            {
                return this._NfSerie;
            }
            set
            {
                if ((this._NfSerie != value))
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }


        /// <summary>
        /// Extends the base class's metadata list with the column map for this view. The table
        /// entry is located by its qualified entity set name and created when missing. Then one
        /// property map is appended per stored property, ten on the note table and one foreign key
        /// to the issuer table.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMetadata;
            // Starting from the base list keeps every entry it already holds; this method only
            // adds to it.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // Only the first entry whose QualifiedEntitySetName equals "MID6601.MID_NOTA_NFE" is
            // used.
            entityMetadata = maps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFE").FirstOrDefault();
            if ((entityMetadata == null))
            {
                // A new entry has CheckExistence false and is bound to the generated MID_NOTA_NFE
                // EDM type. Adding it to maps makes the property maps below part of the returned
                // list.
                entityMetadata = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE), QualifiedEntitySetName = "MID6601.MID_NOTA_NFE" };
                maps.Add(entityMetadata);
            }
            // IdNota is the only map marked IsKey. It uses an empty TargetKeyName, like the
            // IdCadastro foreign key map.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveAcessoMid", Target = "CHAVE_ACESSO_MID", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ChaveAcessoRecebida", Target = "CHAVE_ACESSO_RECEBIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "JustificativaContingencia", Target = "JUSTIFICATIVA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFE", RelationPropertyName = "MID_NOTA_NFE" });
            // This map hangs on the note entry but names MID6601.MID_CADASTRO as its entity set
            // and CADASTRO_EMISSOR as its relation, with IsFK true. CnpjCpf, TemporaryIdNota and
            // the StateRule properties get no map.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_EMISSOR" });
            // Returns the same list instance the base method produced, with the note entry found
            // or added and its property maps appended.
            return maps;
        }

        #endregion


        /// <summary>
        /// Rows of this view: each MID_NOTA_NFE note with its issuer's CNPJ/CPF (CADASTRO_EMISSOR.CADASTRO).
        /// The service hands the Entity SQL filter it built from the search ("it." names the note), with its
        /// parameters; null or "true" reads every note.
        /// </summary>
        public static System.Linq.IQueryable<MidNotaNfe> OnSearchingReplacement(Beltaro.MID6601.EDM.MID6601 context, string dynQuery, System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // Starts from the whole table; the filter below replaces this only when there is a
            // real predicate.
            System.Linq.IQueryable<Beltaro.MID6601.EDM.MID_NOTA_NFE> _contextQuery = context.MID_NOTA_NFE;
            // Skips filtering for null, empty, or the exact string "true". The comparison is
            // ordinal and case-sensitive, so "True" still goes to Where as Entity SQL.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
            {
                // A null parameter list becomes an empty one so ToArray has something to copy. The
                // Entity SQL predicate and its ObjectParameters are applied to a fresh query over
                // the table.
                _contextQuery = context.MID_NOTA_NFE.Where(dynQuery, (parameters ?? new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>()).ToArray());
            }
            // Only composes the query; nothing reaches the database until the result is
            // enumerated. Each row is built by assigning these properties, so their setters, with
            // validation and change events, run for every materialized row.
            return (from n in _contextQuery
                    select new MidNotaNfe
                    {
                        // The key comes straight from ID_NOTA here, so rows read by a search keep
                        // their stored keys and are never given a random one.
                        IdNota = n.ID_NOTA,
                        IdCadastro = n.ID_CADASTRO_EMISSOR_FK,
                        CnpjCpf = n.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF,
                        NfSerie = n.NF_SERIE,
                        NfNumero = n.NF_NUMERO,
                        NfEmissao = n.NF_EMISSAO,
                        CodStatus = n.COD_STATUS,
                        DescrStatus = n.DESCR_STATUS,
                        LxStatusNota = n.LX_STATUS_NOTA,
                        ChaveAcessoMid = n.CHAVE_ACESSO_MID,
                        ChaveAcessoRecebida = n.CHAVE_ACESSO_RECEBIDA,
                        JustificativaContingencia = n.JUSTIFICATIVA_CONTINGENCIA
                    });
        }

        #region Business Methods

        /// <summary>
        /// Delegates to the dmvLxStatusNota domain named in LxStatusNota's metadata and returns its
        /// entries unchanged, for the ComboBox that edits that property.
        /// </summary>
        public Dictionary<string, string> GetLxStatusNotaValues()
        {
            return dmvLxStatusNota.GetValues();
        }

        #endregion

        #region Private Methods
        #region Metodos de Negocio

        /// <summary>
        /// Examples of the key derivation: if the Guid's first four bytes are FF FF FF FF, ToInt32
        /// gives -1 and the mask yields 2147483647. On a little-endian machine, bytes 00 00 00 80
        /// give int.MinValue, and the mask yields 0. The assignment goes through the IdNota setter,
        /// so validation and change events apply.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds a new key from the first four bytes of a fresh Guid, read as an Int32, and
            // masks off the sign bit so the key is not negative. The key is random, not
            // sequential, so no database sequence or counter is consulted; two notes added at once
            // do not depend on each other.
            this.IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// The body is empty, so nothing is checked or released before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #endregion

        #region Business Control

        /// <summary>
        /// The getter returns null, and the property is excluded from both XML and data-contract
        /// serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Public Properties Not Serialized

        /// <summary>
        /// Display-state holders such as this one raise RaisePropertyChanged only. They skip
        /// validation and the data-member changing and changed pair the mapped properties use.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveAcessoMidStateRule
        {
            get
            {
                return this._ChaveAcessoMidStateRule;
            }
            set
            {
                if (this._ChaveAcessoMidStateRule != value)
                {
                    // Stores first and then notifies, so a handler reading ChaveAcessoMidStateRule
                    // sees the new rule.
                    this._ChaveAcessoMidStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoMidStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ChaveAcessoRecebidaStateRule
        {
            get
            {
                return this._ChaveAcessoRecebidaStateRule;
            }
            set
            {
                if (this._ChaveAcessoRecebidaStateRule != value)
                {
                    this._ChaveAcessoRecebidaStateRule = value;
                    this.RaisePropertyChanged("ChaveAcessoRecebidaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CnpjCpfStateRule
        {
            get
            {
                return this._CnpjCpfStateRule;
            }
            set
            {
                if (this._CnpjCpfStateRule != value)
                {
                    this._CnpjCpfStateRule = value;
                    this.RaisePropertyChanged("CnpjCpfStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodStatusStateRule
        {
            get
            {
                return this._CodStatusStateRule;
            }
            set
            {
                if (this._CodStatusStateRule != value)
                {
                    // Same pattern as the other rules: an unchanged value raises nothing, and a
                    // new one is stored and then announced.
                    this._CodStatusStateRule = value;
                    this.RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescrStatusStateRule
        {
            get
            {
                return this._DescrStatusStateRule;
            }
            set
            {
                if (this._DescrStatusStateRule != value)
                {
                    this._DescrStatusStateRule = value;
                    this.RaisePropertyChanged("DescrStatusStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdCadastroStateRule
        {
            get
            {
                return this._IdCadastroStateRule;
            }
            set
            {
                if (this._IdCadastroStateRule != value)
                {
                    this._IdCadastroStateRule = value;
                    this.RaisePropertyChanged("IdCadastroStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdNotaStateRule
        {
            get
            {
                return this._IdNotaStateRule;
            }
            set
            {
                if (this._IdNotaStateRule != value)
                {
                    // Only the rule changes here; IdNota and TemporaryIdNota are unaffected.
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule JustificativaContingenciaStateRule
        {
            get
            {
                return this._JustificativaContingenciaStateRule;
            }
            set
            {
                if (this._JustificativaContingenciaStateRule != value)
                {
                    this._JustificativaContingenciaStateRule = value;
                    this.RaisePropertyChanged("JustificativaContingenciaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LxStatusNotaStateRule
        {
            get
            {
                return this._LxStatusNotaStateRule;
            }
            set
            {
                if (this._LxStatusNotaStateRule != value)
                {
                    this._LxStatusNotaStateRule = value;
                    this.RaisePropertyChanged("LxStatusNotaStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfEmissaoStateRule
        {
            get
            {
                return this._NfEmissaoStateRule;
            }
            set
            {
                if (this._NfEmissaoStateRule != value)
                {
                    // Notifies under the property name "NfEmissaoStateRule", which bindings must
                    // use to receive this change.
                    this._NfEmissaoStateRule = value;
                    this.RaisePropertyChanged("NfEmissaoStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfNumeroStateRule
        {
            get
            {
                return this._NfNumeroStateRule;
            }
            set
            {
                if (this._NfNumeroStateRule != value)
                {
                    this._NfNumeroStateRule = value;
                    this.RaisePropertyChanged("NfNumeroStateRule");
                }
            }
        }

        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule NfSerieStateRule
        {
            get
            {
                return this._NfSerieStateRule;
            }
            set
            {
                if (this._NfSerieStateRule != value)
                {
                    // The last state rule uses the same store-then-notify sequence as the other
                    // eleven.
                    this._NfSerieStateRule = value;
                    this.RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }


        /// <summary>
        /// Serialized under the name "EntityKeyLocalRelation" and hidden from generated fields by
        /// AutoGenerateField false; it shares Display Order 15 with IdNota. It has no
        /// RoundtripOriginal and no column map, so it only travels with the object.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Display(Name = "Id Nota (Tmp)", Description = "Temporary Key", GroupName = "", Order = 15, ResourceType = null, AutoGenerateField = false)]
        [Editable(true)]
        [XmlAttribute]
        public int TemporaryIdNota
        {
            get
            {
                // If ObjectExtension.IsNullOrEmpty counts the stored value as empty, the getter
                // copies _IdNota and keeps it. For example, after OnAfterAdd sets IdNota to 123,
                // the first read returns 123. Once the field holds a value that does not count as
                // empty, later changes to IdNota no longer reach it.
                if (ObjectExtension.IsNullOrEmpty(_TemporaryIdNota))
                {
                    _TemporaryIdNota = this._IdNota;
                }
                return this._TemporaryIdNota;
            }
            set
            {
                // Stores silently, with no validation and no events, unlike the mapped properties.
                // A value set here takes precedence over the fallback in the getter.
                if (this._TemporaryIdNota != value)
                {
                    this._TemporaryIdNota = value;
                }
            }
        }

        #endregion
    }
}
