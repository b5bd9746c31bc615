/*
 * Defines an entity class for the LJ_ETL_TIPO_COMPONENTE table: six properties, each backed by a
 * private field, with attributes giving the key, string lengths, display order and serialization
 * names. CreateMetaDataMaps links each property name to its column in the ETL entity set, with
 * ID_ETL_TIPO_COMPONENTE flagged as the only key. Every data setter follows the same order:
 * equality check, ValidateProperty, RaiseDataMemberChanging, assignment, RaiseDataMemberChanged.
 * Events therefore fire only on real changes. OnAfterAdd fills the key with a random non-negative
 * short. A parallel set of VisualStateRule properties is kept out of XML and data contract
 * serialization and raises plain property-changed notifications.
 */
using Beltaro.Tools;
using SolsaDex.EDM;
using System;
using Beltaro.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
	#region
	// Keep the PrimaryKeys column here in step with the IsKey flag in CreateMetaDataMaps and the
	// [Key] attribute on IdEtlTipoComponente, since all three name the same single key column.
	[BeltaroPublicationViewAttribute(
	    IsUpdatable = false,
        EdmName = "SolsaDex.EDM.ETL",
	    PrimaryKeys = "LJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO_COMPONENTE")]
	[DataContract(IsReference = false, Name = "LjEtlTipoComponente")]
	[Serializable]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlTipoComponente];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_TIPO_COMPONENTE];EdmParentEntityName[];IsIQueryable[true]")]
	#endregion
	public  class LjEtlTipoComponente : Beltaro.Data.Entity
	{
		#region Initialize EntityClass
        /// <summary>
        /// Builds on the base class list rather than replacing it. It reuses or adds the entry for
        /// entity set ETL.LJ_ETL_TIPO_COMPONENTE, appends one property map per data property, and
        /// returns the same list object the base returned.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var retorno = base.CreateMetaDataMaps();
            // The set name must match the one used when creating the entry and in every property
            // map below. If several entries carry that name, only the first one receives the
            // mappings.
            var mainEntityDataMap = retorno.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_TIPO_COMPONENTE").FirstOrDefault();
            if (mainEntityDataMap == null)
            {
                // When the base list has no entry for this set, a new one typed to
                // LJ_ETL_TIPO_COMPONENTE is created with CheckExistence false. It is added to the
                // list so the returned list contains it.
                mainEntityDataMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LJ_ETL_TIPO_COMPONENTE), QualifiedEntitySetName = "ETL.LJ_ETL_TIPO_COMPONENTE" };
                retorno.Add(mainEntityDataMap);
            }
    
            // Source is the property name on this class and Target the column; for example, Versao
            // maps to VERSAO. The link exists only as these strings, so renaming a property needs
            // its Source text changed too.
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Versao", Target = "VERSAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_TIPO_COMPONENTE", RelationPropertyName = "LJ_ETL_TIPO_COMPONENTE"});
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_TIPO_COMPONENTE", RelationPropertyName = "LJ_ETL_TIPO_COMPONENTE"});
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescEad", Target = "DESC_EAD", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_TIPO_COMPONENTE", RelationPropertyName = "LJ_ETL_TIPO_COMPONENTE"});
            // IdEtlTipo is mapped as an ordinary column with IsKey and IsFK both false, even
            // though it is required like the key.
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_TIPO_COMPONENTE", RelationPropertyName = "LJ_ETL_TIPO_COMPONENTE"});
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescEadDestino", Target = "DESC_EAD_DESTINO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_TIPO_COMPONENTE", RelationPropertyName = "LJ_ETL_TIPO_COMPONENTE"});
            // This is the only map with IsKey true, matching the [Key] attribute and the view's
            // PrimaryKeys. Only this map sets TargetKeyName, and it sets it to an empty string.
            mainEntityDataMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlTipoComponente", Target = "ID_ETL_TIPO_COMPONENTE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_TIPO_COMPONENTE", RelationPropertyName = "LJ_ETL_TIPO_COMPONENTE"});

            return retorno;
        }

        #endregion
		#region DataProperties

        /// <summary>
        /// Backing field for DescEad. The attributes cap it at 150 characters and mark it nullable
        /// (IsNull[true]) and not required, so null is a legal value.
        /// </summary>
        private System.String _DescEad;
		[BeltaroPublicationField(
			EdmKey = "LJ_ETL_TIPO_COMPONENTE.DESC_EAD",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (EmitDefaultValue = true, Name="DescEad")]
		[BeltaroStringLength(150)]
		[Editable(true)]
		[Display(GroupName = "", Name = "Desc Ead", Description = "", Order=1, AutoGenerateField = true, ResourceType = null )]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_TIPO_COMPONENTE.DESC_EAD]")]
        public System.String DescEad
        {
			get
            {
                return _DescEad;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string returns
                // without validation or events. A new value is validated first; then
                // RaiseDataMemberChanging fires before the field changes and
                // RaiseDataMemberChanged after, so listeners see the old state, then the new one.
                if (_DescEad != value)
                {
                    ValidateProperty("DescEad", value);
					RaiseDataMemberChanging("DescEad");
                    _DescEad = value;
					RaiseDataMemberChanged("DescEad");
                }
            }
        }



		/// <summary>
		/// Same shape as DescEad: an optional string of up to 150 characters, second in display
		/// order.
		/// </summary>
		private System.String _DescEadDestino;
		[BeltaroPublicationField(
			EdmKey = "LJ_ETL_TIPO_COMPONENTE.DESC_EAD_DESTINO",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (EmitDefaultValue = true, Name="DescEadDestino")]
		[BeltaroStringLength(150)]
		[Editable(true)]
		[Display(GroupName = "", Name = "Desc Ead Destino", Description = "", Order=2, AutoGenerateField = true, ResourceType = null )]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_TIPO_COMPONENTE.DESC_EAD_DESTINO]")]
        public System.String DescEadDestino
        {
			get
            {
                return _DescEadDestino;
            }
            set
            {
                if (_DescEadDestino != value)
                {
                    ValidateProperty("DescEadDestino", value);
					RaiseDataMemberChanging("DescEadDestino");
                    _DescEadDestino = value;
					RaiseDataMemberChanged("DescEadDestino");
                }
            }
        }



		/// <summary>
		/// A 16-bit value (range -32768 to 32767), marked required and IsRequired in the data
		/// contract. A new instance holds 0 until it is set.
		/// </summary>
		private System.Int16 _IdEtlTipo;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(
			EdmKey = "LJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (IsRequired = true, EmitDefaultValue = true, Name="IdEtlTipo")]
		[Editable(true)]
		[Display(GroupName = "", Name = "Id Etl Tipo", Description = "", Order=3, AutoGenerateField = true, ResourceType = null )]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO]")]
        public System.Int16 IdEtlTipo
        {
			get
            {
                return _IdEtlTipo;
            }
            set
            {
                // Value comparison on short means that assigning 0 to a new instance raises
                // nothing, because the field already holds 0.
                if (_IdEtlTipo != value)
                {
                    ValidateProperty("IdEtlTipo", value);
					RaiseDataMemberChanging("IdEtlTipo");
                    _IdEtlTipo = value;
					RaiseDataMemberChanged("IdEtlTipo");
                }
            }
        }



		/// <summary>
		/// Primary key field. FunctionalPoint flags it IsAutomaticSequency true, and OnAfterAdd is
		/// the place in this class that assigns it.
		/// </summary>
		private System.Int16 _IdEtlTipoComponente;
		[Key]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(
			EdmKey = "LJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO_COMPONENTE",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (IsRequired = true, EmitDefaultValue = true, Name="IdEtlTipoComponente")]
		[Editable(true)]
		[Display(GroupName = "", Name = "Id Etl Tipo Componente", Description = "", Order=4, AutoGenerateField = true, ResourceType = null )]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_TIPO_COMPONENTE.ID_ETL_TIPO_COMPONENTE]")]
        public System.Int16 IdEtlTipoComponente
        {
			get
            {
                return _IdEtlTipoComponente;
            }
            set
            {
                if (_IdEtlTipoComponente != value)
                {
                    ValidateProperty("IdEtlTipoComponente", value);
					RaiseDataMemberChanging("IdEtlTipoComponente");
                    _IdEtlTipoComponente = value;
					RaiseDataMemberChanged("IdEtlTipoComponente");
                }
            }
        }



		/// <summary>
		/// A required flag stored as a non-nullable bool, so a new instance starts at false and the
		/// value can never be null.
		/// </summary>
		private System.Boolean _Inativo;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(
			EdmKey = "LJ_ETL_TIPO_COMPONENTE.INATIVO",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (IsRequired = true, EmitDefaultValue = true, Name="Inativo")]
		[Editable(true)]
		[Display(GroupName = "", Name = "Inativo", Description = "", Order=5, AutoGenerateField = true, ResourceType = null )]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_TIPO_COMPONENTE.INATIVO]")]
        public System.Boolean Inativo
        {
			get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
					RaiseDataMemberChanged("Inativo");
                }
            }
        }



		/// <summary>
		/// Versao follows the DescEad pattern: an optional string of up to 150 characters, last in
		/// display order.
		/// </summary>
		private System.String _Versao;
		[BeltaroPublicationField(
			EdmKey = "LJ_ETL_TIPO_COMPONENTE.VERSAO",
			IsSuggestion = false, 
			LookUpInfo = "")]
		[XmlAttribute]
		[DataMember (EmitDefaultValue = true, Name="Versao")]
		[BeltaroStringLength(150)]
		[Editable(true)]
		[Display(GroupName = "", Name = "Versao", Description = "", Order=6, AutoGenerateField = true, ResourceType = null )]
		[RoundtripOriginal]
		[FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_TIPO_COMPONENTE.VERSAO]")]
        public System.String Versao
        {
			get
            {
                return _Versao;
            }
            set
            {
                if (_Versao != value)
                {
                    ValidateProperty("Versao", value);
					RaiseDataMemberChanging("Versao");
                    _Versao = value;
					RaiseDataMemberChanged("Versao");
                }
            }
        }



		#endregion
		#region AddFunction
		/// <summary>
		/// Assigns through the IdEtlTipoComponente property, so the new key passes through
		/// ValidateProperty and both change events. Any key set before this call is replaced.
		/// </summary>
		public   void OnAfterAdd()
        {
            // The key is drawn from the first two bytes of a new Guid rather than a sequence, so
            // it is random and can collide with an existing row; nothing here checks for that.
            // Masking off the sign bit keeps it non-negative, e.g. bytes giving -1234 (0xFB2E) become 31534 (0x7B2E).
            IdEtlTipoComponente = (short)(BitConverter.ToInt16(System.Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
		#endregion
		#region DeleteFunction
		/// <summary>
		/// Empty, so no per-entity work runs before deletion.
		/// </summary>
		public   void OnBeforeDelete ()
        {
        }
		#endregion
		#region	Business Control

		/// <summary>
		/// Always returns null and is kept out of XML and data contract output, so callers must
		/// cope with a null business control.
		/// </summary>
		[XmlIgnore]
        [IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}
		#endregion
		#region VisualStateRules
		/// <summary>
		/// State-rule properties are excluded from serialization. Unlike the data properties, their
		/// setters skip ValidateProperty and call only RaisePropertyChanged, so changing one raises
		/// no data member change events.
		/// </summary>
		private VisualStateRule _DescEadStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescEadStateRule
        {
            get { return _DescEadStateRule; }
            set
            {
                // Assigning a value equal to the current rule raises no notification; all six rule
                // properties follow this pattern.
                if (_DescEadStateRule != value)
                {
                    _DescEadStateRule = value;
                    RaisePropertyChanged("DescEadStateRule");
                }
            }
        }
		private VisualStateRule _DescEadDestinoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DescEadDestinoStateRule
        {
            get { return _DescEadDestinoStateRule; }
            set
            {
                if (_DescEadDestinoStateRule != value)
                {
                    _DescEadDestinoStateRule = value;
                    RaisePropertyChanged("DescEadDestinoStateRule");
                }
            }
        }
		private VisualStateRule _IdEtlTipoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlTipoStateRule
        {
            get { return _IdEtlTipoStateRule; }
            set
            {
                if (_IdEtlTipoStateRule != value)
                {
                    _IdEtlTipoStateRule = value;
                    RaisePropertyChanged("IdEtlTipoStateRule");
                }
            }
        }
		/// <summary>
		/// This rule pairs with the key property IdEtlTipoComponente by name, just as each other
		/// rule pairs with the data property sharing its prefix.
		/// </summary>
		private VisualStateRule _IdEtlTipoComponenteStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule IdEtlTipoComponenteStateRule
        {
            get { return _IdEtlTipoComponenteStateRule; }
            set
            {
                if (_IdEtlTipoComponenteStateRule != value)
                {
                    _IdEtlTipoComponenteStateRule = value;
                    RaisePropertyChanged("IdEtlTipoComponenteStateRule");
                }
            }
        }
		private VisualStateRule _InativoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule InativoStateRule
        {
            get { return _InativoStateRule; }
            set
            {
                if (_InativoStateRule != value)
                {
                    _InativoStateRule = value;
                    RaisePropertyChanged("InativoStateRule");
                }
            }
        }
		private VisualStateRule _VersaoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VersaoStateRule
        {
            get { return _VersaoStateRule; }
            set
            {
                if (_VersaoStateRule != value)
                {
                    _VersaoStateRule = value;
                    RaisePropertyChanged("VersaoStateRule");
                }
            }
        }
		#endregion

	}
}
