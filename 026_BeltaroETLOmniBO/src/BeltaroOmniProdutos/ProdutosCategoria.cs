/*
 * Defines a product-category entity keyed by the pair PrefixoErpOrigem and CodCategoria. The
 * entity maps onto the stage table PRODUTOS_CATEGORIA and owns a list of ProdutosSubcategoria
 * children matched on that same pair. Reads come in through OnSearching, which narrows a query to
 * categories listed in the replication log for an export run, or through OnSearchingReplacement,
 * which projects stage rows directly; FillDetails then loads the children. On save,
 * AdjustHierarchyForSaving links unparented subcategory entries in a change set back to this
 * category by index, and CreateMetaDataMaps tells the persistence layer which column each property
 * writes to. OnAfterAdd gives new entities a random non-negative PrefixoErpOrigem, and the
 * StateRule properties carry per-field visual rules that are kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Beltaro.ETLOmni.BO.BeltaroOmniProdutos;
using Beltaro.Omni.Stage.ERP.EDM;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	/// <summary>
	/// DataTransferObject ProdutosCategoria
	/// </summary>
    [Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRODUTOS_CATEGORIA.COD_CATEGORIA,PRODUTOS_CATEGORIA.ID_BELTARO", EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP", IsUpdatable = false)]
    [DataContract(IsReference = false, Name = "ProdutosCategoria")]
	[InjectClientsideCode("GetIdentity",@"
            if (_codCategoria == null) _codCategoria =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosCategoria,ProdutosCategoria.ProdutosSubcategoria];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_CATEGORIA];EdmParentEntityName[];IsIQueryable[true]")]
	public class ProdutosCategoria : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the data members; each is written through its property setter, and
		/// _CodCategoria is also written by its normalizing getter.
		/// </summary>
		private string _CategoriaProduto;
		private string _CodCategoria;
		private DateTime? _DataParaTransferencia;
		private int? _IdAtributo;
		private int _PrefixoErpOrigem;
		private string _FiltroRep;
		private string _TabelaRep;
		/// <summary>
		/// Null until first read or assignment; the getter then puts an empty List here, so callers
		/// such as AdjustHierarchyForSaving can call Count() without a null check.
		/// </summary>
		private IEnumerable<ProdutosSubcategoria> _ProdutosSubcategoriaList;

        /// <summary>
        /// Per-field visual rules; the properties that expose them are marked IgnoreDataMember and
        /// XmlIgnore, so they stay out of both serializers.
        /// </summary>
        private VisualStateRule _CategoriaProdutoStateRule;
        private VisualStateRule _CodCategoriaStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdAtributoStateRule;
        private VisualStateRule _PrefixoErpOrigemStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        /// <summary>
        /// Created lazily by ProdutosSubcategoriaListStateRule and not replaced afterwards, because
        /// that property has no setter.
        /// </summary>
        private ProdutosSubcategoriaVisualStateRule _ProdutosSubcategoriaListStateRule;

		/// <summary>
		/// Loads this category's children. The context query, optionally narrowed by
		/// serializedEntitySearch, is filtered to subcategories sharing both key parts and
		/// materialized with ToArray, so later reads of ProdutosSubcategoriaList do not run the
		/// query again. The filter reads the key properties while ToArray runs, so they must be set
		/// before the call.
		/// </summary>
		public virtual void FillDetails(BeltaroOmniProdutosDomainService context, string serializedEntitySearch = null)
		{
			ProdutosSubcategoriaList = context.GetProdutosSubcategoriaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => 
				// criteria
				r.PrefixoErpOrigem == PrefixoErpOrigem &&
				r.CodCategoria == CodCategoria
			).ToArray();
		}

        /// <summary>
        /// Links subcategory change-set entries that arrived without a parent reference or
        /// association data to this category, matching on PrefixoErpOrigem and CodCategoria. It
        /// returns true only when such entries exist and this category had no children yet;
        /// otherwise nothing changes and it returns false. A second call after a successful link
        /// does nothing, because the list is no longer empty.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool result = false;
            // Entries that already carry Associations or OriginalAssociations are skipped, so
            // children wired up elsewhere are left untouched; the comparison uses this category's
            // current key values.
            var list = changeSet.ChangeSetEntries.Where(e => e.Entity is ProdutosSubcategoria &&
                                      ((ProdutosSubcategoria)e.Entity).ProdutosCategoria == null &&
                                      e.Associations == null && e.OriginalAssociations == null &&
                			          ((ProdutosSubcategoria)e.Entity).PrefixoErpOrigem == this.PrefixoErpOrigem &&
				                      ((ProdutosSubcategoria)e.Entity).CodCategoria == this.CodCategoria).ToList();
            // Counting through the getter works because the getter never yields null; a category
            // that already has children keeps them, and no entry is relinked.
            if( list.Count > 0 && this.ProdutosSubcategoriaList.Count() == 0 )
            {
                // The matched entities become the children before any index is recorded; ToList
                // materializes them so the filter is not re-run.
                this.ProdutosSubcategoriaList = list.Select(e => (ProdutosSubcategoria)e.Entity).ToList();
                List<int> indexList = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries, so each
                // child stores the parent's own position. Example: a parent at position 0 with
                // matching children at 2 and 5 gives each child {ProdutosCategoria: [0]} and the
                // parent {ProdutosSubcategoriaList: [2, 5]}.
                int thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry item in list)
                {
                    // Child positions are collected in the order the filter returned them, which
                    // follows ChangeSetEntries order; the back-reference is set on each child here
                    // as well.
                    indexList.Add(changeSet.ChangeSetEntries.IndexOf(item));
                    ((ProdutosSubcategoria)item.Entity).ProdutosCategoria = this;
                    // A fresh dictionary can be used because the filter only admitted entries
                    // whose Associations was null.
                    item.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)item.Associations).Add("ProdutosCategoria", new int[] { thisIndex });
                }
                result = true;
                // The parent may already hold associations for other relations, so an existing
                // dictionary is reused; Dictionary.Add requires that no ProdutosSubcategoriaList
                // key is present yet.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }
                ((Dictionary<string, int[]>)entity.Associations).Add("ProdutosSubcategoriaList", indexList.ToArray());
            }
            return result;
        }

		#region Primitive Properties

		/// <summary>
		/// Optional category text, declared with a 25-character limit and mapped to
		/// CATEGORIA_PRODUTO.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CategoriaProduto")]
        [Editable(true)]
        [XmlAttribute()]
		[Display(Name="Categoria Produto", AutoGenerateField = true, Order = 1, GroupName = "", Description = "")]
        [RoundtripOriginal()]
    	[BeltaroStringLength(25)]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_CATEGORIA.CATEGORIA_PRODUTO" )]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_CATEGORIA.CATEGORIA_PRODUTO]")]
		public string CategoriaProduto
		{
			get
			{
				return this._CategoriaProduto;
			}
			set
			{
				// Assigning an equal value is a no-op, with no validation and no events. Otherwise
				// validation runs first, so if it throws, the field keeps its old value and no
				// change events fire; the Changing and Changed notifications bracket the actual
				// write. The other data-member setters follow the same order.
				if (this._CategoriaProduto != value)
				{
					this.ValidateProperty("CategoriaProduto", value);
					this.RaiseDataMemberChanging("CategoriaProduto");
					this._CategoriaProduto = value;
					this.RaiseDataMemberChanged("CategoriaProduto");
				}
			}
		}

		/// <summary>
		/// First key part, required and declared with a 2-character limit; it is half of the pair
		/// that joins this category to its subcategories, and FiltroRep is built from its column.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodCategoria")]
        [Key()]
        [Editable(true)]
        [XmlAttribute()]
		[Display(Name="Cod Categoria", AutoGenerateField = true, Order = 2, GroupName = "", Description = "")]
        [RoundtripOriginal()]
        [BeltaroRequired()]
    	[BeltaroStringLength(2)]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_CATEGORIA.COD_CATEGORIA" )]
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_CATEGORIA.COD_CATEGORIA]")]
		public string CodCategoria
		{
			get
			{
				// Reading normalizes the field: when the IsNullOrEmpty check holds, string.Empty
				// is written back and returned, matching the code injected by the
				// InjectClientsideCode attribute. As a result, key comparisons in FillDetails and
				// AdjustHierarchyForSaving see an empty string rather than null.
				return this._CodCategoria.IsNullOrEmpty() ? this._CodCategoria = string.Empty : this._CodCategoria;
			}
			set
			{
				if (this._CodCategoria != value)
				{
					this.ValidateProperty("CodCategoria", value);
					this.RaiseDataMemberChanging("CodCategoria");
					this._CodCategoria = value;
					this.RaiseDataMemberChanged("CodCategoria");
				}
			}
		}

		/// <summary>
		/// Optional date mapped to DATA_PARA_TRANSFERENCIA; the setter compares with lifted
		/// equality, so assigning null over null is a no-op.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [Editable(true)]
        [XmlAttribute()]
		[Display(Name="Data Para Transferencia", AutoGenerateField = true, Order = 3, GroupName = "", Description = "")]
        [RoundtripOriginal()]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_CATEGORIA.DATA_PARA_TRANSFERENCIA" )]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_CATEGORIA.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return this._DataParaTransferencia;
			}
			set
			{
				if (this._DataParaTransferencia != value)
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}

		/// <summary>
		/// Optional integer mapped to ID_ATRIBUTO; assigning null over a value counts as a change
		/// and runs validation and events.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdAtributo")]
        [Editable(true)]
        [XmlAttribute()]
		[Display(Name="Id Atributo", AutoGenerateField = true, Order = 4, GroupName = "", Description = "")]
        [RoundtripOriginal()]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_CATEGORIA.ID_ATRIBUTO" )]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_CATEGORIA.ID_ATRIBUTO]")]
		public int? IdAtributo
		{
			get
			{
				return this._IdAtributo;
			}
			set
			{
				if (this._IdAtributo != value)
				{
					this.ValidateProperty("IdAtributo", value);
					this.RaiseDataMemberChanging("IdAtributo");
					this._IdAtributo = value;
					this.RaiseDataMemberChanged("IdAtributo");
				}
			}
		}

		/// <summary>
		/// Second key part with CodCategoria. It is shown under the display name "Id Beltaro" and
		/// stored in ID_BELTARO.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PrefixoErpOrigem")]
        [Key()]
        [Editable(true)]
        [XmlAttribute()]
		[Display(Name="Id Beltaro", AutoGenerateField = true, Order = 5, GroupName = "", Description = "")]
        [RoundtripOriginal()]
        [BeltaroRequired()]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_CATEGORIA.ID_BELTARO" )]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_CATEGORIA.ID_BELTARO]")]
		public int PrefixoErpOrigem
		{
			get
			{
				// Stays 0 until assigned; OnAfterAdd replaces it with a random non-negative value
				// for new entities.
				return this._PrefixoErpOrigem;
			}
			set
			{
				if (this._PrefixoErpOrigem != value)
				{
					this.ValidateProperty("PrefixoErpOrigem", value);
					this.RaiseDataMemberChanging("PrefixoErpOrigem");
					this._PrefixoErpOrigem = value;
					this.RaiseDataMemberChanged("PrefixoErpOrigem");
				}
			}
		}

		/// <summary>
		/// Required text that the publication attribute derives from COD_CATEGORIA with a
		/// COD_CATEGORIA= prefix. OnSearchingReplacement builds it the same way, and OnSearching
		/// joins on it together with TabelaRep.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
        [Editable(true)]
        [XmlAttribute()]
		[Display(Name="", AutoGenerateField = true, Order = 0, GroupName = "", Description = "")]
        [RoundtripOriginal()]
        [BeltaroRequired()]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COD_CATEGORIA=\" + PRODUTOS_CATEGORIA.COD_CATEGORIA" )]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'COD_CATEGORIA=\' + PRODUTOS_CATEGORIA.COD_CATEGORIA]")]
		public string FiltroRep
		{
			get
			{
				return this._FiltroRep;
			}
			set
			{
				if (this._FiltroRep != value)
				{
					this.ValidateProperty("FiltroRep", value);
					this.RaiseDataMemberChanging("FiltroRep");
					this._FiltroRep = value;
					this.RaiseDataMemberChanged("FiltroRep");
				}
			}
		}

		/// <summary>
		/// Required table-name text, the second half of the pair that OnSearching matches against
		/// the replication log's TABELA column; OnSearchingReplacement fills it with
		/// OMNI_PRODUTOS_CATEGORIA.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
        [Editable(true)]
        [XmlAttribute()]
		[Display(Name="", AutoGenerateField = true, Order = 0, GroupName = "", Description = "")]
        [RoundtripOriginal()]
        [BeltaroRequired()]
    	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_CATEGORIA\"" )]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[\'PRODUTOS_CATEGORIA\']")]
		public string TabelaRep
		{
			get
			{
				return this._TabelaRep;
			}
			set
			{
				if (this._TabelaRep != value)
				{
					this.ValidateProperty("TabelaRep", value);
					this.RaiseDataMemberChanging("TabelaRep");
					this._TabelaRep = value;
					this.RaiseDataMemberChanged("TabelaRep");
				}
			}
		}
		#endregion Primitive Properties

		#region Navigation Properties

		/// <summary>
		/// Composition of subcategories joined on PrefixoErpOrigem and CodCategoria; it is a data
		/// member but is excluded from XML and SOAP serialization, and Include marks it to be sent
		/// along with the category.
		/// </summary>
		[Include]
        [SoapIgnore()]
		[XmlIgnore()]
		[DataMember(EmitDefaultValue = true, Name = "ProdutosSubcategoriaList")]
		[Composition()]
        [XmlAttribute()]
        [Display(AutoGenerateField = false)]
		[Association("FK_ProdutosCategoria_ProdutosSubcategoria", "PrefixoErpOrigem,CodCategoria", "PrefixoErpOrigem,CodCategoria", IsForeignKey = false)]
		public IEnumerable<ProdutosSubcategoria> ProdutosSubcategoriaList
		{
			get
			{
				if (this._ProdutosSubcategoriaList == null)
				{
					this._ProdutosSubcategoriaList = new List<ProdutosSubcategoria>();
				}
				return this._ProdutosSubcategoriaList;
			}
			set
			{
				// The setter compares references and raises only PropertyChanged, so unlike the
				// primitive members it has no validation and no Changing event; reassigning the
				// same list instance does nothing.
				if (this._ProdutosSubcategoriaList != value)
				{
					this._ProdutosSubcategoriaList = value;
					this.RaisePropertyChanged("ProdutosSubcategoriaList");
				}
			}
		}
		#endregion Navigation Properties

		#region MapsTo

		/// <summary>
		/// Builds the column map used for persistence. It starts from the base class's list, finds
		/// or adds the entry for Omni_Stage_ERP.PRODUTOS_CATEGORIA, then appends five property
		/// maps, two of them flagged as key. A found entry is modified in place inside the returned
		/// list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            var returnVal= base.CreateMetaDataMaps();

			EdmEntityMetaData edmEntity;

			// Matching is by exact qualified set name; if the base list holds several such
			// entries, FirstOrDefault takes the first.
			edmEntity= returnVal.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_CATEGORIA").FirstOrDefault();
			if( edmEntity == null )
			{
				// A missing entry is created with CheckExistence set and the EDM type
				// PRODUTOS_CATEGORIA, so the returned list holds an entry for this set whether or
				// not the base class supplied one.
				edmEntity = new EdmEntityMetaData()
				{
					CheckExistence = true,
					EdmEntityType = typeof(PRODUTOS_CATEGORIA),
					QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_CATEGORIA"
				};
				returnVal.Add(edmEntity);
			}

            // PrefixoErpOrigem maps to ID_BELTARO and, together with COD_CATEGORIA, forms the key.
            // FiltroRep and TabelaRep are not mapped because they are derived columns.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "PrefixoErpOrigem",
                Target = "ID_BELTARO",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_CATEGORIA",
                RelationPropertyName= "PRODUTOS_CATEGORIA"
            });

            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "IdAtributo",
                Target = "ID_ATRIBUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_CATEGORIA",
                RelationPropertyName= "PRODUTOS_CATEGORIA"
            });

            // CodCategoria is the second key column, matching the two Key attributes and the
            // PrimaryKeys list in the class attribute.
            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CodCategoria",
                Target = "COD_CATEGORIA",
                TargetKeyName = "",
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_CATEGORIA",
                RelationPropertyName= "PRODUTOS_CATEGORIA"
            });

            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "CategoriaProduto",
                Target = "CATEGORIA_PRODUTO",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_CATEGORIA",
                RelationPropertyName= "PRODUTOS_CATEGORIA"
            });

            edmEntity.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                Source = "DataParaTransferencia",
                Target = "DATA_PARA_TRANSFERENCIA",
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_CATEGORIA",
                RelationPropertyName= "PRODUTOS_CATEGORIA"
            });

			return returnVal;
		}

		/// <summary>
		/// Overrides only to pass the event through, so change notifications behave as in the base
		/// Entity.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}

		#endregion MapsTo

		#region Searches

		/// <summary>
		/// Event run before query execution on GetProdutosCategoriaQuery operation.
		/// </summary>
		/// <param name="searchDefinition">IQueryable that defines the search.</param>
		public static void OnSearching(ref IQueryable<ProdutosCategoria> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
            // The EF context is read from the query's Context property; it is used only when an
            // Exporting search is present.
            ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;

            // Without an Exporting search entry, both blocks are skipped and searchDefinition
            // comes back unchanged.
            EntitySearch exporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            int take = 0;
            if (!exporting.IsNullOrEmpty())
            {
                // PAGINACAO_TAKE caps how many distinct filter/table pairs are read; each cast
                // here and below needs the stored value to be of exactly the cast type, or the
                // unboxing throws.
                take = (int)exporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            if (!exporting.IsNullOrEmpty())
            {
                // DATA_HORA_CRIACAO is the read cutoff and VERSAO the run version; both narrow the
                // log rows selected below.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)exporting.GetExpressionValue("VERSAO");

                // Reads the replication log rows for this table that were created up to the run's
                // read time and carry the run's version. Grouping on filter and table
                // name leaves one row per distinct combination, so a category logged many times
                // still counts once.
                var repositorio = context.LJ_ETL_REPOSITORIO
                    .Where(entityA0 => entityA0.TABELA == "OMNI_PRODUTOS_CATEGORIA" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                    .OrderBy(entityA0 => entityA0.ID)
                    .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                    .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
                    .Take(take);

                // The join keeps a category only when its FiltroRep and TabelaRep equal a selected
                // log pair. Example: with take 2 and log rows for three different categories, at
                // most two categories come back, and a category with no log row is never returned.
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in repositorio
                                   on new { entity0.FiltroRep, entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   where entity1.TABELA == entity0.TabelaRep
                                   select entity0;
            }
        }

        /// <summary>
        /// Event run before query execution on GetProdutosCategoriaEsp query.
        /// </summary>
        /// <param name="context">Database context.</param>
        /// <param name="dynQuery">Dynamic query string.</param>
        /// <param name="parameters">List of System.Data.Objects.ObjectParameter parameters that the setter replacer provides.</param>
        public static IQueryable<ProdutosCategoria> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Builds the category query straight from stage rows. dynQuery is an Entity SQL
            // predicate passed to ObjectQuery.Where together with the given ObjectParameter
            // values, and the projection fills every data member except the children.
            ObjectQuery<PRODUTOS_CATEGORIA> query = null;
            // Example of the projected key text: a row with COD_CATEGORIA 07 yields FiltroRep
            // COD_CATEGORIA=07, the same text a log row for that category would hold in FILTRO.
            query = context.PRODUTOS_CATEGORIA.Where(dynQuery, parameters.ToArray());
            // Projects stage rows into categories for the replacement query. PrefixoErpOrigem is
            // read from ID_BELTARO, and FiltroRep and TabelaRep are built in the same form the export
            // join compares against.
            return query.Select(entity0 => new ProdutosCategoria
            {
                CategoriaProduto = entity0.CATEGORIA_PRODUTO,
                CodCategoria = entity0.COD_CATEGORIA,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdAtributo = entity0.ID_ATRIBUTO,
                PrefixoErpOrigem = entity0.ID_BELTARO,
                FiltroRep = ("COD_CATEGORIA=" + entity0.COD_CATEGORIA),
                TabelaRep = "OMNI_PRODUTOS_CATEGORIA"
            });
        }

		#endregion Searches

        #region BeforeSaveMethods
        /// <summary>
        /// Gives a new category a random PrefixoErpOrigem. The first four bytes of a fresh GUID
        /// become an Int32, and the mask clears the sign bit, so the result lies between 0 and
        /// int.MaxValue. Example: bytes that read as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is
        /// 2147483643. The value goes through the property setter, so validation and change events
        /// run as for any edit.
        /// </summary>
        public void OnAfterAdd()
        {
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #region IBusinessContextControl Members

        /// <summary>
        /// Always returns null; the property is ignored by both serializers.
        /// </summary>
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

        #region VisualStates
		
		/// <summary>
		/// Each StateRule property holds one visual rule for the data member of the same name,
		/// raises PropertyChanged only when a different rule object is assigned, and is left out of
		/// DataContract and XML serialization.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CategoriaProdutoStateRule
		{
			get
			{
				return this._CategoriaProdutoStateRule;
			}
			set
			{
				if (this._CategoriaProdutoStateRule != value)
				{
					this._CategoriaProdutoStateRule = value;
                    this.RaisePropertyChanged("CategoriaProdutoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule CodCategoriaStateRule
		{
			get
			{
				return this._CodCategoriaStateRule;
			}
			set
			{
				if (this._CodCategoriaStateRule != value)
				{
					this._CodCategoriaStateRule = value;
                    this.RaisePropertyChanged("CodCategoriaStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule IdAtributoStateRule
		{
			get
			{
				return this._IdAtributoStateRule;
			}
			set
			{
				if (this._IdAtributoStateRule != value)
				{
					this._IdAtributoStateRule = value;
                    this.RaisePropertyChanged("IdAtributoStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule PrefixoErpOrigemStateRule
		{
			get
			{
				return this._PrefixoErpOrigemStateRule;
			}
			set
			{
				if (this._PrefixoErpOrigemStateRule != value)
				{
					this._PrefixoErpOrigemStateRule = value;
                    this.RaisePropertyChanged("PrefixoErpOrigemStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule FiltroRepStateRule
		{
			get
			{
				return this._FiltroRepStateRule;
			}
			set
			{
				if (this._FiltroRepStateRule != value)
				{
					this._FiltroRepStateRule = value;
                    this.RaisePropertyChanged("FiltroRepStateRule");
				}
			}
		}

		[IgnoreDataMember()]
		[XmlIgnore()]
		public VisualStateRule TabelaRepStateRule
		{
			get
			{
				return this._TabelaRepStateRule;
			}
			set
			{
				if (this._TabelaRepStateRule != value)
				{
					this._TabelaRepStateRule = value;
                    this.RaisePropertyChanged("TabelaRepStateRule");
				}
			}
		}

		/// <summary>
		/// Read-only access to the rules for the child list; the rule set is created on first read,
		/// so bindings never see null, and individual rules are changed through its own properties.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
        public ProdutosSubcategoriaVisualStateRule ProdutosSubcategoriaListStateRule
        {
            get
            {
                if (this._ProdutosSubcategoriaListStateRule == null)
                {
                    this._ProdutosSubcategoriaListStateRule = new ProdutosSubcategoriaVisualStateRule();
                }
                return this._ProdutosSubcategoriaListStateRule;
            }
        }

        /// <summary>
        /// Holds visual rules for the subcategory children: one named All plus one named after each
        /// listed subcategory field. It raises its own PropertyChanged, separate from the owning
        /// category's events.
        /// </summary>
        public class ProdutosSubcategoriaVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Handlers are invoked only when at least one is attached; the IsNull check guards
                // the event field.
                if (!this.PropertyChanged.IsNull())
                {
                    this.PropertyChanged(this, e);
                }
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Every rule in this class follows the same pattern: a reference comparison, then the
            /// value is stored and notification is raised with the property's own name.
            /// </summary>
            private VisualStateRule _All;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }

            private VisualStateRule _CodCategoria;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodCategoria
            {
                get
                {
                    return this._CodCategoria;
                }
                set
                {
                    if (this._CodCategoria != value)
                    {
                        this._CodCategoria = value;
                        this.RaisePropertyChanged("CodCategoria");
                    }
                }
            }

            private VisualStateRule _CodSubcategoria;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodSubcategoria
            {
                get
                {
                    return this._CodSubcategoria;
                }
                set
                {
                    if (this._CodSubcategoria != value)
                    {
                        this._CodSubcategoria = value;
                        this.RaisePropertyChanged("CodSubcategoria");
                    }
                }
            }

            private VisualStateRule _DataParaTransferencia;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return this._DataParaTransferencia;
                }
                set
                {
                    if (this._DataParaTransferencia != value)
                    {
                        this._DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            private VisualStateRule _IdAtributo;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdAtributo
            {
                get
                {
                    return this._IdAtributo;
                }
                set
                {
                    if (this._IdAtributo != value)
                    {
                        this._IdAtributo = value;
                        this.RaisePropertyChanged("IdAtributo");
                    }
                }
            }

            private VisualStateRule _PrefixoErpOrigem;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PrefixoErpOrigem
            {
                get
                {
                    return this._PrefixoErpOrigem;
                }
                set
                {
                    if (this._PrefixoErpOrigem != value)
                    {
                        this._PrefixoErpOrigem = value;
                        this.RaisePropertyChanged("PrefixoErpOrigem");
                    }
                }
            }

            /// <summary>
            /// Same store-and-notify pattern; assigning null over an existing rule counts as a
            /// change and notifies.
            /// </summary>
            private VisualStateRule _SubcategoriaProduto;
            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule SubcategoriaProduto
            {
                get
                {
                    return this._SubcategoriaProduto;
                }
                set
                {
                    if (this._SubcategoriaProduto != value)
                    {
                        this._SubcategoriaProduto = value;
                        this.RaisePropertyChanged("SubcategoriaProduto");
                    }
                }
            }
		}
        #endregion

	}

}
