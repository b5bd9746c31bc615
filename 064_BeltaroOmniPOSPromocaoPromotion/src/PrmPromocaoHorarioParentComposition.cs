/*
 * Holds one PRM_PROMOCAO_HORARIO record as a serializable Entity. The record has three groups of
 * values: its own columns (DiaPromocao, HoraInicio, HoraFim, the IdPromocaoHorario key and the
 * IdPromocao link), columns reached through the parent PRM_PROMOCAO and its group, and a block
 * whose publication keys are literals rather than column paths. Each property keeps a private
 * backing field, and its setter runs the same sequence: skip when the value is equal, call
 * ValidateProperty, raise the changing notification, assign, then raise the changed notification.
 * CreateMetaDataMaps takes the list built by the base Entity, finds or creates the entry for
 * ConectorPRM.PRM_PROMOCAO_HORARIO, and appends column maps for the own and link properties only.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;



namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// POCO da entidade PRM_PROMOCAO_HORARIO 
    /// Nome no Banco de dados:PRM_PROMOCAO_HORARIO
    /// Nome na publicação: PrmPromocaoHorario
    /// </summary>
    [FunctionalPoint(
    IsRootTable = false,
    IsPARAMTable = false,
    IsConsulta = false,
    IsCatalogoAuxiliar = false,
    IsMonitoraSql = false,
    IsBeltaroConfigStore = false
    , ClassDescription = " "
    , DisplayName = @""
    , SizeGridConfigurations = @""
    , ReplicationKey = @""
    , CompositionHierarchy = @""
    , IsOlap = false
    , OlapCatalogName = @""
  , CubeName = @""
    , IsAggregationView = false
    , ForceAggregationPaging = false
    , HasLocalResultEntityAdapters = false
, TemporaryKeyName = @"IdPromocaoHorario"
, ReadOnly = false
    , Entities = @"PRM_PROMOCAO_HORARIO:IdPromocaoHorario"            
, SubQueryInfo = @"Select 1 From #ParentAlias#.PRM_PROMOCAO_HORARIO_LISTA as #Alias#"
    , EdmEntityName = @"PRM_PROMOCAO_HORARIO"
    , EntityRelations = @"PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)"
    , EdmParentEntityName = @"PRM_PROMOCAO"
    , IsIQueryable = true
    )]
    [DataContract(Name = "PrmPromocaoHorario", IsReference = false)]
    [Serializable]
    public class PrmPromocaoHorarioParentComposition : Entity
    {



        #region Propriedades
        /// <summary>
        /// Backing field for DiaPromocao, with no initializer, so a new instance holds 0 until the
        /// setter or a deserializer writes it. Being a byte, it can only hold 0 through 255. Any
        /// wider number has to be converted before it reaches the setter.
        /// </summary>
        private byte _DiaPromocao;
        /// <summary>
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.DIA_PROMOCAO
        /// </summary>
        [FunctionalPoint(
        Precision = "3:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = false,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.DIA_PROMOCAO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.DIA_PROMOCAO")]
        [DisplayAttribute(Description = @"", Name = @"Dia Promocao", Order = 1, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"DiaPromocao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public byte DiaPromocao
        {
            // Returns the backing field as it is, with no validation and no notification, so
            // reading DiaPromocao never raises events.
            get
            {
                // No conversion or default substitution happens here, so an instance that was
                // never assigned reports 0.
                return _DiaPromocao;
            }
            // Every write to DiaPromocao from outside the class goes through this setter, which is
            // what makes validation and notifications happen. Code inside the class that wrote
            // _DiaPromocao directly would bypass them.
            set
            {
                // Equality guard. Writing 5 when the field already holds 5 leaves the setter at
                // once, so no validation runs and no notification is raised. Only a different
                // value continues to the steps below.
                if ((_DiaPromocao != value))
                {
                    // Validation runs before any state changes. If ValidateProperty throws for the
                    // candidate value, the field keeps its old value and neither notification is
                    // raised.
                    this.ValidateProperty("DiaPromocao", value);
                    // The changing notification goes out while _DiaPromocao still holds the old
                    // value, so anything reacting to it sees the state from before the write.
                    this.RaiseDataMemberChanging("DiaPromocao");
                    // The assignment sits between the two notifications. Moving it above the
                    // changing call would let changing handlers observe the new value.
                    _DiaPromocao = value;
                    // Raised after the assignment, so the getter already returns the new value
                    // when handlers run. The name string has to match the one passed on the two
                    // calls above, and the property name, for the three to refer to the same
                    // member.
                    this.RaiseDataMemberChanged("DiaPromocao");
                }
            }
        } // DiaPromocao

        /// <summary>
        /// DateTime backing field for HoraFim. DateTime is a value type and there is no
        /// initializer, so the field holds DateTime.MinValue until it is set.
        /// </summary>
        private System.DateTime _HoraFim;
        /// <summary>
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.HORA_FIM
        /// </summary>
        [FunctionalPoint(
        Precision = "10:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "d",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "DateTimeTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = false,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.HORA_FIM",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.HORA_FIM")]
        [DisplayAttribute(Description = @"", Name = @"Hora Fim", Order = 2, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"HoraFim", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        public System.DateTime HoraFim
        {
            // Hands back the stored DateTime, including whatever Kind it was assigned with.
            // Nothing converts it between local and universal time.
            get
            {
                return _HoraFim;
            }
            set
            {
                // DateTime inequality compares Ticks only and ignores Kind. A Utc value and a
                // Local value with the same ticks therefore count as equal: the write is skipped
                // and the earlier Kind stays in the field.
                if ((_HoraFim != value))
                {
                    // Validation sees only HoraFim's own new value. The call is made with no
                    // reference to HoraInicio, so any rule relating the two values would have to
                    // live in ValidateProperty itself.
                    this.ValidateProperty("HoraFim", value);
                    this.RaiseDataMemberChanging("HoraFim");
                    _HoraFim = value;
                    // After this notification, reading HoraFim returns the value just assigned.
                    // HoraInicio is untouched by this setter.
                    this.RaiseDataMemberChanged("HoraFim");
                }
            }
        } // HoraFim

        /// <summary>
        /// Backing field for HoraInicio, independent of _HoraFim. It likewise starts at
        /// DateTime.MinValue, and neither setter writes the other field.
        /// </summary>
        private System.DateTime _HoraInicio;
        /// <summary>
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.HORA_INICIO
        /// </summary>
        [FunctionalPoint(
        Precision = "10:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "d",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "DateTimeTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = false,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.HORA_INICIO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.HORA_INICIO")]
        [DisplayAttribute(Description = @"", Name = @"Hora Inicio", Order = 3, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"HoraInicio", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal()]
        public System.DateTime HoraInicio
        {
            // Reads HoraInicio's field directly. A value set through HoraFim has no effect on what
            // comes back here.
            get
            {
                return _HoraInicio;
            }
            set
            {
                // Same tick-only comparison as HoraFim. For example, assigning a value that
                // differs from the stored one only in Kind skips validation and both
                // notifications.
                if ((_HoraInicio != value))
                {
                    this.ValidateProperty("HoraInicio", value);
                    this.RaiseDataMemberChanging("HoraInicio");
                    // Written only after ValidateProperty has returned and the changing
                    // notification has been raised, keeping the same order as every other setter
                    // in the class.
                    _HoraInicio = value;
                    this.RaiseDataMemberChanged("HoraInicio");
                }
            }
        } // HoraInicio

        /// <summary>
        /// Holds the id of the parent promotion row and is 0 until set. CreateMetaDataMaps maps it
        /// with IsFK = true against the ConectorPRM.PRM_PROMOCAO set, and its FilterDataKey path
        /// goes through PRM_PROMOCAO.
        /// </summary>
        private int _IdPromocao;
        /// <summary>
        /// Id Promocao
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO
        /// </summary>
        [FunctionalPoint(
        Precision = "12:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "LookUpTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
    ExcludedAsFilter = false,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO")]
        [DisplayAttribute(Description = @"", Name = @"Id Promocao", Order = 6, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IdPromocao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public int IdPromocao
        {
            // Returns the stored link id. Nothing here looks up or loads the parent row.
            get
            {
                return _IdPromocao;
            }
            set
            {
                // Plain int comparison. Reassigning the current parent id raises nothing, while
                // switching from 12 to 13 runs validation and both notifications.
                if ((_IdPromocao != value))
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    _IdPromocao = value;
                    // Handlers see the new parent id here. The parent-derived properties further
                    // down, such as DescPromocao or DataAtivar, are not refreshed by this setter
                    // and keep their previous values.
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        } // IdPromocao

        /// <summary>
        /// The entity key. It is the only property marked [Key], the one named by TemporaryKeyName
        /// in the class attribute, and the one CreateMetaDataMaps maps with IsKey = true. Its
        /// FunctionalPoint sets IsAutomaticSequency = true, unlike any other property in this
        /// class.
        /// </summary>
        private int _IdPromocaoHorario;
        /// <summary>
        /// Id Promocao Horario
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO
        /// </summary>
        [FunctionalPoint(
        Precision = "12:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = true,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = false,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO")]
        [DisplayAttribute(Description = @"", Name = @"Id Promocao Horario", Order = 4, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IdPromocaoHorario", IsRequired = true, EmitDefaultValue = true)]
        [Key()]
        [RoundtripOriginal]
        public int IdPromocaoHorario
        {
            // Returns the key value as stored. A new instance reports 0 until a value is assigned.
            get
            {
                return _IdPromocaoHorario;
            }
            set
            {
                // The guard covers the key too. Assigning the same id raises nothing, while a
                // different id goes through validation and both notifications exactly like an
                // ordinary field.
                if ((_IdPromocaoHorario != value))
                {
                    this.ValidateProperty("IdPromocaoHorario", value);
                    this.RaiseDataMemberChanging("IdPromocaoHorario");
                    _IdPromocaoHorario = value;
                    // Key changes are announced through the same changed notification as other
                    // properties. This setter has no separate path for identity changes.
                    this.RaiseDataMemberChanged("IdPromocaoHorario");
                }
            }
        } // IdPromocaoHorario

        /// <summary>
        /// A value taken from the parent promotion row. Its FilterDataKey runs through
        /// PRM_PROMOCAO_HORARIO.PRM_PROMOCAO, its EdmKey starts at PRM_PROMOCAO, ExcludedAsFilter
        /// is true, and CreateMetaDataMaps adds no map for it.
        /// </summary>
        private System.DateTime _DataAtivar;
        /// <summary>
        /// Data Ativar
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.DATA_ATIVAR
        /// </summary>
        [FunctionalPoint(
        Precision = "10:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "d",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "DateTimeTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.DATA_ATIVAR",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_ATIVAR")]
        [DisplayAttribute(Description = @"", Name = @"Data Ativar", Order = 1, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"DataAtivar", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public System.DateTime DataAtivar
        {
            // Returns whatever value was last assigned or deserialized. This class has no code
            // that copies it from the parent row.
            get
            {
                return _DataAtivar;
            }
            set
            {
                // Goes through the same guard, so if a value copied in from the parent equals the
                // held one, the entity raises no change notification for it.
                if ((_DataAtivar != value))
                {
                    this.ValidateProperty("DataAtivar", value);
                    this.RaiseDataMemberChanging("DataAtivar");
                    _DataAtivar = value;
                    // Handlers for DataAtivar run here. DataDesativar and the other parent dates
                    // are untouched.
                    this.RaiseDataMemberChanged("DataAtivar");
                }
            }
        } // DataAtivar

        /// <summary>
        /// Another parent promotion column carried on this entity. Like DataAtivar, its DataMember
        /// has IsRequired = true, so the DataContractSerializer rejects incoming data that lacks
        /// it.
        /// </summary>
        private System.DateTime _DataCadastramento;
        /// <summary>
        /// Data Cadastramento
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.DATA_CADASTRAMENTO
        /// </summary>
        [FunctionalPoint(
        Precision = "10:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "d",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "DateTimeTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.DATA_CADASTRAMENTO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_CADASTRAMENTO")]
        [DisplayAttribute(Description = @"", Name = @"Data Cadastramento", Order = 2, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"DataCadastramento", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public System.DateTime DataCadastramento
        {
            // Plain read of the stored value. No formatting is applied here, even though the
            // attribute carries a DataFormatString.
            get
            {
                return _DataCadastramento;
            }
            set
            {
                // Uses the same DateTime comparison as the other date setters, so ticks decide
                // equality and Kind does not.
                if ((_DataCadastramento != value))
                {
                    this.ValidateProperty("DataCadastramento", value);
                    this.RaiseDataMemberChanging("DataCadastramento");
                    _DataCadastramento = value;
                    this.RaiseDataMemberChanged("DataCadastramento");
                }
            }
        } // DataCadastramento

        /// <summary>
        /// Parent promotion column stored alongside DataAtivar. Each has its own setter, and
        /// nothing in this class compares the two dates.
        /// </summary>
        private System.DateTime _DataDesativar;
        /// <summary>
        /// Data Desativar
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.DATA_DESATIVAR
        /// </summary>
        [FunctionalPoint(
        Precision = "10:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "d",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "DateTimeTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.DATA_DESATIVAR",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_DESATIVAR")]
        [DisplayAttribute(Description = @"", Name = @"Data Desativar", Order = 3, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"DataDesativar", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public System.DateTime DataDesativar
        {
            // Returns the stored value. DateTime.MinValue comes back if the field was never
            // assigned.
            get
            {
                return _DataDesativar;
            }
            set
            {
                // A new value with the same ticks as the held one is treated as no change and
                // skips everything below.
                if ((_DataDesativar != value))
                {
                    this.ValidateProperty("DataDesativar", value);
                    this.RaiseDataMemberChanging("DataDesativar");
                    _DataDesativar = value;
                    this.RaiseDataMemberChanged("DataDesativar");
                }
            }
        } // DataDesativar

        /// <summary>
        /// String backing field for the parent promotion's description. It has no initializer, so
        /// it is null until assigned.
        /// </summary>
        private string _DescPromocao;
        /// <summary>
        /// Desc Promocao
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.DESC_PROMOCAO
        /// </summary>
        [FunctionalPoint(
        Precision = "0:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "EditBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.DESC_PROMOCAO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DESC_PROMOCAO")]
        [DisplayAttribute(Description = @"", Name = @"Desc Promocao", Order = 4, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"DescPromocao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public string DescPromocao
        {
            // Returns the reference held in the field, which can be null on a fresh instance.
            get
            {
                return _DescPromocao;
            }
            set
            {
                // String inequality compares content. Assigning a different string object with the
                // same characters is skipped, while null against any non-null string counts as
                // different, so the first non-null assignment on a new instance runs the full
                // path.
                if ((_DescPromocao != value))
                {
                    this.ValidateProperty("DescPromocao", value);
                    this.RaiseDataMemberChanging("DescPromocao");
                    _DescPromocao = value;
                    // Raised only for real content changes, because of the comparison above.
                    this.RaiseDataMemberChanged("DescPromocao");
                }
            }
        } // DescPromocao

        /// <summary>
        /// Reached two relations away, through PRM_PROMOCAO and then PRM_PROMOCAO_GRUPO, matching
        /// the chain in the class attribute's EntityRelations. Its DataMember has no IsRequired, so
        /// incoming data may omit it and the field then stays null.
        /// </summary>
        private string _DescPromocaoGrupo;
        /// <summary>
        /// Desc Promocao Grupo
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO
        /// </summary>
        [FunctionalPoint(
        Precision = "0:0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "EditBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO")]
        [DisplayAttribute(Description = @"", Name = @"Desc Promocao Grupo", Order = 1, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"DescPromocaoGrupo")]
        [RoundtripOriginal]
        public string DescPromocaoGrupo
        {
            // Returns null when the incoming data did not carry the member.
            get
            {
                return _DescPromocaoGrupo;
            }
            set
            {
                // Setting null over a held description counts as a change and runs validation and
                // both notifications. Setting null when the field is already null does nothing.
                if ((_DescPromocaoGrupo != value))
                {
                    this.ValidateProperty("DescPromocaoGrupo", value);
                    this.RaiseDataMemberChanging("DescPromocaoGrupo");
                    _DescPromocaoGrupo = value;
                    // Handlers see the new text here. IdPromocaoGrupo is not changed along with
                    // it.
                    this.RaiseDataMemberChanged("DescPromocaoGrupo");
                }
            }
        } // DescPromocaoGrupo

        /// <summary>
        /// Nullable&lt;int&gt; field that starts as null. The DataMember is not marked required, so
        /// data without IdBandeiraRede leaves it null.
        /// </summary>
        private Nullable<int> _IdBandeiraRede;
        /// <summary>
        /// Id Bandeira Rede
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_BANDEIRA_REDE
        /// </summary>
        [FunctionalPoint(
        Precision = "12:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_BANDEIRA_REDE",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.ID_BANDEIRA_REDE")]
        [DisplayAttribute(Description = @"", Name = @"Id Bandeira Rede", Order = 5, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IdBandeiraRede")]
        [RoundtripOriginal]
        public Nullable<int> IdBandeiraRede
        {
            // May return null, which callers have to handle as distinct from 0.
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Comparison is lifted over Nullable<int>. Null against null is equal and skips;
                // null against 0 is unequal, so clearing a stored 0 to null runs validation and
                // both notifications.
                if ((_IdBandeiraRede != value))
                {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    // The changed notification also fires for a transition to or from null, not
                    // only between numbers.
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        } // IdBandeiraRede

        /// <summary>
        /// Nullable link to the promotion's group. Its FilterDataKey and EdmKey pass through
        /// PRM_PROMOCAO_GRUPO, and CreateMetaDataMaps adds no map for it.
        /// </summary>
        private Nullable<int> _IdPromocaoGrupo;
        /// <summary>
        /// Id Promocao Grupo
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO
        /// </summary>
        [FunctionalPoint(
        Precision = "12:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "LookUpTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
    ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO")]
        [DisplayAttribute(Description = @"", Name = @"Id Promocao Grupo", Order = 2, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IdPromocaoGrupo")]
        [RoundtripOriginal]
        public Nullable<int> IdPromocaoGrupo
        {
            // Returns null when no group is held.
            get
            {
                return _IdPromocaoGrupo;
            }
            set
            {
                // Assigning 7 over 7 is skipped. Assigning null over 7 is a change, so it is
                // validated and announced.
                if ((_IdPromocaoGrupo != value))
                {
                    this.ValidateProperty("IdPromocaoGrupo", value);
                    this.RaiseDataMemberChanging("IdPromocaoGrupo");
                    _IdPromocaoGrupo = value;
                    // DescPromocaoGrupo is not cleared or updated when this id changes. The two
                    // are set independently.
                    this.RaiseDataMemberChanged("IdPromocaoGrupo");
                }
            }
        } // IdPromocaoGrupo

        /// <summary>
        /// Bool backing field, false until set. Its DataMember is required and emitted even when
        /// false.
        /// </summary>
        private bool _IndicaCompulsoria;
        /// <summary>
        /// Indica Compulsoria
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.INDICA_COMPULSORIA
        /// </summary>
        [FunctionalPoint(
        Precision = "0:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "CheckBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.INDICA_COMPULSORIA",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_COMPULSORIA")]
        [DisplayAttribute(Description = @"", Name = @"Indica Compulsoria", Order = 7, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IndicaCompulsoria", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public bool IndicaCompulsoria
        {
            // Returns the flag as stored, with no fallback to the parent row.
            get
            {
                return _IndicaCompulsoria;
            }
            set
            {
                // For a bool the guard passes only when the flag flips. Setting false on a new
                // instance therefore raises nothing, and setting true raises both notifications
                // once.
                if ((_IndicaCompulsoria != value))
                {
                    this.ValidateProperty("IndicaCompulsoria", value);
                    this.RaiseDataMemberChanging("IndicaCompulsoria");
                    _IndicaCompulsoria = value;
                    this.RaiseDataMemberChanged("IndicaCompulsoria");
                }
            }
        } // IndicaCompulsoria

        /// <summary>
        /// Independent flag. Its setter touches only this field, and nothing in the class links it
        /// to IndicaCompulsoria or the other Indica flags.
        /// </summary>
        private bool _IndicaExclusiva;
        /// <summary>
        /// Indica Exclusiva
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.INDICA_EXCLUSIVA
        /// </summary>
        [FunctionalPoint(
        Precision = "0:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "CheckBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.INDICA_EXCLUSIVA",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_EXCLUSIVA")]
        [DisplayAttribute(Description = @"", Name = @"Indica Exclusiva", Order = 8, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IndicaExclusiva", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public bool IndicaExclusiva
        {
            // Returns the stored flag and is false until assigned.
            get
            {
                return _IndicaExclusiva;
            }
            set
            {
                // Skips the write when the flag already matches, so repeated writes of true
                // produce a single pair of notifications.
                if ((_IndicaExclusiva != value))
                {
                    this.ValidateProperty("IndicaExclusiva", value);
                    this.RaiseDataMemberChanging("IndicaExclusiva");
                    _IndicaExclusiva = value;
                    this.RaiseDataMemberChanged("IndicaExclusiva");
                }
            }
        } // IndicaExclusiva

        /// <summary>
        /// Parent promotion flag. ExcludedAsFilter is true here, as for the other parent-derived
        /// values.
        /// </summary>
        private bool _IndicaInativo;
        /// <summary>
        /// Indica Inativo
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.INDICA_INATIVO
        /// </summary>
        [FunctionalPoint(
        Precision = "0:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "CheckBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.INDICA_INATIVO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_INATIVO")]
        [DisplayAttribute(Description = @"", Name = @"Indica Inativo", Order = 9, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IndicaInativo", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public bool IndicaInativo
        {
            // Returns the stored flag. This getter applies no other logic based on it.
            get
            {
                return _IndicaInativo;
            }
            set
            {
                // Only a flip from false to true, or back, reaches validation.
                if ((_IndicaInativo != value))
                {
                    this.ValidateProperty("IndicaInativo", value);
                    this.RaiseDataMemberChanging("IndicaInativo");
                    _IndicaInativo = value;
                    this.RaiseDataMemberChanged("IndicaInativo");
                }
            }
        } // IndicaInativo

        /// <summary>
        /// Parent promotion flag with the same required, emitted DataMember settings as the other
        /// Indica flags.
        /// </summary>
        private bool _IndicaPromocaoPorCliente;
        /// <summary>
        /// Indica Promocao Por Cliente
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE
        /// </summary>
        [FunctionalPoint(
        Precision = "0:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "CheckBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE")]
        [DisplayAttribute(Description = @"", Name = @"Indica Promocao Por Cliente", Order = 10, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IndicaPromocaoPorCliente", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public bool IndicaPromocaoPorCliente
        {
            // Returns the stored value and is false on a new instance.
            get
            {
                return _IndicaPromocaoPorCliente;
            }
            set
            {
                // The guard keeps a repeated assignment of the same value from raising
                // notifications.
                if ((_IndicaPromocaoPorCliente != value))
                {
                    this.ValidateProperty("IndicaPromocaoPorCliente", value);
                    this.RaiseDataMemberChanging("IndicaPromocaoPorCliente");
                    _IndicaPromocaoPorCliente = value;
                    this.RaiseDataMemberChanged("IndicaPromocaoPorCliente");
                }
            }
        } // IndicaPromocaoPorCliente

        /// <summary>
        /// Byte field for a parent promotion column, 0 until set and bounded by the byte range of 0
        /// to 255.
        /// </summary>
        private byte _LxFiltroTipoLoja;
        /// <summary>
        /// Lx Filtro Tipo Loja
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA
        /// </summary>
        [FunctionalPoint(
        Precision = "3:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA")]
        [DisplayAttribute(Description = @"", Name = @"Lx Filtro Tipo Loja", Order = 11, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"LxFiltroTipoLoja", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public byte LxFiltroTipoLoja
        {
            // Returns the raw byte. No mapping to a name or description happens here.
            get
            {
                return _LxFiltroTipoLoja;
            }
            set
            {
                // Byte comparison. Assigning 2 over 2 is skipped; assigning 3 over 2 is validated
                // and announced.
                if ((_LxFiltroTipoLoja != value))
                {
                    this.ValidateProperty("LxFiltroTipoLoja", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoLoja");
                    _LxFiltroTipoLoja = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoLoja");
                }
            }
        } // LxFiltroTipoLoja

        /// <summary>
        /// Another byte column from the parent promotion. It has its own field and setter,
        /// independent of _LxFiltroTipoLoja.
        /// </summary>
        private byte _LxFiltroTipoOperacao;
        /// <summary>
        /// Lx Filtro Tipo Operacao
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO
        /// </summary>
        [FunctionalPoint(
        Precision = "3:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO")]
        [DisplayAttribute(Description = @"", Name = @"Lx Filtro Tipo Operacao", Order = 12, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"LxFiltroTipoOperacao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public byte LxFiltroTipoOperacao
        {
            // Plain read of the stored byte.
            get
            {
                return _LxFiltroTipoOperacao;
            }
            set
            {
                // Only a different byte value gets past this check.
                if ((_LxFiltroTipoOperacao != value))
                {
                    this.ValidateProperty("LxFiltroTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoOperacao");
                    _LxFiltroTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoOperacao");
                }
            }
        } // LxFiltroTipoOperacao

        /// <summary>
        /// Byte column from the parent promotion, 0 until assigned.
        /// </summary>
        private byte _LxFiltroTipoPgto;
        /// <summary>
        /// Lx Filtro Tipo Pgto
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO
        /// </summary>
        [FunctionalPoint(
        Precision = "3:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO")]
        [DisplayAttribute(Description = @"", Name = @"Lx Filtro Tipo Pgto", Order = 13, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"LxFiltroTipoPgto", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public byte LxFiltroTipoPgto
        {
            // Returns the stored byte with no conversion.
            get
            {
                return _LxFiltroTipoPgto;
            }
            set
            {
                // Repeating the current value skips validation and notifications.
                if ((_LxFiltroTipoPgto != value))
                {
                    this.ValidateProperty("LxFiltroTipoPgto", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoPgto");
                    _LxFiltroTipoPgto = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoPgto");
                }
            }
        } // LxFiltroTipoPgto

        /// <summary>
        /// Byte column from the parent promotion. Because it is a byte, it cannot go below 0 or
        /// above 255.
        /// </summary>
        private byte _LxPrioridadePromocao;
        /// <summary>
        /// Lx Prioridade Promocao
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO
        /// </summary>
        [FunctionalPoint(
        Precision = "3:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO")]
        [DisplayAttribute(Description = @"", Name = @"Lx Prioridade Promocao", Order = 14, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"LxPrioridadePromocao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public byte LxPrioridadePromocao
        {
            // Returns the stored byte as it is.
            get
            {
                return _LxPrioridadePromocao;
            }
            set
            {
                // A changed value passes; an equal value returns without side effects.
                if ((_LxPrioridadePromocao != value))
                {
                    this.ValidateProperty("LxPrioridadePromocao", value);
                    this.RaiseDataMemberChanging("LxPrioridadePromocao");
                    _LxPrioridadePromocao = value;
                    this.RaiseDataMemberChanged("LxPrioridadePromocao");
                }
            }
        } // LxPrioridadePromocao

        /// <summary>
        /// Byte column from the parent promotion, 0 on a new instance.
        /// </summary>
        private byte _LxStatus;
        /// <summary>
        /// Lx Status
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_STATUS
        /// </summary>
        [FunctionalPoint(
        Precision = "3:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.LX_STATUS",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_STATUS")]
        [DisplayAttribute(Description = @"", Name = @"Lx Status", Order = 15, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"LxStatus", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public byte LxStatus
        {
            // Returns the stored byte.
            get
            {
                return _LxStatus;
            }
            set
            {
                // The guard means a status rewritten with the same number raises no change
                // notification.
                if ((_LxStatus != value))
                {
                    this.ValidateProperty("LxStatus", value);
                    this.RaiseDataMemberChanging("LxStatus");
                    _LxStatus = value;
                    this.RaiseDataMemberChanged("LxStatus");
                }
            }
        } // LxStatus

        /// <summary>
        /// Nullable&lt;int&gt; column from the parent promotion. Null is kept distinct from 0, and
        /// the DataMember is optional, so missing data leaves null.
        /// </summary>
        private Nullable<int> _QtdeLimiteAtendimento;
        /// <summary>
        /// Qtde Limite Atendimento
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO
        /// </summary>
        [FunctionalPoint(
        Precision = "12:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "NumericTextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO")]
        [DisplayAttribute(Description = @"", Name = @"Qtde Limite Atendimento", Order = 16, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"QtdeLimiteAtendimento")]
        [RoundtripOriginal]
        public Nullable<int> QtdeLimiteAtendimento
        {
            // May return null, which is not the same as a limit of 0.
            get
            {
                return _QtdeLimiteAtendimento;
            }
            set
            {
                // A change from null to 0 counts as a change under the lifted comparison and is
                // validated and announced.
                if ((_QtdeLimiteAtendimento != value))
                {
                    this.ValidateProperty("QtdeLimiteAtendimento", value);
                    this.RaiseDataMemberChanging("QtdeLimiteAtendimento");
                    _QtdeLimiteAtendimento = value;
                    this.RaiseDataMemberChanged("QtdeLimiteAtendimento");
                }
            }
        } // QtdeLimiteAtendimento

        /// <summary>
        /// Optional string column from the parent promotion, null until assigned or when the
        /// incoming data omits it.
        /// </summary>
        private string _Url;
        /// <summary>
        /// Url
        /// Representa o valor do campo PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.URL
        /// </summary>
        [FunctionalPoint(
        Precision = "0:0",
        IsEditable = true,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = true,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "EditBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.URL",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.URL")]
        [DisplayAttribute(Description = @"", Name = @"Url", Order = 17, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"Url")]
        [RoundtripOriginal]
        public string Url
        {
            // Returns the stored reference as it is, with no trimming or format check.
            get
            {
                return _Url;
            }
            set
            {
                // Content comparison, so assigning an equal string skips the rest of the setter.
                if ((_Url != value))
                {
                    this.ValidateProperty("Url", value);
                    this.RaiseDataMemberChanging("Url");
                    _Url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        } // Url

        /// <summary>
        /// Decimal backing field, 0 until set. It opens a block of properties that carry no XML
        /// summary and have no database column path.
        /// </summary>
        private decimal _PorcentagemDesconto;
        /// <summary>
        /// Its EdmKey and FilterDataKey are the literal 0 rather than a TABLE.COLUMN path, the
        /// Display Name is empty with Order 0, and FunctionalPoint sets IsEditable = false.
        /// CreateMetaDataMaps adds no map for it.
        /// </summary>
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "0",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"PorcentagemDesconto", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal PorcentagemDesconto
        {
            // Returns the stored decimal, including the scale it was last assigned with.
            get
            {
                return _PorcentagemDesconto;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Holding 10.0m and assigning 10.00m
                // counts as equal, so the setter skips and the field keeps the scale of 10.0m,
                // which formats as 10.0.
                if ((_PorcentagemDesconto != value))
                {
                    this.ValidateProperty("PorcentagemDesconto", value);
                    this.RaiseDataMemberChanging("PorcentagemDesconto");
                    _PorcentagemDesconto = value;
                    // Handlers run only after a numeric change, not after a change of scale alone.
                    this.RaiseDataMemberChanged("PorcentagemDesconto");
                }
            }
        } // PorcentagemDesconto

        /// <summary>
        /// Decimal backing field. It starts at 0m because decimal defaults to zero, whatever the
        /// attribute's DefaultValue says.
        /// </summary>
        private decimal _ValorDesconto;
        /// <summary>
        /// Same literal keys and settings as PorcentagemDesconto, except for DefaultValue "0",
        /// which no other property in this block sets.
        /// </summary>
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "0",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "0",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"ValorDesconto", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal ValorDesconto
        {
            // Returns the stored amount.
            get
            {
                return _ValorDesconto;
            }
            set
            {
                // For example, assigning 5.50m over 5.5m is treated as equal and raises nothing.
                if ((_ValorDesconto != value))
                {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    _ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        } // ValorDesconto

        /// <summary>
        /// Decimal backing field in the same unmapped block, 0 until set.
        /// </summary>
        private decimal _ValorDescontoEfetivo;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "0",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"ValorDescontoEfetivo", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal ValorDescontoEfetivo
        {
            // Returns the stored decimal.
            get
            {
                return _ValorDescontoEfetivo;
            }
            set
            {
                // The same decimal comparison applies, so only a change in numeric value gets
                // through.
                if ((_ValorDescontoEfetivo != value))
                {
                    this.ValidateProperty("ValorDescontoEfetivo", value);
                    this.RaiseDataMemberChanging("ValorDescontoEfetivo");
                    _ValorDescontoEfetivo = value;
                    this.RaiseDataMemberChanged("ValorDescontoEfetivo");
                }
            }
        } // ValorDescontoEfetivo

        /// <summary>
        /// Decimal field in the unmapped block. It is independent of the discount fields above, and
        /// no setter here derives one from another.
        /// </summary>
        private decimal _ValorPontuacaoComissao;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "0",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"ValorPontuacaoComissao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal ValorPontuacaoComissao
        {
            // Returns the stored value.
            get
            {
                return _ValorPontuacaoComissao;
            }
            set
            {
                // Equal numeric values, whatever their scale, skip validation and notifications.
                if ((_ValorPontuacaoComissao != value))
                {
                    this.ValidateProperty("ValorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoComissao");
                    _ValorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("ValorPontuacaoComissao");
                }
            }
        } // ValorPontuacaoComissao

        /// <summary>
        /// Decimal field with the same literal keys as the rest of the block. It is 0 until set.
        /// </summary>
        private decimal _FatorPontuacaoComissao;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "0",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"FatorPontuacaoComissao", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal FatorPontuacaoComissao
        {
            // Returns the stored decimal.
            get
            {
                return _FatorPontuacaoComissao;
            }
            set
            {
                // A real numeric change is required to get past this check.
                if ((_FatorPontuacaoComissao != value))
                {
                    this.ValidateProperty("FatorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoComissao");
                    _FatorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoComissao");
                }
            }
        } // FatorPontuacaoComissao

        /// <summary>
        /// String backing field with no initializer, so it is null on a new instance. Its
        /// DataMember has IsRequired and EmitDefaultValue set, so the serializer writes the member
        /// even while it is null.
        /// </summary>
        private string _TextoComprovante;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "''",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"TextoComprovante", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public string TextoComprovante
        {
            // Returns the stored reference, which may be null.
            get
            {
                return _TextoComprovante;
            }
            set
            {
                // Content comparison. An equal string is ignored, and a null-to-text change goes
                // through.
                if ((_TextoComprovante != value))
                {
                    this.ValidateProperty("TextoComprovante", value);
                    this.RaiseDataMemberChanging("TextoComprovante");
                    _TextoComprovante = value;
                    this.RaiseDataMemberChanged("TextoComprovante");
                }
            }
        } // TextoComprovante

        /// <summary>
        /// Decimal field in the unmapped block, 0 until set.
        /// </summary>
        private decimal _ValorMinimo;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "0",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"ValorMinimo", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal ValorMinimo
        {
            // Returns the stored decimal.
            get
            {
                return _ValorMinimo;
            }
            set
            {
                // As with the other decimals, 1.0m and 1.00m compare equal here.
                if ((_ValorMinimo != value))
                {
                    this.ValidateProperty("ValorMinimo", value);
                    this.RaiseDataMemberChanging("ValorMinimo");
                    _ValorMinimo = value;
                    this.RaiseDataMemberChanged("ValorMinimo");
                }
            }
        } // ValorMinimo

        /// <summary>
        /// String field, null until assigned. It is required and emitted in the data contract like
        /// TextoComprovante.
        /// </summary>
        private string _Mensagem;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "''",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"Mensagem", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public string Mensagem
        {
            // Returns the stored reference, null on a fresh instance.
            get
            {
                return _Mensagem;
            }
            set
            {
                // Only a change in content, or between null and text, gets past the guard.
                if ((_Mensagem != value))
                {
                    this.ValidateProperty("Mensagem", value);
                    this.RaiseDataMemberChanging("Mensagem");
                    _Mensagem = value;
                    this.RaiseDataMemberChanged("Mensagem");
                }
            }
        } // Mensagem

        /// <summary>
        /// String field in the unmapped block. It is separate from _TextoComprovante, and neither
        /// setter writes the other.
        /// </summary>
        private string _TextoComprovanteEfetivo;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "''",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"TextoComprovanteEfetivo", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public string TextoComprovanteEfetivo
        {
            // Returns the stored text.
            get
            {
                return _TextoComprovanteEfetivo;
            }
            set
            {
                // Equal content skips validation and notifications.
                if ((_TextoComprovanteEfetivo != value))
                {
                    this.ValidateProperty("TextoComprovanteEfetivo", value);
                    this.RaiseDataMemberChanging("TextoComprovanteEfetivo");
                    _TextoComprovanteEfetivo = value;
                    this.RaiseDataMemberChanged("TextoComprovanteEfetivo");
                }
            }
        } // TextoComprovanteEfetivo

        /// <summary>
        /// Bool field, false until set. Its EdmKey and FilterDataKey are the literal false, not a
        /// column path.
        /// </summary>
        private bool _IndicaCupomValido;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "false",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"IndicaCupomValido", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public bool IndicaCupomValido
        {
            // Returns the stored flag.
            get
            {
                return _IndicaCupomValido;
            }
            set
            {
                // Only a flip of the flag passes the guard.
                if ((_IndicaCupomValido != value))
                {
                    this.ValidateProperty("IndicaCupomValido", value);
                    this.RaiseDataMemberChanging("IndicaCupomValido");
                    _IndicaCupomValido = value;
                    this.RaiseDataMemberChanged("IndicaCupomValido");
                }
            }
        } // IndicaCupomValido

        /// <summary>
        /// Decimal field in the unmapped block, 0 until set.
        /// </summary>
        private decimal _FatorPontuacaoEfetivo;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "0",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"FatorPontuacaoEfetivo", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal FatorPontuacaoEfetivo
        {
            // Returns the stored value.
            get
            {
                return _FatorPontuacaoEfetivo;
            }
            set
            {
                // A scale-only difference such as 2.0m against 2.00m is treated as no change.
                if ((_FatorPontuacaoEfetivo != value))
                {
                    this.ValidateProperty("FatorPontuacaoEfetivo", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoEfetivo");
                    _FatorPontuacaoEfetivo = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoEfetivo");
                }
            }
        } // FatorPontuacaoEfetivo

        /// <summary>
        /// Decimal field and the last member of the unmapped block. It is independent of
        /// _ValorPontuacaoComissao.
        /// </summary>
        private decimal _ValorPontuacaoEfetivo;
        [FunctionalPoint(
        Precision = "0",
        IsEditable = false,
        CustomMediaTable = "",
        IsAutomaticSequency = false,
        IsNull = false,
        DomainName = "",
        KpiName = "",
        KpiRelatedAttribute = "",
        DefaultValue = "",
        DataFormatString = "",
        OrderByOrientation = "Ascending",
        OrderBySequence = -1,
        AggregationFunction = "None",
        ObjectClass = "TextBox",
        ConnectedField = "",
        Mask = "",
        MaskType = "",
        ExcludedAsFilter = true,
        FilterDataKey = "0",
        IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        [DisplayAttribute(Description = @"", Name = @"", Order = 0, AutoGenerateField = true, GroupName = @""), EditableAttribute(true), XmlAttribute, DataMember(Name = @"ValorPontuacaoEfetivo", IsRequired = true, EmitDefaultValue = true)]
        [RoundtripOriginal]
        public decimal ValorPontuacaoEfetivo
        {
            // Returns the stored decimal.
            get
            {
                return _ValorPontuacaoEfetivo;
            }
            set
            {
                // Same decimal guard as the rest of the block.
                if ((_ValorPontuacaoEfetivo != value))
                {
                    this.ValidateProperty("ValorPontuacaoEfetivo", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoEfetivo");
                    _ValorPontuacaoEfetivo = value;
                    // The last changed notification in the class. Like the others, it runs only
                    // after validation and assignment have completed.
                    this.RaiseDataMemberChanged("ValorPontuacaoEfetivo");
                }
            }
        } // ValorPontuacaoEfetivo
        #endregion Propriedades

        #region Metodo Create MAP

        /// <summary>
        ///Mapeamento do Entity para uso do Data Transformer
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            //obtem os mapeamentos das compositions
            List<EdmEntityMetaData> entitiesMaps = base.CreateMetaDataMaps();

            // obtem o mapeamento da entidade raiz.
            var root = entitiesMaps.Where(e=>e.QualifiedEntitySetName=="ConectorPRM.PRM_PROMOCAO_HORARIO").FirstOrDefault() ;
            // The base list may have no entry for this entity set; FirstOrDefault then returns
            // null and the block below builds one. If several entries match, FirstOrDefault
            // returns the first, and only that entry receives the maps added further down.
            if(root is null)
            {
                // A fresh entry is built only on this path. An entry that came from the base keeps
                // whatever settings it already had.
                root = new EdmEntityMetaData();
                // CheckExistence is set to false only on the newly created entry. A matched entry
                // keeps its own setting.
                root.CheckExistence = false;
                // EdmEntityType names the PRM_PROMOCAO_HORARIO type in the Beltaro.UXPromocao.BM
                // namespace, not this class.
                root.EdmEntityType = typeof(Beltaro.UXPromocao.BM.PRM_PROMOCAO_HORARIO);
                // Uses the same qualified name that the lookup searched for, so this entry would
                // match that query from then on.
                root.QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO";
                // Appended to the base list so the caller receives it in the returned list
                // alongside the base's own entries.
                entitiesMaps.Add(root);
            }

            // Popula a lista com os mapeamentos dos campos
            root.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.HORA_FIM", Source = "HoraFim", Target = "HORA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // Each map pairs a Source property on this class with a Target column: here HoraInicio
            // to HORA_INICIO, neither key nor foreign key. These Add calls append without checking
            // for an existing map with the same Source or EdmKey.
            root.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.HORA_INICIO", Source = "HoraInicio", Target = "HORA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // DiaPromocao maps to DIA_PROMOCAO as an ordinary updatable column of this set.
            root.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.DIA_PROMOCAO", Source = "DiaPromocao", Target = "DIA_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // The key map, with IsKey = true, matching the [Key] attribute on IdPromocaoHorario.
            root.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.ID_PROMOCAO_HORARIO", Source = "IdPromocaoHorario", Target = "ID_PROMOCAO_HORARIO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_HORARIO", RelationPropertyName = "PRM_PROMOCAO_HORARIO" });
            // Added to this root's PropertiesMap, but its QualifiedEntitySetName and
            // RelationPropertyName name the parent PRM_PROMOCAO set and IsFK is true, so
            // ID_PROMOCAO is marked as the link column. The parent-derived properties and the
            // literal-key block get no map here.
            root.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "PRM_PROMOCAO_HORARIO.PRM_PROMOCAO.ID_PROMOCAO", Source = "IdPromocao", Target = "ID_PROMOCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO", RelationPropertyName = "PRM_PROMOCAO" });

            // Returns the base list itself. Its entry for this set now ends with five maps,
            // HORA_FIM first, because that Add runs before the others.
            return entitiesMaps;
        }
        #endregion Métodos da Entidade

    }

}
