/*
 * Describes a publication entity over the POS9531 table LOJA_METODOS_PGTO, holding a numeric key
 * and a description, for use in an ETL export. CreateMetaDataMaps ties the two stored properties
 * to their table columns, while FiltroRep and TabelaRep get their values from the publication
 * expressions in their attributes. OnSearching narrows an incoming query to the records named in
 * the replication log LJ_ETL_REPOSITORIO, matching on those two computed fields. Data properties
 * share one validate-and-notify setter pattern, and the state-rule properties only raise a change
 * notice.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaMetodosPgto
{
	using System;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel;
	using System.Linq.Expressions;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.POS9531.EDM;
	using System.Data.Objects.SqlClient;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Data.Objects;

	/// <summary>
	/// Class LojaMetodosPgto.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LOJA_METODOS_PGTO.LX_METODO_PGTO", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaMetodosPgto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[LxMetodoPgto];ReadOnly[false];Entities[LOJA_METODOS_PGTO:LxMetodoPgto];SubQueryInfo[];EdmEntityName[LOJA_METODOS_PGTO];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name = "LojaMetodosPgto", IsReference = false)]
	public class LojaMetodosPgto : Entity
	{
		/// <summary>
		/// Specifies the metadata for the entity.
		/// </summary>
		/// <returns>A list <see cref="EdmEntityMetaData"/>.</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Builds on the base maps and reuses the entry for this entity set if the base already
			// produced one. Only when no entry exists is a new one created and added, so the
			// property maps below always land on a single entry.
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			EdmEntityMetaData entityMetaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.LOJA_METODOS_PGTO").FirstOrDefault();
			if (entityMetaData == null)
			{
				// CheckExistence is set to false on a newly created entry only; an entry that came
				// from the base keeps its own setting.
				entityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LOJA_METODOS_PGTO), QualifiedEntitySetName = "POS9531.LOJA_METODOS_PGTO" };
				metaDataMaps.Add(entityMetaData);
			}

			// Only this map has IsKey set, which makes LX_METODO_PGTO the sole key column. This
			// matches the PrimaryKeys value in the class attribute.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxMetodoPgto", Target = "LX_METODO_PGTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_METODOS_PGTO", RelationPropertyName = "LOJA_METODOS_PGTO" });
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescMetodoPgto", Target = "DESC_METODO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.LOJA_METODOS_PGTO", RelationPropertyName = "LOJA_METODOS_PGTO" });

			return metaDataMaps;
		}

		/// <summary>
		/// The method raised when a property has changed and the entity raised the PropertyChanged event.
		/// </summary>
		/// <param name="e">Argument that provides a value to use with events that support <see cref="T:PropertyChanged" />.</param>
		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Only forwards to the base class; this entity adds no handling of its own on property
			// change.
			base.OnPropertyChanged(e);
		}

		/// <summary>
		/// Searches the specified search definition.
		/// </summary>
		/// <param name="searchDefinition">The search definition.</param>
		/// <param name="noAssociations">if set to <c>true</c> [no associations].</param>
		/// <param name="searchList">The search list.</param>
		public static void OnSearching(ref IQueryable<LojaMetodosPgto> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// The EDM context is taken from the query's Context property with an as-cast. It is
			// only needed to reach the replication log table in the incremental branch.
			var edmContext = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;

			// FirstOrDefault yields null when the caller sent no search entry named Exporting. In
			// that case both flags keep their defaults and the query is returned unchanged.
			var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool isCarga = false;
			int pagina_take = 0;
			if (!exportingSearch.IsNullOrEmpty())
			{
				// These unboxing casts assume the Exporting search supplies CARGA as a bool and
				// PAGINACAO_TAKE as an int. A value of any other boxed type makes the cast throw.
				isCarga = (bool)exportingSearch.GetExpressionValue("CARGA", SearchType.EqualsTo);
				pagina_take = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", SearchType.EqualsTo);
			}

			// There are three outcomes here. With no Exporting search, or with CARGA true, the
			// query passes through untouched. Only an Exporting search with CARGA false gets
			// limited to the logged records.
			if (!exportingSearch.IsNullOrEmpty() && !isCarga)
			{

				// Log rows created after this cutoff are left out, so entries written during an
				// export are not picked up by this read.
				DateTime dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", SearchType.EqualsTo);
				string versao = (string)exportingSearch.GetExpressionValue("VERSAO", SearchType.EqualsTo);

				// Reads the replication log for this table, limited to rows created at or before
				// the read cutoff and matching the requested version, then collapses them to
				// distinct (FILTRO, TABELA) keys so repeated log rows for one record
				// count once.
				var qGroupByLicensesKeys = (from entityA0 in edmContext.LJ_ETL_REPOSITORIO
											where entityA0.TABELA == "LOJA_METODOS_PGTO" &&
											entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
											entityA0.VERSAO == versao
											orderby entityA0.ID
											group entityA0 by new
											{
												entityA0.FILTRO,
												entityA0.TABELA
											} into rg0
											select new
											{
												// Each projected pair is one logged record key.
												// Take(pagina_take) then caps the number of distinct
												// keys, not log rows. For example, with
												// PAGINACAO_TAKE 500 at most 500 records are
												// selected, and with 0 none are.
												FILTRO = rg0.Key.FILTRO,
												TABELA = rg0.Key.TABELA
											}
								).Take(pagina_take);

				// The join matches each entity's computed fields against the log keys. For
				// LxMetodoPgto 42, FiltroRep is "LX_METODO_PGTO=42" and TabelaRep is
				// "LOJA_METODOS_PGTO", so the entity matches a log row with that FILTRO and
				// TABELA.
				var qEntityLicenses = from entity0 in searchDefinition
									  join entity1 in qGroupByLicensesKeys on new
									  {
										  FiltroRep = entity0.FiltroRep,
										  TabelaRep = entity0.TabelaRep
									  } equals new
										  {
											  FiltroRep = entity1.FILTRO,
											  TabelaRep = entity1.TABELA
										  }
									  where (entity0.TabelaRep == entity1.TABELA)
									  select entity0;

				// Because the parameter is passed by ref, the caller's query variable now refers
				// to the filtered query. Nothing runs against the database until that query is
				// enumerated.
				searchDefinition = qEntityLicenses;
			}
		}

		/// <summary>
		/// Assigns a random key to the newly added entity.
		/// </summary>
		public void OnAfterAdd()
		{
			// New keys come from the first four bytes of a new Guid, made non-negative.
			// Uniqueness is not checked, so a collision with an existing key is possible.
			LxMetodoPgto = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
		}

		/// <summary>
		/// Called before the entity is deleted.
		/// </summary>
		public void OnBeforeDelete()
		{
		}

		/// <summary>
		/// Gets the business context control associated with this entity.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always null; the entity exposes no business context control.
				return null;
			}
		}

		/// <summary>
		/// The four state-rule properties follow one pattern. A value that compares equal with !=
		/// is ignored, and any other value is stored and announced through RaisePropertyChanged,
		/// with no validation step.
		/// </summary>
		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule DescMetodoPgtoStateRule
		{
			get
			{
				return _DescMetodoPgtoStateRule;
			}
			set
			{
				if (_DescMetodoPgtoStateRule != value)
				{
					_DescMetodoPgtoStateRule = value;
					this.RaisePropertyChanged("DescMetodoPgtoStateRule");
				}
			}
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule LxMetodoPgtoStateRule
		{
			get
			{
				return _LxMetodoPgtoStateRule;
			}
			set
			{
				if (_LxMetodoPgtoStateRule != value)
				{
					_LxMetodoPgtoStateRule = value;
					this.RaisePropertyChanged("LxMetodoPgtoStateRule");
				}
			}
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return _FiltroRepStateRule;
			}
			set
			{
				if (_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		[XmlIgnore, IgnoreDataMember]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return _TabelaRepStateRule;
			}
			set
			{
				if (_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		/// <summary>
		/// Maps to DESC_METODO_PGTO and is limited to 40 characters by its length attribute.
		/// </summary>
		private string _DescMetodoPgto;
		/// <summary>
		/// Property that represents the entity data.
		/// </summary>
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_METODOS_PGTO.DESC_METODO_PGTO]")]
		[BeltaroPublicationField(EdmKey = "LOJA_METODOS_PGTO.DESC_METODO_PGTO", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroStringLength(40)]
		[Display(GroupName = "", Order = 1, Name = "Desc Metodo Pgto", AutoGenerateField = true, Description = "", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, Name = "DescMetodoPgto")]
		[Editable(true)]
		[XmlAttribute]
		[RoundtripOriginal]
		public string DescMetodoPgto
		{
			get
			{
				return _DescMetodoPgto;
			}

			set
			{
				// An equal value skips every step, so setting the current value raises no
				// notification. Otherwise the order is validate, announce the change, store, then
				// announce it was stored.
				if (_DescMetodoPgto != value)
				{
					this.ValidateProperty("DescMetodoPgto", value);
					this.RaiseDataMemberChanging("DescMetodoPgto");
					_DescMetodoPgto = value;
					this.RaiseDataMemberChanged("DescMetodoPgto");
				}
			}
		}

		/// <summary>
		/// Key backing field; OnAfterAdd assigns it through the property setter, so that assignment
		/// also goes through validation and both change notices.
		/// </summary>
		private int _LxMetodoPgto;
		/// <summary>
		/// Property that represents the entity data.
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_METODOS_PGTO.LX_METODO_PGTO]")]
		[BeltaroPublicationField(EdmKey = "LOJA_METODOS_PGTO.LX_METODO_PGTO", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxMetodoPgto")]
		[Display(GroupName = "", Order = 2, Name = "Lx Metodo Pgto", AutoGenerateField = true, Description = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		[Key]
		public int LxMetodoPgto
		{
			get
			{
				return _LxMetodoPgto;
			}

			set
			{
				// Same four-step setter as DescMetodoPgto. Because this is the key, a new value
				// also changes the FiltroRep expression built from it.
				if (_LxMetodoPgto != value)
				{
					this.ValidateProperty("LxMetodoPgto", value);
					this.RaiseDataMemberChanging("LxMetodoPgto");
					_LxMetodoPgto = value;
					this.RaiseDataMemberChanged("LxMetodoPgto");
				}
			}
		}

		/// <summary>
		/// Never set from a table column. Its value comes from the EdmKey expression, where
		/// StringConvert pads the number and Trim strips the padding, giving, for example,
		/// "LX_METODO_PGTO=7" for key 7.
		/// </summary>
		private string _FiltroRep;
		/// <summary>
		/// Property for client representation
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_METODO_PGTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_METODOS_PGTO.LX_METODO_PGTO)).Trim()]")]
		[BeltaroPublicationField(EdmKey = "\"LX_METODO_PGTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LOJA_METODOS_PGTO.LX_METODO_PGTO)).Trim()", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
		[Display(GroupName = "", Order = 0, Name = "", AutoGenerateField = true, Description = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string FiltroRep
		{
			get
			{
				return _FiltroRep;
			}

			set
			{
				if (_FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Its publication expression is the constant table name, so every record carries the same
		/// value here. That value is matched against TABELA in the log join.
		/// </summary>
		private string _TabelaRep;
		/// <summary>
		/// Property for client representation
		/// </summary>
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_METODOS_PGTO']")]
		[BeltaroPublicationField(EdmKey = "\"LOJA_METODOS_PGTO\"", LookUpInfo = "", IsSuggestion = false)]
		[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
		[Display(GroupName = "", Order = 0, Name = "", AutoGenerateField = true, Description = "", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
		[XmlAttribute]
		public string TabelaRep
		{
			get
			{
				return _TabelaRep;
			}

			set
			{
				if (_TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}

		/// <summary>
		/// Maps to the EntityKeyLocalRelation data member and shadows the key for local relations.
		/// </summary>
		private int _TemporaryLxMetodoPgto;
		/// <summary>
		/// Property for client Temporary Key Name
		/// </summary>
		[XmlAttribute]
		[Display(GroupName = "", Order = 2, Name = "Lx Metodo Pgto (Tmp)", AutoGenerateField = false, Description = "Temporary Key", ResourceType = null)]
		[Editable(true)]
		[DataMember(EmitDefaultValue = true, Name = "EntityKeyLocalRelation")]
		public int TemporaryLxMetodoPgto
		{
			get
			{
				// On read, when the extension reports the backing field empty, it is filled from
				// the current LxMetodoPgto. After that it keeps its value even if the key changes
				// later.
				if (_TemporaryLxMetodoPgto.IsNullOrEmpty())
				{
					_TemporaryLxMetodoPgto = LxMetodoPgto;
				}

				return _TemporaryLxMetodoPgto;
			}

			set
			{
				// Unlike the data properties, this setter neither validates nor raises any change
				// notification.
				if (_TemporaryLxMetodoPgto != value)
				{
					_TemporaryLxMetodoPgto = value;
				}
			}
		}

		/// <summary>
		/// Backing fields for the state-rule properties; they remain null until assigned.
		/// </summary>
		private VisualStateRule _DescMetodoPgtoStateRule;
		private VisualStateRule _LxMetodoPgtoStateRule;
		private VisualStateRule _FiltroRepStateRule;
		private VisualStateRule _TabelaRepStateRule;
	}
}
