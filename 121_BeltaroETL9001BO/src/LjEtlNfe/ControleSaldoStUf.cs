/*
 * Holds one row of the CONTROLE_SALDO_ST_UF table as a data entity with five mapped columns: an
 * optional date, a 25-character text, an integer key, a 2-character text and a flag. Each column
 * setter compares the new value with the old one and, only on a change, validates it and raises a
 * changing event before the write and a changed event after it. CreateMetaDataMaps adds this
 * entity's property-to-column maps to the metadata list from the base class. OnAfterAdd gives a
 * new row a random non-negative Id, and TemporaryId falls back to Id when it has not been set. The
 * visual state rule properties are kept out of serialization and raise only plain property-changed
 * notifications.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
namespace Beltaro.ETL9001.BO.LjEtlNfe 
{
/// <summary>
/// The attributes publish the class as a view with CONTROLE_SALDO_ST_UF.ID as its primary key and
/// IsUpdatable false, bound to the POS9531 EDM, and fix the data contract name as
/// ControleSaldoStUf.
/// </summary>
[DataContract(IsReference = false, Name = "ControleSaldoStUf")]	
[BeltaroPublicationView(PrimaryKeys = "CONTROLE_SALDO_ST_UF.ID", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ControleSaldoStUf];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[CONTROLE_SALDO_ST_UF:Id];SubQueryInfo[];EdmEntityName[CONTROLE_SALDO_ST_UF];EdmParentEntityName[];IsIQueryable[true]")]
[Serializable()]
	public class ControleSaldoStUf : Beltaro.Data.Entity
	{
	
#region Fields
 		
		/// <summary>
		/// The state rule fields are NonSerialized, so binary serialization leaves them out and
		/// they are null in a deserialized copy.
		/// </summary>
		[NonSerialized()]
		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
		[NonSerialized()]
		private Beltaro.Tools.VisualStateRule _FilialStateRule;
		[NonSerialized()]
		private Beltaro.Tools.VisualStateRule _IdStateRule;
		[NonSerialized()]
		private Beltaro.Tools.VisualStateRule _UfStateRule;
		[NonSerialized()]
		private Beltaro.Tools.VisualStateRule _UtilSaldoStMediaStateRule;
		/// <summary>
		/// Only the date field is nullable, which matches IsNull[true] in its FunctionalPoint; the
		/// other mapped columns declare IsNull[false].
		/// </summary>
		private System.Nullable<System.DateTime> _DataParaTransferencia;
		private string _Filial;
		private int _Id;
		private string _Uf;
		private bool _UtilSaldoStMedia;
		/// <summary>
		/// _TemporaryId gets no column map in CreateMetaDataMaps and is reached only through
		/// TemporaryId.
		/// </summary>
		private int _TemporaryId;
		#endregion

		#region Properties

		/// <summary>
		/// Unlike the other four mapped properties, this DataMember does not set IsRequired, so
		/// data contract deserialization accepts a message that leaves it out.
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST_UF.DATA_PARA_TRANSFERENCIA")]
		[Editable(true)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST_UF.DATA_PARA_TRANSFERENCIA]")]
		public System.Nullable<System.DateTime> DataParaTransferencia
 		{
			get { return _DataParaTransferencia; }
			set
            {
            	// The lifted != on Nullable<DateTime> is true when only one side is null or when
            	// both dates differ, so assigning null to a null value raises nothing.
            	if (this._DataParaTransferencia != value)
				{
					// Validation sees the incoming value first; the changing event then fires
					// while the field still holds the old value, and the changed event fires after
					// the write.
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");	
				}
            }
		}
		
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name = "Filial", EmitDefaultValue = true)]
		[Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST_UF.FILIAL")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(25)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST_UF.FILIAL]")]
		public string Filial
 		{
			get { return _Filial; }
			set
            {
            	// Strings are compared by value here, so assigning the same text again raises no
            	// events. Filial must be set, and BeltaroStringLength caps it at 25 characters,
            	// matching Precision[25:0].
            	if (this._Filial != value)
				{
					ValidateProperty("Filial", value);
					RaiseDataMemberChanging("Filial");
					this._Filial = value;
					RaiseDataMemberChanged("Filial");	
				}
            }
		}
		
		/// <summary>
		/// Id is both the [Key] and the view's primary key, and its FunctionalPoint marks it
		/// IsAutomaticSequency[true]; OnAfterAdd fills it for new rows.
		/// </summary>
		[DataMember(IsRequired=true, Name = "Id", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST_UF.ID")]
		[XmlAttribute()]
		[Display(Name = "Id", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST_UF.ID]")]
		public int Id
 		{
			get { return _Id; }
			set
            {
            	// Changing Id does not update _TemporaryId, so once TemporaryId holds a value that
            	// IsNullOrEmpty does not treat as unset, later Id changes do not reach it.
            	if (this._Id != value)
				{
					ValidateProperty("Id", value);
					RaiseDataMemberChanging("Id");
					this._Id = value;
					RaiseDataMemberChanged("Id");	
				}
            }
		}
		
		/// <summary>
		/// Uf is required and BeltaroStringLength caps it at 2 characters, which matches
		/// Precision[2:0].
		/// </summary>
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name = "Uf", EmitDefaultValue = true)]
		[Display(Name = "Uf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST_UF.UF")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[BeltaroStringLength(2)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST_UF.UF]")]
		public string Uf
 		{
			get { return _Uf; }
			set
            {
            	if (this._Uf != value)
				{
					ValidateProperty("Uf", value);
					RaiseDataMemberChanging("Uf");
					this._Uf = value;
					RaiseDataMemberChanged("Uf");	
				}
            }
		}
		
		/// <summary>
		/// The flag is shown as a CheckBox, and a new instance starts with false.
		/// </summary>
		[XmlAttribute()]
		[DataMember(IsRequired=true, Name = "UtilSaldoStMedia", EmitDefaultValue = true)]
		[Display(Name = "Util Saldo St Media", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CONTROLE_SALDO_ST_UF.UTIL_SALDO_ST_MEDIA")]
		[Editable(true)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CONTROLE_SALDO_ST_UF.UTIL_SALDO_ST_MEDIA]")]
		public bool UtilSaldoStMedia
 		{
			get { return _UtilSaldoStMedia; }
			set
            {
            	// Events fire only when the flag actually flips.
            	if (this._UtilSaldoStMedia != value)
				{
					ValidateProperty("UtilSaldoStMedia", value);
					RaiseDataMemberChanging("UtilSaldoStMedia");
					this._UtilSaldoStMedia = value;
					RaiseDataMemberChanged("UtilSaldoStMedia");	
				}
            }
		}
		
		/// <summary>
		/// Temporary Key
		/// </summary>
		[XmlAttribute()]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
		[Display(Name = "Id (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[Editable(true)]
		public int TemporaryId
 		{
			get {
				// The getter writes the field, so a read can change state: after OnAfterAdd sets
				// Id to 12345, a first read with the field unset stores 12345 in _TemporaryId and
				// returns it.
				if (this._TemporaryId.IsNullOrEmpty())
				{
					this._TemporaryId = this._Id;
				}
				return this._TemporaryId; 
			}			
			set
            {
            	// This setter runs no validation and raises no change events, unlike the mapped
            	// column setters.
            	if (this._TemporaryId != value)
				{
					this._TemporaryId = value;
				}
            }
		}
		#endregion
		public override List<EdmEntityMetaData>  CreateMetaDataMaps()
        {
            // The entity entry is found by its qualified set name, so the base list may already
            // hold it.
            var mapsList = base.CreateMetaDataMaps();          
            var currentEntity = mapsList.Where(e => e.QualifiedEntitySetName == "POS9531.CONTROLE_SALDO_ST_UF").FirstOrDefault();
            
            // When the base list has no entry for this set, one is created with CheckExistence
            // false and the generated EDM type, then added; otherwise the maps are appended to the
            // existing entry's PropertiesMap.
            if(currentEntity == null)
            {
                currentEntity = new EdmEntityMetaData() {CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.CONTROLE_SALDO_ST_UF) , QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST_UF" };
                mapsList.Add(currentEntity);
            }
        
			// Source names the property on this class and Target names the column; only this map
			// is IsKey and only this one sets TargetKeyName.
			currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source =  "Id", 
                Target = "ID", 
                TargetKeyName = "", 
                IsKey = true , 
                IsFK = false , 
                QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST_UF" , 
                RelationPropertyName = "CONTROLE_SALDO_ST_UF" }
            );
			// The remaining four maps are plain columns with IsKey and IsFK false, and each one
			// uses the same set name and relation property name as the key map.
			currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source =  "Uf", 
                Target = "UF", 
                IsKey = false , 
                IsFK = false , 
                QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST_UF" , 
                RelationPropertyName = "CONTROLE_SALDO_ST_UF" }
            );
			currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source =  "Filial", 
                Target = "FILIAL", 
                IsKey = false , 
                IsFK = false , 
                QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST_UF" , 
                RelationPropertyName = "CONTROLE_SALDO_ST_UF" }
            );
			currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source =  "UtilSaldoStMedia", 
                Target = "UTIL_SALDO_ST_MEDIA", 
                IsKey = false , 
                IsFK = false , 
                QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST_UF" , 
                RelationPropertyName = "CONTROLE_SALDO_ST_UF" }
            );
			currentEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source =  "DataParaTransferencia", 
                Target = "DATA_PARA_TRANSFERENCIA", 
                IsKey = false , 
                IsFK = false , 
                QualifiedEntitySetName = "POS9531.CONTROLE_SALDO_ST_UF" , 
                RelationPropertyName = "CONTROLE_SALDO_ST_UF" }
            );
			   // The returned list holds the base class entries together with the entry completed
			   // here.
			   return mapsList;
        }

		
		#region Extensibility Method Definitions

		public void OnAfterAdd()
		{
            // The first four bytes of a new Guid become the Id; for example, if they read as -5,
            // masking gives 2147483643. The assignment goes through the Id setter, so validation
            // and the change events run, and nothing here checks the value against existing rows.
            var intByteArr = Guid.NewGuid().ToByteArray();
            // The sign bit is masked off, so every value gives an Id from 0 to
            // int.MaxValue, and the Id is never negative when it is assigned.
            this.Id = BitConverter.ToInt32(intByteArr, 0) & int.MaxValue;
        }

		/// <summary>
		/// Deletion runs nothing in this hook.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion

 		#region Visual state rule
        /// <summary>
        /// BusinessControl returns null on every read, and the XML and data contract serializers
        /// both skip it.
        /// </summary>
        [XmlIgnore()]
		[IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get { return null; }
		}
 		
		/// <summary>
		/// The state rule properties are skipped by XML and data contract serialization and raise
		/// RaisePropertyChanged instead of the data member events, so no validation runs for them.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
        	get { return this._DataParaTransferenciaStateRule; }
			set
            {
            	// The notification fires only when the VisualStateRule != operator reports a
            	// different rule.
            	if(this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
            }
        }
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule FilialStateRule
        {
        	get { return this._FilialStateRule; }
			set
            {
            	if(this._FilialStateRule != value)
				{
					this._FilialStateRule = value;
					this.RaisePropertyChanged("FilialStateRule");
				}
            }
        }
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule IdStateRule
        {
        	get { return this._IdStateRule; }
			set
            {
            	if(this._IdStateRule != value)
				{
					this._IdStateRule = value;
					this.RaisePropertyChanged("IdStateRule");
				}
            }
        }
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule UfStateRule
        {
        	get { return this._UfStateRule; }
			set
            {
            	if(this._UfStateRule != value)
				{
					this._UfStateRule = value;
					this.RaisePropertyChanged("UfStateRule");
				}
            }
        }
		
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule UtilSaldoStMediaStateRule
        {
        	get { return this._UtilSaldoStMediaStateRule; }
			set
            {
            	if(this._UtilSaldoStMediaStateRule != value)
				{
					this._UtilSaldoStMediaStateRule = value;
					this.RaisePropertyChanged("UtilSaldoStMediaStateRule");
				}
            }
        }

        #endregion
	}
}
