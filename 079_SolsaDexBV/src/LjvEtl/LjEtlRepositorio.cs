/*
 * Defines a serializable entity for rows of the LJ_ETL_REPOSITORIO table, exported through MEF so
 * the data layer can find it by its ImplementationName metadata. Each persisted property wraps a
 * private field, and its setter runs only when the value really changes: it validates, raises
 * Changing, stores the value, then raises Changed, so the Entity base class sees every edit in
 * that order. CreateMetaDataMaps extends the base class's metadata with one entity-set entry and
 * one column map per persisted property, tying each property name to its column. TemporaryId is
 * derived: its getter fills itself from Id when its stored value is reported empty.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SolsaDex.BV.LjvEtl 
{
	/// <summary>
	/// The view attribute names ID as the only primary key and the FunctionalPoint string declares
	/// a single entity with no relations or subqueries, so this class has no detail collections to
	/// walk or reset.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys="LJ_ETL_REPOSITORIO.ID", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlRepositorio];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[Id];ReadOnly[false];Entities[LJ_ETL_REPOSITORIO:Id];SubQueryInfo[];EdmEntityName[LJ_ETL_REPOSITORIO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="LjEtlRepositorio")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "SolsaDex.BV.LjvEtl.LjEtlRepositorio")]
	public class LjEtlRepositorio : Entity
	{
		#region Members

		/// <summary>
		/// Backing fields hold the current values; only the property setters below change them and
		/// raise change notifications.
		/// </summary>
		private string _CodigoFilial;
		private DateTime _DataHoraCriacao;
		private string _Filtro;
		/// <summary>
		/// Primary key value, mirrored into _TemporaryId on first read when that field is still
		/// empty.
		/// </summary>
		private long _Id;
		private short _IdEtlTipo;
		private bool _IndicaExclusao;
		private string _Tabela;
		/// <summary>
		/// Lazily filled from _Id by the TemporaryId getter and never sent to a column, because
		/// CreateMetaDataMaps has no map for it.
		/// </summary>
		private long _TemporaryId;
		#endregion
		
		#region [Public methods]
		
        /// <summary>
        /// Returns a new one-element list holding only this instance, since the entity has no child
        /// entities to flatten; callers get a fresh list on every call.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> flatEntitiesList = new List<object>{this};
            return flatEntitiesList;
        }
        
        /// <summary>
        /// Left empty because there are no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
		#endregion
		
		#region [Public properties]
		
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				// String != compares by value, so assigning an equal string, or null over null,
				// returns at once and raises no events.
				if (this._CodigoFilial != value) 
				{
					// Validation runs before Changing is raised, so a value that fails validation
					// leaves the field and the notifications untouched. The string length limit of
					// 20 comes from the BeltaroStringLength attribute.
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="DataHoraCriacao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data Hora Criacao", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO")]
		public DateTime DataHoraCriacao
		{
			get
			{
				return this._DataHoraCriacao;
			}
			set
			{
				// DateTime is non-nullable, so a new instance holds DateTime.MinValue here until a
				// value is assigned; equality compares ticks, so the same instant set again does
				// nothing.
				if (this._DataHoraCriacao != value) 
				{
					this.ValidateProperty("DataHoraCriacao", value);
					this.RaiseDataMemberChanging("DataHoraCriacao");
					this._DataHoraCriacao = value;
					this.RaiseDataMemberChanged("DataHoraCriacao");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="Filtro", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Filtro", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[BeltaroStringLength(500)]
		[FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.FILTRO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.FILTRO")]
		public string Filtro
		{
			get
			{
				return this._Filtro;
			}
			set
			{
				if (this._Filtro != value) 
				{
					// Filter text is capped at 500 characters by the BeltaroStringLength attribute
					// and is validated before it is stored.
					this.ValidateProperty("Filtro", value);
					this.RaiseDataMemberChanging("Filtro");
					this._Filtro = value;
					this.RaiseDataMemberChanged("Filtro");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="Id", EmitDefaultValue=true)]
		[XmlAttribute]
        [Editable(true)]
		[Display(Name="Id", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[Key()]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.ID];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.ID")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Id is the key column and is marked as automatically sequenced in its
				// FunctionalPoint string; changing it after TemporaryId has been filled does not
				// move TemporaryId.
				if (this._Id != value) 
				{
					this.ValidateProperty("Id", value);
					this.RaiseDataMemberChanging("Id");
					this._Id = value;
					this.RaiseDataMemberChanged("Id");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="IdEtlTipo", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Etl Tipo", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.ID_ETL_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.ID_ETL_TIPO")]
		public short IdEtlTipo
		{
			get
			{
				return this._IdEtlTipo;
			}
			set
			{
				if (this._IdEtlTipo != value) 
				{
					// The short type limits values to -32768 through 32767 before validation ever
					// sees them.
					this.ValidateProperty("IdEtlTipo", value);
					this.RaiseDataMemberChanging("IdEtlTipo");
					this._IdEtlTipo = value;
					this.RaiseDataMemberChanged("IdEtlTipo");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="IndicaExclusao", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Indica Exclusao", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO")]
		public bool IndicaExclusao
		{
			get
			{
				return this._IndicaExclusao;
			}
			set
			{
				// Only a flip between true and false passes this check, so each real change raises
				// exactly one Changing and one Changed pair.
				if (this._IndicaExclusao != value) 
				{
					this.ValidateProperty("IndicaExclusao", value);
					this.RaiseDataMemberChanging("IndicaExclusao");
					this._IndicaExclusao = value;
					this.RaiseDataMemberChanged("IndicaExclusao");
				}
			}
		}
		
		[DataMember(IsRequired=true, Name="Tabela", EmitDefaultValue=true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Tabela", Description="", Order=5, AutoGenerateField=true, GroupName="")]
		[RoundtripOriginal()]
		[BeltaroStringLength(50)]
		[FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_REPOSITORIO.TABELA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJ_ETL_REPOSITORIO.TABELA")]
		public string Tabela
		{
			get
			{
				return this._Tabela;
			}
			set
			{
				if (this._Tabela != value) 
				{
					// The table name is limited to 50 characters by the BeltaroStringLength
					// attribute.
					this.ValidateProperty("Tabela", value);
					this.RaiseDataMemberChanging("Tabela");
					this._Tabela = value;
					this.RaiseDataMemberChanged("Tabela");
				}
			}
		}
		
		[DataMember(Name="TemporaryId", EmitDefaultValue=true)]
		[XmlAttribute]
  		[Editable(true)]
		[Display(Name="Id (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="")]
		public long TemporaryId
		{
			get
			{
				// Reading the property can write the field: when IsNullOrEmpty reports the stored
				// value as empty, the current Id is copied in and kept. For example, with Id 42
				// and no earlier assignment that this check treats as non-empty, the first read
				// stores and returns 42, and a later change of Id to 43 still leaves 42.
				if (this._TemporaryId.IsNullOrEmpty())
				{
					this._TemporaryId = this._Id;
				}
				return this._TemporaryId;
			}
			set
			{
				// Unlike the other setters, this one skips ValidateProperty and raises no Changing
				// or Changed events, so listeners are not told when the temporary key is replaced.
				if (this._TemporaryId != value) 
				{
					this._TemporaryId = value;
				}
			}
		}
		#endregion
		
		#region [Overridden methods]
		
		/// <summary>
		/// Overridden. Maps the entity to the EDM <see cref="EdmEntityPropertydMap"/>
		/// </summary>
		/// <returns>Returns <see cref="EdmEntityPropertydMap"/>List beloging this and detail objects</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData edmEntityMetaData;
			// Starts from the base class's list so any entries it contributes are kept; this
			// override only adds to it.
			List<EdmEntityMetaData> entityMetaData = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when the base list has no entry for this entity set,
			// which the following check handles by creating one.
			edmEntityMetaData = entityMetaData.Where(e=>e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_REPOSITORIO").FirstOrDefault();
			if (edmEntityMetaData == null) 
			{
				// The new entry binds the entity set name to the SolsaDex.BM.LJ_ETL_REPOSITORIO
				// type, sets CheckExistence to false, and is appended to the same list that is
				// returned.
				edmEntityMetaData = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJ_ETL_REPOSITORIO), QualifiedEntitySetName = "SolsaDex.LJ_ETL_REPOSITORIO"};
				entityMetaData.Add(edmEntityMetaData);
			}
			// Only ID is flagged IsKey, matching the view's PrimaryKeys. Each EdmKey string must
			// equal the FilterDataKey and BeltaroPublicationField EdmKey on the matching property,
			// so a column rename has to touch all three.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJ_ETL_REPOSITORIO.ID", Source = "Id", Target = "ID", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_REPOSITORIO", RelationPropertyName = "LJ_ETL_REPOSITORIO"});
			// Every map uses the same QualifiedEntitySetName and RelationPropertyName as the entry
			// it is added to, and NoUpdatable is false throughout, so each mapped column is
			// written back.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJ_ETL_REPOSITORIO.FILTRO", Source = "Filtro", Target = "FILTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_REPOSITORIO", RelationPropertyName = "LJ_ETL_REPOSITORIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJ_ETL_REPOSITORIO.TABELA", Source = "Tabela", Target = "TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_REPOSITORIO", RelationPropertyName = "LJ_ETL_REPOSITORIO"});
			// Source is the property name on this class and Target is the column; for example
			// IdEtlTipo maps to ID_ETL_TIPO under the key LJ_ETL_REPOSITORIO.ID_ETL_TIPO.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJ_ETL_REPOSITORIO.ID_ETL_TIPO", Source = "IdEtlTipo", Target = "ID_ETL_TIPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_REPOSITORIO", RelationPropertyName = "LJ_ETL_REPOSITORIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJ_ETL_REPOSITORIO.CODIGO_FILIAL", Source = "CodigoFilial", Target = "CODIGO_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_REPOSITORIO", RelationPropertyName = "LJ_ETL_REPOSITORIO"});
			// The bool property IndicaExclusao maps straight to the INDICA_EXCLUSAO column with no
			// conversion stated here.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJ_ETL_REPOSITORIO.INDICA_EXCLUSAO", Source = "IndicaExclusao", Target = "INDICA_EXCLUSAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_REPOSITORIO", RelationPropertyName = "LJ_ETL_REPOSITORIO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap{EdmKey = "LJ_ETL_REPOSITORIO.DATA_HORA_CRIACAO", Source = "DataHoraCriacao", Target = "DATA_HORA_CRIACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_REPOSITORIO", RelationPropertyName = "LJ_ETL_REPOSITORIO"});
			// Returns the base list, now holding this entity's entry with seven property maps;
			// TemporaryId is left out, so it never reaches a column through this list.
			return entityMetaData;
		}
		#endregion
	}
}
