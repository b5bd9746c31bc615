/*
 * Defines the Propriedade entity that a domain service exposes over the POS9531 PROPRIEDADE table.
 * It holds a property's table name, texts, value mask, range bounds and dates, plus a composition
 * list of PropriedadeValida children joined on PropriedadePk. On save, AdjustHierarchyForSaving
 * adopts change-set children that carry this key but have no links yet, and FillDetails reloads
 * the children from the domain service. CreateMetaDataMaps maps stored fields to columns,
 * OnSearching narrows export queries to keys listed in LJ_ETL_REPOSITORIO, and
 * OnReplicationImporting rejects a Tabela that names no existing user table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlPropriedade
{
    /// <summary>
    /// Conceptual class for entity Propriedade.
    /// </summary>
    /// <remarks>
    /// Descrição da propriedade do estabelecimento.
    /// </remarks>
    [Serializable]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "PROPRIEDADE.PROPRIEDADE_PK", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference = false, Name = "Propriedade")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlPropriedadeDomainService:LxStatusRegistro];CompositionHierarchy[Propriedade,Propriedade.PropriedadeValida];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PROPRIEDADE];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity","\r\n            if (_propriedadePk == null) _propriedadePk =  String.Empty;")]
    public class Propriedade : Entity
    {

        #region Extensibility Method Definitions
        /// <summary>
        /// Adjusts the object hierarchy for saving.
        /// </summary>
        /// <param name="entity">AdjustHierarchyForSaving's value to use as reference to other entity in hierarchy.</param>
        /// <param name="changeSet">ChangeSet to use to process procedures that must run before saving.</param>
        /// <returns>Indicator to stablish if all composition entities were created</returns>
        /// <remarks>
        /// Property 'PropriedadeValidaList': 
        /// - This class is a Master class, and all child classes must be added to 'PropriedadeValidaList' in order to persist.
        /// </remarks>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless this call attaches child entries further down, so the caller can
            // tell whether the hierarchy was changed.
            Boolean createdcompositionEntities =  false;
            // Picks orphaned children: PropriedadeValida entries with no parent object, no current
            // or original associations, and the same PropriedadePk as this entity. An entry that
            // already carries associations is skipped even when its key matches. Because
            // PropriedadePk reads as an empty string when unset, a parent without a key matches
            // children whose key also reads as empty.
            List<ChangeSetEntry> changeSetPropriedadeValidaEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is PropriedadeValida &&
                                                                                (e.Entity as PropriedadeValida).Propriedade == null &&
                                                                                e.Associations == null &&
                                                                                e.OriginalAssociations == null &&
                                                                                (e.Entity as PropriedadeValida).PropriedadePk == this.PropriedadePk).ToList();

            // Adoption happens only when orphans exist and this parent holds no children yet; if
            // PropriedadeValidaList already has items, the matching orphans stay unlinked and
            // false is returned. The list getter never hands out null, so Count() needs no null
            // check here.
            if(changeSetPropriedadeValidaEntities.Count > 0 && this.PropriedadeValidaList.Count() == 0)
            {
                // Replaces the child list with the orphans in change-set order; the new list is a
                // different reference, so the setter raises PropertyChanged.
                this.PropriedadeValidaList = changeSetPropriedadeValidaEntities.Select(e => (PropriedadeValida)e.Entity).ToList();
                // Collects each child's position in the change set, because the parent's
                // association written below refers to its children by these indexes rather than by
                // object.
                List<int> referenceIndexes = new List<int>();
                // Position of this parent's own entry in the change set; it is written into every
                // child's Propriedade association so that each child points back to this entry by
                // index.
                int thisEntityReferenceIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach(ChangeSetEntry propriedadeValidaEntry in changeSetPropriedadeValidaEntities)
                {
                    // Example: with the parent at index 0 and children at indexes 2 and 5,
                    // referenceIndexes becomes [2, 5], each child receives Propriedade = [0], and
                    // the parent later receives PropriedadeValidaList = [2, 5]. The object
                    // back-reference set on the next line keeps the in-memory graph in step with
                    // these indexes.
                    referenceIndexes.Add(changeSet.ChangeSetEntries.IndexOf(propriedadeValidaEntry));
                    (propriedadeValidaEntry.Entity as PropriedadeValida).Propriedade = this;
                    // Creating a fresh dictionary loses nothing, because the filter above accepted
                    // only entries whose Associations was null.
                    propriedadeValidaEntry.Associations = new Dictionary<string, int[]>();
                    propriedadeValidaEntry.Associations.Add("Propriedade", new int[]{thisEntityReferenceIndex});
                }
                // Set once at least one child has been linked to this parent.
                createdcompositionEntities =  true;
                // The parent's entry may arrive with no association map, so one is created on
                // demand. Dictionary.Add needs the key to be absent, so the parent entry must not
                // already hold a PropriedadeValidaList association when this runs.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                entity.Associations.Add("PropriedadeValidaList", referenceIndexes.ToArray());
            }
            

            // True only when orphans were adopted on this call; false when none matched or the
            // parent already had children.
            return createdcompositionEntities;
        }

        /// <summary>
        /// Replaces PropriedadeValidaList with the children returned by the domain service's search
        /// without associations, passing serializedEntitySearch through unchanged (null by
        /// default). Any children set earlier, including ones adopted by AdjustHierarchyForSaving,
        /// are discarded.
        /// </summary>
        public virtual void FillDetails(LjEtlPropriedadeDomainService context, string serializedEntitySearch = null)
        {
            // The key filter keeps only rows whose PropriedadePk equals this entity's: if the
            // search returns children with keys 12, 12 and 15 and this entity's key is 12, the
            // list ends up with the two key-12 children. ToArray evaluates the result at once.
            this.PropriedadeValidaList = context.GetPropriedadeValidaByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.PropriedadePk == this.PropriedadePk).ToArray();
            
            
        }

        #endregion
                
        #region ExtensionMethods

        /// <summary>
        /// Method for getting all metadata map information
        /// </summary>
        /// <remarks>
        /// Information to map entity properties into target tables.
        /// </remarks>
        /// <returns>List of EdmEntityMetaData objects</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
            // Starts from the base maps and adds one for POS9531.PROPRIEDADE, reusing an entry the
            // base may already hold so that all properties land on a single table map.
            var result = base.CreateMetaDataMaps();
            var meta = result.Where(e => e.QualifiedEntitySetName == "POS9531.PROPRIEDADE").FirstOrDefault();
            // No entry for the table yet, so one is created with CheckExistence off and the
            // PROPRIEDADE EDM type, then appended to the result.
            if (meta == null) {
                meta = new EdmEntityMetaData {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.PROPRIEDADE),
                    QualifiedEntitySetName = "POS9531.PROPRIEDADE"
                };
                result.Add(meta);
            }
			// Each entry ties an entity property (Source) to a PROPRIEDADE column (Target). The
			// fourteen entries cover the stored fields, none is marked as a foreign key, and
			// FiltroRep and TabelaRep, whose publication keys are expressions, get no entry.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Tabela", Target = "TABELA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FaixaFinal", Target = "FAIXA_FINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAtivacao", Target = "DATA_ATIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FaixaInicial", Target = "FAIXA_INICIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MascaraValor", Target = "MASCARA_VALOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			// The only entry flagged IsKey, matching the PROPRIEDADE.PROPRIEDADE_PK primary key
			// named on the class; TargetKeyName is left empty.
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PropriedadePk", Target = "PROPRIEDADE_PK", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoValidacao", Target = "TIPO_VALIDACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataDesativacao", Target = "DATA_DESATIVACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescPropriedade", Target = "DESC_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TipoPropriedade", Target = "TIPO_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TituloPropriedade", Target = "TITULO_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PropriedadeRequerida", Target = "PROPRIEDADE_REQUERIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "FiltroDePropriedades", Target = "FILTRO_DE_PROPRIEDADES", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			meta.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PROPRIEDADE", RelationPropertyName = "PROPRIEDADE"           });
			// Returns the base maps together with the PROPRIEDADE map filled above.
			return result;
        }

        /// <summary>
        /// PropertyChangedEvent
        /// </summary>
        /// <param name="e">Event parameters.</param>
        /// <remarks>
        /// Method invoked after the value of a DataMember has changed.
        /// </remarks>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Only forwards to the base, so property changes are reported exactly as the base
            // entity reports them.
            base.OnPropertyChanged(e);
        }


		/// <summary>
		/// Method invoked before searching the repository.
		/// </summary>
		/// <param name="searchDefinition">Linq expression with search parameters.</param>
		/// <param name="noAssociations">Indicates if the associations should not be loaded.</param>
		/// <param name="searchList">EntitySearch object with search parameters </param>
		public static void OnSearching(ref IQueryable<Propriedade> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{

            // The data context is read from the query's Context property, and the as cast gives
            // null for any other type. It is used only by the repository join below, so a query
            // without an Exporting search never touches it.
            ExtendedPOS9531 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
			// The Exporting entry in searchList switches the filtering on; FirstOrDefault yields
			// null when there is none, and the query is then returned untouched.
			EntitySearch exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// Defaults that apply when no Exporting search exists: the CARGA flag off and a take
			// count of zero.
			Boolean dataFilter = false;
			int fetchCount = 0;
            if (!exportingSearch.IsNullOrEmpty())
			{
				// CARGA and PAGINACAO_TAKE are read from the Exporting search and unboxed, so that
				// search must carry a Boolean under CARGA and an int under PAGINACAO_TAKE.
				dataFilter = (Boolean)exportingSearch.GetExpressionValue("CARGA",1);
				fetchCount = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE",1);
			}

			// Only an Exporting search with CARGA false restricts the query; with CARGA true the
			// query is left as given and returns every property it already selected.
			if (!exportingSearch.IsNullOrEmpty() && !dataFilter)
			{
				// The cutoff time and version come from the Exporting search and are captured once
				// for the expression. Repository rows count when TABELA is PROPRIEDADE,
				// DATA_HORA_CRIACAO is at or before the cutoff and VERSAO equals the version.
				// Take(fetchCount) caps the distinct keys: PAGINACAO_TAKE 100 allows at most 100
				// and 0 allows none. A property matches when FiltroRep and TabelaRep equal FILTRO
				// and TABELA; by its publication key, PK 12 gives FiltroRep PROPRIEDADE=12.
				var scope = new { dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO",1), versao = (string) exportingSearch.GetExpressionValue("VERSAO",1) };
				// The repository rows are grouped by filter and table so each pending key
				// appears once; without the grouping a key written several times would join and
				// return the same property several times.
				searchDefinition = searchDefinition.Join(

					 context.LJ_ETL_REPOSITORIO
					 .Where(entityA0 => (((entityA0.TABELA == "PROPRIEDADE") && (entityA0.DATA_HORA_CRIACAO <= scope.dtHrLeituraRepositorio)) && (entityA0.VERSAO == scope.versao)))
					 .OrderBy(entityA0 => entityA0.ID)
					 .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
					 .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep })
					 .Take(fetchCount),
					 entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
					 entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
					 (entity0, entity1) => entity0
				);
			}
        }
        #endregion
        
        #region Backup/Restore

        /// <summary>
        /// Extensibility method called when the importing procedures are completed.
        /// </summary>
        /// <param name="context">EDM.ExtendedPOS9531</param>
        /// <param name="entity">Entity filter</param>
        /// <param name="valResult">Validation Result</param>
        /// <param name="review">Review string</param>
        /// <returns>Entity</returns>
        public  Entity OnReplicationImporting(ExtendedPOS9531 context, Entity entity, out Boolean valResult, out string review)
        {
            // The defaults accept the entity; review is never filled, so callers always get an
            // empty string back.
            valResult = true;
            review = string.Empty;

            // Tabela is read by property name from the entity passed in, not from this instance;
            // the as cast leaves null when the value is not a string.
            string tabela = entity.GetPropertyValue("Tabela") as string;

            // Asks the SQL Server SYSOBJECTS catalogue for a user table (TYPE 'U') with exactly
            // that name, passing the name as a parameter rather than splicing it into the SQL
            // text.
            List<string> tabelaList = context.ExecuteStoreQuery<string>("SELECT NAME FROM SYSOBJECTS WHERE TYPE = 'U' AND NAME = @Tabela ORDER BY NAME",
                                                         new System.Data.SqlClient.SqlParameter() { ParameterName = "@Tabela", Value = tabela }).ToList<string>();

            // A missing table is the only way to fail: a Tabela naming a table absent from the
            // database returns an empty list and sets valResult to false.
            if(tabelaList.Count == 0)
                valResult = false;

            // The entity goes back unchanged whether it passed or not; the caller acts on
            // valResult.
            return entity;
        }

        /// <summary>
        /// Extensibility method called when Add operation is completed.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Extensibility method called before checking for references before a Delete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
        
        #region ViewSupport
        /// <summary>
        /// Backing fields for the per-field view rules below; each starts null and changes only
        /// through its property's setter.
        /// </summary>
        private VisualStateRule _DataAtivacaoStateRule;
        private VisualStateRule _DataDesativacaoStateRule;
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _DescPropriedadeStateRule;
        private VisualStateRule _FaixaFinalStateRule;
        private VisualStateRule _FaixaInicialStateRule;
        private VisualStateRule _FiltroDePropriedadesStateRule;
        private VisualStateRule _MascaraValorStateRule;
        private VisualStateRule _PropriedadePkStateRule;
        private VisualStateRule _PropriedadeRequeridaStateRule;
        private VisualStateRule _TabelaStateRule;
        private VisualStateRule _TipoPropriedadeStateRule;
        private VisualStateRule _TipoValidacaoStateRule;
        private VisualStateRule _TituloPropriedadeStateRule;
        /// <summary>
        /// Rules for the two join fields used by OnSearching, which their FunctionalPoint marks as
        /// not editable.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
	    /// <summary>
	    /// Kept out of XML and data-contract serialization like the other view members, and it has
	    /// no backing field.
	    /// </summary>
	    [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                // No business control is attached to this entity, so callers always receive null.
                return null;
            }
        }
        
        /// <summary>
        /// View rule for DataAtivacao. Like every rule property here, it is excluded from
        /// serialization, and its setter raises PropertyChanged only when the new value differs
        /// from the current one, so assigning the same rule again produces no event.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule DataAtivacaoStateRule
        {
            get
            {
                return _DataAtivacaoStateRule;
            }
            set
            {
                // The != comparison on VisualStateRule is by reference unless that type defines
                // its own equality operator.
                if (_DataAtivacaoStateRule != value)
                {
                    _DataAtivacaoStateRule = value;
                    // Raised under the rule property's own name, not the data field's, so bindings
                    // must listen for DataAtivacaoStateRule.
                    this.RaisePropertyChanged("DataAtivacaoStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule DataDesativacaoStateRule
        {
            get
            {
                return _DataDesativacaoStateRule;
            }
            set
            {
                if (_DataDesativacaoStateRule != value)
                {
                    _DataDesativacaoStateRule = value;
                    this.RaisePropertyChanged("DataDesativacaoStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule DescPropriedadeStateRule
        {
            get
            {
                return _DescPropriedadeStateRule;
            }
            set
            {
                if (_DescPropriedadeStateRule != value)
                {
                    _DescPropriedadeStateRule = value;
                    this.RaisePropertyChanged("DescPropriedadeStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule FaixaFinalStateRule
        {
            get
            {
                return _FaixaFinalStateRule;
            }
            set
            {
                if (_FaixaFinalStateRule != value)
                {
                    _FaixaFinalStateRule = value;
                    this.RaisePropertyChanged("FaixaFinalStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule FaixaInicialStateRule
        {
            get
            {
                return _FaixaInicialStateRule;
            }
            set
            {
                if (_FaixaInicialStateRule != value)
                {
                    _FaixaInicialStateRule = value;
                    this.RaisePropertyChanged("FaixaInicialStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule FiltroDePropriedadesStateRule
        {
            get
            {
                return _FiltroDePropriedadesStateRule;
            }
            set
            {
                if (_FiltroDePropriedadesStateRule != value)
                {
                    _FiltroDePropriedadesStateRule = value;
                    this.RaisePropertyChanged("FiltroDePropriedadesStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule MascaraValorStateRule
        {
            get
            {
                return _MascaraValorStateRule;
            }
            set
            {
                if (_MascaraValorStateRule != value)
                {
                    _MascaraValorStateRule = value;
                    this.RaisePropertyChanged("MascaraValorStateRule");
                }
            }
        }
	    /// <summary>
	    /// Changing the key's rule raises only this property's notification; PropriedadePk itself
	    /// is not reported as changed.
	    /// </summary>
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule PropriedadePkStateRule
        {
            get
            {
                return _PropriedadePkStateRule;
            }
            set
            {
                if (_PropriedadePkStateRule != value)
                {
                    _PropriedadePkStateRule = value;
                    this.RaisePropertyChanged("PropriedadePkStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule PropriedadeRequeridaStateRule
        {
            get
            {
                return _PropriedadeRequeridaStateRule;
            }
            set
            {
                if (_PropriedadeRequeridaStateRule != value)
                {
                    _PropriedadeRequeridaStateRule = value;
                    this.RaisePropertyChanged("PropriedadeRequeridaStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule TabelaStateRule
        {
            get
            {
                return _TabelaStateRule;
            }
            set
            {
                if (_TabelaStateRule != value)
                {
                    _TabelaStateRule = value;
                    this.RaisePropertyChanged("TabelaStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule TipoPropriedadeStateRule
        {
            get
            {
                return _TipoPropriedadeStateRule;
            }
            set
            {
                if (_TipoPropriedadeStateRule != value)
                {
                    _TipoPropriedadeStateRule = value;
                    this.RaisePropertyChanged("TipoPropriedadeStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule TipoValidacaoStateRule
        {
            get
            {
                return _TipoValidacaoStateRule;
            }
            set
            {
                if (_TipoValidacaoStateRule != value)
                {
                    _TipoValidacaoStateRule = value;
                    this.RaisePropertyChanged("TipoValidacaoStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule TituloPropriedadeStateRule
        {
            get
            {
                return _TituloPropriedadeStateRule;
            }
            set
            {
                if (_TituloPropriedadeStateRule != value)
                {
                    _TituloPropriedadeStateRule = value;
                    this.RaisePropertyChanged("TituloPropriedadeStateRule");
                }
            }
        }
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule FiltroRepStateRule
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
	    [XmlIgnore]
        [IgnoreDataMember]
        public Tools.VisualStateRule TabelaRepStateRule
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
        /// Holds the rules for the child list's fields; it has no setter, so once created it is
        /// never replaced.
        /// </summary>
        private PropriedadeValidaVisualStateRule _PropriedadeValidaListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public PropriedadeValidaVisualStateRule PropriedadeValidaListStateRule
        {
            get
            {
                // Created on first read, so the getter never returns null and every caller
                // receives the same instance; handlers attached to its PropertyChanged therefore
                // stay attached.
                if (_PropriedadeValidaListStateRule == null)
                    _PropriedadeValidaListStateRule = new PropriedadeValidaVisualStateRule();
                return _PropriedadeValidaListStateRule;
            }
        }
        /// <summary>
        /// Class defining state rules for source entity and composition associations
        /// </summary>
        public class PropriedadeValidaVisualStateRule : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// One rule per displayed child field plus All; each stays null until assigned, and
            /// nothing in this class derives the field rules from All.
            /// </summary>
            private VisualStateRule _All;
            private VisualStateRule _DataAtivacao;
            private VisualStateRule _DataDesativacao;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _PropriedadePk;
            private VisualStateRule _ValorPropriedade;

            /// <summary>
            /// Raised by each setter below after its field changes.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!this.PropertyChanged.IsNull()) this.PropertyChanged(this, e);
            }

            /// <summary>
            /// Wraps the property name in event arguments; every setter in this class goes through
            /// here.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Gets or sets All visual state rule
            /// </summary>        
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get
                {
                    return this._All;
                }
                set
                {

                    // Raises All only when the new rule differs by !=; assigning the same rule
                    // again is silent.
                    if (this._All != value)
                    {
                        this._All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Gets or sets DataAtivacao visual state rule
            /// </summary>        
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataAtivacao
            {
                get
                {
                    return this._DataAtivacao;
                }
                set
                {
                    
                    if (this._DataAtivacao != value)
                    {
                        this._DataAtivacao = value;
                        this.RaisePropertyChanged("DataAtivacao");
                    }
                }
            }
            /// <summary>
            /// Gets or sets DataDesativacao visual state rule
            /// </summary>        
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataDesativacao
            {
                get
                {
                    return this._DataDesativacao;
                }
                set
                {
                    
                    if (this._DataDesativacao != value)
                    {
                        this._DataDesativacao = value;
                        this.RaisePropertyChanged("DataDesativacao");
                    }
                }
            }
            /// <summary>
            /// Gets or sets DataParaTransferencia visual state rule
            /// </summary>        
            [XmlIgnore]
            [IgnoreDataMember]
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
            /// <summary>
            /// Gets or sets PropriedadePk visual state rule
            /// </summary>        
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule PropriedadePk
            {
                get
                {
                    return this._PropriedadePk;
                }
                set
                {
                    
                    if (this._PropriedadePk != value)
                    {
                        this._PropriedadePk = value;
                        this.RaisePropertyChanged("PropriedadePk");
                    }
                }
            }
            /// <summary>
            /// Gets or sets ValorPropriedade visual state rule
            /// </summary>        
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ValorPropriedade
            {
                get
                {
                    return this._ValorPropriedade;
                }
                set
                {
                    
                    if (this._ValorPropriedade != value)
                    {
                        this._ValorPropriedade = value;
                        this.RaisePropertyChanged("ValorPropriedade");
                    }
                }
            }
        
        }
        #endregion

		#region EDM_CONFIG

        /// <summary>
        /// Backing fields for the data members; each setter below writes its field only after
        /// validation and the changing notification.
        /// </summary>
        private Nullable<System.DateTime> _DataAtivacao;
        private Nullable<System.DateTime> _DataDesativacao;
        private Nullable<System.DateTime> _DataParaTransferencia;
        private string _DescPropriedade;
        private string _FaixaFinal;
        private string _FaixaInicial;
        private string _FiltroDePropriedades;
        private string _MascaraValor;
        private string _PropriedadePk;
        /// <summary>
        /// A bool, so PropriedadeRequerida starts false and has no null state despite its required
        /// marker.
        /// </summary>
        private bool _PropriedadeRequerida;
        private string _Tabela;
        private string _TipoPropriedade;
        private string _TipoValidacao;
        private string _TituloPropriedade;
        private string _FiltroRep;
        private string _TabelaRep;

		/// <summary>
		/// Each data member's setter runs in this order: compare with the stored value, validate
		/// the new one, raise the changing notification, store it, then raise the changed
		/// notification. Validation sees the value before the field is written, and observers of
		/// the changing notification still read the old value.
		/// </summary>
		[DataMember()]
        [Display(Name = "Data Ativacao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.DATA_ATIVACAO]")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.DATA_ATIVACAO")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
		public  Nullable<System.DateTime> DataAtivacao
        { 
            set 
            {

                // Nullable comparison: null against null counts as equal and does nothing, while
                // null against any date, or a date against null, counts as a change.
                if (this._DataAtivacao != value)
                {
                    this.ValidateProperty("DataAtivacao", value);
                    this.RaiseDataMemberChanging("DataAtivacao");
                    this._DataAtivacao = value;
                    this.RaiseDataMemberChanged("DataAtivacao");
                }
            }
            get 
            { 
                return this._DataAtivacao; 
            }
        }
        [DataMember()]
        [Display(Name = "Data Desativacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.DATA_DESATIVACAO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.DATA_DESATIVACAO")]
		public  Nullable<System.DateTime> DataDesativacao
        { 
            set 
            {

                if (this._DataDesativacao != value)
                {
                    this.ValidateProperty("DataDesativacao", value);
                    this.RaiseDataMemberChanging("DataDesativacao");
                    this._DataDesativacao = value;
                    this.RaiseDataMemberChanged("DataDesativacao");
                }
            }
            get 
            { 
                return this._DataDesativacao; 
            }
        }
        /// <summary>
        /// The only data member whose FunctionalPoint sets OrderBySequence to 1; all the others use
        /// -1.
        /// </summary>
        [DataMember()]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.DATA_PARA_TRANSFERENCIA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.DATA_PARA_TRANSFERENCIA")]
		public  Nullable<System.DateTime> DataParaTransferencia
        { 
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
            get 
            { 
                return this._DataParaTransferencia; 
            }
        }
        /// <summary>
        /// Required and at most 80 characters. String != compares text, so assigning an equal
        /// string held in another instance triggers no validation or events.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Display(Name = "Desc Propriedade", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.DESC_PROPRIEDADE]")]
        [BeltaroStringLength(80)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.DESC_PROPRIEDADE")]
		public  string DescPropriedade
        { 
            set 
            {

                if (this._DescPropriedade != value)
                {
                    this.ValidateProperty("DescPropriedade", value);
                    this.RaiseDataMemberChanging("DescPropriedade");
                    this._DescPropriedade = value;
                    this.RaiseDataMemberChanged("DescPropriedade");
                }
            }
            get 
            { 
                return this._DescPropriedade; 
            }
        }
        /// <summary>
        /// Optional and at most 70 characters, the same limit as FaixaInicial; IsNull is true in
        /// its FunctionalPoint, so null is an accepted value.
        /// </summary>
        [DataMember()]
        [Display(Name = "Faixa Final", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.FAIXA_FINAL]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroStringLength(70)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.FAIXA_FINAL")]
		public  string FaixaFinal
        { 
            set 
            {

                if (this._FaixaFinal != value)
                {
                    this.ValidateProperty("FaixaFinal", value);
                    this.RaiseDataMemberChanging("FaixaFinal");
                    this._FaixaFinal = value;
                    this.RaiseDataMemberChanged("FaixaFinal");
                }
            }
            get 
            { 
                return this._FaixaFinal; 
            }
        }
        [DataMember()]
        [Display(Name = "Faixa Inicial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.FAIXA_INICIAL]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroStringLength(70)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.FAIXA_INICIAL")]
		public  string FaixaInicial
        { 
            set 
            {

                if (this._FaixaInicial != value)
                {
                    this.ValidateProperty("FaixaInicial", value);
                    this.RaiseDataMemberChanging("FaixaInicial");
                    this._FaixaInicial = value;
                    this.RaiseDataMemberChanged("FaixaInicial");
                }
            }
            get 
            { 
                return this._FaixaInicial; 
            }
        }
        /// <summary>
        /// Optional and at most 250 characters, the longest limit of any field on this entity.
        /// </summary>
        [DataMember()]
        [Display(Name = "Filtro De Propriedades", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.FILTRO_DE_PROPRIEDADES]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroStringLength(250)]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.FILTRO_DE_PROPRIEDADES")]
		public  string FiltroDePropriedades
        { 
            set 
            {

                if (this._FiltroDePropriedades != value)
                {
                    this.ValidateProperty("FiltroDePropriedades", value);
                    this.RaiseDataMemberChanging("FiltroDePropriedades");
                    this._FiltroDePropriedades = value;
                    this.RaiseDataMemberChanged("FiltroDePropriedades");
                }
            }
            get 
            { 
                return this._FiltroDePropriedades; 
            }
        }
        /// <summary>
        /// Required and at most 40 characters, the same limit as Tabela and TituloPropriedade.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Display(Name = "Mascara Valor", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.MASCARA_VALOR]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroStringLength(40)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.MASCARA_VALOR")]
		public  string MascaraValor
        { 
            set 
            {

                if (this._MascaraValor != value)
                {
                    this.ValidateProperty("MascaraValor", value);
                    this.RaiseDataMemberChanging("MascaraValor");
                    this._MascaraValor = value;
                    this.RaiseDataMemberChanged("MascaraValor");
                }
            }
            get 
            { 
                return this._MascaraValor; 
            }
        }
        /// <summary>
        /// Primary key: marked [Key], named in the class's PrimaryKeys and the only IsKey column in
        /// CreateMetaDataMaps. AdjustHierarchyForSaving, FillDetails and the child association all
        /// match children on it.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Display(Name = "Propriedade Pk", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.PROPRIEDADE_PK]")]
        [RoundtripOriginal()]
        [Key]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.PROPRIEDADE_PK")]
		public  string PropriedadePk
        { 
            set 
            {

                // Compares the raw field, which may still be null; setting an empty string while
                // the field is null counts as a change and raises both notifications.
                if (this._PropriedadePk != value)
                {
                    this.ValidateProperty("PropriedadePk", value);
                    this.RaiseDataMemberChanging("PropriedadePk");
                    this._PropriedadePk = value;
                    this.RaiseDataMemberChanged("PropriedadePk");
                }
            }
            get 
            { 
                // A null or empty key is stored back as string.Empty, so key comparisons elsewhere
                // see an unset key as an empty string.
                if (this._PropriedadePk.IsNullOrEmpty()) this._PropriedadePk = string.Empty;
                return this._PropriedadePk; 
            }
        }
        /// <summary>
        /// A required marker on a bool: the field has no null state and defaults to false.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Display(Name = "Propriedade Requerida", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.PROPRIEDADE_REQUERIDA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.PROPRIEDADE_REQUERIDA")]
		public  bool PropriedadeRequerida
        { 
            set 
            {

                if (this._PropriedadeRequerida != value)
                {
                    this.ValidateProperty("PropriedadeRequerida", value);
                    this.RaiseDataMemberChanging("PropriedadeRequerida");
                    this._PropriedadeRequerida = value;
                    this.RaiseDataMemberChanged("PropriedadeRequerida");
                }
            }
            get 
            { 
                return this._PropriedadeRequerida; 
            }
        }
        /// <summary>
        /// Required and at most 40 characters; OnReplicationImporting rejects an entity whose
        /// Tabela does not name an existing user table.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Display(Name = "Tabela", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.TABELA]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroStringLength(40)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.TABELA")]
		public  string Tabela
        { 
            set 
            {

                if (this._Tabela != value)
                {
                    this.ValidateProperty("Tabela", value);
                    this.RaiseDataMemberChanging("Tabela");
                    this._Tabela = value;
                    this.RaiseDataMemberChanged("Tabela");
                }
            }
            get 
            { 
                return this._Tabela; 
            }
        }
        /// <summary>
        /// Required and limited to a single character, as is TipoValidacao.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Display(Name = "Tipo Propriedade", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.TIPO_PROPRIEDADE]")]
        [BeltaroStringLength(1)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [Editable(true)]
        [RoundtripOriginal()]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.TIPO_PROPRIEDADE")]
		public  string TipoPropriedade
        { 
            set 
            {

                if (this._TipoPropriedade != value)
                {
                    this.ValidateProperty("TipoPropriedade", value);
                    this.RaiseDataMemberChanging("TipoPropriedade");
                    this._TipoPropriedade = value;
                    this.RaiseDataMemberChanged("TipoPropriedade");
                }
            }
            get 
            { 
                return this._TipoPropriedade; 
            }
        }
        [DataMember(IsRequired = true)]
        [Display(Name = "Tipo Validacao", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.TIPO_VALIDACAO]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroStringLength(1)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.TIPO_VALIDACAO")]
		public  string TipoValidacao
        { 
            set 
            {

                if (this._TipoValidacao != value)
                {
                    this.ValidateProperty("TipoValidacao", value);
                    this.RaiseDataMemberChanging("TipoValidacao");
                    this._TipoValidacao = value;
                    this.RaiseDataMemberChanged("TipoValidacao");
                }
            }
            get 
            { 
                return this._TipoValidacao; 
            }
        }
        [DataMember(IsRequired = true)]
        [Display(Name = "Titulo Propriedade", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PROPRIEDADE.TITULO_PROPRIEDADE]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroStringLength(40)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "PROPRIEDADE.TITULO_PROPRIEDADE")]
		public  string TituloPropriedade
        { 
            set 
            {

                if (this._TituloPropriedade != value)
                {
                    this.ValidateProperty("TituloPropriedade", value);
                    this.RaiseDataMemberChanging("TituloPropriedade");
                    this._TituloPropriedade = value;
                    this.RaiseDataMemberChanged("TituloPropriedade");
                }
            }
            get 
            { 
                return this._TituloPropriedade; 
            }
        }
        /// <summary>
        /// Join key for OnSearching: its publication key is the text PROPRIEDADE= followed by
        /// PROPRIEDADE_PK, so PK 12 gives PROPRIEDADE=12, which is compared with the repository's
        /// FILTRO column. Its FunctionalPoint excludes it as a filter and marks it not editable,
        /// and CreateMetaDataMaps gives it no column.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROPRIEDADE=' + PROPRIEDADE.PROPRIEDADE_PK]")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "\"PROPRIEDADE=\" + PROPRIEDADE.PROPRIEDADE_PK")]
		public  string FiltroRep
        { 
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
            get 
            { 
                return this._FiltroRep; 
            }
        }
        /// <summary>
        /// Second join key for OnSearching: its publication key is the constant PROPRIEDADE,
        /// matched against the repository's TABELA column.
        /// </summary>
        [DataMember(IsRequired = true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROPRIEDADE']")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroPublicationField(EdmKey = "\"PROPRIEDADE\"")]
		public  string TabelaRep
        { 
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
            get 
            { 
                return this._TabelaRep; 
            }
        }

        
        /// <summary>
        /// Backing store for the child list; it may be null until first read or after null is
        /// assigned.
        /// </summary>
        private System.Collections.Generic.IEnumerable<PropriedadeValida> _PropriedadeValidaList;
        /// <summary>
        /// Composition of PropriedadeValida children linked on PropriedadePk at both ends; it is
        /// included in serialized results and is the association name AdjustHierarchyForSaving
        /// writes into the parent's change-set entry.
        /// </summary>
        [XmlIgnore]  
        [SoapIgnore]
        [Include]     
        [DataMember()]
		[Composition]
		[Display(AutoGenerateField = false)]
		[Association("FK_Propriedade_PropriedadeValida", "PropriedadePk", "PropriedadePk", IsForeignKey = false)]
        [XmlAttribute()]
        public System.Collections.Generic.IEnumerable<PropriedadeValida> PropriedadeValidaList
        {
            get
            {
                // A null list is replaced by an empty one on read, so callers such as
                // AdjustHierarchyForSaving can count without a null check.
                if (this._PropriedadeValidaList == null)
                {
                    this._PropriedadeValidaList = new System.Collections.Generic.List<PropriedadeValida>();
                }

                return this._PropriedadeValidaList;
            }
            set
            {
                // Reference comparison: handing back the same list instance raises nothing even if
                // its contents changed, and assigning null raises the event, after which the
                // getter returns a new empty list.
                if (!object.ReferenceEquals(this._PropriedadeValidaList, value))
                {
                   this._PropriedadeValidaList = value;
                   // Uses the plain PropertyChanged notification, not the changing/changed pair
                   // and validation that the scalar data members go through.
                   this.RaisePropertyChanged("PropriedadeValidaList");
                }
            }
        }
		#endregion

    }
}
