/*
 * Defines an entity for rows of the LJ_IMPRESSORA_FISCAL_CONFIG table, keyed by CodigoFilial,
 * IdConfiguracao and IdImpressora. It is tied to a parent LojaImpressorasFiscais row through
 * IdImpressora and CodigoFilial. Every one of the eleven column properties uses the same setter
 * sequence on a real change: return early if unchanged, ValidateProperty, RaiseDataMemberChanging,
 * assign, then RaiseDataMemberChanged. CreateMetaDataMaps maps these property names to the columns
 * of the EDM type LJ_IMPRESSORA_FISCAL_CONFIG, and OnAfterAdd fills the IdConfiguracao key for new
 * rows. A parallel set of VisualStateRule properties is left out of data-contract and XML
 * serialization and raises plain property-changed notifications instead.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9522.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaImpressorasFiscais
{
    /// <summary>
    /// Data Class that represents the Table LJ_IMPRESSORA_FISCAL_CONFIG    
    /// </summary>
    [System.Serializable]
    [DataContract(IsReference = false, Name = "LjImpressoraFiscalConfig")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LJ_IMPRESSORA_FISCAL_CONFIG as #Alias#  where #Alias#.ID_IMPRESSORA == #ParentAlias#.ID_IMPRESSORA && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LJ_IMPRESSORA_FISCAL_CONFIG];EdmParentEntityName[LOJA_IMPRESSORAS_FISCAIS];IsIQueryable[true]")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJ_IMPRESSORA_FISCAL_CONFIG.CODIGO_FILIAL,LJ_IMPRESSORA_FISCAL_CONFIG.ID_CONFIGURACAO,LJ_IMPRESSORA_FISCAL_CONFIG.ID_IMPRESSORA", IsUpdatable = false, EdmName = "Beltaro.POS9522.EDM.POS9522")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]

    public class LjImpressoraFiscalConfig : Entity
    {
        #region Construtor

        /// <summary>
        /// The constructor sets nothing, so a new instance starts with every field at its type
        /// default: strings null (CodigoFilial still reads as empty through its getter), shorts 0,
        /// DataFiscal at DateTime.MinValue and the nullable fields null. The IdConfiguracao key
        /// stays 0 until OnAfterAdd assigns it.
        /// </summary>
        public LjImpressoraFiscalConfig()
        {

        }

        #endregion

        #region Propriedades da Tabela

    	/// <summary>
    	/// Backing field for the first of the three key columns. It can hold null, but the getter
    	/// replaces null with an empty string before returning it.
    	/// </summary>
    	private string _CodigoFilial;
    	/// <summary>
    	/// Gets or sets the _ CodigoFilial
    	/// </summary>
    	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]
		[KeyAttribute]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(6)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.CODIGO_FILIAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.CODIGO_FILIAL")]
		public string CodigoFilial
    	{
    		// Reading this property can change the stored field, turning null into empty. The
    		// other string properties, VersaoBiblioteca and VersaoSb, return their raw field and
    		// can report null.
    		get 
    		{
                // string has no instance IsNullOrEmpty, so this is an extension method from the
                // imported namespaces. It lets a null value read as string.Empty, in line with the
                // GetIdentity snippet injected on the class for the client side.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    // Writes straight to the field instead of going through the setter, so this
                    // normalization raises no Changing or Changed event and skips
                    // ValidateProperty. An already-empty value is rewritten with the same empty
                    // string, which changes nothing.
                    _CodigoFilial = string.Empty;
                }
    			return _CodigoFilial;
    		}
    		set 
    		{
    			// String == compares by value, so assigning an equal string returns at once, with
    			// no validation and no notifications. The field's null and an incoming empty
    			// string still count as different, so the full setter runs even though the getter
    			// showed both as empty.
    			if (_CodigoFilial == value) return;
                // Validation is called with the incoming value before any event is raised or the
                // field is stored, so if it throws, the old value and the listeners are left
                // untouched.
                ValidateProperty("CodigoFilial", value);
    			// Changing is raised while the field still holds the old value, then the field is
    			// assigned, then Changed is raised with the new value. Keep this order when adding
    			// logic, so listeners see a consistent before and after state.
    			RaiseDataMemberChanging("CodigoFilial");
    			_CodigoFilial = value;
    			RaiseDataMemberChanged("CodigoFilial");
    		}
    	}

    	/// <summary>
    	/// short backing field, so CroUsuario holds -32768 to 32767. The attribute metadata
    	/// describes it as Precision[6:0] with a NumericTextBox editor and marks it
    	/// BeltaroRequired, although a short can never be null.
    	/// </summary>
    	private short _CroUsuario;
    	/// <summary>
    	/// Gets or sets the _ CroUsuario
    	/// </summary>
    	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CroUsuario")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Cro Usuario", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.CRO_USUARIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.CRO_USUARIO")]
		public short CroUsuario
    	{
    		get 
    		{
    			return _CroUsuario;
    		}
    		set 
    		{
    			if (_CroUsuario == value) return;
                ValidateProperty("CroUsuario", value);
    			RaiseDataMemberChanging("CroUsuario");
    			_CroUsuario = value;
    			RaiseDataMemberChanged("CroUsuario");
    		}
    	}

    	/// <summary>
    	/// Non-nullable DateTime, so it is never null. An instance whose DataFiscal was never
    	/// assigned reports DateTime.MinValue, unlike the two nullable timestamps that follow.
    	/// </summary>
    	private DateTime _DataFiscal;
    	/// <summary>
    	/// Gets or sets the _ DataFiscal
    	/// </summary>
    	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataFiscal")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Data Fiscal", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.DATA_FISCAL]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.DATA_FISCAL")]
		public DateTime DataFiscal
    	{
    		get 
    		{
    			return _DataFiscal;
    		}
    		set 
    		{
    			// DateTime == compares Ticks only. Two values with equal ticks but a different
    			// Kind count as equal, so such an assignment is skipped and the stored Kind stays
    			// as it was.
    			if (_DataFiscal == value) return;
                ValidateProperty("DataFiscal", value);
    			RaiseDataMemberChanging("DataFiscal");
    			_DataFiscal = value;
    			RaiseDataMemberChanged("DataFiscal");
    		}
    	}

    	/// <summary>
    	/// Nullable timestamp. Unlike DataFiscal it carries no BeltaroRequired, its DataMember has
    	/// IsRequired = false, and its metadata says IsNull[true].
    	/// </summary>
    	private DateTime? _DataHoraSb;
    	/// <summary>
    	/// Gets or sets the _ DataHoraSb
    	/// </summary>
    	[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "DataHoraSb")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Data Hora Sb", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.DATA_HORA_SB]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.DATA_HORA_SB")]
		public DateTime? DataHoraSb
    	{
    		// Returns null while unset, so callers need to test HasValue before reading .Value.
    		get 
    		{
    			return _DataHoraSb;
    		}
    		set 
    		{
    			// The nullable properties use the static object.Equals, which boxes both sides.
    			// Two nulls compare equal, null against a value compares unequal, and two values
    			// use DateTime equality. Example: null assigned over null returns early, while a
    			// date assigned over null runs the full setter.
    			if (Equals(_DataHoraSb, value)) return;
                ValidateProperty("DataHoraSb", value);
    			RaiseDataMemberChanging("DataHoraSb");
    			_DataHoraSb = value;
    			RaiseDataMemberChanged("DataHoraSb");
    		}
    	}

    	private DateTime? _DataHoraUsuario;
    	/// <summary>
    	/// Gets or sets the _ DataHoraUsuario
    	/// </summary>
    	[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "DataHoraUsuario")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Data Hora Usuario", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.DATA_HORA_USUARIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.DATA_HORA_USUARIO")]
		public DateTime? DataHoraUsuario
    	{
    		get 
    		{
    			return _DataHoraUsuario;
    		}
    		set 
    		{
    			if (Equals(_DataHoraUsuario, value)) return;
                ValidateProperty("DataHoraUsuario", value);
    			RaiseDataMemberChanging("DataHoraUsuario");
    			_DataHoraUsuario = value;
    			RaiseDataMemberChanged("DataHoraUsuario");
    		}
    	}

    	/// <summary>
    	/// Nullable decimal. The metadata asks for Precision[14:2] and N2 formatting, but the field
    	/// stores any decimal, and no rounding to two places happens in this class.
    	/// </summary>
    	private decimal? _GtUsuario;
    	/// <summary>
    	/// Gets or sets the _ GtUsuario
    	/// </summary>
    	[DataMember(IsRequired = false, EmitDefaultValue = true, Name = "GtUsuario")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Gt Usuario", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.GT_USUARIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.GT_USUARIO")]
		public decimal? GtUsuario
    	{
    		get 
    		{
    			return _GtUsuario;
    		}
    		set 
    		{
    			// Decimal equality ignores scale: 1.5m and 1.50m compare equal. Changing only
    			// trailing zeros therefore returns early and keeps the old scale.
    			if (Equals(_GtUsuario, value)) return;
                ValidateProperty("GtUsuario", value);
    			RaiseDataMemberChanging("GtUsuario");
    			_GtUsuario = value;
    			RaiseDataMemberChanged("GtUsuario");
    		}
    	}

    	/// <summary>
    	/// Second key column. Its metadata flags IsAutomaticSequency[true]; in this class the value
    	/// comes from OnAfterAdd, not from a counter.
    	/// </summary>
    	private short _IdConfiguracao;
    	/// <summary>
    	/// Gets or sets the _ IdConfiguracao
    	/// </summary>
    	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdConfiguracao")]
		[KeyAttribute]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Id Configuracao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.ID_CONFIGURACAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.ID_CONFIGURACAO")]
		public short IdConfiguracao
    	{
    		get 
    		{
    			return _IdConfiguracao;
    		}
    		set 
    		{
    			if (_IdConfiguracao == value) return;
                ValidateProperty("IdConfiguracao", value);
    			RaiseDataMemberChanging("IdConfiguracao");
    			_IdConfiguracao = value;
    			RaiseDataMemberChanged("IdConfiguracao");
    		}
    	}

    	/// <summary>
    	/// Third key column. Together with CodigoFilial it forms the link to the parent
    	/// LojaImpressorasFiscais row, the same pair used by the SubQueryInfo join on the class
    	/// attribute and by the navigation property's association.
    	/// </summary>
    	private short _IdImpressora;
    	/// <summary>
    	/// Gets or sets the _ IdImpressora
    	/// </summary>
    	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdImpressora")]
		[KeyAttribute]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Id Impressora", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.ID_IMPRESSORA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.ID_IMPRESSORA")]
		public short IdImpressora
    	{
    		get 
    		{
    			return _IdImpressora;
    		}
    		set 
    		{
    			if (_IdImpressora == value) return;
                ValidateProperty("IdImpressora", value);
    			RaiseDataMemberChanging("IdImpressora");
    			_IdImpressora = value;
    			RaiseDataMemberChanged("IdImpressora");
    		}
    	}

    	/// <summary>
    	/// Required short column with Precision[6:0] metadata; a new instance holds 0 until
    	/// assigned.
    	/// </summary>
    	private short _NumeroUsuario;
    	/// <summary>
    	/// Gets or sets the _ NumeroUsuario
    	/// </summary>
    	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "NumeroUsuario")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Numero Usuario", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.NUMERO_USUARIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.NUMERO_USUARIO")]
		public short NumeroUsuario
    	{
    		get 
    		{
    			return _NumeroUsuario;
    		}
    		set 
    		{
    			if (_NumeroUsuario == value) return;
                ValidateProperty("NumeroUsuario", value);
    			RaiseDataMemberChanging("NumeroUsuario");
    			_NumeroUsuario = value;
    			RaiseDataMemberChanged("NumeroUsuario");
    		}
    	}

    	/// <summary>
    	/// Required string with a BeltaroStringLength of 8. Its getter returns the raw field, so an
    	/// unassigned instance reports null rather than empty.
    	/// </summary>
    	private string _VersaoBiblioteca;
    	/// <summary>
    	/// Gets or sets the _ VersaoBiblioteca
    	/// </summary>
    	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "VersaoBiblioteca")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Versao Biblioteca", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(8)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.VERSAO_BIBLIOTECA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.VERSAO_BIBLIOTECA")]
		public string VersaoBiblioteca
    	{
    		get 
    		{
    			return _VersaoBiblioteca;
    		}
    		set 
    		{
    			if (_VersaoBiblioteca == value) return;
                ValidateProperty("VersaoBiblioteca", value);
    			RaiseDataMemberChanging("VersaoBiblioteca");
    			_VersaoBiblioteca = value;
    			RaiseDataMemberChanged("VersaoBiblioteca");
    		}
    	}

    	/// <summary>
    	/// Required string with a BeltaroStringLength of 10. Like VersaoBiblioteca, it has no
    	/// null-to-empty normalization in the getter.
    	/// </summary>
    	private string _VersaoSb;
    	/// <summary>
    	/// Gets or sets the _ VersaoSb
    	/// </summary>
    	[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "VersaoSb")]
		[EditableAttribute(true)]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Versao Sb", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[RoundtripOriginalAttribute()]
		[BeltaroStringLength(10)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_IMPRESSORA_FISCAL_CONFIG.VERSAO_SB]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_IMPRESSORA_FISCAL_CONFIG.VERSAO_SB")]
		public string VersaoSb
    	{
    		get 
    		{
    			return _VersaoSb;
    		}
    		set 
    		{
    			if (_VersaoSb == value) return;
                ValidateProperty("VersaoSb", value);
    			RaiseDataMemberChanging("VersaoSb");
    			_VersaoSb = value;
    			RaiseDataMemberChanged("VersaoSb");
    		}
    	}
    	#endregion

        #region Methods

        /// <summary>
        /// Extends the base class's EDM mapping list with this entity's column map. It finds or
        /// creates the entry for POS9522.LJ_IMPRESSORA_FISCAL_CONFIG, then adds one
        /// EdmEntityPropertydMap per column, pairing each CLR property name (Source) with its
        /// column name (Target). The list returned is the one the base returned, now extended.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();

            // Picks the first entry whose qualified name matches exactly under case-sensitive
            // string ==, and yields null when none matches.
            var mapDef = maps.Where(e => e.QualifiedEntitySetName == "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG").FirstOrDefault();

            if (mapDef == null)
            {
                // A new entry points at the EDM type LJ_IMPRESSORA_FISCAL_CONFIG and sets
                // CheckExistence = true. Its qualified name must stay identical to the lookup
                // string above, or the lookup will never find entries created here.
                mapDef = new EdmEntityMetaData { CheckExistence = true, EdmEntityType = typeof(LJ_IMPRESSORA_FISCAL_CONFIG), QualifiedEntitySetName =  "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG" };
                maps.Add(mapDef);
            }

            #region LJ_IMPRESSORA_FISCAL_CONFIG


        // Each Add appends without checking for an existing map with the same Source. If the entry
        // found above already holds property maps, these are placed after them. The order of the
        // Adds does not follow the property declarations, and nothing in this method depends on
        // it.
        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "VersaoSb", Target = "VERSAO_SB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "GtUsuario", Target = "GT_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CroUsuario", Target = "CRO_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataFiscal", Target = "DATA_FISCAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataHoraSb", Target = "DATA_HORA_SB", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        // Key columns carry IsKey = true and an empty TargetKeyName. Exactly three are flagged,
        // CodigoFilial, IdImpressora and IdConfiguracao, matching the [Key] attributes on the
        // properties and the PrimaryKeys list of the publication attribute.
        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        // IsFK is false here and for CodigoFilial, even though the two columns form the
        // association to LojaImpressorasFiscais. That link is declared on the navigation
        // property's AssociationAttribute.
        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "IdImpressora", Target = "ID_IMPRESSORA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "NumeroUsuario", Target = "NUMERO_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "IdConfiguracao", Target = "ID_CONFIGURACAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "DataHoraUsuario", Target = "DATA_HORA_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        


        // Source strings must match the property names exactly. Renaming a property without
        // updating its entry here leaves the map pointing at a name that no longer exists.
        mapDef.PropertiesMap.Add(new EdmEntityPropertydMap{ Source = "VersaoBiblioteca", Target = "VERSAO_BIBLIOTECA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.LJ_IMPRESSORA_FISCAL_CONFIG", RelationPropertyName = "LJ_IMPRESSORA_FISCAL_CONFIG" });
        

            #endregion

            return maps;
        }

        /// <summary>
        /// Fills the IdConfiguracao key of a newly added row with a pseudo-random non-negative
        /// short. It reads the first two bytes of a fresh Guid as a short, in the byte order given
        /// by BitConverter.IsLittleEndian, then ANDs with short.MaxValue (0x7FFF) to clear the sign
        /// bit, giving 0 to 32767. Example: bytes 0x34, 0xA2 read little-endian give 0xA234 =
        /// -24012; 0xA234 &amp; 0x7FFF = 0x2234 = 8756. The &amp; works on int after promotion,
        /// hence the cast back to short. Assigning through the property runs validation and the
        /// change events.
        /// </summary>
        public void OnAfterAdd()
        {
            // Validação para transformar negativo antes de enviar ao framework
            this.IdConfiguracao = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }

        public void OnBeforeDelete()
        {
        }

        #endregion


        #region Visual State

        /// <summary>
        /// Returns null in this class and is kept out of data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }


		/// <summary>
		/// VisualStateRule fields hold per-column UI state, one per column property. Their
		/// properties carry IgnoreDataMember and XmlIgnore, so the DataContract and XML serializers
		/// skip them.
		/// </summary>
		private VisualStateRule _CodigoFilialStateRule;
		
		/// <summary>
        /// Gets or sets the CodigoFilialStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule CodigoFilialStateRule
    	{
    		get { return _CodigoFilialStateRule; }
            set
            {
                // Returns when == reports the same rule, so reassigning the current rule raises
                // nothing.
                if (_CodigoFilialStateRule == value)
                    return;

                _CodigoFilialStateRule = value;
                // Uses RaisePropertyChanged instead of the RaiseDataMemberChanging/Changed pair
                // and calls no ValidateProperty. This keeps rule changes apart from the
                // data-member change path used by the column setters.
                RaisePropertyChanged("CodigoFilialStateRule");
    		}
    	}

        private VisualStateRule _CroUsuarioStateRule;
		
		/// <summary>
        /// Gets or sets the CroUsuarioStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule CroUsuarioStateRule
    	{
    		get { return _CroUsuarioStateRule; }
            set
            {
                if (_CroUsuarioStateRule == value)
                    return;

                _CroUsuarioStateRule = value;
                RaisePropertyChanged("CroUsuarioStateRule");
    		}
    	}

        private VisualStateRule _DataFiscalStateRule;
		
		/// <summary>
        /// Gets or sets the DataFiscalStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule DataFiscalStateRule
    	{
    		get { return _DataFiscalStateRule; }
            set
            {
                if (_DataFiscalStateRule == value)
                    return;

                _DataFiscalStateRule = value;
                RaisePropertyChanged("DataFiscalStateRule");
    		}
    	}

        private VisualStateRule _DataHoraSbStateRule;
		
		/// <summary>
        /// Gets or sets the DataHoraSbStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule DataHoraSbStateRule
    	{
    		get { return _DataHoraSbStateRule; }
            set
            {
                if (_DataHoraSbStateRule == value)
                    return;

                _DataHoraSbStateRule = value;
                RaisePropertyChanged("DataHoraSbStateRule");
    		}
    	}

        private VisualStateRule _DataHoraUsuarioStateRule;
		
		/// <summary>
        /// Gets or sets the DataHoraUsuarioStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule DataHoraUsuarioStateRule
    	{
    		get { return _DataHoraUsuarioStateRule; }
            set
            {
                if (_DataHoraUsuarioStateRule == value)
                    return;

                _DataHoraUsuarioStateRule = value;
                RaisePropertyChanged("DataHoraUsuarioStateRule");
    		}
    	}

        private VisualStateRule _GtUsuarioStateRule;
		
		/// <summary>
        /// Gets or sets the GtUsuarioStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule GtUsuarioStateRule
    	{
    		get { return _GtUsuarioStateRule; }
            set
            {
                if (_GtUsuarioStateRule == value)
                    return;

                _GtUsuarioStateRule = value;
                RaisePropertyChanged("GtUsuarioStateRule");
    		}
    	}

        /// <summary>
        /// Rule for the IdConfiguracao key column, whose value for new rows comes from OnAfterAdd
        /// rather than from user input.
        /// </summary>
        private VisualStateRule _IdConfiguracaoStateRule;
		
		/// <summary>
        /// Gets or sets the IdConfiguracaoStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule IdConfiguracaoStateRule
    	{
    		get { return _IdConfiguracaoStateRule; }
            set
            {
                if (_IdConfiguracaoStateRule == value)
                    return;

                _IdConfiguracaoStateRule = value;
                RaisePropertyChanged("IdConfiguracaoStateRule");
    		}
    	}

        private VisualStateRule _IdImpressoraStateRule;
		
		/// <summary>
        /// Gets or sets the IdImpressoraStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule IdImpressoraStateRule
    	{
    		get { return _IdImpressoraStateRule; }
            set
            {
                if (_IdImpressoraStateRule == value)
                    return;

                _IdImpressoraStateRule = value;
                RaisePropertyChanged("IdImpressoraStateRule");
    		}
    	}

        private VisualStateRule _NumeroUsuarioStateRule;
		
		/// <summary>
        /// Gets or sets the NumeroUsuarioStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule NumeroUsuarioStateRule
    	{
    		get { return _NumeroUsuarioStateRule; }
            set
            {
                if (_NumeroUsuarioStateRule == value)
                    return;

                _NumeroUsuarioStateRule = value;
                RaisePropertyChanged("NumeroUsuarioStateRule");
    		}
    	}

        private VisualStateRule _VersaoBibliotecaStateRule;
		
		/// <summary>
        /// Gets or sets the VersaoBibliotecaStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule VersaoBibliotecaStateRule
    	{
    		get { return _VersaoBibliotecaStateRule; }
            set
            {
                if (_VersaoBibliotecaStateRule == value)
                    return;

                _VersaoBibliotecaStateRule = value;
                RaisePropertyChanged("VersaoBibliotecaStateRule");
    		}
    	}

        /// <summary>
        /// Last of the per-column rules. Adding a column property means adding a matching rule
        /// field and property in this same pattern.
        /// </summary>
        private VisualStateRule _VersaoSbStateRule;
		
		/// <summary>
        /// Gets or sets the VersaoSbStateRule
		/// </summary>
		[IgnoreDataMember, XmlIgnore]
    	public VisualStateRule VersaoSbStateRule
    	{
    		get { return _VersaoSbStateRule; }
            set
            {
                if (_VersaoSbStateRule == value)
                    return;

                _VersaoSbStateRule = value;
                RaisePropertyChanged("VersaoSbStateRule");
    		}
    	}

        #endregion

        #region Navigation properties
        /// <summary>
        /// Reference to the parent LojaImpressorasFiscais row. The AssociationAttribute pairs
        /// IdImpressora,CodigoFilial on this side with the same-named members on the parent,
        /// IsForeignKey = true marks this class as the foreign-key side, and [Include] lets RIA
        /// Services return the parent together with query results. It is a DataMember, while
        /// XmlIgnore keeps it out of XML serialization.
        /// </summary>
        private LojaImpressorasFiscais _LojaImpressorasFiscais;
    	/// <summary>
        /// Gets or sets the LojaImpressorasFiscais object
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "LojaImpressorasFiscais")]
        [Include]
        [AssociationAttribute("FK_LojaImpressorasFiscais_LjImpressoraFiscalConfig", "IdImpressora,CodigoFilial", "IdImpressora,CodigoFilial", IsForeignKey = true)]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlAttribute, SoapIgnore, XmlIgnore]
        public LojaImpressorasFiscais LojaImpressorasFiscais
    	{
    		get
    		{
                return _LojaImpressorasFiscais;
    		}
    		set
    		{
                // ReferenceEquals compares identity, so assigning a different object with the same
                // key values still counts as a change and raises the notification.
                if (!ReferenceEquals(_LojaImpressorasFiscais, value))
    			{
                    // Only the reference is stored. IdImpressora and CodigoFilial are not copied
                    // from the parent, and no validation or data-member events run, so the key
                    // fields keep whatever values they already had.
                    _LojaImpressorasFiscais = value;
    				RaisePropertyChanged("LojaImpressorasFiscais");
    			}
    		}
    	}

        
        #endregion
    }

}
