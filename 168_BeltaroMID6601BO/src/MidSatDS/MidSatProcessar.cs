/*
 * Represents one MID_SAT_PROCESSAR row as a serializable domain entity mapped onto the MID6601 EDM
 * model. Each primitive property setter does nothing when the value is unchanged; otherwise it
 * calls ValidateProperty, raises a changing notification, stores the field and raises a changed
 * notification. CreateMetaDataMaps adds this entity's property-to-column pairs to the base class's
 * map list, and that list is where IdSat is tied to the parent MID_SAT set as a foreign key.
 * OnAfterAdd gives a new row its key, and TemporaryIdSatProcessar copies that key when the helper
 * reports it empty. The MidSat reference and IdSat are separate state that callers must keep in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Resources.Localization;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.MidSatDS
{
	/// <summary>
	/// Sat Processar
	/// </summary>
	[DataContract(IsReference = false, Name="MidSatProcessar")]
	[BeltaroPublicationView(PrimaryKeys = "MID_SAT_PROCESSAR.ID_SAT_PROCESSAR", IsUpdatable = true, EdmName = "Beltaro.MID6601.EDM.MID6601")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Consultas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdSatProcessar];ReadOnly[false];Entities[MID_SAT_PROCESSAR:IdSatProcessar];SubQueryInfo[Select 1 From MID_SAT_PROCESSAR as #Alias#  where #Alias#.MID_SAT.ID_SAT == #ParentAlias#.ID_SAT];EdmEntityName[MID_SAT_PROCESSAR];EdmParentEntityName[MID_SAT];IsIQueryable[true]")]
	[Serializable()]
	public class MidSatProcessar : Entity
	{
		//------------------------------------
        // Private Fields
        //------------------------------------
        private DateTime _DataAutorizacao;
        /// <summary>
        /// This is the only nullable column on the row; its FunctionalPoint says IsNull[true],
        /// while DataAutorizacao is a plain DateTime and is marked required.
        /// </summary>
        private System.Nullable<DateTime> _DataProcessamento;
        private Int32 _IdSat;
        private Int32 _IdSatProcessar;
        private Byte _LxStatusSat;
        /// <summary>
        /// Holds the key reported as the temporary key. It stays at its default until the getter
        /// seeds it from _IdSatProcessar or a caller sets it.
        /// </summary>
        private Int32 _TemporaryIdSatProcessar;
        /// <summary>
        /// Parent reference for the association on IdSat. It is held apart from _IdSat, and neither
        /// setter updates the other.
        /// </summary>
        private MidSat _MidSat;
		
		#region Visual State Rules Private Fields
        /// <summary>
        /// UI rule holders for the matching properties. They are excluded from data and XML
        /// serialization and only raise PropertyChanged.
        /// </summary>
        private VisualStateRule _DataAutorizacaoStateRule;
        private VisualStateRule _DataProcessamentoStateRule;
        private VisualStateRule _IdSatStateRule;
        private VisualStateRule _IdSatProcessarStateRule;
        private VisualStateRule _LxStatusSatStateRule;
		#endregion Visual State Rules Private Fields
		
		//------------------------------------
        // Public Properties
        //------------------------------------
		
		#region Primitive Properties
		
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name="DataAutorizacao", EmitDefaultValue = true)]
		[Display(Name = "Data Autorização", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = ("MID_SAT_PROCESSAR.DATA_AUTORIZACAO"))]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Descending];OrderBySequence[0];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.DATA_AUTORIZACAO]")]
		[XmlAttributeAttribute()]
		public DateTime DataAutorizacao
		{
			get
			{
			   return _DataAutorizacao;
			}
			set
			{
			   // Assigning the current value returns early, so it triggers no validation and no
			   // change events.
			   if (_DataAutorizacao != value)
			   {
				  // Validation runs before anything is announced or stored. Listeners therefore
				  // see Changing while the old value is still in the field, and Changed once the
				  // new one is in place.
				  ValidateProperty("DataAutorizacao", value);
				  RaiseDataMemberChanging("DataAutorizacao");
				  _DataAutorizacao = value;
				  RaiseDataMemberChanged("DataAutorizacao");
			   }
			}
		}
		
		/// <summary>
		/// Unlike its siblings, this property has no BeltaroRequired attribute and no IsRequired
		/// flag on its DataMember, so null is an accepted value.
		/// </summary>
		[DataMember(Name="DataProcessamento", EmitDefaultValue = true)]
		[Display(Name = "Data Processamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = ("MID_SAT_PROCESSAR.DATA_PROCESSAMENTO"))]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.DATA_PROCESSAMENTO]")]
		[XmlAttributeAttribute()]
		public System.Nullable<DateTime> DataProcessamento
		{
			get
			{
			   return _DataProcessamento;
			}
			set
			{
			   // Lifted nullable comparison: null to null is equal and does nothing, while null to
			   // a date, or a date to null, counts as a change.
			   if (_DataProcessamento != value)
			   {
				  ValidateProperty("DataProcessamento", value);
				  RaiseDataMemberChanging("DataProcessamento");
				  _DataProcessamento = value;
				  RaiseDataMemberChanged("DataProcessamento");
			   }
			}
		}
		
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, Name="IdSat", EmitDefaultValue = true)]
		[Display(Name = "Id Sat", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = ("MID_SAT_PROCESSAR.MID_SAT.ID_SAT"))]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.MID_SAT.ID_SAT]")]
		[XmlAttributeAttribute()]
		public Int32 IdSat
		{
			get
			{
			   return _IdSat;
			}
			set
			{
			   // Changing IdSat leaves MidSat pointing at whatever parent it held before. The
			   // association declared on MidSat joins through this value.
			   if (_IdSat != value)
			   {
				  ValidateProperty("IdSat", value);
				  RaiseDataMemberChanging("IdSat");
				  _IdSat = value;
				  RaiseDataMemberChanged("IdSat");
			   }
			}
		}
		
		/// <summary>
		/// This is the entity key. It matches the only IsKey entry in CreateMetaDataMaps, and
		/// OnAfterAdd sets it for new rows.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key()]
		[DataMember(IsRequired = true, Name="IdSatProcessar", EmitDefaultValue = true)]
		[Display(Name = "Id", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = ("MID_SAT_PROCESSAR.ID_SAT_PROCESSAR"))]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.ID_SAT_PROCESSAR]")]
		[XmlAttributeAttribute()]
		public Int32 IdSatProcessar
		{
			get
			{
			   return _IdSatProcessar;
			}
			set
			{
			   if (_IdSatProcessar != value)
			   {
				  ValidateProperty("IdSatProcessar", value);
				  RaiseDataMemberChanging("IdSatProcessar");
				  _IdSatProcessar = value;
				  RaiseDataMemberChanged("IdSatProcessar");
			   }
			}
		}
		
		/// <summary>
		/// Stored as a Byte, so a status code can only be 0 to 255. The allowed codes are those of
		/// the dmvLxStatusSat domain named in its FunctionalPoint, which GetLxStatusSatValues
		/// exposes.
		/// </summary>
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = true)]
		[DataMember(IsRequired = true, Name="LxStatusSat", EmitDefaultValue = true)]
		[Display(Name = "Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = ("MID_SAT_PROCESSAR.LX_STATUS_SAT"))]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[dmvLxStatusSat];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_SAT_PROCESSAR.LX_STATUS_SAT]")]
		[XmlAttributeAttribute()]
		public Byte LxStatusSat
		{
			get
			{
			   return _LxStatusSat;
			}
			set
			{
			   if (_LxStatusSat != value)
			   {
				  ValidateProperty("LxStatusSat", value);
				  RaiseDataMemberChanging("LxStatusSat");
				  _LxStatusSat = value;
				  RaiseDataMemberChanged("LxStatusSat");
			   }
			}
		}
		
		/// <summary>
		/// Serialized under the DataMember name EntityKeyLocalRelation rather than the property
		/// name. Unlike the other primitives, it skips validation, change notifications and
		/// RoundtripOriginal.
		/// </summary>
		[DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[XmlAttributeAttribute()]
		public Int32 TemporaryIdSatProcessar
		{
		    get
		    {
		       // When the helper treats the stored value as empty, the getter copies the current
		       // real key. After a non-empty value is stored, later changes to IdSatProcessar no
		       // longer reach this property; for example, a value seeded before OnAfterAdd runs
		       // keeps the old key.
		       if (_TemporaryIdSatProcessar.IsNullOrEmpty())
		       {
		          _TemporaryIdSatProcessar = _IdSatProcessar;
		       }
		       return _TemporaryIdSatProcessar;
		    }
		    set
		    {
		       // Assignment is silent: no validation and no change events are raised, so bound
		       // views are not told about a new temporary key.
		       if (_TemporaryIdSatProcessar != value)
		       {
		          _TemporaryIdSatProcessar = value;
		       }
		    }
		}
		#endregion Primitive Properties

		
		#region Complex Properties
		/// <summary>
		/// [Include] lets the associated MidSat be returned along with this entity, while
		/// [XmlIgnore] keeps it out of XML serialization despite the XmlAttribute marker.
		/// </summary>
		[SoapIgnore()]
		[XmlAttributeAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[DataMember(Name="MidSat", EmitDefaultValue = true)]
		[Association("FK_MidSat_MidSatProcessar", "IdSat", "IdSat", IsForeignKey = true)]
		public MidSat MidSat
		{
		    get
		    {
		       return _MidSat;
		    }
		    set
		    {
		       // Uses reference identity, so a different instance that represents the same parent
		       // still replaces the stored one and raises PropertyChanged.
		       if (!ReferenceEquals(_MidSat, value))
		       {
		          _MidSat = value;
		          // Assigning the parent does not update IdSat either. The association joins on
		          // IdSat, so both must be kept in step by the caller.
		          RaisePropertyChanged("MidSat");
		       }
		    }
		}		
		
		#endregion Complex Properties
		
		#region Mandatory Methods !!DO NOT DELETE!!
		/// <summary>
		/// Starts from the base class's list and finds or creates the MID6601.MID_SAT_PROCESSAR
		/// entry. It then appends five property maps to that entry and returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData item;
			List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
			
			// The lookup needs an exact match on the qualified set name; any difference in
			// spelling leads to a second entry being created instead.
			item = maps.Where(e => (e.QualifiedEntitySetName == "MID6601.MID_SAT_PROCESSAR")).FirstOrDefault();
			if (item == null)
			{
				item = new EdmEntityMetaData();
				maps.Add(item);
				item.CheckExistence = false;
				item.EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_SAT_PROCESSAR);
				item.QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR";
			}
			item.PropertiesMap.Add(new Data.EdmEntityPropertydMap
			{
				Source = "LxStatusSat",
				Target = "LX_STATUS_SAT",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
				RelationPropertyName = "MID_SAT_PROCESSAR"
			});
			// IdSat is the one map that points at the MID_SAT set with IsFK true, so its ID_SAT
			// column is resolved through the parent relation rather than this table.
			item.PropertiesMap.Add(new Data.EdmEntityPropertydMap
			{
				Source = "IdSat",
				Target = "ID_SAT",
				TargetKeyName = "",
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "MID6601.MID_SAT",
				RelationPropertyName = "MID_SAT"
			});
			item.PropertiesMap.Add(new Data.EdmEntityPropertydMap
			{
				Source = "DataAutorizacao",
				Target = "DATA_AUTORIZACAO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
				RelationPropertyName = "MID_SAT_PROCESSAR"
			});
			// The only map flagged IsKey, which mirrors the [Key] attribute on IdSatProcessar.
			item.PropertiesMap.Add(new Data.EdmEntityPropertydMap
			{
				Source = "IdSatProcessar",
				Target = "ID_SAT_PROCESSAR",
				TargetKeyName = "",
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
				RelationPropertyName = "MID_SAT_PROCESSAR"
			});
			item.PropertiesMap.Add(new Data.EdmEntityPropertydMap
			{
				Source = "DataProcessamento",
				Target = "DATA_PROCESSAMENTO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "MID6601.MID_SAT_PROCESSAR",
				RelationPropertyName = "MID_SAT_PROCESSAR"
			});
			// The returned list holds the base class's entries plus the MID_SAT_PROCESSAR entry
			// with its five appended maps.
			return maps;
		}
		#endregion Mandatory Methods

		#region Business Methods
		/// <summary>
		/// Worked example on a little-endian machine: leading Guid bytes 01 02 03 84 read as
		/// 0x84030201, which is negative. Masking clears the top bit and gives 0x04030201, or
		/// 67305985. The setter runs its usual validation and events, and any key assigned earlier
		/// is overwritten.
		/// </summary>
		public void OnAfterAdd()
		{
			// The key is built from the first four bytes of a new Guid, so it is chosen on the
			// client and no database sequence is involved. Masking off the sign bit keeps it
			// non-negative. Distinct rows can still receive the same value, because only 32 bits of
			// the Guid are kept.
			this.IdSatProcessar = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
		}
		
		
		public void OnBeforeDelete()
		{
		}

		#endregion Business Methods	
		
        #region Properties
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
		
		#region VisualStatesRules

		/// <summary>
		/// Each state rule property below follows the same pattern: compare by reference and, on
		/// change, store the rule and raise PropertyChanged under the property's own name.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataAutorizacaoStateRule 
		{
			get
			{ 
				return _DataAutorizacaoStateRule;
			}
			set
			{
				if (_DataAutorizacaoStateRule != value)        
				{
					_DataAutorizacaoStateRule = value;
					RaisePropertyChanged("DataAutorizacaoStateRule");
				}        
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataProcessamentoStateRule 
		{
			get
			{ 
				return _DataProcessamentoStateRule;
			}
			set
			{
				if (_DataProcessamentoStateRule != value)        
				{
					_DataProcessamentoStateRule = value;
					RaisePropertyChanged("DataProcessamentoStateRule");
				}        
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdSatStateRule 
		{
			get
			{ 
				return _IdSatStateRule;
			}
			set
			{
				if (_IdSatStateRule != value)        
				{
					_IdSatStateRule = value;
					RaisePropertyChanged("IdSatStateRule");
				}        
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdSatProcessarStateRule 
		{
			get
			{ 
				return _IdSatProcessarStateRule;
			}
			set
			{
				if (_IdSatProcessarStateRule != value)        
				{
					_IdSatProcessarStateRule = value;
					RaisePropertyChanged("IdSatProcessarStateRule");
				}        
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule LxStatusSatStateRule 
		{
			get
			{ 
				return _LxStatusSatStateRule;
			}
			set
			{
				if (_LxStatusSatStateRule != value)        
				{
					_LxStatusSatStateRule = value;
					RaisePropertyChanged("LxStatusSatStateRule");
				}        
			}
		}
		/// <summary>
		/// Passes straight through to dmvLxStatusSat.GetValues, the same domain that the
		/// LxStatusSat FunctionalPoint names as its DomainName for the ComboBox.
		/// </summary>
		public Dictionary<string, string> GetLxStatusSatValues()
        {
            return dmvLxStatusSat.GetValues();
        }
		#endregion VisualStatesRules
	}
}
