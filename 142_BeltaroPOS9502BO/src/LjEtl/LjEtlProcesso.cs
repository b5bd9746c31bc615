/*
 * Holds one row of the LJ_ETL_PROCESSO table as a change-tracked entity, tied to a parent
 * LJ_ETL_ARQUIVO row through IdEtlArquivo. Each persisted property's setter works only on a real
 * change: it validates, then raises changing and changed notifications around the write, so the
 * base Entity sees every edit. CreateMetaDataMaps gives the data layer the link from each property
 * name to its column in the ETL.LJ_ETL_PROCESSO entity set. A new row gets its key from
 * OnAfterAdd, and TemporaryIdEtlProcesso carries a copy of that key under its own serialized name.
 * The parent reference and the visual state rules sit beside the data members but skip their
 * validation and changing events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtl
{
	/// <summary>
	/// The 'LjEtlProcesso' entity class.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = @"LjEtlProcesso")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJ_ETL_PROCESSO.ID_ETL_PROCESSO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlProcesso];ReadOnly[false];Entities[LJ_ETL_PROCESSO:IdEtlProcesso];SubQueryInfo[Select 1 From LJ_ETL_PROCESSO as #Alias#  where #Alias#.ID_ETL_ARQUIVO == #ParentAlias#.ID_ETL_ARQUIVO];EdmEntityName[LJ_ETL_PROCESSO];EdmParentEntityName[LJ_ETL_ARQUIVO];IsIQueryable[true]")]
	public class LjEtlProcesso : Beltaro.Data.Entity
	{
		private int _CodRetorno;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.COD_RETORNO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.COD_RETORNO]")]
		[DataMember(IsRequired = true, Name = @"CodRetorno", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Cod Retorno", Description = "", Order=4, AutoGenerateField=true, GroupName="")]
		public int CodRetorno
		{
			get
			{
				return _CodRetorno;
			}
			set
			{
				// Assigning an equal value does nothing: it causes no validation and no events.
				// Otherwise validation runs first, then the changing event, the write and the
				// changed event, so listeners see the old value while changing and the new one
				// afterwards. Each data-member setter below follows this same order.
				if (_CodRetorno != value)
				{
					ValidateProperty("CodRetorno", value);
					RaiseDataMemberChanging("CodRetorno");
					_CodRetorno = value;
					RaiseDataMemberChanged("CodRetorno");
				}
			}
		}
		/// <summary>
		/// This is the only text member and the only data member without the required attribute.
		/// Its metadata marks it as nullable, so null is an accepted value.
		/// </summary>
		private string _CriticaProcesso;
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.CRITICA_PROCESSO")]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.CRITICA_PROCESSO]")]
		[DataMember(Name = @"CriticaProcesso", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Critica Processo", Description = "", Order=2, AutoGenerateField=true, GroupName="")]
		public string CriticaProcesso
		{
			get
			{
				return _CriticaProcesso;
			}
			set
			{
				// String inequality compares contents, so a different instance holding the same
				// text raises no events. A switch between null and an empty string does count as a
				// change.
				if (_CriticaProcesso != value)
				{
					ValidateProperty("CriticaProcesso", value);
					RaiseDataMemberChanging("CriticaProcesso");
					_CriticaProcesso = value;
					RaiseDataMemberChanged("CriticaProcesso");
				}
			}
		}
		private System.DateTime _DataHoraProcesso;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.DATA_HORA_PROCESSO")]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.DATA_HORA_PROCESSO]")]
		[DataMember(IsRequired = true, Name = @"DataHoraProcesso", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data Hora Processo", Description = "", Order=5, AutoGenerateField=true, GroupName="")]
		public System.DateTime DataHoraProcesso
		{
			get
			{
				return _DataHoraProcesso;
			}
			set
			{
				// DateTime equality compares ticks only, so a new value that differs only in its
				// Kind is treated as unchanged and is not stored.
				if (_DataHoraProcesso != value)
				{
					ValidateProperty("DataHoraProcesso", value);
					RaiseDataMemberChanging("DataHoraProcesso");
					_DataHoraProcesso = value;
					RaiseDataMemberChanged("DataHoraProcesso");
				}
			}
		}
		/// <summary>
		/// This is the parent file's key. The association on LjEtlArquivo and the sub-query in the
		/// class metadata both join on this column.
		/// </summary>
		private int _IdEtlArquivo;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.ID_ETL_ARQUIVO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_ARQUIVO]")]
		[DataMember(IsRequired = true, Name = @"IdEtlArquivo", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Etl Arquivo", Description = "", Order=3, AutoGenerateField=true, GroupName="")]
		public int IdEtlArquivo
		{
			get
			{
				return _IdEtlArquivo;
			}
			set
			{
				if (_IdEtlArquivo != value)
				{
					ValidateProperty("IdEtlArquivo", value);
					RaiseDataMemberChanging("IdEtlArquivo");
					_IdEtlArquivo = value;
					RaiseDataMemberChanged("IdEtlArquivo");
				}
			}
		}
		/// <summary>
		/// This is the entity key, marked with [Key], and it is the only property mapped with IsKey
		/// in CreateMetaDataMaps. New rows get their value from OnAfterAdd.
		/// </summary>
		private int _IdEtlProcesso;
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_PROCESSO.ID_ETL_PROCESSO")]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_PROCESSO.ID_ETL_PROCESSO]")]
		[DataMember(IsRequired = true, Name = @"IdEtlProcesso", EmitDefaultValue = true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Key()]
		[Editable(true)]
		[Display(Name = "Id Etl Processo", Description = "", Order=1, AutoGenerateField=true, GroupName="")]
		public int IdEtlProcesso
		{
			get
			{
				return _IdEtlProcesso;
			}
			set
			{
				if (_IdEtlProcesso != value)
				{
					ValidateProperty("IdEtlProcesso", value);
					RaiseDataMemberChanging("IdEtlProcesso");
					_IdEtlProcesso = value;
					RaiseDataMemberChanged("IdEtlProcesso");
				}
			}
		}

		// Temporary Key
		private int _TemporaryIdEtlProcesso;
		/// <summary>
		/// It is serialized under the name EntityKeyLocalRelation rather than its property name,
		/// and it is hidden from generated UI fields.
		/// </summary>
		[DataMember(Name = @"EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Id Etl Processo (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="")]
		[XmlAttribute]
		[Editable(true)]
		public int TemporaryIdEtlProcesso	
		{
			get 
			{
				// The getter copies the current key into the field when the extension reports the
				// field empty. After a copy that the extension treats as non-empty, later changes
				// to IdEtlProcesso no longer show here unless this property is set again.
				if (_TemporaryIdEtlProcesso.IsNullOrEmpty())
				{
					_TemporaryIdEtlProcesso = _IdEtlProcesso;
				}
				return _TemporaryIdEtlProcesso; 
			}
			set 
			{ 
				// The value is stored directly, with no validation and no change notifications,
				// unlike the data members above.
				if (_TemporaryIdEtlProcesso != value)
					_TemporaryIdEtlProcesso = value;
			}
		}		

		/// <summary>
		/// This is the navigation to the parent file row, joined from IdEtlArquivo to IdEtlArquivo.
		/// It is kept out of SOAP and XML serialization but included in data-contract
		/// serialization.
		/// </summary>
		private LjEtlArquivo _LjEtlArquivo;
		[Display(AutoGenerateField=false)]
		[SoapIgnore]
		[Association("FK_LjEtlArquivo_LjEtlProcesso", "IdEtlArquivo", "IdEtlArquivo", IsForeignKey = true)]
		[Include()]
		[DataMember(Name = @"LjEtlArquivo", EmitDefaultValue = true)]
		[XmlIgnore]
		[XmlAttribute]
		public LjEtlArquivo LjEtlArquivo
		{
			get { return _LjEtlArquivo; }
			set
			{
				// Only the reference is stored, and IdEtlArquivo is not touched, so setting the
				// parent here leaves the key column as it was. The setter raises only a plain
				// property-changed event, not the data-member changing pair.
				if (_LjEtlArquivo != value)
				{
					_LjEtlArquivo = value;
					RaisePropertyChanged("LjEtlArquivo");
				}
			}
		}

		/// <summary>
		/// This extends the base metadata list with the mapping for this entity set and returns the
		/// same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var listMaps = base.CreateMetaDataMaps();

			// A lookup by the qualified set name reuses an entry the base call may already have
			// produced. If several entries match, the first one is used.
			EdmEntityMetaData _entityMetaData = listMaps.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_PROCESSO").FirstOrDefault();
			if (_entityMetaData == null)
			{
			    // When no entry exists, a new one is created with the generated EDM type and set
			    // name, CheckExistence is turned off, and the entry is added to the list before
			    // any properties are mapped.
			    _entityMetaData = new EdmEntityMetaData();
				_entityMetaData.CheckExistence = false;
				_entityMetaData.EdmEntityType = typeof(global::SolsaDex.EDM.LJ_ETL_PROCESSO);
				_entityMetaData.QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO";
    			listMaps.Add(_entityMetaData);
			}

			// The five property maps are appended to whichever entry was found or created. Every
			// map pairs a property name (Source) with its column name (Target).
			_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CodRetorno", Target = "COD_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO"});
			_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO"});
			// This is the only map flagged as a key. IdEtlArquivo above is mapped with IsFK false
			// even though the association treats it as the foreign key.
			_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "IdEtlProcesso", Target = "ID_ETL_PROCESSO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO"});
			_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "CriticaProcesso", Target = "CRITICA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO"});
			_entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source = "DataHoraProcesso", Target = "DATA_HORA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_PROCESSO", RelationPropertyName = "LJ_ETL_PROCESSO"});

            return listMaps;
		}

        #region Auto Update Fields (Add methods)

        /// <summary>
        /// The result always lies from 0 to int.MaxValue, with 0 included. This runs after the
        /// entity is added and replaces any key set earlier.
        /// </summary>
        public void OnAfterAdd()        
        {
            // The new key is taken from the first four bytes of a fresh Guid, and masking off
            // the sign bit turns a negative result non-negative (for example -1234 becomes
            // 2147482414). It is assigned through the property, so validation and the change
            // notifications run as they do for any edit.
            IdEtlProcesso = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        #endregion


        #region Auto Update Fields (Del methods)


        /// <summary>
        /// It runs no steps before a delete.
        /// </summary>
        public void OnBeforeDelete()        
        {
        }

        #endregion

        #region Business Control

        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // The getter always returns null, so any caller must handle the absence of a business
            // context. The attributes keep it out of data-contract and XML output.
            get { return null; }
        }

        #endregion

        #region StateRule
		
		/// <summary>
		/// Each state-rule property below holds a VisualStateRule for one data member and raises a
		/// property-changed event only when the reference changes. They are excluded from
		/// data-contract and XML serialization, so they are not sent or stored with the row's data.
		/// </summary>
		private VisualStateRule _CodRetornoStateRule;
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodRetornoStateRule
        {
            get { return _CodRetornoStateRule; }
            set { if (_CodRetornoStateRule != value)
                    { _CodRetornoStateRule = value; RaisePropertyChanged("CodRetornoStateRule"); }
			}
		}
		
		private VisualStateRule _CriticaProcessoStateRule;
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CriticaProcessoStateRule
        {
            get { return _CriticaProcessoStateRule; }
            set { if (_CriticaProcessoStateRule != value)
                    { _CriticaProcessoStateRule = value; RaisePropertyChanged("CriticaProcessoStateRule"); }
			}
		}
		
		private VisualStateRule _DataHoraProcessoStateRule;
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataHoraProcessoStateRule
        {
            get { return _DataHoraProcessoStateRule; }
            set { if (_DataHoraProcessoStateRule != value)
                    { _DataHoraProcessoStateRule = value; RaisePropertyChanged("DataHoraProcessoStateRule"); }
			}
		}
		
		private VisualStateRule _IdEtlArquivoStateRule;
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdEtlArquivoStateRule
        {
            get { return _IdEtlArquivoStateRule; }
            set { if (_IdEtlArquivoStateRule != value)
                    { _IdEtlArquivoStateRule = value; RaisePropertyChanged("IdEtlArquivoStateRule"); }
			}
		}
		
		private VisualStateRule _IdEtlProcessoStateRule;
		[XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdEtlProcessoStateRule
        {
            get { return _IdEtlProcessoStateRule; }
            set { if (_IdEtlProcessoStateRule != value)
                    { _IdEtlProcessoStateRule = value; RaisePropertyChanged("IdEtlProcessoStateRule"); }
			}
		}
		#endregion			
    }
}
