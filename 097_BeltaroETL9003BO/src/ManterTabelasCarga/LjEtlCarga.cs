/*
 * Defines a server-side entity for the LJ_ETL_CARGA table. It carries a table name, a filter text,
 * a flag and the time of the last load, plus a composed collection of LjEtlCargaColuna rows that
 * share its IdTabela. Each column setter validates and raises change events only when the value
 * really differs, and CreateMetaDataMaps tells the data layer which column each property is
 * written to. FillDetails loads the child rows through the domain service.
 * AdjustHierarchyForSaving wires new children to a new parent inside a change set before saving,
 * and visual state rule properties, including a nested holder for the child grid, carry display
 * rules outside serialization.
 */
namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Data;
	using System.Data.Objects;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Ldc = Beltaro.Tools;
	using Beltaro.Tools;
	using Beltaro.Data;

	




	/// <summary>
	///This class was created by the Beltaro ADF Framework and is related to the 'LjEtlCarga' functional point (Entity)
	/// </summary>
	[System.Runtime.Serialization.DataContract(IsReference=false, Name="LjEtlCarga")]
	[Serializable()]
	[Ldc::FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlCarga,LjEtlCarga.LjEtlCargaColuna];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdTabela];ReadOnly[false];Entities[LJ_ETL_CARGA:IdTabela];SubQueryInfo[];EdmEntityName[LJ_ETL_CARGA];EdmParentEntityName[];IsIQueryable[true]")]
	[Ldc::BeltaroPublicationViewAttribute(IsUpdatable = false, PrimaryKeys = "LJ_ETL_CARGA.ID_TABELA", EdmName = "SolsaDex.EDM.ETL")]
	public class LjEtlCarga : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Fills the child collection of this instance; IdTabela must already be set, because only
		/// rows with the same IdTabela are kept.
		/// </summary>
		public virtual void FillDetails(ManterTabelasCargaDomainService context, string serializedEntitySearch = null)
		{

			// The service result is filtered only by the serialized search, so it may hold rows of
			// other parents; the Where narrows it to this parent and ToArray materializes it so
			// later reads do not enumerate the query again. With IdTabela 7 and returned rows for
			// tables 7, 7 and 9, the collection ends with the two rows of table 7.
			this.LjEtlCargaColunaList = context.GetLjEtlCargaColunaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.IdTabela == this.IdTabela).ToArray();	
	
					}
		
		#region AdjustHierarchyForSaving
		
		/// <summary>
		/// Links new child rows to this parent when both arrive in the same change set, so the save
		/// can resolve the parent from each child and the children from the parent. The entity
		/// argument is the change set entry that holds this instance; returns true only when links
		/// were added.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSetEntry entity, System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Stays false when no unlinked child matches or the parent already holds children.
			var r = false;

			// A child qualifies when it has no parent reference, no current or original
			// associations, and the same IdTabela as this parent; the null associations mark a
			// child never linked, so entries handled by an earlier call are not picked up again.
			var entriesNewChildOfNewParent = changeSet.ChangeSetEntries.Where(e => e.Entity is LjEtlCargaColuna && ((LjEtlCargaColuna)e.Entity).LjEtlCarga == null && e.Associations == null && e.OriginalAssociations == null && ((LjEtlCargaColuna)e.Entity).IdTabela == this.IdTabela).ToList();
			// Skipped when the parent already holds children; this also keeps a second call from
			// adding the parent's association key twice, since Dictionary.Add throws on an
			// existing key.
			if (entriesNewChildOfNewParent.Count > 0 && this.LjEtlCargaColunaList.Count() == 0)
			{
				//ChangeType is not Delete at this point, so this is the way to check if bypass method was used or not.
				this.LjEtlCargaColunaList = entriesNewChildOfNewParent.Select(e => (LjEtlCargaColuna)e.Entity).ToList();

				// Positions of the child entries within the change set, later stored on the parent
				// entry.
				List<int> bypassIndexes = new List<int>();
				// Position of the parent entry; each child's association points back to it.
				int i = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach(var ce in entriesNewChildOfNewParent)
				{
					// Example: parent at position 0 and two children at positions 1 and 2 give
					// bypassIndexes [1, 2]; each child gets LjEtlCarga -> [0] and the parent gets
					// LjEtlCargaColunaList -> [1, 2].
					bypassIndexes.Add(changeSet.ChangeSetEntries.IndexOf(ce));
					(((LjEtlCargaColuna)ce.Entity)).LjEtlCarga = this;
					// The filter only admits children whose Associations was null, so a fresh
					// dictionary holding just the parent link is created here.
					ce.Associations = new Dictionary<string, int[]>();
					ce.Associations.Add("LjEtlCarga", new int[]{i});
				}

				// Set before the parent entry is updated; the method reports a change whenever at
				// least one child was linked.
				r = true;

				//entity MUST have a dictionary with an empty association, otherwise the child may not find the parent in the same operation
				if (entity.Associations == null)
				{
					entity.Associations = new Dictionary<string, int[]>();
				}
				// As with the LjEtlCarga key on each child, the key is the name of the property
				// the link belongs to, so it has to match LjEtlCargaColunaList exactly.
				entity.Associations.Add("LjEtlCargaColunaList", bypassIndexes.ToArray());
			}
			return r;
		}
		
		#endregion AdjustHierarchyForSaving

		/// <summary>
		/// This property links with DataHoraUltimaCarga column. 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "DataHoraUltimaCarga")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Data Hora Última Carga", Description="", GroupName="", Order = 1, AutoGenerateField=true, ResourceType=null)]
		[Ldc::FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.DATA_HORA_ULTIMA_CARGA]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="LJ_ETL_CARGA.DATA_HORA_ULTIMA_CARGA", LookUpInfo="")]
		public System.Nullable<System.DateTime> DataHoraUltimaCarga
		{
			get
			{
				return this._DataHoraUltimaCarga;
			}
			// Does nothing when the value is unchanged; with the nullable comparison null equals
			// null, so clearing an already empty date raises no events.
			set
			{
				if (this._DataHoraUltimaCarga != value)
				{

					// Validation receives the new value before the changing event and before the
					// field is written.
					this.ValidateProperty("DataHoraUltimaCarga", value);
					this.RaiseDataMemberChanging("DataHoraUltimaCarga");
					this._DataHoraUltimaCarga = value;
					// Changed is raised only after the field holds the new value, so handlers read
					// the updated date.
					this.RaiseDataMemberChanged("DataHoraUltimaCarga");


					
				}
			}
		}
		/// <summary>
		/// Backing field; may hold null, matching the nullable column.
		/// </summary>
		private System.Nullable<System.DateTime> _DataHoraUltimaCarga;

		/// <summary>
		/// This property links with Filtro column. 
		/// </summary>
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Filtro", Description="", GroupName="", Order = 2, AutoGenerateField=true, ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name = "Filtro")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(8000)]
		[Ldc::FunctionalPoint("Precision[8000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.FILTRO]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="LJ_ETL_CARGA.FILTRO", LookUpInfo="")]
		public string Filtro
		{
			get
			{

				return this._Filtro;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// raises no events.
				if (this._Filtro != value)
				{

					// Same order as every column setter: validate, raise Changing, write, raise
					// Changed.
					this.ValidateProperty("Filtro", value);
					this.RaiseDataMemberChanging("Filtro");
					this._Filtro = value;
					this.RaiseDataMemberChanged("Filtro");


					
				}
			}
		}
		/// <summary>
		/// Backing field; null until a value is assigned.
		/// </summary>
		private string _Filtro;

		/// <summary>
		/// This property links with IdTabela column. 
		/// </summary>
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Tabela", Description="", GroupName="", Order = 2, AutoGenerateField=true, ResourceType=null)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name = "IdTabela")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
		[Ldc::FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.ID_TABELA]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="LJ_ETL_CARGA.ID_TABELA", LookUpInfo="")]
		public int IdTabela
		{
			get
			{
				return this._IdTabela;
			}
			// The key is also written by OnAfterAdd and read by FillDetails,
			// AdjustHierarchyForSaving and TemporaryIdTabela; children already matched keep their
			// own IdTabela if this value changes afterwards.
			set
			{
				if (this._IdTabela != value)
				{

					this.ValidateProperty("IdTabela", value);
					this.RaiseDataMemberChanging("IdTabela");
					this._IdTabela = value;
					this.RaiseDataMemberChanged("IdTabela");


					
				}
			}
		}
		/// <summary>
		/// Backing field of the key; 0 until set.
		/// </summary>
		private int _IdTabela;
		
		/// <summary>
		/// This property links with SomenteMaster column. 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name = "SomenteMaster")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Somente Master", Description="", GroupName="", Order = 3, AutoGenerateField=true, ResourceType=null)]
		[Ldc::FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.SOMENTE_MASTER]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="LJ_ETL_CARGA.SOMENTE_MASTER", LookUpInfo="")]
		public bool SomenteMaster
		{
			get
			{
				return this._SomenteMaster;
			}
			set
			{
				// Plain bool comparison; assigning the current value raises no events.
				if (this._SomenteMaster != value)
				{

					this.ValidateProperty("SomenteMaster", value);
					this.RaiseDataMemberChanging("SomenteMaster");
					this._SomenteMaster = value;
					this.RaiseDataMemberChanged("SomenteMaster");


					
				}
			}
		}
		/// <summary>
		/// Backing field; false for a new instance.
		/// </summary>
		private bool _SomenteMaster;

		/// <summary>
		/// This property links with Tabela column. 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name = "Tabela")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
		[Beltaro.Tools.BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[Beltaro.Tools.BeltaroStringLength(100)]
        [System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Tabela", Description="", GroupName="", Order = 4, AutoGenerateField=true, ResourceType=null)]
		[Ldc::FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_CARGA.TABELA]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion=false, EdmKey="LJ_ETL_CARGA.TABELA", LookUpInfo="")]
		public string Tabela
		{
			get
			{
				return this._Tabela;
			}
			set
			{
				// Value comparison for strings, so only a different text goes through validation
				// and the change events.
				if (this._Tabela != value)
				{

					this.ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					this._Tabela = value;
					this.RaiseDataMemberChanged("Tabela");


					
				}
			}
		}
		/// <summary>
		/// Backing field; null until assigned.
		/// </summary>
		private string _Tabela;
		
		/// <summary>
		/// Gets or sets a internal temporary key value that is used to group multiple custom image
		///  properties for local replication purposes in the client side. Only entities with
		///  this field marked as a temporary key can have multiple custom image properties
		///  marked with persistance to local for caching porpuses.
		/// </summary>
		[EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Tabela (Tmp)", AutoGenerateField=false, Description="Temporary Key", Order = 2, GroupName="", ResourceType=null)]
        [System.Xml.Serialization.XmlAttribute()]
		[DataMemberAttribute(Name = "EntityKeyLocalRelation", EmitDefaultValue=true)]
		public int TemporaryIdTabela
		{
			// Seeds the field from _IdTabela on a read while IsNullOrEmpty reports it empty, so
			// the temporary key follows the real key until it holds a value of its own.
			get
			{
				if(this._TemporaryIdTabela.IsNullOrEmpty()) {
					// Seeding writes the field, so once a non-empty value is stored, later changes
					// to IdTabela no longer reach this property.
					this._TemporaryIdTabela = this._IdTabela;
				}
				return this._TemporaryIdTabela;
			}
			// Unlike the column setters, this one neither validates nor raises change events.
			set
			{
				if (this._TemporaryIdTabela != value)
				{
					this._TemporaryIdTabela = value;
				}
			}
		}
		/// <summary>
		/// Backing field; 0 for a new instance.
		/// </summary>
		private int _TemporaryIdTabela;
		
		/// <summary>
		/// This property links with LjEtlCargaColunaList detail collection column. 
		/// </summary>
		[System.ComponentModel.DataAnnotations.CompositionAttribute()]
		[System.ServiceModel.DomainServices.Server.IncludeAttribute()]
		[System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjEtlCarga_LjEtlCargaColuna", "IdTabela", "IdTabela")]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Xml.Serialization.SoapIgnore()]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name = "LjEtlCargaColunaList")]
		public IEnumerable<LjEtlCargaColuna> LjEtlCargaColunaList
		{
			// Never returns null: a missing collection is replaced by an empty list on read, which
			// the Count check in AdjustHierarchyForSaving relies on.
			get
			{
				if (this._LjEtlCargaColunaList == null)
				{

					this._LjEtlCargaColunaList = new List<LjEtlCargaColuna>();
				
				}
				return this._LjEtlCargaColunaList;
			}
			set
			{
				// Compares references, not contents, so a different collection with the same rows
				// still raises PropertyChanged; null is accepted and the next read yields a new
				// empty list.
				if(this._LjEtlCargaColunaList != value)
				{

					this._LjEtlCargaColunaList = value;
					// Raises PropertyChanged rather than the data member events of the column
					// setters, and no validation runs.
					this.RaisePropertyChanged("LjEtlCargaColunaList");
				}
			}
		}
		/// <summary>
		/// Backing collection; may hold the array built by FillDetails or the List built by
		/// AdjustHierarchyForSaving.
		/// </summary>
		private IEnumerable<LjEtlCargaColuna> _LjEtlCargaColunaList;

		/// <summary>
		/// Adds the mapping of this entity's properties to the LJ_ETL_CARGA table columns.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps ()
		{
		    // Starts from the base class maps and adds this table's entry to the same list.
		    var mapInfo = base.CreateMetaDataMaps ();
		    // Looks the entry up by its qualified set name; if the base already supplied it, the
		    // property maps below are appended to its existing PropertiesMap.
		    var METAMap = mapInfo.Where(e => e.QualifiedEntitySetName == "ETL.LJ_ETL_CARGA").FirstOrDefault();
			if (METAMap == null)
			{
			    // New entry tied to the LJ_ETL_CARGA EDM type, with CheckExistence set to false.
			    METAMap = new Beltaro.Data.EdmEntityMetaData {
			        EdmEntityType = typeof(SolsaDex.EDM.LJ_ETL_CARGA),
			        QualifiedEntitySetName = "ETL.LJ_ETL_CARGA", 
			        CheckExistence = false};
			    mapInfo.Add(METAMap);
			}

			// Each map pairs a property name (Source) with a column name (Target); one map is
			// added for each of the five column properties.
			METAMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap {
		        	Source = "Filtro", Target = "FILTRO", IsKey= false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA", RelationPropertyName = "LJ_ETL_CARGA"});
		
			METAMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap {
		        	Source = "Tabela", Target = "TABELA", IsKey= false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA", RelationPropertyName = "LJ_ETL_CARGA"});
		
			// The only map marked as key, matching the KeyAttribute on IdTabela.
			METAMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap {
		        	Source = "IdTabela", Target = "ID_TABELA", TargetKeyName = "", IsKey= true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA", RelationPropertyName = "LJ_ETL_CARGA"});
		
			METAMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap {
		        	Source = "SomenteMaster", Target = "SOMENTE_MASTER", IsKey= false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA", RelationPropertyName = "LJ_ETL_CARGA"});
		
			// TemporaryIdTabela, the child collection and the state rules get no map, so they have
			// no column here.
			METAMap.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap {
		        	Source = "DataHoraUltimaCarga", Target = "DATA_HORA_ULTIMA_CARGA", IsKey= false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_ETL_CARGA", RelationPropertyName = "LJ_ETL_CARGA"});
		
		    // Returned list still contains the base entries next to this table's entry.
		    return mapInfo;
		}
		/// <summary>
		/// Gives a freshly added instance a key value before it is saved.
		/// </summary>
		public void OnAfterAdd ()
		{
			// Reads the first four bytes of a new Guid as an int and clears the sign bit, so the
			// result lies between 0 and int.MaxValue; bytes that read as -5 become 2147483643. The
			// assignment goes through the setter, so validation and change events fire.
			IdTabela = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}
		/// <summary>
		/// Empty hook; deleting an instance runs no extra steps here.
		/// </summary>
		public void OnBeforeDelete ()
		{
		}
		/// <summary>
		/// Business context control of this entity; none is provided.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl {
			// Always null; this entity supplies no business context control.
			get
			{

				return null;
			}
		}
	
		#region Visual state rules
		
		
		/// <summary>
		/// This property holds the RuleValue for property DataHoraUltimaCarga (associated column DataHoraUltimaCarga).
		/// </summary>
		[XmlIgnore(), IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataHoraUltimaCargaStateRule
		{
			get
			{
				return _DataHoraUltimaCargaStateRule;
			}
			// Compares rule references; assigning the same rule object again raises no event, and
			// the ignore attributes keep rules out of XML and data contract serialization.
			set
			{
				if (this._DataHoraUltimaCargaStateRule != value)
				{
					this._DataHoraUltimaCargaStateRule = value;
					this.RaisePropertyChanged("DataHoraUltimaCargaStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _DataHoraUltimaCargaStateRule;
		
		/// <summary>
		/// This property holds the RuleValue for property Filtro (associated column Filtro).
		/// </summary>
		[XmlIgnore(), IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule FiltroStateRule
		{
			get
			{
				return _FiltroStateRule;
			}
			// Same pattern: null until assigned, PropertyChanged only on a new reference.
			set
			{
				if (this._FiltroStateRule != value)
				{
					this._FiltroStateRule = value;
					this.RaisePropertyChanged("FiltroStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _FiltroStateRule;
		
		/// <summary>
		/// This property holds the RuleValue for property IdTabela (associated column IdTabela).
		/// </summary>
		[XmlIgnore(), IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule IdTabelaStateRule
		{
			get
			{
				return _IdTabelaStateRule;
			}
			// Holds the display rule for the key column; like the others it starts as null.
			set
			{
				if (this._IdTabelaStateRule != value)
				{
					this._IdTabelaStateRule = value;
					this.RaisePropertyChanged("IdTabelaStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _IdTabelaStateRule;
		
		/// <summary>
		/// This property holds the RuleValue for property SomenteMaster (associated column SomenteMaster).
		/// </summary>
		[XmlIgnore(), IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SomenteMasterStateRule
		{
			get
			{
				return _SomenteMasterStateRule;
			}
			// Replacing the rule object notifies listeners; changes inside the same object do not
			// pass through this setter.
			set
			{
				if (this._SomenteMasterStateRule != value)
				{
					this._SomenteMasterStateRule = value;
					this.RaisePropertyChanged("SomenteMasterStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _SomenteMasterStateRule;
		
		/// <summary>
		/// This property holds the RuleValue for property Tabela (associated column Tabela).
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule TabelaStateRule
		{
			get
			{
				return _TabelaStateRule;
			}
			// Same reference check and notification as the other rule setters.
			set
			{
				if (this._TabelaStateRule != value)
				{
					this._TabelaStateRule = value;
					this.RaisePropertyChanged("TabelaStateRule");
				}
			}
		}
		private Beltaro.Tools.VisualStateRule _TabelaStateRule;
		
		
		/// <summary>
		/// Read-only holder of the child grid rules; created on first read, so callers never get
		/// null and share one instance per entity.
		/// </summary>
		[XmlIgnore(), IgnoreDataMember()]
		public LjEtlCargaColunaVisualStateRule LjEtlCargaColunaListStateRule
		{
			get
			{
				if (this._LjEtlCargaColunaListStateRule == null)
				{
					this._LjEtlCargaColunaListStateRule = new LjEtlCargaColunaVisualStateRule();
				}
				return this._LjEtlCargaColunaListStateRule;
			}
		}
		private LjEtlCargaColunaVisualStateRule _LjEtlCargaColunaListStateRule;
		
		/// <summary>
		/// Holds one rule per child column plus All, and raises its own PropertyChanged because it
		/// does not derive from Entity.
		/// </summary>
		public class LjEtlCargaColunaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
		{
			/// <summary>
			/// This property holds the RuleValue for property All.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule All
			{
				get
				{
					return _All;
				}
				set
				{
					// Only a new rule reference is stored and announced.
					if (this._All != value)
					{
						this._All = value;
						this.RaisePropertyChanged("All");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _All;
			
			/// <summary>
			/// This property holds the RuleValue for property Chave.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Chave
			{
				get
				{
					return _Chave;
				}
				set
				{
					// Same reference check; a null rule is a valid value.
					if (this._Chave != value)
					{
						this._Chave = value;
						this.RaisePropertyChanged("Chave");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _Chave;
			
			/// <summary>
			/// This property holds the RuleValue for property Coluna.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Coluna
			{
				get
				{
					return _Coluna;
				}
				set
				{
					if (this._Coluna != value)
					{
						this._Coluna = value;
						this.RaisePropertyChanged("Coluna");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _Coluna;
			
			/// <summary>
			/// This property holds the RuleValue for property IdTabela.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdTabela
			{
				get
				{
					return _IdTabela;
				}
				set
				{
					// This IdTabela is a rule for the child column, unrelated to the parent's key
					// field.
					if (this._IdTabela != value)
					{
						this._IdTabela = value;
						this.RaisePropertyChanged("IdTabela");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _IdTabela;
			
			/// <summary>
			/// This property holds the RuleValue for property IdTabelaColuna.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule IdTabelaColuna
			{
				get
				{
					return _IdTabelaColuna;
				}
				set
				{
					if (this._IdTabelaColuna != value)
					{
						this._IdTabelaColuna = value;
						this.RaisePropertyChanged("IdTabelaColuna");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _IdTabelaColuna;
			
			/// <summary>
			/// This property holds the RuleValue for property NumericoEscala.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule NumericoEscala
			{
				get
				{
					return _NumericoEscala;
				}
				set
				{
					if (this._NumericoEscala != value)
					{
						this._NumericoEscala = value;
						this.RaisePropertyChanged("NumericoEscala");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _NumericoEscala;
			
			/// <summary>
			/// This property holds the RuleValue for property NumericoPrecisao.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule NumericoPrecisao
			{
				get
				{
					return _NumericoPrecisao;
				}
				set
				{
					if (this._NumericoPrecisao != value)
					{
						this._NumericoPrecisao = value;
						this.RaisePropertyChanged("NumericoPrecisao");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _NumericoPrecisao;
			
			/// <summary>
			/// This property holds the RuleValue for property Tamanho.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule Tamanho
			{
				get
				{
					return _Tamanho;
				}
				set
				{
					if (this._Tamanho != value)
					{
						this._Tamanho = value;
						this.RaisePropertyChanged("Tamanho");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _Tamanho;
			
			/// <summary>
			/// This property holds the RuleValue for property TipoDado.
			/// </summary>
			[XmlIgnore(), IgnoreDataMember()]
			public Beltaro.Tools.VisualStateRule TipoDado
			{
				get
				{
					return _TipoDado;
				}
				set
				{
					if (this._TipoDado != value)
					{
						this._TipoDado = value;
						this.RaisePropertyChanged("TipoDado");
					}
				}
			}
			private Beltaro.Tools.VisualStateRule _TipoDado;
			
			#region INotifyPropertyChanged Members

			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Raises the event only when a handler is attached, checked with the IsNull extension.
			/// </summary>
			protected virtual void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
			{
				if (!this.PropertyChanged.IsNull())
				{
					this.PropertyChanged(this, e);
				}
			}

			/// <summary>
			/// Wraps the name in event args and routes it through OnPropertyChanged, which
			/// subclasses may override.
			/// </summary>
			protected void RaisePropertyChanged(string propertyName)
			{
				this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion
        }
        #endregion Visual state rules
	}
}
