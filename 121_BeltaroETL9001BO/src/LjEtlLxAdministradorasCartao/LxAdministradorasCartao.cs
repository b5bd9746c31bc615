/*
 * Represents one row of LX_ADMINISTRADORAS_CARTAO as a domain-service entity that owns a list of
 * AdministradorasCartao children, linked through LxCodAdministradora. Scalar setters act only on a
 * real change: they validate, raise a changing notification, store the value, then raise a changed
 * notification. FillDetails loads the children, and AdjustHierarchyForSaving links unparented
 * child entries in a change set to this parent before saving. CreateMetaDataMaps ties properties
 * to EDM columns. OnSearching limits export queries to records queued in LJ_ETL_REPOSITORIO.
 * VisualStateRule properties carry per-field display rules for the parent and, through a nested
 * class, for each child field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using NetTiers = Beltaro.Data;
using Beltaro.Tools;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9001.BO.LjEtlLxAdministradorasCartao
{
	/// <summary>
	/// This class represents the object LxAdministradorasCartao.LxAdministradorasCartao which is related to the database table LX_ADMINISTRADORAS_CARTAO
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LxAdministradorasCartao")]
	[BeltaroPublicationView(PrimaryKeys = "LX_ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_lxCodAdministradora == null) _lxCodAdministradora =  String.Empty;")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLxAdministradorasCartaoDomainService:LxStatusRegistro];CompositionHierarchy[LxAdministradorasCartao,LxAdministradorasCartao.AdministradorasCartao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LX_ADMINISTRADORAS_CARTAO];EdmParentEntityName[];IsIQueryable[true]")]
	public class LxAdministradorasCartao : Entity
	{
		/// <summary>
		/// Nullable backing field, so an unset date stays null instead of DateTime.MinValue.
		/// </summary>
		private DateTime? _DataParaTransferencia;
		private String _LxAdministradora;
	    /// <summary>
	    /// Backing field for the key. The getter turns a null or empty value into String.Empty and
	    /// stores it, so code reading the property never sees null.
	    /// </summary>
	    private String _LxCodAdministradora;
		/// <summary>
		/// Holds the repository filter text for this record. OnSearching matches it against
		/// LJ_ETL_REPOSITORIO.FILTRO.
		/// </summary>
		private String _FiltroRep;
		/// <summary>
		/// Holds the table name that OnSearching matches against LJ_ETL_REPOSITORIO.TABELA.
		/// </summary>
		private String _TabelaRep;

	    /// <summary>
	    /// Replaces AdministradorasCartaoList with the children returned by the domain service for
	    /// the given serialized search, which may be null. Only children whose LxCodAdministradora
	    /// equals this entity's key are kept.
	    /// </summary>
	    public virtual void FillDetails(LjEtlLxAdministradorasCartaoDomainService context, String serializedEntitySearch = null)
	    {
	        // The key filter ties the result to this parent. Without it, children of other
	        // administrators that match the same search would be attached here. ToArray fixes the
	        // result at this point, so later changes in the source are not seen.
	        AdministradorasCartaoList = context.GetAdministradorasCartaoByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.LxCodAdministradora == LxCodAdministradora).ToArray<AdministradorasCartao>();
	    }

	    /// <summary>
	    /// Looks for AdministradorasCartao entries in the change set that have no parent object, no
	    /// associations and no original associations, and that carry this entity's key. It then
	    /// links them both ways by change-set index. Returns true only when it made that link.
	    /// </summary>
	    public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
	    {
	        Boolean hierarchyChanged = false;
	        // All four conditions must hold. An entry that already has associations or a parent
	        // reference is left alone, so children the framework has already linked are not linked
	        // a second time.
	        List<ChangeSetEntry> hierarchyAssociatedEntities = changeSet.ChangeSetEntries
	        .Where(e => e.Entity is AdministradorasCartao &&
                        ((AdministradorasCartao)e.Entity).LxAdministradorasCartao == null && 
	                    e.Associations == null && 
	                    e.OriginalAssociations == null &&
	                    ((AdministradorasCartao)e.Entity).LxCodAdministradora == this.LxCodAdministradora).ToList();
	        // Acts only when this parent has no children yet. A list that is already filled is
	        // never overwritten. The getter never returns null, so Count() is safe to call here.
	        if (hierarchyAssociatedEntities.Count > 0 && this.AdministradorasCartaoList.Count() == 0)
	        {
	            // The parent's list becomes exactly the matched child entities, in change-set
	            // order.
	            this.AdministradorasCartaoList = hierarchyAssociatedEntities.Select(e => (AdministradorasCartao)e.Entity).ToList();
	            List<Int32> entityIndexes = new List<Int32>();
	            // The index of the parent entry is what each child's association points back to.
	            Int32 parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
	            foreach (ChangeSetEntry curEntity in hierarchyAssociatedEntities)
	            {
	               // Collects each child's position in the change set. For example, with the
	               // parent at index 0 and children at 2 and 5, each child gets
	               // {"LxAdministradorasCartao": [0]} and the parent gets
	               // {"AdministradorasCartaoList": [2, 5]}.
	               entityIndexes.Add(changeSet.ChangeSetEntries.IndexOf(curEntity));
	               ((AdministradorasCartao)curEntity.Entity).LxAdministradorasCartao = this;
	               // A fresh dictionary is created here because the filter above only let through
	               // entries whose Associations was null.
	               curEntity.Associations = new Dictionary<String, Int32[]>();
	               ((Dictionary<String, Int32[]>)curEntity.Associations).Add("LxAdministradorasCartao", new Int32[] { parentIndex });
	            }
	            hierarchyChanged = true;
	            // The parent may already have associations for other relations, so a dictionary is
	            // created only when none exists. The cast below requires any existing one to be a
	            // Dictionary<String, Int32[]>. Dictionary.Add throws if
	            // "AdministradorasCartaoList" is already a key.
	            if (entity.Associations == null)
	            {
	               entity.Associations = new Dictionary<String, Int32[]>();
	            }
	            ((Dictionary<String, Int32[]>)entity.Associations).Add("AdministradorasCartaoList", entityIndexes.ToArray());
	        }
	        // False means the change set was not touched.
	        return hierarchyChanged;
	    }

		/// <summary>
		/// Optional transfer date. It is editable and shown with the short date format "d".
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[RoundtripOriginal]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_ADMINISTRADORAS_CARTAO.DATA_PARA_TRANSFERENCIA")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_ADMINISTRADORAS_CARTAO.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
		{
			get { return _DataParaTransferencia; }
			set 
			{
    			// Assigning an equal value does nothing: there is no validation and no
    			// notification. Otherwise validation runs before anything changes, and the
    			// changing and changed notifications surround the store in that order.
    			if (_DataParaTransferencia != value)
    			{
    				ValidateProperty("DataParaTransferencia", value);
				    RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
   				}
			}
		}

		/// <summary>
		/// Required administrator name, at most 40 characters per BeltaroStringLength.
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxAdministradora")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Administradora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
		[XmlAttribute]
		[RoundtripOriginal]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_ADMINISTRADORAS_CARTAO.LX_ADMINISTRADORA")]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_ADMINISTRADORAS_CARTAO.LX_ADMINISTRADORA]")]
		public String LxAdministradora
		{
			get { return _LxAdministradora; }
			set 
			{
    			// Same pattern as DataParaTransferencia: on a change it validates, raises
    			// changing, stores, then raises changed.
    			if (_LxAdministradora != value)
    			{
    				ValidateProperty("LxAdministradora", value);
				    RaiseDataMemberChanging("LxAdministradora");
					_LxAdministradora = value;
					RaiseDataMemberChanged("LxAdministradora");
   				}
			}
		}

        /// <summary>
        /// Entity key, required and at most 5 characters. It matches the LX_COD_ADMINISTRADORA
        /// column and the children's foreign side.
        /// </summary>
        [DisplayAttribute(Name = "Lx Cod Administradora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "LxCodAdministradora")]
        [EditableAttribute(true)]
        [XmlAttribute]
        [KeyAttribute]
		[RoundtripOriginal]
		[BeltaroRequired(ErrorMessage="RequiredMessage")]
	    [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LX_ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LX_ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA")]
        public String LxCodAdministradora
        {
            get 
            {
                // Normalizes on read. A null field becomes String.Empty the first time the getter
                // runs.
                if (_LxCodAdministradora.IsNullOrEmpty())
                    _LxCodAdministradora = String.Empty;
                return _LxCodAdministradora;
            }
            set
            {
                // Compares against the raw field, not the normalized getter. If the field is null
                // and "" is assigned, the two differ, so validation and both notifications run
                // even though the getter already reported "".
                if (_LxCodAdministradora != value)
                {
                    ValidateProperty("LxCodAdministradora", value);
                    RaiseDataMemberChanging("LxCodAdministradora");
                    _LxCodAdministradora = value;
                    RaiseDataMemberChanged("LxCodAdministradora");
                }
            }
        }

		/// <summary>
		/// Not a table column. Per its EdmKey expression it holds "LX_COD_ADMINISTRADORA=" followed
		/// by the key. For key "01" that gives "LX_COD_ADMINISTRADORA=01", which OnSearching joins
		/// to FILTRO. It is excluded as a filter.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name="FiltroRep")]
		[XmlAttribute]
		[RoundtripOriginal]
	    [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LX_COD_ADMINISTRADORA=\" + LX_ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_COD_ADMINISTRADORA=' + LX_ADMINISTRADORAS_CARTAO.LX_COD_ADMINISTRADORA]")]
		public String FiltroRep
		{
			get { return _FiltroRep; }
			set 
			{
    			// Same change-only setter pattern as the other scalar properties.
    			if (_FiltroRep != value)
    			{
    				ValidateProperty("FiltroRep", value);
				    RaiseDataMemberChanging("FiltroRep");
					_FiltroRep = value;
					RaiseDataMemberChanged("FiltroRep");
   				}
			}
		}

		/// <summary>
		/// Per its EdmKey it holds the literal table name LX_ADMINISTRADORAS_CARTAO. This is the
		/// same text OnSearching requires in TABELA.
		/// </summary>
		[EditableAttribute(true)]
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name="TabelaRep")]
		[XmlAttribute]
		[RoundtripOriginal]
	    [BeltaroRequired(ErrorMessage="RequiredMessage")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)] 
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LX_ADMINISTRADORAS_CARTAO\"")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LX_ADMINISTRADORAS_CARTAO']")]
		public String TabelaRep
		{
			get { return _TabelaRep; }
			set 
			{
    			// Same change-only setter pattern as the other scalar properties.
    			if (_TabelaRep != value)
    			{
    				ValidateProperty("TabelaRep", value);
				    RaiseDataMemberChanging("TabelaRep");
					_TabelaRep = value;
					RaiseDataMemberChanged("TabelaRep");
   				}
			}
		}

        /// <summary>
        /// Backing store for the child list. It stays null until the getter or setter first runs.
        /// </summary>
        private IEnumerable<AdministradorasCartao> _AdministradorasCartaoList;

        /// <summary>
        /// Composition of AdministradorasCartao children joined on LxCodAdministradora at both
        /// ends. It is included in data-contract output and excluded from XML and SOAP
        /// serialization.
        /// </summary>
        [IncludeAttribute]
        [DataMember(EmitDefaultValue = true, Name = "AdministradorasCartaoList")]
        [DisplayAttribute(AutoGenerateField = false)]
        [XmlAttribute]
        [CompositionAttribute]
        [XmlIgnore]
        [SoapIgnore]
        [AssociationAttribute("FK_LxAdministradorasCartao_AdministradorasCartao", "LxCodAdministradora", "LxCodAdministradora", IsForeignKey = false)]
        public IEnumerable<AdministradorasCartao> AdministradorasCartaoList
        {
            get
            {
                // Lazily creates an empty list, so callers such as AdjustHierarchyForSaving can
                // count it without a null check. Creating it here raises no change notification.
                if (this._AdministradorasCartaoList == null)
                {
                    this._AdministradorasCartaoList = new List<AdministradorasCartao>();
                }
                return this._AdministradorasCartaoList;
            }
            set
			{
               // Compares by reference and does no validation. Assigning the same instance raises
               // nothing, and assigning null means the next read builds a new empty list.
               if (this._AdministradorasCartaoList != value)
               {
                    this._AdministradorasCartaoList = value;
                    this.RaisePropertyChanged("AdministradorasCartaoList");
               }
            }
        }

		/// <summary>
        /// Método responsável por mapear a entidade para a query do EF
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class builds and reuses the one for this entity set if
            // it exists. A new map is added only when none exists, so the three property maps
            // below go on whichever map is found.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            EdmEntityMetaData map = maps.Where(e => e.QualifiedEntitySetName == "POS9531.LX_ADMINISTRADORAS_CARTAO").FirstOrDefault();
            // A new map sets CheckExistence false and points at the generated
            // LX_ADMINISTRADORAS_CARTAO EDM type.
            if (map == null)
            {
                map = new EdmEntityMetaData
                {
                 CheckExistence = false,   
                 EdmEntityType = typeof(Beltaro.POS9531.EDM.LX_ADMINISTRADORAS_CARTAO),
                 QualifiedEntitySetName = "POS9531.LX_ADMINISTRADORAS_CARTAO"
                };
                maps.Add(map);
            }
            // Each entry maps a property name (Source) to its column (Target). Only
            // LxAdministradora, LxCodAdministradora and DataParaTransferencia are mapped.
            // FiltroRep, TabelaRep and the child list get no entry here.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {
                 Source = "LxAdministradora",
                 Target = "LX_ADMINISTRADORA",
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "POS9531.LX_ADMINISTRADORAS_CARTAO",
                 RelationPropertyName = "LX_ADMINISTRADORAS_CARTAO"
            }); 
            // The only entry flagged IsKey, matching the KeyAttribute on LxCodAdministradora.
            map.PropertiesMap.Add(new EdmEntityPropertydMap {
                 Source = "LxCodAdministradora",
                 Target = "LX_COD_ADMINISTRADORA",
                 TargetKeyName = "",
                 IsKey = true,
                 IsFK = false,
                 QualifiedEntitySetName = "POS9531.LX_ADMINISTRADORAS_CARTAO",
                 RelationPropertyName = "LX_ADMINISTRADORAS_CARTAO"
            }); 
            map.PropertiesMap.Add(new EdmEntityPropertydMap {
                 Source = "DataParaTransferencia",
                 Target = "DATA_PARA_TRANSFERENCIA",
                 IsKey = false,
                 IsFK = false,
                 QualifiedEntitySetName = "POS9531.LX_ADMINISTRADORAS_CARTAO",
                 RelationPropertyName = "LX_ADMINISTRADORAS_CARTAO"
            }); 
            // Returns the base list, extended with this entity's map and columns.
            return maps;
        }

        /// <summary>
        /// Only calls the base implementation and adds no behavior of its own.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Método para manipular a busca das entidades
        /// </summary>
        /// <param name="searchDefinition">Definição da query que será executada para retornar os itens de busca</param>
        public static void OnSearching(ref IQueryable<LxAdministradorasCartao> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property and casts it with as. A context of another type
            // gives null, and the join below needs it to reach LJ_ETL_REPOSITORIO.
            ExtendedPOS9531 repeClient = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9531;
            // A null searchList gives a null es through ?., and an empty list gives null through
            // FirstOrDefault. Only the search named "Exporting" drives the paging below.
            EntitySearch es = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            Boolean carga = false;
            Int32 paginacao = 0;
            // These are unboxing casts. CARGA must hold a Boolean and PAGINACAO_TAKE an Int32, or
            // the cast throws. Without an Exporting search, carga stays false and paginacao stays
            // 0.
            if (!es.IsNullOrEmpty())
            {
                carga = (Boolean)es.GetExpressionValue("CARGA",1);
                paginacao = (Int32)es.GetExpressionValue("PAGINACAO_TAKE",1);
            }
            // When there is no Exporting search, or CARGA is true, the query is left unchanged and
            // the full table is returned. Only an incremental export (CARGA false) is limited to
            // queued records.
            if (!es.IsNullOrEmpty() && !carga)
            {
                // Reads the cutoff time and version. Only repository rows created at or before
                // this time, under exactly this version, qualify.
                DateTime dtHrLeituraRepositorio = (DateTime)es.GetExpressionValue("DATA_HORA_CRIACAO",1);
                String versao = (String)es.GetExpressionValue("VERSAO",1);
                // This is an inner join. Entity rows with no queued repository group are dropped,
                // and queued groups with no matching entity add nothing. Rows are ordered by ID
                // before grouping and paging. For example, with PAGINACAO_TAKE 100 and 250 queued
                // rows spread over 120 distinct filters, at most 100 groups take part in the join.
                // With PAGINACAO_TAKE 0, the page is empty.
                searchDefinition = from entity0 in searchDefinition
                join entity1 in repeClient.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "LX_ADMINISTRADORAS_CARTAO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                .OrderBy(entityA0 => entityA0.ID)
                .GroupBy( entityA0 => new
                {
                FiltroRep = entityA0.FILTRO,
                TabelaRep = entityA0.TABELA
                }).Select(rg0 => new
                {
                FILTRO = rg0.Key.FiltroRep,
                TABELA = rg0.Key.TabelaRep
                }).Take(paginacao) 
                on new 
                {
                // Repository rows are grouped on FILTRO and TABELA, so many queue
                // entries for the same record count once. Take(paginacao) then limits the
                // page to that many distinct groups, not entity rows. One record falls in
                // one group even when it was queued under different ID_ETL_TIPO values.
                FiltroRep = entity0.FiltroRep,
                TabelaRep = entity0.TabelaRep
                } equals new 
                {
                FiltroRep = entity1.FILTRO,
                TabelaRep = entity1.TABELA
                }

                select entity0;
            }
        }

        /// <summary>
        /// Hook with an empty body: adding this entity triggers no extra work.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Hook with an empty body: deleting this entity triggers no extra work.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Always returns null, so this entity offers no business control object.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Per-field display rule for DataParaTransferencia. It is kept out of both XML and
        /// data-contract serialization, so it exists only on the live object. The setter compares
        /// by reference, does no validation, and raises PropertyChanged only on a change.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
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
        /// <summary>
        /// Display rule for LxAdministradora, with the same reference-change notification pattern.
        /// </summary>
        private VisualStateRule _LxAdministradoraStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LxAdministradoraStateRule
        {
            get 
            {
                return _LxAdministradoraStateRule;
            }
            set
            {
                if (_LxAdministradoraStateRule != value)
                {
                    _LxAdministradoraStateRule = value;
                    this.RaisePropertyChanged("LxAdministradoraStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for the key field LxCodAdministradora, with the same pattern.
        /// </summary>
        private VisualStateRule _LxCodAdministradoraStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule LxCodAdministradoraStateRule
        {
            get 
            {
                return _LxCodAdministradoraStateRule;
            }
            set
            {
                if (_LxCodAdministradoraStateRule != value)
                {
                    _LxCodAdministradoraStateRule = value;
                    this.RaisePropertyChanged("LxCodAdministradoraStateRule");
                }
            }
        }
        /// <summary>
        /// Display rule for FiltroRep, with the same pattern.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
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
        /// <summary>
        /// Display rule for TabelaRep, with the same pattern.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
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
        /// Holds one display rule for each child field, plus All, for the AdministradorasCartaoList
        /// children. It raises its own PropertyChanged event, separate from the parent entity's.
        /// </summary>
        public class AdministradorasCartaoVisualStateRule: INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // Raises the event only when at least one handler is attached.
                if (!PropertyChanged.IsNull())
                {
                    PropertyChanged(this, e);
                }
            }
            protected void RaisePropertyChanged(String propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// Rule held under the name All, alongside the per-field rules. Nothing in this class
            /// applies it to the other fields.
            /// </summary>
            private VisualStateRule _All;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule All
            {
                get 
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        this.RaisePropertyChanged("All");
                    }
                }
            }
            /// <summary>
            /// Each rule below stores a VisualStateRule for the child field of the same name. It
            /// raises PropertyChanged only when a different reference is assigned.
            /// </summary>
            private VisualStateRule _AceitaParcelamento;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule AceitaParcelamento
            {
                get 
                {
                    return _AceitaParcelamento;
                }
                set
                {
                    if (_AceitaParcelamento != value)
                    {
                        _AceitaParcelamento = value;
                        this.RaisePropertyChanged("AceitaParcelamento");
                    }
                }
            }
            private VisualStateRule _Administradora;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Administradora
            {
                get 
                {
                    return _Administradora;
                }
                set
                {
                    if (_Administradora != value)
                    {
                        _Administradora = value;
                        this.RaisePropertyChanged("Administradora");
                    }
                }
            }
            private VisualStateRule _CartaoNossoNum;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CartaoNossoNum
            {
                get 
                {
                    return _CartaoNossoNum;
                }
                set
                {
                    if (_CartaoNossoNum != value)
                    {
                        _CartaoNossoNum = value;
                        this.RaisePropertyChanged("CartaoNossoNum");
                    }
                }
            }
            private VisualStateRule _CartaoPreParcelas;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CartaoPreParcelas
            {
                get 
                {
                    return _CartaoPreParcelas;
                }
                set
                {
                    if (_CartaoPreParcelas != value)
                    {
                        _CartaoPreParcelas = value;
                        this.RaisePropertyChanged("CartaoPreParcelas");
                    }
                }
            }
            private VisualStateRule _CartaoTelefone;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CartaoTelefone
            {
                get 
                {
                    return _CartaoTelefone;
                }
                set
                {
                    if (_CartaoTelefone != value)
                    {
                        _CartaoTelefone = value;
                        this.RaisePropertyChanged("CartaoTelefone");
                    }
                }
            }
            private VisualStateRule _CartaoTelVoz;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CartaoTelVoz
            {
                get 
                {
                    return _CartaoTelVoz;
                }
                set
                {
                    if (_CartaoTelVoz != value)
                    {
                        _CartaoTelVoz = value;
                        this.RaisePropertyChanged("CartaoTelVoz");
                    }
                }
            }
            private VisualStateRule _CodAdmLinxpay;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodAdmLinxpay
            {
                get 
                {
                    return _CodAdmLinxpay;
                }
                set
                {
                    if (_CodAdmLinxpay != value)
                    {
                        _CodAdmLinxpay = value;
                        this.RaisePropertyChanged("CodAdmLinxpay");
                    }
                }
            }
            private VisualStateRule _CodCredenciadora;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodCredenciadora
            {
                get 
                {
                    return _CodCredenciadora;
                }
                set
                {
                    if (_CodCredenciadora != value)
                    {
                        _CodCredenciadora = value;
                        this.RaisePropertyChanged("CodCredenciadora");
                    }
                }
            }
            private VisualStateRule _CodigoAdministradora;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodigoAdministradora
            {
                get 
                {
                    return _CodigoAdministradora;
                }
                set
                {
                    if (_CodigoAdministradora != value)
                    {
                        _CodigoAdministradora = value;
                        this.RaisePropertyChanged("CodigoAdministradora");
                    }
                }
            }
            private VisualStateRule _CodRedeControladora;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule CodRedeControladora
            {
                get 
                {
                    return _CodRedeControladora;
                }
                set
                {
                    if (_CodRedeControladora != value)
                    {
                        _CodRedeControladora = value;
                        this.RaisePropertyChanged("CodRedeControladora");
                    }
                }
            }
            /// <summary>
            /// Belongs to the child field DataParaTransferencia, not to the parent property of the
            /// same name. It is a separate field in this nested class.
            /// </summary>
            private VisualStateRule _DataParaTransferencia;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DataParaTransferencia
            {
                get 
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        this.RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }
            private VisualStateRule _DiaAcerto;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DiaAcerto
            {
                get 
                {
                    return _DiaAcerto;
                }
                set
                {
                    if (_DiaAcerto != value)
                    {
                        _DiaAcerto = value;
                        this.RaisePropertyChanged("DiaAcerto");
                    }
                }
            }
            private VisualStateRule _DiasEntreParcelas;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule DiasEntreParcelas
            {
                get 
                {
                    return _DiasEntreParcelas;
                }
                set
                {
                    if (_DiasEntreParcelas != value)
                    {
                        _DiasEntreParcelas = value;
                        this.RaisePropertyChanged("DiasEntreParcelas");
                    }
                }
            }
            private VisualStateRule _Inativo;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule Inativo
            {
                get 
                {
                    return _Inativo;
                }
                set
                {
                    if (_Inativo != value)
                    {
                        _Inativo = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
            }
            /// <summary>
            /// Rule for the child's LxCodAdministradora, the field that links each child to this
            /// parent.
            /// </summary>
            private VisualStateRule _LxCodAdministradora;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule LxCodAdministradora
            {
                get 
                {
                    return _LxCodAdministradora;
                }
                set
                {
                    if (_LxCodAdministradora != value)
                    {
                        _LxCodAdministradora = value;
                        this.RaisePropertyChanged("LxCodAdministradora");
                    }
                }
            }
            private VisualStateRule _ModalidadeQr;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ModalidadeQr
            {
                get 
                {
                    return _ModalidadeQr;
                }
                set
                {
                    if (_ModalidadeQr != value)
                    {
                        _ModalidadeQr = value;
                        this.RaisePropertyChanged("ModalidadeQr");
                    }
                }
            }
            private VisualStateRule _ParcelasJurosLoja;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ParcelasJurosLoja
            {
                get 
                {
                    return _ParcelasJurosLoja;
                }
                set
                {
                    if (_ParcelasJurosLoja != value)
                    {
                        _ParcelasJurosLoja = value;
                        this.RaisePropertyChanged("ParcelasJurosLoja");
                    }
                }
            }
            private VisualStateRule _ParcelasMesFechado;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule ParcelasMesFechado
            {
                get 
                {
                    return _ParcelasMesFechado;
                }
                set
                {
                    if (_ParcelasMesFechado != value)
                    {
                        _ParcelasMesFechado = value;
                        this.RaisePropertyChanged("ParcelasMesFechado");
                    }
                }
            }
            private VisualStateRule _RedeControladora;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule RedeControladora
            {
                get 
                {
                    return _RedeControladora;
                }
                set
                {
                    if (_RedeControladora != value)
                    {
                        _RedeControladora = value;
                        this.RaisePropertyChanged("RedeControladora");
                    }
                }
            }
            private VisualStateRule _SugestaoParcelamento;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule SugestaoParcelamento
            {
                get 
                {
                    return _SugestaoParcelamento;
                }
                set
                {
                    if (_SugestaoParcelamento != value)
                    {
                        _SugestaoParcelamento = value;
                        this.RaisePropertyChanged("SugestaoParcelamento");
                    }
                }
            }
            private VisualStateRule _TaxaAdministracao;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TaxaAdministracao
            {
                get 
                {
                    return _TaxaAdministracao;
                }
                set
                {
                    if (_TaxaAdministracao != value)
                    {
                        _TaxaAdministracao = value;
                        this.RaisePropertyChanged("TaxaAdministracao");
                    }
                }
            }
            private VisualStateRule _TipoCartao;
            [XmlIgnore]
            [IgnoreDataMember]
            public VisualStateRule TipoCartao
            {
                get 
                {
                    return _TipoCartao;
                }
                set
                {
                    if (_TipoCartao != value)
                    {
                        _TipoCartao = value;
                        this.RaisePropertyChanged("TipoCartao");
                    }
                }
            }
        }
        /// <summary>
        /// Lazily created on first read and never replaced, because the property has no setter.
        /// Each entity therefore keeps one rule set for its children for its whole lifetime.
        /// </summary>
        private AdministradorasCartaoVisualStateRule _AdministradorasCartaoListStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public AdministradorasCartaoVisualStateRule AdministradorasCartaoListStateRule
        {
            get 
            {
                if (_AdministradorasCartaoListStateRule == null)
                {
                    _AdministradorasCartaoListStateRule = new AdministradorasCartaoVisualStateRule();
                }
                return _AdministradorasCartaoListStateRule;
            }
        }
        #region CodeSnippet
        #endregion CodeSnippet
    } // End of Class
} // End of Namespace
