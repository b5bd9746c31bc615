/*
 * Holds one row of the MID_NOTA_NFC note table, together with its issuer's CNPJ/CPF, as an Entity
 * for the Beltaro data layer. Each of the thirteen data properties keeps its value in a private
 * field. On a real change it validates the value, then raises changing and changed notifications
 * through the Entity base class. CreateMetaDataMaps tells the layer which properties map to which
 * EDM columns, and OnSearchingReplacement builds the read query that fills those properties from
 * the EDM context. OnAfterAdd gives a newly added note its key, and a parallel set of
 * VisualStateRule properties holds per-field display rules that raise only a plain
 * property-changed notification and are excluded from DataContract and XML serialization.
 */
#pragma warning disable 1591
namespace Beltaro.MID6601.BO.MidNotaNfcEpecDS 
{
    using global::System;
    using global::System.Linq;
    using global::System.Collections.Generic;
    using global::System.Text;

    using global::Beltaro.Tools;
	using global::Beltaro.Data;

	using global::System.Runtime.Serialization;

	
	using global::System.ComponentModel.DataAnnotations;
	using global::System.Xml.Serialization;
	

    /// <summary>
    /// The publication view names MID_NOTA_NFC.ID_NOTA as primary key and sets IsUpdatable to
    /// false. The FunctionalPoint string lists the two EDM entities the view touches: MID_NOTA_NFC
    /// keyed by IdNota and MID_CADASTRO keyed by IdCadastro. It also gives IdNota as the temporary
    /// key name, which pairs with TemporaryIdNota below.
    /// </summary>
    [DataContract(IsReference=false, Name="MidNotaNfc")]
	[Serializable]
    [BeltaroPublicationView(
        PrimaryKeys="MID_NOTA_NFC.ID_NOTA",
        IsUpdatable=false,
        EdmName="Beltaro.MID6601.EDM.MID6601")]

    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MidNotaNfc];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNota];ReadOnly[false];Entities[MID_NOTA_NFC:IdNota|MID_CADASTRO:IdCadastro];SubQueryInfo[];EdmEntityName[MID_NOTA_NFC];EdmParentEntityName[];IsIQueryable[true]")]
    public class MidNotaNfc : Entity
    {
		#region Attributes

        /// <summary>
        /// Backing fields for the data properties. In this class they are written only by the
        /// property setters, and _IdNota is also read directly by the TemporaryIdNota getter.
        /// Strings start as null, the numeric fields as 0 and _NfEmissao as DateTime.MinValue.
        /// </summary>
        private String _ChaveAcessoMid;
        private String _ChaveAcessoRecebida;
        private String _CnpjCpf;
        private String _CodStatus;
        private String _DescrStatus;                
        private Int32 _IdCadastro;        
        private Int32 _IdNota;
        private String _JustificativaContingencia;
        private Byte _LxStatusNota;        
        private DateTime _NfEmissao;        
        private Int64 _NfNumero;        
        private String _NfSerie;        
        private String _XmlLote;                       

        #endregion Attributes

        /// <summary>
        /// Leaves every field at its default, so IdNota is 0 until OnAfterAdd or a caller assigns
        /// it, and required text such as NfSerie and XmlLote starts out null.
        /// </summary>
        public MidNotaNfc()
        {         
        }

		#region Public Properties

        /// <summary>
        /// Optional text of at most 100 characters; BeltaroStringLength and the Precision in
        /// FunctionalPoint agree. CreateMetaDataMaps maps it to MID_NOTA_NFC.CHAVE_ACESSO_MID, and
        /// OnSearchingReplacement fills it from that column.
        /// </summary>
        [DataMember(Name="ChaveAcessoMid", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_MID]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.CHAVE_ACESSO_MID")]

        [Display(Name="Chave Acesso Mid",  Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroStringLength(100)]
        [RoundtripOriginal]
        public String ChaveAcessoMid
        {
          get
          {
              return _ChaveAcessoMid;
          }
          set
          {
              // String != compares contents, so assigning an equal string, or null over null,
              // returns here without validation or notifications.
              if (_ChaveAcessoMid != value)
              {
                    // Validation runs before anything changes: if ValidateProperty throws, the old
                    // value stays in the field and neither notification is raised.
                    ValidateProperty("ChaveAcessoMid", value);                  
                  // Changing is raised while the field still holds the old value and Changed only
                  // after the store, so listeners of the first see the before state and listeners
                  // of the second the after state. Every data setter below keeps this guard,
                  // validate, changing, store, changed order.
                  this.RaiseDataMemberChanging("ChaveAcessoMid");                  
                    _ChaveAcessoMid = value;
                  this.RaiseDataMemberChanged("ChaveAcessoMid");
              }
          }
        }

        /// <summary>
        /// Same shape as ChaveAcessoMid: optional, up to 100 characters, Display Order 3, mapped to
        /// CHAVE_ACESSO_RECEBIDA and read from it by the search.
        /// </summary>
        [DataMember(Name="ChaveAcessoRecebida", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.CHAVE_ACESSO_RECEBIDA")]

        [Display(Name="Chave Acesso Recebida",  Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroStringLength(100)]
        [RoundtripOriginal]
        public String ChaveAcessoRecebida
        {
          get
          {
              return _ChaveAcessoRecebida;
          }
          set
          {
              if (_ChaveAcessoRecebida != value)
              {
                    ValidateProperty("ChaveAcessoRecebida", value);                  
                  this.RaiseDataMemberChanging("ChaveAcessoRecebida");                  
                    _ChaveAcessoRecebida = value;
                  this.RaiseDataMemberChanged("ChaveAcessoRecebida");
              }
          }
        }

        /// <summary>
        /// CnpjCpf is not a column of MID_NOTA_NFC. Its filter key walks
        /// CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF, it is shown as a lookup box connected to IdCadastro,
        /// and CreateMetaDataMaps adds no entry for it. OnSearchingReplacement fills it through
        /// that same navigation path. It holds up to 20 characters and shares Display Order 4 with
        /// CodStatus.
        /// </summary>
        [DataMember(Name="CnpjCpf", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdCadastro];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "System.String#CnpjCpf#false#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfcEpecDS#IQueryable",
            EdmKey = "MID_NOTA_NFC.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF")]

        [Display(Name="Cnpj Cpf",  Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroStringLength(20)]
        [RoundtripOriginal]
        public String CnpjCpf
        {
          get
          {
              return _CnpjCpf;
          }
          set
          {
              if (_CnpjCpf != value)
              {
                    ValidateProperty("CnpjCpf", value);                  
                  this.RaiseDataMemberChanging("CnpjCpf");                  
                    _CnpjCpf = value;
                  this.RaiseDataMemberChanged("CnpjCpf");
              }
          }
        }

        /// <summary>
        /// Optional status code of at most 10 characters, mapped to COD_STATUS; the longer status
        /// text lives separately in DescrStatus.
        /// </summary>
        [DataMember(Name="CodStatus", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.COD_STATUS]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.COD_STATUS")]

        [Display(Name="Status",  Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroStringLength(10)]
        [RoundtripOriginal]
        public String CodStatus
        {
          get
          {
              return _CodStatus;
          }
          set
          {
              if (_CodStatus != value)
              {
                    ValidateProperty("CodStatus", value);                  
                  this.RaiseDataMemberChanging("CodStatus");                  
                    _CodStatus = value;
                  this.RaiseDataMemberChanged("CodStatus");
              }
          }
        }

        /// <summary>
        /// At 250 characters this has the largest limit among the length-limited text properties.
        /// It is optional and mapped to DESCR_STATUS.
        /// </summary>
        [DataMember(Name="DescrStatus", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.DESCR_STATUS]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.DESCR_STATUS")]

        [Display(Name="Descrição",  Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [RoundtripOriginal]
        public String DescrStatus
        {
          get
          {
              return _DescrStatus;
          }
          set
          {
              if (_DescrStatus != value)
              {
                    ValidateProperty("DescrStatus", value);                  
                  this.RaiseDataMemberChanging("DescrStatus");                  
                    _DescrStatus = value;
                  this.RaiseDataMemberChanged("DescrStatus");
              }
          }
        }

        /// <summary>
        /// Issuer key. CreateMetaDataMaps records it as ID_CADASTRO with IsFK set on the
        /// MID_CADASTRO entity set, while OnSearchingReplacement reads it from
        /// ID_CADASTRO_EMISSOR_FK. Being Int32 it is 0 on a new object, and it carries
        /// BeltaroRequired with ForceAlways=false plus DataMember IsRequired.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdCadastro", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.CADASTRO_EMISSOR.ID_CADASTRO]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "Int32#IdCadastro#true#::LookUpCadastroEmissor##false#false#CADASTRO_EMISSOR#MID_CADASTRO#Beltaro.MID6601.BO.MidNotaNfcEpecDS#IQueryable",
            EdmKey = "MID_NOTA_NFC.CADASTRO_EMISSOR.ID_CADASTRO")]

        [Display(Name="Emissor",  Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal]
        public Int32 IdCadastro
        {
          get
          {
              return _IdCadastro;
          }
          set
          {
              // Assigning a new issuer here leaves CnpjCpf untouched; within this class only
              // OnSearchingReplacement sets both from the same row.
              if (_IdCadastro != value)
              {
                    ValidateProperty("IdCadastro", value);                  
                  this.RaiseDataMemberChanging("IdCadastro");                  
                    _IdCadastro = value;
                  this.RaiseDataMemberChanged("IdCadastro");
              }
          }
        }

        /// <summary>
        /// Primary key, marked with [Key] and named by PrimaryKeys on the class; its
        /// FunctionalPoint flags it as an automatic sequence. In this class the value comes from
        /// OnAfterAdd for new notes and from ID_NOTA for queried ones.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdNota", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.ID_NOTA]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.ID_NOTA")]

        [Display(Name="Id Nota",  Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal]
        public Int32 IdNota
        {
          get
          {
              return _IdNota;
          }
          set
          {
              // Once _TemporaryIdNota has been filled, a key change here is not copied into it, so
              // the temporary key keeps the earlier number.
              if (_IdNota != value)
              {
                    ValidateProperty("IdNota", value);                  
                  this.RaiseDataMemberChanging("IdNota");                  
                    _IdNota = value;
                  this.RaiseDataMemberChanged("IdNota");
              }
          }
        }

        /// <summary>
        /// Optional text of up to 100 characters, mapped to JUSTIFICATIVA_CONTINGENCIA and filled
        /// from it by the search.
        /// </summary>
        [DataMember(Name="JustificativaContingencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.JUSTIFICATIVA_CONTINGENCIA]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.JUSTIFICATIVA_CONTINGENCIA")]

        [Display(Name="Justificativa Contingencia",  Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroStringLength(100)]
        [RoundtripOriginal]
        public String JustificativaContingencia
        {
          get
          {
              return _JustificativaContingencia;
          }
          set
          {
              if (_JustificativaContingencia != value)
              {
                    ValidateProperty("JustificativaContingencia", value);                  
                  this.RaiseDataMemberChanging("JustificativaContingencia");                  
                    _JustificativaContingencia = value;
                  this.RaiseDataMemberChanged("JustificativaContingencia");
              }
          }
        }

        /// <summary>
        /// A Byte, so values run from 0 to 255; Precision 3 allows three digits. Allowed values
        /// come from the dmvLxStatusNota domain, shown as a combo box and returned by
        /// GetLxStatusNotaValues. It is the only property whose BeltaroRequired sets
        /// ForceAlways=true.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxStatusNota", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusNota];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.LX_STATUS_NOTA]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.LX_STATUS_NOTA")]

        [Display(Name="Status Nota",  Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=true)]
        [RoundtripOriginal]
        public Byte LxStatusNota
        {
          get
          {
              return _LxStatusNota;
          }
          set
          {
              if (_LxStatusNota != value)
              {
                    ValidateProperty("LxStatusNota", value);                  
                  this.RaiseDataMemberChanging("LxStatusNota");                  
                    _LxStatusNota = value;
                  this.RaiseDataMemberChanged("LxStatusNota");
              }
          }
        }

        /// <summary>
        /// Issue date, displayed with the short-date format "d". A new object holds
        /// DateTime.MinValue here until it is set.
        /// </summary>
        [DataMember(IsRequired=true, Name="NfEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_EMISSAO]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.NF_EMISSAO")]

        [Display(Name="Emissao",  Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal]
        public DateTime NfEmissao
        {
          get
          {
              return _NfEmissao;
          }
          set
          {
              // DateTime != compares ticks only and ignores Kind, so assigning the same instant
              // with a different Kind is dropped and the stored Kind stays.
              if (_NfEmissao != value)
              {
                    ValidateProperty("NfEmissao", value);                  
                  this.RaiseDataMemberChanging("NfEmissao");                  
                    _NfEmissao = value;
                  this.RaiseDataMemberChanged("NfEmissao");
              }
          }
        }

        /// <summary>
        /// Int64 note number, required and mapped to NF_NUMERO. It is 0 on a new object until
        /// assigned or read from a row.
        /// </summary>
        [DataMember(IsRequired=true, Name="NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_NUMERO]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.NF_NUMERO")]

        [Display(Name="Numero",  Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal]
        public Int64 NfNumero
        {
          get
          {
              return _NfNumero;
          }
          set
          {
              if (_NfNumero != value)
              {
                    ValidateProperty("NfNumero", value);                  
                  this.RaiseDataMemberChanging("NfNumero");                  
                    _NfNumero = value;
                  this.RaiseDataMemberChanged("NfNumero");
              }
          }
        }

        /// <summary>
        /// Mapped to NF_SERIE by CreateMetaDataMaps and filled from that column by
        /// OnSearchingReplacement; Display Order 25.
        /// </summary>
        [DataMember(IsRequired=true, Name="NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFC.NF_SERIE]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "MID_NOTA_NFC.NF_SERIE")]

        [Display(Name="Serie",  Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroStringLength(6)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal]
        public String NfSerie
        {
          get
          {
              return _NfSerie;
          }
          set
          {
              // NfSerie is required and limited to 6 characters by BeltaroStringLength.
              if (_NfSerie != value)
              {
                    ValidateProperty("NfSerie", value);                  
                  this.RaiseDataMemberChanging("NfSerie");                  
                    _NfSerie = value;
                  this.RaiseDataMemberChanged("NfSerie");
              }
          }
        }

        /// <summary>
        /// Unlike the other data properties, it has no EDM key and no filter key, and it is
        /// excluded as a filter. CreateMetaDataMaps does not map it and OnSearchingReplacement does
        /// not project it, so rows read by that query leave it null even though it is marked
        /// required.
        /// </summary>
        [DataMember(IsRequired=true, Name="XmlLote", EmitDefaultValue = true)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]        
        [BeltaroPublicationField(
            IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = "")]

        [Display(Name="XML",  Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways=false)]
        [RoundtripOriginal]
        public String XmlLote
        {
          get
          {
              return _XmlLote;
          }
          set
          {
              if (_XmlLote != value)
              {
                    ValidateProperty("XmlLote", value);                  
                  this.RaiseDataMemberChanging("XmlLote");                  
                    _XmlLote = value;
                  this.RaiseDataMemberChanged("XmlLote");
              }
          }
        }

	    /// <summary>
	    /// Backing field for the temporary key. The property is serialized under the data member
	    /// name EntityKeyLocalRelation and has AutoGenerateField set to false.
	    /// </summary>
	    private Int32 _TemporaryIdNota;
        
        [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [Display(Name="Id Nota (Tmp)",  Description="Temporary Key", Order=15, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [XmlAttribute]
	    [Editable(true)]
        public Int32 TemporaryIdNota
        {
            get
            {
                // On read, if IsNullOrEmpty holds for the stored value, the getter copies the
                // current _IdNota into it and keeps that copy. While the check no longer holds,
                // later reads return the copy even if IdNota has changed since.
                if (this._TemporaryIdNota.IsNullOrEmpty())
                {
                    this._TemporaryIdNota = this._IdNota;
                }

                return this._TemporaryIdNota;
            }
		    // Unlike the data properties, this setter runs no validation and raises no
		    // notifications; it only stores a different value.
		    set
            {
                if (_TemporaryIdNota != value)
                {
				   _TemporaryIdNota = value;
                }
            }
        }

        /// <summary>
        /// Criar mapeamento dos atributos da classe para os atributos do EDM
        /// </summary>
        /// <returns>Lista dos mapeamento dos atributos da classe para os atributos do EDM</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list and adds to it, so any entries the base already
            // built stay in the result ahead of a newly created one.
            List<EdmEntityMetaData> EntitiesMap = base.CreateMetaDataMaps();
            EdmEntityMetaData EntityMap;

            // Looks for an existing entry for the note entity set by its qualified name; if
            // several match, only the first receives the maps below.
            EntityMap = EntitiesMap.Where(e => e.QualifiedEntitySetName == "MID6601.MID_NOTA_NFC").FirstOrDefault();
            if (EntityMap == null)
            {
                // When no entry matches, a new one is created for the EDM type MID_NOTA_NFC with
                // CheckExistence false and appended to the list.
                EntityMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.MID6601.EDM.MID_NOTA_NFC),
                    QualifiedEntitySetName = "MID6601.MID_NOTA_NFC"
                };
                EntitiesMap.Add(EntityMap);
            }
            // Eleven property maps follow, one for each mapped property, and all are appended to
            // whatever PropertiesMap already holds. CnpjCpf and XmlLote get no map. Only IdNota is
            // flagged as key.
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdNota", Target = "ID_NOTA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfSerie", Target = "NF_SERIE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfNumero", Target = "NF_NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodStatus", Target = "COD_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NfEmissao", Target = "NF_EMISSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescrStatus", Target = "DESCR_STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxStatusNota", Target = "LX_STATUS_NOTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveAcessoMid", Target = "CHAVE_ACESSO_MID", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChaveAcessoRecebida", Target = "CHAVE_ACESSO_RECEBIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "JustificativaContingencia", Target = "JUSTIFICATIVA_CONTINGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_NOTA_NFC", RelationPropertyName = "MID_NOTA_NFC" });            
            // The issuer key goes on the note's entry but with IsFK set, the MID_CADASTRO entity
            // set and CADASTRO_EMISSOR as relation name, the same navigation
            // OnSearchingReplacement uses to reach CnpjCpf.
            EntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdCadastro", Target = "ID_CADASTRO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_CADASTRO", RelationPropertyName = "CADASTRO_EMISSOR" });

            return EntitiesMap;
        }

        /// <summary>
        /// Example: if the four bytes read as -5, then -5 &amp; 2147483647 gives 2147483643; a
        /// non-negative value passes unchanged. The assignment goes through the IdNota setter, so
        /// validation and the change notifications run as for any other write.
        /// </summary>
        public void OnAfterAdd()
        {
            // The new key is the first four bytes of a fresh GUID read as an Int32, and masking off
            // the sign bit turns a negative result into a non-negative one. This method does not
            // check the key for uniqueness against stored rows.
            IdNota = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
		#endregion Public Properties
	

        /// <summary>
        /// Rows of this view: each MID_NOTA_NFC note with its issuer's CNPJ/CPF (CADASTRO_EMISSOR.CADASTRO).
        /// The service hands the Entity SQL filter it built from the search ("it." names the note), with its
        /// parameters; null or "true" reads every note.
        /// </summary>
        public static System.Linq.IQueryable<MidNotaNfc> OnSearchingReplacement(Beltaro.MID6601.EDM.MID6601 context, string dynQuery, System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters, System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            // Starts from the whole MID_NOTA_NFC set. The method returns a deferred query, so
            // nothing is sent to the database until the caller enumerates it.
            System.Linq.IQueryable<Beltaro.MID6601.EDM.MID_NOTA_NFC> _contextQuery = context.MID_NOTA_NFC;
            // An empty string is handled like null, so it too leaves the query unfiltered.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
            {
                // The filter string goes to the Entity SQL Where with the parameters as an array;
                // a null list becomes an empty array, so a filter with no parameters still works.
                // Example: "it.NF_SERIE = @serie" with a parameter named serie keeps only notes of
                // that series.
                _contextQuery = context.MID_NOTA_NFC.Where(dynQuery, (parameters ?? new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>()).ToArray());
            }
            // Each row becomes a new MidNotaNfc. IdCadastro comes from the FK column, while
            // CnpjCpf follows the issuer navigation to its register. XmlLote and TemporaryIdNota
            // are not assigned here.
            return (from n in _contextQuery
                    select new MidNotaNfc
                    {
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

        #region Business Control

        /// <summary>
        /// Excluded from both DataContract and XML serialization; the property has only a getter,
        /// and it returns null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                   return null;
            }
        }

        #endregion
        #region State Rules
        
        
        #region ChaveAcessoMid

        /// <summary>
        /// Display rule for ChaveAcessoMid. This and every other StateRule property carry
        /// IgnoreDataMember and XmlIgnore, so a rule set on one side is not carried with the entity
        /// through those serializers.
        /// </summary>
        private VisualStateRule _ChaveAcessoMidStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule ChaveAcessoMidStateRule
        {
            get
            {
                return this._ChaveAcessoMidStateRule;
            }
            set
            {
                // Stores and notifies only when the new rule differs by !=, so assigning the same
                // rule again raises nothing.
                if (this._ChaveAcessoMidStateRule != value)
                {
                    this._ChaveAcessoMidStateRule = value;
                    // Raises only RaisePropertyChanged under the rule's own name, not the
                    // data-member changing/changed pair, and no validation runs; every StateRule
                    // setter below follows this pattern.
                    this.RaisePropertyChanged("ChaveAcessoMidStateRule");
                }
            }
        }
        #endregion

        #region ChaveAcessoRecebida

        /// <summary>
        /// Display rule for ChaveAcessoRecebida, with the same not-serialized, notify-on-change
        /// behaviour as ChaveAcessoMidStateRule.
        /// </summary>
        private VisualStateRule _ChaveAcessoRecebidaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
        #endregion

        #region CnpjCpf

        /// <summary>
        /// Display rule for the CnpjCpf lookup field; it changes only the rule, not the lookup
        /// value or IdCadastro.
        /// </summary>
        private VisualStateRule _CnpjCpfStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
        #endregion

        #region CodStatus

        /// <summary>
        /// Display rule for CodStatus, following the same pattern.
        /// </summary>
        private VisualStateRule _CodStatusStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
                    this._CodStatusStateRule = value;
                    this.RaisePropertyChanged("CodStatusStateRule");
                }
            }
        }
        #endregion

        #region DescrStatus

        /// <summary>
        /// Display rule for DescrStatus, following the same pattern.
        /// </summary>
        private VisualStateRule _DescrStatusStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
        #endregion

        #region IdCadastro

        /// <summary>
        /// Display rule for the IdCadastro issuer lookup. Setting it does not touch IdCadastro or
        /// CnpjCpf.
        /// </summary>
        private VisualStateRule _IdCadastroStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
        #endregion

        #region IdNota

        /// <summary>
        /// Display rule for the key IdNota. Setting it does not affect TemporaryIdNota or the key
        /// value.
        /// </summary>
        private VisualStateRule _IdNotaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
                    this._IdNotaStateRule = value;
                    this.RaisePropertyChanged("IdNotaStateRule");
                }
            }
        }
        #endregion

        #region JustificativaContingencia

        /// <summary>
        /// Display rule for JustificativaContingencia, following the same pattern.
        /// </summary>
        private VisualStateRule _JustificativaContingenciaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
        #endregion

        #region LxStatusNota

        /// <summary>
        /// Display rule for the LxStatusNota combo box; the values that box offers come from
        /// GetLxStatusNotaValues below, not from this rule.
        /// </summary>
        private VisualStateRule _LxStatusNotaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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

        /// <summary>
        /// Retorna o Domínio como informação estática
        /// </summary>
        /// <returns>Dominio dmvLxStatusNota</returns>
        public Dictionary<String, String> GetLxStatusNotaValues()
        {
            // Delegates each call to the static dmvLxStatusNota domain, which is the same domain
            // named in LxStatusNota's FunctionalPoint.
            return Beltaro.MID6601.BO.Domains.dmvLxStatusNota.GetValues();
        }
        #endregion

        #region NfEmissao

        /// <summary>
        /// Display rule for the NfEmissao date field, following the same pattern.
        /// </summary>
        private VisualStateRule _NfEmissaoStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
                    this._NfEmissaoStateRule = value;
                    this.RaisePropertyChanged("NfEmissaoStateRule");
                }
            }
        }
        #endregion

        #region NfNumero

        /// <summary>
        /// Display rule for NfNumero, following the same pattern.
        /// </summary>
        private VisualStateRule _NfNumeroStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
        #endregion

        #region NfSerie

        /// <summary>
        /// Display rule for NfSerie. It does not change the 6-character limit or the required check
        /// on the value itself.
        /// </summary>
        private VisualStateRule _NfSerieStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
                    this._NfSerieStateRule = value;
                    this.RaisePropertyChanged("NfSerieStateRule");
                }
            }
        }
        #endregion

        #region XmlLote

        /// <summary>
        /// Display rule for XmlLote, the property that the search query never fills; notifications
        /// use the name XmlLoteStateRule.
        /// </summary>
        private VisualStateRule _XmlLoteStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule XmlLoteStateRule
        {
            get
            {
                return this._XmlLoteStateRule;
            }
            set
            {
                if (this._XmlLoteStateRule != value)
                {
                    this._XmlLoteStateRule = value;
                    this.RaisePropertyChanged("XmlLoteStateRule");
                }
            }
        }
        #endregion

        #endregion State Rules
    }
}
