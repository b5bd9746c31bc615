/*
 * Defines the TRIBUT_ICMS business entity, whose six values are held in private fields and exposed
 * through properties that validate and raise change notifications only when a new value differs
 * from the stored one. CreateMetaDataMaps links four of those properties to columns of the
 * POS9531.TRIBUT_ICMS entity set, with TributIcmsPk as the key. FiltroRep and TabelaRep are not
 * mapped there; their publication attributes give them computed expressions, and OnSearching joins
 * on exactly those two values. When an "Exporting" search entry is present and is not a full load,
 * OnSearching narrows the query to entities whose filter and table pair appears in
 * LJ_ETL_REPOSITORIO for the requested version and cutoff time. A set of VisualStateRule
 * properties carries per-field display rules and is left out of both data contract and XML
 * serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Transactions;
using System.Data;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTributIcms
{
    /// <summary>
    /// Objeto de negócio para a classe TributIcms.
    /// </summary>
    [DataContract(IsReference = false, Name = "TributIcms")]
    [Serializable()]
    [InjectClientsideCode("GetIdentity", @"
            if (_tributIcmsPk == null) _tributIcmsPk =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "TRIBUT_ICMS.TRIBUT_ICMS_PK", EdmName="Beltaro.POS9531.EDM.POS9531", IsUpdatable=false)]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlTributIcmsDomainService:LxStatusRegistro];CompositionHierarchy[TributIcms];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[TRIBUT_ICMS];EdmParentEntityName[];IsIQueryable[true]")]
    public class TributIcms : Beltaro.Data.Entity
    {		

		#region Attributes

        /// <summary>
        /// Backing fields are written only through the property setters, except for the key getter,
        /// so change events fire for every real change; FiltroRep and TabelaRep have no entry in
        /// CreateMetaDataMaps.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        private String _Descricao;
        private Boolean _Inativo;
        private String _TributIcmsPk;
        private String _FiltroRep;
        private String _TabelaRep;

        #endregion //Attributes
        
        #region Properties

        /// <summary>
        /// Nullable date shown with the "d" format; its FunctionalPoint OrderBySequence of 1 is the
        /// only positive sort sequence among these properties, so it is the default ascending sort.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = true,
            Description = "",
            GroupName = "",
            Name = "Data Para Transferencia", 
            Order = 1, 
            ResourceType = null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TRIBUT_ICMS.DATA_PARA_TRANSFERENCIA")]
        [RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRIBUT_ICMS.DATA_PARA_TRANSFERENCIA]")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            { 
                return _DataParaTransferencia; 
            }
            set
            {
                // The equality guard means that assigning the current value skips validation and
                // both events; for this Nullable, setting null when already null raises nothing.
                if (_DataParaTransferencia != value)
                {   
					// Validation happens before the field is written, the changing event fires
					// while the old value is still stored, and the changed event fires after
					// assignment, so changed handlers read the new value.
					ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Required text limited to 130 characters by BeltaroStringLength, matching
        /// Precision[130:0] in its FunctionalPoint.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = true,
            Description = "",
            GroupName = "",
            Name = "Descricao", 
            Order = 2, 
            ResourceType = null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Descricao")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(130)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TRIBUT_ICMS.DESCRICAO")]
        [RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[130:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRIBUT_ICMS.DESCRICAO]")]
        public String Descricao
        {
            get
            { 
                return _Descricao; 
            }
            set
            {
                // String != compares by value, but null and "" are different, so replacing null
                // with an empty string still validates and raises both events.
                if (_Descricao != value)
                {   
					ValidateProperty("Descricao", value);
                    RaiseDataMemberChanging("Descricao");
                    _Descricao = value;
                    RaiseDataMemberChanged("Descricao");
                }
            }
        }

        /// <summary>
        /// Non-nullable flag, so an unset entity carries false; IsRequired therefore always finds a
        /// value to serialize.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = true,
            Description = "",
            GroupName = "",
            Name = "Inativo", 
            Order = 5, 
            ResourceType = null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Inativo")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TRIBUT_ICMS.INATIVO")]
        [RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRIBUT_ICMS.INATIVO]")]
        public Boolean Inativo
        {
            get
            { 
                return _Inativo; 
            }
            set
            {
                if (_Inativo != value)
                {   
					ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        /// <summary>
        /// Key property, marked with KeyAttribute and IsAutomaticSequency in its FunctionalPoint;
        /// the class-level injected client code also turns a null key into an empty string.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = true,
            Description = "",
            GroupName = "",
            Name = "Tribut Icms Pk", 
            Order = 4, 
            ResourceType = null)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TributIcmsPk")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TRIBUT_ICMS.TRIBUT_ICMS_PK")]
        [RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TRIBUT_ICMS.TRIBUT_ICMS_PK]")]
        public String TributIcmsPk
        {
            get
            {
                // Reads normalize a null key to "" and store it directly in the field, bypassing
                // the setter, so no validation or events fire and the getter never returns null.
                if (String.IsNullOrEmpty(_TributIcmsPk))
				{
                    _TributIcmsPk = string.Empty;
				}
                return _TributIcmsPk; 
            }
            set
            {
                // Compares against the raw field: before any read the field may be null, so
                // setting "" then raises events, while after a read the field is already "" and
                // the same assignment does nothing.
                if (_TributIcmsPk != value)
                {   
					ValidateProperty("TributIcmsPk", value);
                    RaiseDataMemberChanging("TributIcmsPk");
                    _TributIcmsPk = value;
                    RaiseDataMemberChanged("TributIcmsPk");
                }
            }
        }

        /// <summary>
        /// Not editable and excluded as a filter; its EdmKey is the expression "TRIBUT_ICMS=" plus
        /// the key column, so a key of "7" gives "TRIBUT_ICMS=7", which OnSearching matches against
        /// repository FILTRO values.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = true,
            Description = "",
            GroupName = "",
            Name = "", 
            Order = 0, 
            ResourceType = null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "FiltroRep")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"TRIBUT_ICMS=\" + TRIBUT_ICMS.TRIBUT_ICMS_PK")]
        [RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TRIBUT_ICMS=' + TRIBUT_ICMS.TRIBUT_ICMS_PK]")]
        public String FiltroRep
        {
            get
            { 
                return _FiltroRep; 
            }
            set
            {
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
        /// Its EdmKey is the constant "TRIBUT_ICMS", the same literal OnSearching uses to select
        /// repository rows and then compares with the TABELA column.
        /// </summary>
        [DisplayAttribute(AutoGenerateField = true,
            Description = "",
            GroupName = "",
            Name = "", 
            Order = 0, 
            ResourceType = null)]
        [EditableAttribute(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, IsRequired = true, Name = "TabelaRep")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="\"TRIBUT_ICMS\"")]
        [RoundtripOriginalAttribute()]
		[FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['TRIBUT_ICMS']")]
        public String TabelaRep
        {
            get
            { 
                return _TabelaRep; 
            }
            set
            {
                if (_TabelaRep != value)
                {   
					ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion //Properties
        
        #region Entity Map

        /// <summary>
        /// Cria o mapeamento com o EDM..
        /// </summary>
        /// <returns>Retorna um array com as entidades do mapeamento.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list so entries the base class contributes are kept and only
            // the TRIBUT_ICMS set is added or extended.
            var lstEntityMap = base.CreateMetaDataMaps();

            // Looks up by the qualified set name, the same string used in every property map
            // below, so a base entry for this set is reused instead of duplicated.
            var entityMap = lstEntityMap.Where(e => e.QualifiedEntitySetName == "POS9531.TRIBUT_ICMS").FirstOrDefault();

            // A new entry is created only when the base supplied none, with CheckExistence false
            // and the EDM type used for the set.
            if (entityMap == null)
            {
                entityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.TRIBUT_ICMS),
                    QualifiedEntitySetName = "POS9531.TRIBUT_ICMS"
                };
                lstEntityMap.Add(entityMap);
            }
			
			// Each call appends four property maps to the entry; Source is the property name on
			// this class and Target the column name.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "Inativo", 
				Target = "INATIVO", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.TRIBUT_ICMS", 
				RelationPropertyName = "TRIBUT_ICMS"
			});
						
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "Descricao", 
				Target = "DESCRICAO", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.TRIBUT_ICMS", 
				RelationPropertyName = "TRIBUT_ICMS"
			});

			// The only map with IsKey true, tying TributIcmsPk to TRIBUT_ICMS_PK, and the only one
			// that sets TargetKeyName, here empty.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "TributIcmsPk", 
				Target = "TRIBUT_ICMS_PK", 
				TargetKeyName = "", 
				IsKey = true, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.TRIBUT_ICMS", 
				RelationPropertyName = "TRIBUT_ICMS"
			});
									
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "DataParaTransferencia", 
				Target = "DATA_PARA_TRANSFERENCIA", 
				IsKey = false, 
				IsFK = false,
				QualifiedEntitySetName = "POS9531.TRIBUT_ICMS", 
				RelationPropertyName = "TRIBUT_ICMS"
			});
			 
            // The caller receives the base list with this entity's entry and property maps
            // included.
            return lstEntityMap;
        }

        #endregion //Entity Map
        
		/// <summary>
		/// Only forwards to the base, so property change notifications behave exactly as in
		/// Beltaro.Data.Entity.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
            base.OnPropertyChanged(e);  
		}

		#region IBusinessEntity Members
        /// <summary>
        /// Empty hooks: adding or deleting this entity runs no extra logic here.
        /// </summary>
        public void OnAfterAdd()
        {
        }
	    public void OnBeforeDelete()
        {			
		}
		#endregion //IBusinessEntity Members

		#region IBusinessContextControl Members
		
		/// <summary>
		/// Kept out of serialization, and always returns null, so this entity supplies no business
		/// context control.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl 
		{
			get { return null; }
		}
		
		#endregion //IBusinessContextControl Members
		
		/// <summary>
		/// Display rule for DataParaTransferencia; like the other rules below, its setter uses
		/// RaisePropertyChanged instead of the data member changing and changed pair, and does no
		/// validation.
		/// </summary>
		private VisualStateRule _DataParaTransferenciaStateRule;

		/// <summary>
		/// Define a configuração da regra de visualização do campo DataParaTransferencia
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				// Uses != on VisualStateRule, which is reference comparison unless that type
				// overloads the operator, so assigning the same instance does nothing.
				if (this._DataParaTransferenciaStateRule != value)
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		/// <summary>
		/// Same pattern as DataParaTransferenciaStateRule: reference-guarded setter, one property
		/// changed event, not serialized.
		/// </summary>
		private VisualStateRule _DescricaoStateRule;

		/// <summary>
		/// Define a configuração da regra de visualização do campo Descricao
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DescricaoStateRule
		{
			get
			{
				return this._DescricaoStateRule;
			}
			set
			{
				if (this._DescricaoStateRule != value)
				{
					this._DescricaoStateRule = value;
					this.RaisePropertyChanged("DescricaoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the Inativo check box, following the same guarded setter pattern.
		/// </summary>
		private VisualStateRule _InativoStateRule;

		/// <summary>
		/// Define a configuração da regra de visualização do campo Inativo
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				if (this._InativoStateRule != value)
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for the key field; the key property's editability still comes from its own
		/// attributes, not from this rule.
		/// </summary>
		private VisualStateRule _TributIcmsPkStateRule;

		/// <summary>
		/// Define a configuração da regra de visualização do campo TributIcmsPk
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule TributIcmsPkStateRule
		{
			get
			{
				return this._TributIcmsPkStateRule;
			}
			set
			{
				if (this._TributIcmsPkStateRule != value)
				{
					this._TributIcmsPkStateRule = value;
					this.RaisePropertyChanged("TributIcmsPkStateRule");
				}
			}
		}

		/// <summary>
		/// Rule for FiltroRep; the field is already marked not editable by its FunctionalPoint.
		/// </summary>
		private VisualStateRule _FiltroRepStateRule;

		/// <summary>
		/// Define a configuração da regra de visualização do campo FiltroRep
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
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

		/// <summary>
		/// Rule for TabelaRep, the last of the six per-field display rules, one for each data
		/// property.
		/// </summary>
		private VisualStateRule _TabelaRepStateRule;

		/// <summary>
		/// Define a configuração da regra de visualização do campo TabelaRep
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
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

        #region Search

        /// <summary>
        /// Takes the query by ref because the join branch replaces it; in every other case the
        /// caller's query is left unchanged.
        /// </summary>
        public static void OnSearching(ref IQueryable<TributIcms> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
			// The context is read from the query's Context property and cast with as, so a context
			// of another type yields null; it is used only inside the join branch.
			var ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			// The null-conditional operator lets a null searchList yield a null objExporting, the
			// same as having no "Exporting" entry.
			var objExporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			bool carga = false;
			int paginacaoTake = 0;
			// Load flag and page size are read only when an Exporting entry exists; otherwise
			// carga stays false and paginacaoTake stays 0.
			if (!objExporting.IsNullOrEmpty())
			{
				carga = (bool)objExporting.GetExpressionValue("CARGA", 1);
				paginacaoTake = (int)objExporting.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			// Filtering applies only to an export that is not a full load; with carga true, or
			// with no Exporting entry, every TRIBUT_ICMS row stays in the query.
			if (!objExporting.IsNullOrEmpty() && !carga)
			{
				// Repository rows created after this timestamp, or recorded for another version,
				// are excluded from the join.
				var innerDtHrLeituraRepositorio = (DateTime)objExporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var innerVersao = (string)objExporting.GetExpressionValue("VERSAO", 1);
				// Repository rows for TRIBUT_ICMS are reduced to distinct FILTRO and TABELA pairs,
				// the first paginacaoTake pairs are kept, and an entity survives only if its
				// FiltroRep and TabelaRep equal one pair; the anonymous keys compare both members,
				// and the result selector returns the entity, so the query type is unchanged. For
				// example, repository filters "TRIBUT_ICMS=1", "TRIBUT_ICMS=1" and "TRIBUT_ICMS=2"
				// give two pairs, a take of 2 keeps the entities whose keys are "1" and "2", and a
				// take of 0 keeps none.
				searchDefinition = searchDefinition.Join(
					(
					from entityA0 in ctx.LJ_ETL_REPOSITORIO
					where entityA0.TABELA == "TRIBUT_ICMS" && entityA0.DATA_HORA_CRIACAO <= innerDtHrLeituraRepositorio && entityA0.VERSAO == innerVersao
					orderby entityA0.ID
					select entityA0
					).GroupBy(entityA0 => new 
					{
						FiltroRep = entityA0.FILTRO, 
						TabelaRep = entityA0.TABELA
					}
					).Select(rg0 => new 
					{
						FILTRO = rg0.Key.FiltroRep, 
						TABELA = rg0.Key.TabelaRep
					}
					).Take(paginacaoTake), 
					entity0 => new 
					{
						FiltroRep = entity0.FiltroRep, 
						TabelaRep = entity0.TabelaRep
					}
					, entity1 => new 
					{
						FiltroRep = entity1.FILTRO, 
						TabelaRep = entity1.TABELA
					}
					, (entity0, entity1) => entity0);
			}
        }
        #endregion //Search
    }
}
