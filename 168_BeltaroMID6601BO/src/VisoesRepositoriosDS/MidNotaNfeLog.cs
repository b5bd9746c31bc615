/*
 * Represents one row of the MID_NOTA_NFE_LOG table as a data entity that the framework serves
 * through a domain service, linked to its parent MidNota row through IdNotaFk. CreateMetaDataMaps
 * tells the data layer which column each property reads and writes. OnAfterAdd gives a new row its
 * key, and TemporaryIdNotaNfeLog falls back to that key when it has no value of its own. Each
 * column property has a paired VisualStateRule property for the UI. Column setters do nothing for
 * an equal value; otherwise they validate, raise a changing event, store, then raise a changed
 * event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ComponentModel;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{

/// <summary>
/// PrimaryKeys and EdmKey strings must name real columns of MID_NOTA_NFE_LOG. SubQueryInfo
/// correlates a log row to its parent by comparing the row's ID_NOTA_FK with the parent alias's
/// ID_NOTA, the same pair the MidNota association below uses. TemporaryKeyName names IdNotaNfeLog,
/// the column the temporary key property copies from.
/// </summary>
[BeltaroPublicationViewAttribute(PrimaryKeys="MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG", IsUpdatable=false, EdmName="Beltaro.MID6601.EDM.MID6601")]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdNotaNfeLog];ReadOnly[false];Entities[MID_NOTA_NFE_LOG:IdNotaNfeLog];SubQueryInfo[Select 1 From MID_NOTA_NFE_LOG as #Alias#  where #Alias#.ID_NOTA_FK == #ParentAlias#.ID_NOTA];EdmEntityName[MID_NOTA_NFE_LOG];EdmParentEntityName[MID_NOTA];IsIQueryable[true]")]
[Serializable]
[DataContract(IsReference=false,Name="MidNotaNfeLog")]
public class MidNotaNfeLog: Beltaro.Data.Entity
{

	#region Extensibility Method Definitions

	/// <summary>
	/// Builds the column mapping for this entity. It starts from the base class's list, finds the
	/// entry for the MID6601.MID_NOTA_NFE_LOG set or creates one, and then appends one property map
	/// per persisted column. Whatever the base already holds is kept and extended, not replaced.
	/// Adding a new column property therefore needs a matching map line here as well as the
	/// property itself.
	/// </summary>
	public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
	{
		var result = base.CreateMetaDataMaps();
		// The lookup is an exact string comparison, so this set name must match the name used in
		// the new entry and in every map below character for character. A mismatch would create a
		// second entry instead of extending the first.
		var entityMap = result.Where(e => e.QualifiedEntitySetName=="MID6601.MID_NOTA_NFE_LOG").FirstOrDefault();
		// The entry is created only when the base returned none for this set. Otherwise the maps
		// below go onto the base's existing entry.
		if (entityMap==null)
		{
				  // The new entry binds the set name to the generated EDM type MID_NOTA_NFE_LOG
				  // and sets CheckExistence to false.
				  entityMap = new Beltaro.Data.EdmEntityMetaData()
							{
				EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE_LOG),
				QualifiedEntitySetName = "MID6601.MID_NOTA_NFE_LOG",
				CheckExistence=false,
							};
				  // The new entry is added to the same list that is returned, so the caller sees
				  // it with all the maps appended below.
				  result.Add(entityMap);
		}
		// Source is the C# property name and Target the column. Each Target here matches the
		// column in that property's EdmKey, for example Obs to OBS and MID_NOTA_NFE_LOG.OBS. The
		// maps are added in a different order from the properties, and the shown code does not
		// depend on that order.
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="Obs", Target="OBS", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="Email", Target="EMAIL", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="XmlLote", Target="XML_LOTE", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="DataLote", Target="DATA_LOTE", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="NrRecibo", Target="NR_RECIBO", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="CodStatus", Target="COD_STATUS", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		// IdNotaFk is mapped here with IsFK false. The link to the parent MidNota is declared only
		// by the Association attribute on the MidNota property.
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="IdNotaFk", Target="ID_NOTA_FK", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="QtdeEnvio", Target="QTDE_ENVIO", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="XmlRetorno", Target="XML_RETORNO", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="DescrStatus", Target="DESCR_STATUS", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="IdNotaCcFk", Target="ID_NOTA_CC_FK", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="DataEnvioMov", Target="DATA_ENVIO_MOV", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="CodStatusNota", Target="COD_STATUS_NOTA", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		// This is the one map with IsKey true. It matches the KeyAttribute on IdNotaNfeLog and the
		// PrimaryKeys entry on the class. It is also the only map that sets TargetKeyName, and
		// sets it empty.
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="IdNotaNfeLog", Target="ID_NOTA_NFE_LOG", TargetKeyName="", IsKey =true,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="DataEnvioEmail", Target="DATA_ENVIO_EMAIL", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="DataRetornoMov", Target="DATA_RETORNO_MOV", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="DescrStatusNota", Target="DESCR_STATUS_NOTA", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="DataRetornoEmail", Target="DATA_RETORNO_EMAIL", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});
		// This is the last column map. The count of maps equals the count of column properties,
		// and a column left out here would have no mapping in this entry.
		entityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap{Source="IdServicoDetalheFk", Target="ID_SERVICO_DETALHE_FK", IsKey =false,IsFK=false,QualifiedEntitySetName="MID6601.MID_NOTA_NFE_LOG",RelationPropertyName="MID_NOTA_NFE_LOG"});

		// Returns the base list itself, with the found or created entry now carrying these maps.
		return result;
	}

	/// <summary>
	/// Writes through the IdNotaNfeLog property rather than the field. The new key is therefore
	/// validated and raises the changing and changed events, and it replaces any key the row
	/// already had.
	/// </summary>
	public void OnAfterAdd()
	{
		// The key comes from the first four bytes of a new GUID read as an Int32 and made
		// non-negative, so uniqueness is only probabilistic and two log rows can collide.
		// Example: bytes 0xFE,0xFF,0xFF,0xFF read little-endian as -2, which becomes
		// 2147483646.
		this.IdNotaNfeLog = BitConverter.ToInt32 (Guid.NewGuid ().ToByteArray (), 0) & int.MaxValue;
	}

	public void OnBeforeDelete()            { }
#endregion //Extensibility Method Definitions


		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
                return null;
            }
        }

	#region Property methods

	#region CodStatus

	/// <summary>
	/// Backing store for COD_STATUS. It is null until assigned, which the column allows (IsNull
	/// true).
	/// </summary>
	private System.String _CodStatus;

#region StateRules
		/// <summary>
		/// Each column has a VisualStateRule property like this one. It is marked XmlIgnore and
		/// IgnoreDataMember, so the rule is not serialized with the entity and a copy received
		/// elsewhere starts with no rule.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodStatusStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodStatusStateRule
		{
			get
			{
				return _CodStatusStateRule;
			}
			set
			{
				// The rule is replaced and PropertyChanged raised only when a different object is
				// assigned. Assigning the same rule again does nothing.
				if (_CodStatusStateRule != value)
				{
					_CodStatusStateRule = value;
					// State rule setters use RaisePropertyChanged, not the RaiseDataMemberChanging
					// and RaiseDataMemberChanged pair, so a rule change is not reported as a
					// change to a data member.
					RaisePropertyChanged("CodStatusStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="CodStatus")]
	[Display(Name="Cod Status", Order=1, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.COD_STATUS]")]
	[BeltaroStringLength(10)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.COD_STATUS")]
	[RoundtripOriginal()]
			public System.String CodStatus
			{
				// The getter returns the stored value as is, with no fallback or default.
				get { return _CodStatus; }
				set
				{
					// String != compares text, so assigning equal text, such as "100" over "100",
					// skips validation and both events entirely.
					if (_CodStatus != value)
					{
						// The order is validate, announce changing, store, announce changed.
						// Changing listeners still read the old value through the getter, and
						// changed listeners read the new one. Keep this order when editing any
						// setter in this class.
						ValidateProperty("CodStatus", value);
						RaiseDataMemberChanging("CodStatus");
						_CodStatus = value;
						RaiseDataMemberChanged("CodStatus");
					}
				}
			}

	#endregion

	#region CodStatusNota

	/// <summary>
	/// Backing store for COD_STATUS_NOTA. Like CodStatus, it is limited to 10 characters by
	/// BeltaroStringLength, matching Precision[10:0].
	/// </summary>
	private System.String _CodStatusNota;

#region StateRules
		private Beltaro.Tools.VisualStateRule _CodStatusNotaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodStatusNotaStateRule
		{
			get
			{
				return _CodStatusNotaStateRule;
			}
			set
			{
				if (_CodStatusNotaStateRule != value)
				{
					_CodStatusNotaStateRule = value;
					RaisePropertyChanged("CodStatusNotaStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="CodStatusNota")]
	[Display(Name="Cod Status Nota", Order=2, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.COD_STATUS_NOTA]")]
	[BeltaroStringLength(10)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.COD_STATUS_NOTA")]
	[RoundtripOriginal()]
			public System.String CodStatusNota
			{
				get { return _CodStatusNota; }
				set
				{
					if (_CodStatusNota != value)
					{
						// Validation receives the incoming value before anything is stored, so the
						// length limit of 10 is checked against the new text.
						ValidateProperty("CodStatusNota", value);
						RaiseDataMemberChanging("CodStatusNota");
						_CodStatusNota = value;
						RaiseDataMemberChanged("CodStatusNota");
					}
				}
			}

	#endregion

	#region DataEnvioEmail

	/// <summary>
	/// Backing store for DATA_ENVIO_EMAIL. It is a nullable date, so an unset date is null rather
	/// than DateTime.MinValue.
	/// </summary>
	private System.Nullable<System.DateTime> _DataEnvioEmail;

#region StateRules
		private Beltaro.Tools.VisualStateRule _DataEnvioEmailStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataEnvioEmailStateRule
		{
			get
			{
				return _DataEnvioEmailStateRule;
			}
			set
			{
				if (_DataEnvioEmailStateRule != value)
				{
					_DataEnvioEmailStateRule = value;
					RaisePropertyChanged("DataEnvioEmailStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="DataEnvioEmail")]
	[Display(Name="Data Envio Email", Order=3, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_ENVIO_EMAIL]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.DATA_ENVIO_EMAIL")]
	[RoundtripOriginal()]
			public System.Nullable<System.DateTime> DataEnvioEmail
			{
				get { return _DataEnvioEmail; }
				set
				{
					// Nullable != is lifted. Null against null counts as equal and skips the
					// setter body. Null against a date counts as different, so clearing a set date
					// still validates and raises both events.
					if (_DataEnvioEmail != value)
					{
						ValidateProperty("DataEnvioEmail", value);
						RaiseDataMemberChanging("DataEnvioEmail");
						_DataEnvioEmail = value;
						RaiseDataMemberChanged("DataEnvioEmail");
					}
				}
			}

	#endregion

	#region DataEnvioMov

	/// <summary>
	/// Backing store for DATA_ENVIO_MOV. It is nullable, and the display format string "d" shows
	/// only the date part although the full DateTime is kept.
	/// </summary>
	private System.Nullable<System.DateTime> _DataEnvioMov;

#region StateRules
		private Beltaro.Tools.VisualStateRule _DataEnvioMovStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataEnvioMovStateRule
		{
			get
			{
				return _DataEnvioMovStateRule;
			}
			set
			{
				if (_DataEnvioMovStateRule != value)
				{
					_DataEnvioMovStateRule = value;
					RaisePropertyChanged("DataEnvioMovStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="DataEnvioMov")]
	[Display(Name="Data Envio Mov", Order=4, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_ENVIO_MOV]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.DATA_ENVIO_MOV")]
	[RoundtripOriginal()]
			public System.Nullable<System.DateTime> DataEnvioMov
			{
				get { return _DataEnvioMov; }
				set
				{
					// DateTime equality compares the full value including time, so a value that
					// differs from the stored one only by seconds still counts as a change.
					if (_DataEnvioMov != value)
					{
						ValidateProperty("DataEnvioMov", value);
						RaiseDataMemberChanging("DataEnvioMov");
						_DataEnvioMov = value;
						RaiseDataMemberChanged("DataEnvioMov");
					}
				}
			}

	#endregion

	#region DataLote

	/// <summary>
	/// Backing store for DATA_LOTE. It is nullable and displayed as a short date.
	/// </summary>
	private System.Nullable<System.DateTime> _DataLote;

#region StateRules
		private Beltaro.Tools.VisualStateRule _DataLoteStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataLoteStateRule
		{
			get
			{
				return _DataLoteStateRule;
			}
			set
			{
				if (_DataLoteStateRule != value)
				{
					_DataLoteStateRule = value;
					RaisePropertyChanged("DataLoteStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="DataLote")]
	[Display(Name="Data Lote", Order=5, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_LOTE]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.DATA_LOTE")]
	[RoundtripOriginal()]
			public System.Nullable<System.DateTime> DataLote
			{
				get { return _DataLote; }
				set
				{
					if (_DataLote != value)
					{
						ValidateProperty("DataLote", value);
						RaiseDataMemberChanging("DataLote");
						_DataLote = value;
						RaiseDataMemberChanged("DataLote");
					}
				}
			}

	#endregion

	#region DataRetornoEmail

	/// <summary>
	/// Backing store for DATA_RETORNO_EMAIL. It is nullable and displayed as a short date.
	/// </summary>
	private System.Nullable<System.DateTime> _DataRetornoEmail;

#region StateRules
		private Beltaro.Tools.VisualStateRule _DataRetornoEmailStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataRetornoEmailStateRule
		{
			get
			{
				return _DataRetornoEmailStateRule;
			}
			set
			{
				if (_DataRetornoEmailStateRule != value)
				{
					_DataRetornoEmailStateRule = value;
					RaisePropertyChanged("DataRetornoEmailStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="DataRetornoEmail")]
	[Display(Name="Data Retorno Email", Order=6, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_RETORNO_EMAIL]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.DATA_RETORNO_EMAIL")]
	[RoundtripOriginal()]
			public System.Nullable<System.DateTime> DataRetornoEmail
			{
				get { return _DataRetornoEmail; }
				set
				{
					if (_DataRetornoEmail != value)
					{
						ValidateProperty("DataRetornoEmail", value);
						RaiseDataMemberChanging("DataRetornoEmail");
						_DataRetornoEmail = value;
						RaiseDataMemberChanged("DataRetornoEmail");
					}
				}
			}

	#endregion

	#region DataRetornoMov

	/// <summary>
	/// Backing store for DATA_RETORNO_MOV. It is nullable and displayed as a short date.
	/// </summary>
	private System.Nullable<System.DateTime> _DataRetornoMov;

#region StateRules
		private Beltaro.Tools.VisualStateRule _DataRetornoMovStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataRetornoMovStateRule
		{
			get
			{
				return _DataRetornoMovStateRule;
			}
			set
			{
				if (_DataRetornoMovStateRule != value)
				{
					_DataRetornoMovStateRule = value;
					RaisePropertyChanged("DataRetornoMovStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="DataRetornoMov")]
	[Display(Name="Data Retorno Mov", Order=7, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DATA_RETORNO_MOV]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.DATA_RETORNO_MOV")]
	[RoundtripOriginal()]
			public System.Nullable<System.DateTime> DataRetornoMov
			{
				get { return _DataRetornoMov; }
				set
				{
					if (_DataRetornoMov != value)
					{
						ValidateProperty("DataRetornoMov", value);
						RaiseDataMemberChanging("DataRetornoMov");
						_DataRetornoMov = value;
						RaiseDataMemberChanged("DataRetornoMov");
					}
				}
			}

	#endregion

	#region DescrStatus

	/// <summary>
	/// Backing store for DESCR_STATUS. This is the longest length-limited text here at 3500
	/// characters, with Precision[3500:0] and an EditBox control, so multi-line text fits.
	/// </summary>
	private System.String _DescrStatus;

#region StateRules
		private Beltaro.Tools.VisualStateRule _DescrStatusStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescrStatusStateRule
		{
			get
			{
				return _DescrStatusStateRule;
			}
			set
			{
				if (_DescrStatusStateRule != value)
				{
					_DescrStatusStateRule = value;
					RaisePropertyChanged("DescrStatusStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="DescrStatus")]
	[Display(Name="Descr Status", Order=8, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[3500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DESCR_STATUS]")]
	[BeltaroStringLength(3500)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.DESCR_STATUS")]
	[RoundtripOriginal()]
			public System.String DescrStatus
			{
				get { return _DescrStatus; }
				set
				{
					if (_DescrStatus != value)
					{
						// The 3500-character limit from BeltaroStringLength is checked during
						// validation of the incoming value.
						ValidateProperty("DescrStatus", value);
						RaiseDataMemberChanging("DescrStatus");
						_DescrStatus = value;
						RaiseDataMemberChanged("DescrStatus");
					}
				}
			}

	#endregion

	#region DescrStatusNota

	/// <summary>
	/// Backing store for DESCR_STATUS_NOTA. It is limited to 250 characters and shown in a
	/// single-line TextBox.
	/// </summary>
	private System.String _DescrStatusNota;

#region StateRules
		private Beltaro.Tools.VisualStateRule _DescrStatusNotaStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DescrStatusNotaStateRule
		{
			get
			{
				return _DescrStatusNotaStateRule;
			}
			set
			{
				if (_DescrStatusNotaStateRule != value)
				{
					_DescrStatusNotaStateRule = value;
					RaisePropertyChanged("DescrStatusNotaStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="DescrStatusNota")]
	[Display(Name="Descr Status Nota", Order=9, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.DESCR_STATUS_NOTA]")]
	[BeltaroStringLength(250)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.DESCR_STATUS_NOTA")]
	[RoundtripOriginal()]
			public System.String DescrStatusNota
			{
				get { return _DescrStatusNota; }
				set
				{
					if (_DescrStatusNota != value)
					{
						ValidateProperty("DescrStatusNota", value);
						RaiseDataMemberChanging("DescrStatusNota");
						_DescrStatusNota = value;
						RaiseDataMemberChanged("DescrStatusNota");
					}
				}
			}

	#endregion

	#region Email

	/// <summary>
	/// Backing store for EMAIL. It is limited to 1000 characters in an EditBox. The shown code
	/// applies only that length limit and no format check.
	/// </summary>
	private System.String _Email;

#region StateRules
		private Beltaro.Tools.VisualStateRule _EmailStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule EmailStateRule
		{
			get
			{
				return _EmailStateRule;
			}
			set
			{
				if (_EmailStateRule != value)
				{
					_EmailStateRule = value;
					RaisePropertyChanged("EmailStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="Email")]
	[Display(Name="Email", Order=10, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.EMAIL]")]
	[BeltaroStringLength(1000)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.EMAIL")]
	[RoundtripOriginal()]
			public System.String Email
			{
				get { return _Email; }
				set
				{
					if (_Email != value)
					{
						ValidateProperty("Email", value);
						RaiseDataMemberChanging("Email");
						_Email = value;
						RaiseDataMemberChanged("Email");
					}
				}
			}

	#endregion

	#region IdNotaCcFk

	/// <summary>
	/// Backing store for ID_NOTA_CC_FK. It is a nullable integer, so the column may be left empty,
	/// unlike IdNotaFk and IdServicoDetalheFk.
	/// </summary>
	private System.Nullable<System.Int32> _IdNotaCcFk;

#region StateRules
		private Beltaro.Tools.VisualStateRule _IdNotaCcFkStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdNotaCcFkStateRule
		{
			get
			{
				return _IdNotaCcFkStateRule;
			}
			set
			{
				if (_IdNotaCcFkStateRule != value)
				{
					_IdNotaCcFkStateRule = value;
					RaisePropertyChanged("IdNotaCcFkStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="IdNotaCcFk")]
	[Display(Name="Id Nota Cc Fk", Order=11, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.ID_NOTA_CC_FK]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.ID_NOTA_CC_FK")]
	[RoundtripOriginal()]
			public System.Nullable<System.Int32> IdNotaCcFk
			{
				get { return _IdNotaCcFk; }
				set
				{
					// Nullable int comparison: null against 0 counts as different, so assigning 0
					// to an unset value validates and raises both events.
					if (_IdNotaCcFk != value)
					{
						ValidateProperty("IdNotaCcFk", value);
						RaiseDataMemberChanging("IdNotaCcFk");
						_IdNotaCcFk = value;
						RaiseDataMemberChanged("IdNotaCcFk");
					}
				}
			}

	#endregion

	#region IdNotaFk

	/// <summary>
	/// Backing store for ID_NOTA_FK, the parent note's id. It is a non-nullable Int32, so a new
	/// entity starts at 0, and the column does not allow null (IsNull false).
	/// </summary>
	private System.Int32 _IdNotaFk;

#region StateRules
		private Beltaro.Tools.VisualStateRule _IdNotaFkStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdNotaFkStateRule
		{
			get
			{
				return _IdNotaFkStateRule;
			}
			set
			{
				if (_IdNotaFkStateRule != value)
				{
					_IdNotaFkStateRule = value;
					RaisePropertyChanged("IdNotaFkStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdNotaFk")]
	[Display(Name="Id Nota Fk", Order=12, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.ID_NOTA_FK]")]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.ID_NOTA_FK")]
	[RoundtripOriginal()]
			public System.Int32 IdNotaFk
			{
				get { return _IdNotaFk; }
				set
				{
					// Because the field starts at 0, assigning 0 to a new entity is treated as no
					// change. The required check in ValidateProperty then never runs through this
					// setter for that value.
					if (_IdNotaFk != value)
					{
						// Validates the DataMemberAttribute::IsRequired property
						ValidateProperty("IdNotaFk", value);

						RaiseDataMemberChanging("IdNotaFk");
						_IdNotaFk = value;
						RaiseDataMemberChanged("IdNotaFk");
					}
				}
			}

	#endregion

	#region IdNotaNfeLog

	/// <summary>
	/// Backing store for the key ID_NOTA_NFE_LOG. It stays 0 until OnAfterAdd or a caller assigns
	/// it.
	/// </summary>
	private System.Int32 _IdNotaNfeLog;

#region StateRules
		private Beltaro.Tools.VisualStateRule _IdNotaNfeLogStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdNotaNfeLogStateRule
		{
			get
			{
				return _IdNotaNfeLogStateRule;
			}
			set
			{
				if (_IdNotaNfeLogStateRule != value)
				{
					_IdNotaNfeLogStateRule = value;
					RaisePropertyChanged("IdNotaNfeLogStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[KeyAttribute()]
	[EditableAttribute(true)]
	[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdNotaNfeLog")]
	[Display(Name="Id Nota Nfe Log", Order=13, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG]")]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.ID_NOTA_NFE_LOG")]
	[RoundtripOriginal()]
			public System.Int32 IdNotaNfeLog
			{
				get { return _IdNotaNfeLog; }
				set
				{
					// A key equal to the current one is ignored, so OnAfterAdd only raises events
					// when the random value differs from the old key.
					if (_IdNotaNfeLog != value)
					{
						// Validates the DataMemberAttribute::IsRequired property
						ValidateProperty("IdNotaNfeLog", value);

						// Changing the key raises the same data-member events as any column.
						// TemporaryIdNotaNfeLog is updated only when its own getter next finds its
						// field empty.
						RaiseDataMemberChanging("IdNotaNfeLog");
						_IdNotaNfeLog = value;
						RaiseDataMemberChanged("IdNotaNfeLog");
					}
				}
			}

	#endregion

	#region IdServicoDetalheFk

	/// <summary>
	/// Backing store for ID_SERVICO_DETALHE_FK. It is a required, non-nullable Int32 that starts at
	/// 0, with the same no-change rule for 0 as IdNotaFk.
	/// </summary>
	private System.Int32 _IdServicoDetalheFk;

#region StateRules
		private Beltaro.Tools.VisualStateRule _IdServicoDetalheFkStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdServicoDetalheFkStateRule
		{
			get
			{
				return _IdServicoDetalheFkStateRule;
			}
			set
			{
				if (_IdServicoDetalheFkStateRule != value)
				{
					_IdServicoDetalheFkStateRule = value;
					RaisePropertyChanged("IdServicoDetalheFkStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(IsRequired=true, EmitDefaultValue=true, Name="IdServicoDetalheFk")]
	[Display(Name="Id Servico Detalhe Fk", Order=14, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.ID_SERVICO_DETALHE_FK]")]
	[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.ID_SERVICO_DETALHE_FK")]
	[RoundtripOriginal()]
			public System.Int32 IdServicoDetalheFk
			{
				get { return _IdServicoDetalheFk; }
				set
				{
					// The equality guard runs before validation, so re-assigning the current value
					// can never fail the required check.
					if (_IdServicoDetalheFk != value)
					{
						// Validates the DataMemberAttribute::IsRequired property
						ValidateProperty("IdServicoDetalheFk", value);

						RaiseDataMemberChanging("IdServicoDetalheFk");
						_IdServicoDetalheFk = value;
						RaiseDataMemberChanged("IdServicoDetalheFk");
					}
				}
			}

	#endregion

	#region NrRecibo

	/// <summary>
	/// Backing store for NR_RECIBO. It is limited to 25 characters, matching Precision[25:0].
	/// </summary>
	private System.String _NrRecibo;

#region StateRules
		private Beltaro.Tools.VisualStateRule _NrReciboStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NrReciboStateRule
		{
			get
			{
				return _NrReciboStateRule;
			}
			set
			{
				if (_NrReciboStateRule != value)
				{
					_NrReciboStateRule = value;
					RaisePropertyChanged("NrReciboStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="NrRecibo")]
	[Display(Name="Nr Recibo", Order=15, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.NR_RECIBO]")]
	[BeltaroStringLength(25)]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.NR_RECIBO")]
	[RoundtripOriginal()]
			public System.String NrRecibo
			{
				get { return _NrRecibo; }
				set
				{
					if (_NrRecibo != value)
					{
						ValidateProperty("NrRecibo", value);
						RaiseDataMemberChanging("NrRecibo");
						_NrRecibo = value;
						RaiseDataMemberChanged("NrRecibo");
					}
				}
			}

	#endregion

	#region Obs

	/// <summary>
	/// Backing store for OBS. It has Precision[0:0] and no BeltaroStringLength attribute, so no
	/// length limit is declared on this property.
	/// </summary>
	private System.String _Obs;

#region StateRules
		private Beltaro.Tools.VisualStateRule _ObsStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ObsStateRule
		{
			get
			{
				return _ObsStateRule;
			}
			set
			{
				if (_ObsStateRule != value)
				{
					_ObsStateRule = value;
					RaisePropertyChanged("ObsStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="Obs")]
	[Display(Name="Obs", Order=16, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.OBS]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.OBS")]
	[RoundtripOriginal()]
			public System.String Obs
			{
				get { return _Obs; }
				set
				{
					if (_Obs != value)
					{
						// With no length attribute present, validation here receives no length
						// limit from this property's attributes.
						ValidateProperty("Obs", value);
						RaiseDataMemberChanging("Obs");
						_Obs = value;
						RaiseDataMemberChanged("Obs");
					}
				}
			}

	#endregion

	#region QtdeEnvio

	/// <summary>
	/// Backing store for QTDE_ENVIO. It is a nullable integer, so null means no count has been
	/// recorded, which is distinct from 0.
	/// </summary>
	private System.Nullable<System.Int32> _QtdeEnvio;

#region StateRules
		private Beltaro.Tools.VisualStateRule _QtdeEnvioStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule QtdeEnvioStateRule
		{
			get
			{
				return _QtdeEnvioStateRule;
			}
			set
			{
				if (_QtdeEnvioStateRule != value)
				{
					_QtdeEnvioStateRule = value;
					RaisePropertyChanged("QtdeEnvioStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="QtdeEnvio")]
	[Display(Name="Qtde Envio", Order=17, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.QTDE_ENVIO]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.QTDE_ENVIO")]
	[RoundtripOriginal()]
			public System.Nullable<System.Int32> QtdeEnvio
			{
				get { return _QtdeEnvio; }
				set
				{
					if (_QtdeEnvio != value)
					{
						ValidateProperty("QtdeEnvio", value);
						RaiseDataMemberChanging("QtdeEnvio");
						_QtdeEnvio = value;
						RaiseDataMemberChanged("QtdeEnvio");
					}
				}
			}

	#endregion

	#region XmlLote

	/// <summary>
	/// Backing store for XML_LOTE. It is free text with no declared length limit and is stored as a
	/// plain string.
	/// </summary>
	private System.String _XmlLote;

#region StateRules
		private Beltaro.Tools.VisualStateRule _XmlLoteStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule XmlLoteStateRule
		{
			get
			{
				return _XmlLoteStateRule;
			}
			set
			{
				if (_XmlLoteStateRule != value)
				{
					_XmlLoteStateRule = value;
					RaisePropertyChanged("XmlLoteStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="XmlLote")]
	[Display(Name="Xml Lote", Order=18, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.XML_LOTE]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.XML_LOTE")]
	[RoundtripOriginal()]
			public System.String XmlLote
			{
				get { return _XmlLote; }
				set
				{
					if (_XmlLote != value)
					{
						ValidateProperty("XmlLote", value);
						RaiseDataMemberChanging("XmlLote");
						_XmlLote = value;
						RaiseDataMemberChanged("XmlLote");
					}
				}
			}

	#endregion

	#region XmlRetorno

	/// <summary>
	/// Backing store for XML_RETORNO. It is free text with no declared length limit, like XmlLote.
	/// </summary>
	private System.String _XmlRetorno;

#region StateRules
		private Beltaro.Tools.VisualStateRule _XmlRetornoStateRule;
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule XmlRetornoStateRule
		{
			get
			{
				return _XmlRetornoStateRule;
			}
			set
			{
				if (_XmlRetornoStateRule != value)
				{
					_XmlRetornoStateRule = value;
					RaisePropertyChanged("XmlRetornoStateRule");
				}
			}
		}
#endregion

	// DataMember
	[XmlAttribute()]
	[EditableAttribute(true)]
	[DataMember(EmitDefaultValue=true, Name="XmlRetorno")]
	[Display(Name="Xml Retorno", Order=19, Description="", AutoGenerateField = true, GroupName = @"")]
	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_NOTA_NFE_LOG.XML_RETORNO]")]
	[BeltaroPublicationFieldAttribute(IsKey=false, IsSuggestion=false, LookUpInfo=@"", EdmKey="MID_NOTA_NFE_LOG.XML_RETORNO")]
	[RoundtripOriginal()]
			public System.String XmlRetorno
			{
				get { return _XmlRetorno; }
				set
				{
					if (_XmlRetorno != value)
					{
						ValidateProperty("XmlRetorno", value);
						RaiseDataMemberChanging("XmlRetorno");
						_XmlRetorno = value;
						RaiseDataMemberChanged("XmlRetorno");
					}
				}
			}

	#endregion
#region Temporary Key Property
	/// <summary>
	/// Local key kept apart from the real key, so related objects on the client can refer to this
	/// row under a stable value. It starts at 0.
	/// </summary>
	private int _TemporaryIdNotaNfeLog;

	/// <summary>
	/// Serialized under the name EntityKeyLocalRelation, not the property name. It shares display
	/// Order 13 with IdNotaNfeLog but is hidden from generated fields.
	/// </summary>
	[EditableAttribute(true)]
	[Display(Name="Id Nota Nfe Log (Tmp)", Order=13, Description="Temporary Key", AutoGenerateField=false)]
	[XmlAttribute()]
	[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
	public int TemporaryIdNotaNfeLog
	{
		get{
			// The getter fills the field lazily. When the extension check reports it empty, it
			// copies the current _IdNotaNfeLog and keeps the copy. Reading this property can
			// therefore change the entity, and the copy reflects the key at the time of that first
			// read.
			if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_TemporaryIdNotaNfeLog))
				_TemporaryIdNotaNfeLog = this._IdNotaNfeLog;
			return _TemporaryIdNotaNfeLog;
		}
		set
		{
			// The setter stores the value only. It does no validation and raises no changing or
			// changed event, so bindings are not told of the new value.
			if (_TemporaryIdNotaNfeLog != value)
			{
				_TemporaryIdNotaNfeLog = value;
			}
		}
	}
#endregion

	#region MidNota		
	/// <summary>
	/// Navigation property to the parent note. The Association pairs this entity's IdNotaFk with
	/// MidNota.IdNota, and the Include attribute marks the parent to be sent along with the entity.
	/// </summary>
	[Display(AutoGenerateField=false)]
	[XmlAttribute()]
	[DataMember(Name = "MidNota", EmitDefaultValue = true)]
	[Include()]
	[XmlIgnore]
	[SoapIgnore]
	[Association("FK_MidNota_MidNotaNfeLog", "IdNotaFk", "IdNota", IsForeignKey=true)]
	public MidNota MidNota
	{
		get
		{
			return _MidNota;
		}
		set
		{
			// Assigning a parent here does not copy its IdNota into IdNotaFk. The key and the
			// navigation value are set independently, so a caller changing one must keep the other
			// consistent.
			if (_MidNota != value)
			{
				_MidNota = value;
				this.RaisePropertyChanged("MidNota");
			}
		}
	}

	/// <summary>
	/// Holds the parent note. It is null until it is assigned or loaded.
	/// </summary>
	private MidNota _MidNota;

	#endregion

	#endregion
}
}
