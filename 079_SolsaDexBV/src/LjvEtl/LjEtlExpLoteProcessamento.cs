/*
 * Maps one row of the LJ_ETL_EXP_LOTE_PROCESSAMENTO table onto a serializable entity that belongs
 * to a parent LjEtlExpProcesso through the IdEtlExpProcesso key. Each column property keeps its
 * value in a private backing field. When a new value differs, the setter validates it and raises a
 * changing and a changed notification around the assignment. LoadParent fills the parent reference
 * by querying the domain service with a serialized search on the current foreign key.
 * CreateMetaDataMaps records which table column each property corresponds to, marking the primary
 * key and the foreign key.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtl
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using SolsaDex.BM;
	using Beltaro.Tools;

	
	/// <summary>
	/// The 'LjEtlExpLoteProcessamento' domain class.
	/// </summary>
	[DataContract(IsReference = false, Name = "LjEtlExpLoteProcessamento")]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO", IsUpdatable = false, EdmName = "SolsaDex.BM.SolsaDex")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdEtlExpLoteProcessamento];ReadOnly[false];Entities[LJ_ETL_EXP_LOTE_PROCESSAMENTO:IdEtlExpLoteProcessamento];SubQueryInfo[Select 1 From #ParentAlias#.LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA as #Alias#];EdmEntityName[LJ_ETL_EXP_LOTE_PROCESSAMENTO];EntityRelations[LJ_ETL_EXP_PROCESSO(LJ_ETL_EXP_PROCESSO)];EdmParentEntityName[LJ_ETL_EXP_PROCESSO];IsIQueryable[true]")]
	[Serializable()]
	public class LjEtlExpLoteProcessamento : Beltaro.Data.Entity
	{
		#region Domain Property Changed Handling

		/// <summary>
		/// Backing field for the nullable processing date; null is a legal stored value because the
		/// column is declared IsNull[true].
		/// </summary>
		private System.Nullable<System.DateTime> _DataProcessamento;

		/// <summary>
		/// Backing field for the primary key; the metadata marks it IsAutomaticSequency[true], and
		/// the temporary key getter copies from it.
		/// </summary>
		private int _IdEtlExpLoteProcessamento;

		/// <summary>
		/// Backing field for the foreign key that LoadParent searches on and that the Association
		/// attribute pairs with the parent's IdEtlExpProcesso.
		/// </summary>
		private int _IdEtlExpProcesso;

		private string _LogErro;

		private string _NumeroLote;

		/// <summary>
		/// Stored as a byte, so the value is limited to 0 through 255, within the three-digit
		/// precision declared for the column.
		/// </summary>
		private byte _Processado;

		/// <summary>
		/// Backing field for a column declared required (IsRequired on the data member,
		/// IsNull[false]) and given a 500-character string length attribute on its property.
		/// </summary>
		private string _ValorCampoTabela;

		#endregion

		#region Custom Foreign Key Declaration

		/// <summary>
		/// Holds the loaded parent object; it stays null until LoadParent or the setter assigns it,
		/// and it is stored apart from the IdEtlExpProcesso key value.
		/// </summary>
		private LjEtlExpProcesso _LjEtlExpProcesso;

		#endregion
		
		#region Refresh parent after SaveChanges
		/// <summary>
		/// Reloads the parent from the context using whatever IdEtlExpProcesso holds at call time,
		/// so the key must be set first. If no row matches, FirstOrDefault yields null and the
		/// parent reference is cleared.
		/// </summary>
		public void LoadParent(LjvEtlDomainService context)
		{
			List<Beltaro.Tools.EntitySearch> searchs = new List<Beltaro.Tools.EntitySearch>();
			// The search targets the LjEtlExpProcesso set and is built from three expressions
			// added in order (property name, operator, constant), which together form the
			// comparison IdEtlExpProcesso == current key.
			Beltaro.Tools.EntitySearch tmpEs = new Beltaro.Tools.EntitySearch("LjEtlExpProcesso");
			tmpEs.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyName, "IdEtlExpProcesso"));
			tmpEs.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operand, "=="));
			tmpEs.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Constant, IdEtlExpProcesso));
			searchs.Add(tmpEs);
			// The search list is turned into a string because the domain service method takes its
			// filter as text rather than as objects.
			string sSearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchs);
			// Assigning through the property rather than the field raises the LjEtlExpProcesso
			// change notification; only the first returned row is kept and any further matches are
			// dropped.
			LjEtlExpProcesso = context.GetLjEtlExpProcessoByEntitySearchNoAssociations(sSearch, "").Select(r => r).FirstOrDefault();
		}
		#endregion

		#region Child Handling
		
		/// <summary>
		/// Returns a list of all child entities in a flat form and without any nested collections
		/// </summary>
		public virtual List<object> GetFlatEntities() {
			// The entity has no child collections, so the flattened result holds exactly one
			// element, this instance.
			List<object> children = new List<object>() {
				this
			};
			return children;
		}
		/// <summary>
		/// Resets all the nested / child collections
		/// </summary>
		public virtual void ResetDetails() {
		}
		
		#endregion

		#region Domain Constructor

		/// <summary>
		/// Every field starts at its default (null strings and date, zero keys and flag), and no
		/// setter runs, so no validation or notification fires on construction.
		/// </summary>
		public LjEtlExpLoteProcessamento()
		{
		}

		#endregion

		#region Domain Property

		[DataMember(EmitDefaultValue = true, Name = "DataProcessamento")]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO")]
		[Display(Name = "Data Processamento", Description = "", Order = 1, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Editable(true)]
		public System.Nullable<System.DateTime> DataProcessamento
		{
			get
			{
				return this._DataProcessamento;
			}
			set
			{
				// Assigning an equal value is a no-op: nothing is validated and no events fire.
				// The lifted != on nullable dates treats null against a date as different, so
				// clearing a set date, or setting a date where none was, both go through the full
				// path.
				if ((this._DataProcessamento != value))
				{
					// Validation runs before the changing notification and before the field is
					// written, so if it throws, the old value stays and no notification has been
					// raised.
					this.ValidateProperty("DataProcessamento", value);
					this.RaiseDataMemberChanging("DataProcessamento");
					this._DataProcessamento = value;
					this.RaiseDataMemberChanged("DataProcessamento");
				}
			}
		}

		/// <summary>
		/// Marked with Key and flagged IsKey in the EDM map, so changing it on a loaded entity
		/// changes which row it identifies; the publication view names this same column as its
		/// primary key.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdEtlExpLoteProcessamento")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO")]
		[Display(Name = "Id Etl Exp Lote Processamento", Description = "", Order = 2, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Editable(true)]
		[Key()]
		public int IdEtlExpLoteProcessamento
		{
			get
			{
				return this._IdEtlExpLoteProcessamento;
			}
			set
			{
				// Same guard as the other columns: only a differing integer triggers validation,
				// the two notifications and the write, in that fixed order.
				if ((this._IdEtlExpLoteProcessamento != value))
				{
					this.ValidateProperty("IdEtlExpLoteProcessamento", value);
					this.RaiseDataMemberChanging("IdEtlExpLoteProcessamento");
					this._IdEtlExpLoteProcessamento = value;
					this.RaiseDataMemberChanged("IdEtlExpLoteProcessamento");
				}
			}
		}

		/// <summary>
		/// Foreign key to the parent process; the EDM map flags it IsFK and files it under the
		/// parent's entity set rather than this one.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdEtlExpProcesso")]
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO")]
		[Display(Name = "Id Etl Exp Processo", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Editable(true)]
		public int IdEtlExpProcesso
		{
			get
			{
				return this._IdEtlExpProcesso;
			}
			set
			{
				// Changing this key neither clears nor reloads the LjEtlExpProcesso reference;
				// call LoadParent afterwards if the object must follow the new key.
				if ((this._IdEtlExpProcesso != value))
				{
					this.ValidateProperty("IdEtlExpProcesso", value);
					this.RaiseDataMemberChanging("IdEtlExpProcesso");
					this._IdEtlExpProcesso = value;
					this.RaiseDataMemberChanged("IdEtlExpProcesso");
				}
			}
		}

		/// <summary>
		/// Precision 0 with no BeltaroStringLength, so the error log has no length check at this
		/// level.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "LogErro")]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO")]
		[Display(Name = "Log Erro", Description = "", Order = 3, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Editable(true)]
		public string LogErro
		{
			get
			{
				return this._LogErro;
			}
			set
			{
				// The string != compares by value, so assigning an equal string held in a
				// different instance does nothing.
				if ((this._LogErro != value))
				{
					this.ValidateProperty("LogErro", value);
					this.RaiseDataMemberChanging("LogErro");
					this._LogErro = value;
					this.RaiseDataMemberChanged("LogErro");
				}
			}
		}

		/// <summary>
		/// Capped at 36 characters by the BeltaroStringLength attribute. This is a string, not a
		/// number, so batch numbers with leading zeros or letters keep their exact form.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "NumeroLote")]
		[Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE")]
		[Display(Name = "Numero Lote", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.BeltaroStringLength(36)]
		public string NumeroLote
		{
			get
			{
				return this._NumeroLote;
			}
			set
			{
				// A null and an empty string count as different here, so switching between them
				// runs validation and raises both notifications.
				if ((this._NumeroLote != value))
				{
					this.ValidateProperty("NumeroLote", value);
					this.RaiseDataMemberChanging("NumeroLote");
					this._NumeroLote = value;
					this.RaiseDataMemberChanged("NumeroLote");
				}
			}
		}

		/// <summary>
		/// Required and non-nullable: a byte cannot hold null, so an unset value is 0, and
		/// EmitDefaultValue = true means that 0 is still written when serialized.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Processado")]
		[Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO")]
		[Display(Name = "Processado", Description = "", Order = 5, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Editable(true)]
		public byte Processado
		{
			get
			{
				return this._Processado;
			}
			set
			{
				if ((this._Processado != value))
				{
					this.ValidateProperty("Processado", value);
					this.RaiseDataMemberChanging("Processado");
					this._Processado = value;
					this.RaiseDataMemberChanged("Processado");
				}
			}
		}

		/// <summary>
		/// Declared required, but the string type still accepts null at this level; the setter
		/// itself only skips assignments of an equal value.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ValorCampoTabela")]
		[Beltaro.Tools.FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA")]
		[Display(Name = "Valor Campo Tabela", Description = "", Order = 6, GroupName = "", AutoGenerateField = true)]
		[RoundtripOriginal()]
		[XmlAttribute()]
		[Editable(true)]
		[Beltaro.Tools.BeltaroStringLength(500)]
		public string ValorCampoTabela
		{
			get
			{
				return this._ValorCampoTabela;
			}
			set
			{
				if ((this._ValorCampoTabela != value))
				{
					this.ValidateProperty("ValorCampoTabela", value);
					this.RaiseDataMemberChanging("ValorCampoTabela");
					this._ValorCampoTabela = value;
					this.RaiseDataMemberChanged("ValorCampoTabela");
				}
			}
		}

		#endregion
		
		#region Custom Property

		/// <summary>
		/// Backing field for a key kept apart from the real primary key; it has no entry in
		/// CreateMetaDataMaps, so no column is mapped to it.
		/// </summary>
		private int _TemporaryIdEtlExpLoteProcessamento;

		[DataMember(EmitDefaultValue = true, Name = "TemporaryIdEtlExpLoteProcessamento")]
		[Display(Name = "Id Etl Exp Lote Processamento (Tmp)", Description = "Temporary Key", Order = 2, GroupName = "", AutoGenerateField = false)]
		[XmlAttribute()]
		[Editable(true)]
		public int TemporaryIdEtlExpLoteProcessamento {
			get {
				// The getter writes state: when IsNullOrEmpty reports the temporary value as
				// empty, it copies the current primary key in and keeps it. Once it holds a value
				// that IsNullOrEmpty treats as non-empty, later changes to
				// IdEtlExpLoteProcessamento no longer flow into it.
				if (_TemporaryIdEtlExpLoteProcessamento.IsNullOrEmpty()) _TemporaryIdEtlExpLoteProcessamento = _IdEtlExpLoteProcessamento;
				return this._TemporaryIdEtlExpLoteProcessamento;
			}
			set {
				// Unlike the column properties, this setter runs no validation and raises no
				// notification, so bound listeners are not told of the change.
				if ((this._TemporaryIdEtlExpLoteProcessamento != value)) _TemporaryIdEtlExpLoteProcessamento = value;
			}
		}

		#endregion

		#region Foreign Keys

		/// <summary>
		/// The association pairs this entity's IdEtlExpProcesso with the parent's IdEtlExpProcesso.
		/// Include lets the parent travel with the entity in domain service results, while
		/// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "LjEtlExpProcesso")]
		[Display(AutoGenerateField = false)]
		[Association("FK_LjEtlExpProcesso_LjEtlExpLoteProcessamento", "IdEtlExpProcesso", "IdEtlExpProcesso", IsForeignKey = true)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Include()]
		[XmlAttribute()]
		public LjEtlExpProcesso LjEtlExpProcesso
		{
			get
			{
				return this._LjEtlExpProcesso;
			}
			set
			{
				// No validation runs here, and the notification is RaisePropertyChanged, not the
				// changing/changed pair that the column properties raise.
				if ((this._LjEtlExpProcesso != value))
				{
					this._LjEtlExpProcesso = value;
					// The setter also never updates IdEtlExpProcesso, so the object reference
					// and the key column can disagree.
					this.RaisePropertyChanged("LjEtlExpProcesso");
				}
			}
		}

		#endregion
		
		#region EDM Support
		/// <summary>
		/// Extends the base metadata. It reuses the base list's map for the
		/// SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO set when one exists and creates one otherwise. It
		/// then appends this entity's seven property maps.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			var edmEntityList = base.CreateMetaDataMaps();
			// The set name must match exactly, including the SolsaDex prefix; any mismatch falls
			// through to creating a new map.
			var edmEntityMap = edmEntityList.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO").FirstOrDefault();

			#region  Create Edm Entity Map "LjEtlExpLoteProcessamento"
                           
			// The created map has CheckExistence false and uses the model type for this table as
			// its EdmEntityType.
			if (edmEntityMap == null) {
				/* Instance of model type SolsaDex.BM.LJ_ETL_EXP_LOTE_PROCESSAMENTO not found */
				edmEntityMap = new EdmEntityMetaData() {
					CheckExistence = false, 
					EdmEntityType = typeof(SolsaDex.BM.LJ_ETL_EXP_LOTE_PROCESSAMENTO), 
					QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO"};
				// The new map joins the list before its properties are filled, so the additions
				// below reach it through the same reference.
				edmEntityList.Add(edmEntityMap);
			}
					
			#endregion

			// Each entry links a property (Source) to a column (Target); for example LogErro maps
			// to LOG_ERRO in the SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO set. The entries are
			// appended whether the map was found or created.
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.LOG_ERRO", Source = "LogErro", Target = "LOG_ERRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO"});
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.PROCESSADO", Source = "Processado", Target = "PROCESSADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO"});
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.NUMERO_LOTE", Source = "NumeroLote", Target = "NUMERO_LOTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO"});
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.DATA_PROCESSAMENTO", Source = "DataProcessamento", Target = "DATA_PROCESSAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO"});
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.VALOR_CAMPO_TABELA", Source = "ValorCampoTabela", Target = "VALOR_CAMPO_TABELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO"});
			// Of the seven entries, only this one sets IsKey, matching the Key attribute on
			// IdEtlExpLoteProcessamento.
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.ID_ETL_EXP_LOTE_PROCESSAMENTO", Source = "IdEtlExpLoteProcessamento", Target = "ID_ETL_EXP_LOTE_PROCESSAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_LOTE_PROCESSAMENTO", RelationPropertyName = "LJ_ETL_EXP_LOTE_PROCESSAMENTO"});
			// The foreign key entry names the parent set SolsaDex.LJ_ETL_EXP_PROCESSO and relation
			// LJ_ETL_EXP_PROCESSO, while its Source still reads IdEtlExpProcesso from this entity.
			edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJ_ETL_EXP_LOTE_PROCESSAMENTO.LJ_ETL_EXP_PROCESSO.ID_ETL_EXP_PROCESSO", Source = "IdEtlExpProcesso", Target = "ID_ETL_EXP_PROCESSO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJ_ETL_EXP_PROCESSO", RelationPropertyName = "LJ_ETL_EXP_PROCESSO"});

			// Returns the same list the base call produced, now holding this entity's map with its
			// property entries as well.
			return edmEntityList;
		}
		#endregion
	}
}
#pragma warning restore 1591
