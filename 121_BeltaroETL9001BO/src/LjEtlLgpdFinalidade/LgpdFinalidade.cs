/*
 * Defines a publication view entity over the LGPD_FINALIDADE table, with seven stored columns plus
 * two computed replication keys, FiltroRep and TabelaRep. Each property setter returns early on an
 * equal value; otherwise it validates, raises a changing event, stores the value, then raises a
 * changed event. CreateMetaDataMaps ties the stored properties to their columns, and OnAfterAdd
 * gives a new row a random non-negative key. OnSearching narrows a query to the rows named by
 * LJ_ETL_REPOSITORIO change entries when an incremental export is requested. A set of
 * VisualStateRule properties carries per-field display state and is kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.POS9502.EDM;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using SolsaDex.EDM;
using System.Transactions;

namespace Beltaro.ETL9001.BO.LjEtlLgpdFinalidade
{
    /// <summary>
    /// The view is marked not updatable and keyed by LGPD_FINALIDADE.ID_FINALIDADE. The
    /// functional-point string names IdFinalidade as the temporary key and LxStatusRegistro on the
    /// domain service as the replication key, so these text references must change together with
    /// any renamed member.
    /// </summary>
    [BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LGPD_FINALIDADE.ID_FINALIDADE", EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLgpdFinalidadeDomainService:LxStatusRegistro];CompositionHierarchy[LgpdFinalidade];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdFinalidade];ReadOnly[false];Entities[LGPD_FINALIDADE:IdFinalidade];SubQueryInfo[];EdmEntityName[LGPD_FINALIDADE];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LgpdFinalidade")]
    public class LgpdFinalidade : global::Beltaro.Data.Entity
    {	    
		/// <summary>
		/// Backing fields for the published properties. Each is written only through its property,
		/// so every write goes through validation and change notification.
		/// </summary>
		string _Codigo;
        DateTime? _DataParaTransferencia;
		string _Descricao;
		int  _IdAmbiente;
		/// <summary>
		/// Primary key value. It holds 0 on a new instance until OnAfterAdd or the IdFinalidade
		/// setter assigns one, and TemporaryIdFinalidade reads this field directly.
		/// </summary>
		int  _IdFinalidade;
		int? _IdServer;
		bool  _Inativo;
		/// <summary>
		/// Computed replication key strings. Their EdmKey attributes hold expressions rather than
		/// column names, and OnSearching joins on both values.
		/// </summary>
		string _FiltroRep;
		string _TabelaRep;				
        #region Extended Properties
	
        /// <summary>
        /// Codigo is required and limited to 40 characters by its attributes.
        /// </summary>
        [BeltaroStringLength(40)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_FINALIDADE.CODIGO]")]
        [Editable(true)]
            [DataMember(Name ="Codigo", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LGPD_FINALIDADE.CODIGO",  LookUpInfo = "")]            [Display(Name="Codigo", Description = "", Order = 1, GroupName ="", AutoGenerateField=true)]
            		[RoundtripOriginal()]
        public string Codigo
        {
            get { return this._Codigo; }
            set
            {
                // The string comparison is ordinal, so a change of letter case alone counts as a
                // change. Equal values return at once, so no validation runs and neither change
                // event fires.
                if (_Codigo != value)
                {
				    // Validation runs before the changing event and before the field is written,
				    // so the old value is still stored while it runs.
				    ValidateProperty("Codigo", value);
				    RaiseDataMemberChanging("Codigo");
					_Codigo = value;
			        RaiseDataMemberChanged("Codigo");
				}
            }
		}

        /// <summary>
        /// Optional date, shown with the short date format "d"; null is allowed both by the
        /// nullable type and by IsNull[true].
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_FINALIDADE.DATA_PARA_TRANSFERENCIA]")]
        [Editable(true)]
            [DataMember(Name ="DataParaTransferencia", EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LGPD_FINALIDADE.DATA_PARA_TRANSFERENCIA",  LookUpInfo = "")]            [Display(Name="Data Para Transferencia", Description = "", Order = 2, GroupName ="", AutoGenerateField=true)]
            		[RoundtripOriginal()]
        public DateTime? DataParaTransferencia
        {
            get { return this._DataParaTransferencia; }
            set
            {
                // This is a nullable comparison: null to a date or a date to null counts as a
                // change, and null to null does not.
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
        /// Descricao is required and limited to 256 characters; it uses the same early return and
        /// event order as Codigo.
        /// </summary>
        [XmlAttribute()]
            [DataMember(Name ="Descricao", IsRequired=true, EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(256)]
        [FunctionalPoint(@"Precision[256:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_FINALIDADE.DESCRICAO]")]
        [Editable(true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LGPD_FINALIDADE.DESCRICAO",  LookUpInfo = "")]            [Display(Name="Descricao", Description = "", Order = 3, GroupName ="", AutoGenerateField=true)]
            		[RoundtripOriginal()]
        public string Descricao
        {
            get { return this._Descricao; }
            set
            {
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
        /// Required integer with no default in its attributes, so a new instance starts at 0 unless
        /// it is set.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_FINALIDADE.ID_AMBIENTE]")]
        [Editable(true)]
            [DataMember(Name ="IdAmbiente", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LGPD_FINALIDADE.ID_AMBIENTE",  LookUpInfo = "")]            [Display(Name="Id Ambiente", Description = "", Order = 4, GroupName ="", AutoGenerateField=true)]
            		[RoundtripOriginal()]
        public int IdAmbiente
        {
            get { return this._IdAmbiente; }
            set
            {
                if (_IdAmbiente != value)
                {
				    ValidateProperty("IdAmbiente", value);
				    RaiseDataMemberChanging("IdAmbiente");
					_IdAmbiente = value;
			        RaiseDataMemberChanged("IdAmbiente");
				}
            }
		}

        /// <summary>
        /// This is the entity key. IsAutomaticSequency[true] marks it as generated rather than
        /// entered, and OnAfterAdd fills it.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_FINALIDADE.ID_FINALIDADE]")]
        [Editable(true)]
            [DataMember(Name ="IdFinalidade", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LGPD_FINALIDADE.ID_FINALIDADE",  LookUpInfo = "")]            [Display(Name="Id Finalidade", Description = "", Order = 5, GroupName ="", AutoGenerateField=true)]
                [Key()]
            		[RoundtripOriginal()]
        public int IdFinalidade
        {
            get { return this._IdFinalidade; }
            set
            {
                // Once TemporaryIdFinalidade holds a value, its getter does not follow later
                // changes made through this setter.
                if (_IdFinalidade != value)
                {
				    ValidateProperty("IdFinalidade", value);
				    RaiseDataMemberChanging("IdFinalidade");
					_IdFinalidade = value;
			        RaiseDataMemberChanged("IdFinalidade");
				}
            }
		}

        /// <summary>
        /// Optional server id; it is not marked required, and null is a valid state.
        /// </summary>
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_FINALIDADE.ID_SERVER]")]
        [Editable(true)]
            [DataMember(Name ="IdServer", EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LGPD_FINALIDADE.ID_SERVER",  LookUpInfo = "")]            [Display(Name="Id Server", Description = "", Order = 6, GroupName ="", AutoGenerateField=true)]
            		[RoundtripOriginal()]
        public int? IdServer
        {
            get { return this._IdServer; }
            set
            {
                if (_IdServer != value)
                {
				    ValidateProperty("IdServer", value);
				    RaiseDataMemberChanging("IdServer");
					_IdServer = value;
			        RaiseDataMemberChanged("IdServer");
				}
            }
		}

        /// <summary>
        /// Plain flag shown as a check box; a new instance starts as false.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LGPD_FINALIDADE.INATIVO]")]
        [Editable(true)]
            [DataMember(Name ="Inativo", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LGPD_FINALIDADE.INATIVO",  LookUpInfo = "")]            [Display(Name="Inativo", Description = "", Order = 7, GroupName ="", AutoGenerateField=true)]
            		[RoundtripOriginal()]
        public bool Inativo
        {
            get { return this._Inativo; }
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
        /// FiltroRep is not editable in the view and is excluded as a filter. For a row with
        /// ID_FINALIDADE 42, StringConvert gives a right-aligned padded number, Trim removes the
        /// padding, and the result is "ID_FINALIDADE=42". That string must equal
        /// LJ_ETL_REPOSITORIO.FILTRO for OnSearching to pick the row.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_FINALIDADE=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LGPD_FINALIDADE.ID_FINALIDADE)).Trim() ]")]
        [Editable(true)]
            [DataMember(Name ="FiltroRep", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "\"ID_FINALIDADE=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LGPD_FINALIDADE.ID_FINALIDADE)).Trim() ",  LookUpInfo = "")]            [Display(Name="", Description = "", Order = 0, GroupName ="", AutoGenerateField=true)]
            		[RoundtripOriginal()]
        public string FiltroRep
        {
            get { return this._FiltroRep; }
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
        /// TabelaRep is the constant "LGPD_FINALIDADE" in its EdmKey. It matches the TABELA filter
        /// that OnSearching applies to the change entries.
        /// </summary>
        [XmlAttribute()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LGPD_FINALIDADE']")]
        [Editable(true)]
            [DataMember(Name ="TabelaRep", IsRequired=true, EmitDefaultValue=true)]
            [BeltaroPublicationField(IsSuggestion = false, EdmKey = "\"LGPD_FINALIDADE\"",  LookUpInfo = "")]            [Display(Name="", Description = "", Order = 0, GroupName ="", AutoGenerateField=true)]
            		[RoundtripOriginal()]
        public string TabelaRep
        {
            get { return this._TabelaRep; }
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
 
        
        /// <summary>
        /// Key used for local relations, serialized under the name EntityKeyLocalRelation. It has
        /// no validation and raises no change events.
        /// </summary>
        private int _TemporaryIdFinalidade;        
        
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Finalidade (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false)]
        [XmlAttribute()]
        public int TemporaryIdFinalidade
        {
            get
            {
                // When the extension reports the field empty, the current IdFinalidade is copied
                // in. The first read after the key is set therefore returns that key, and later
                // key changes are not picked up while a value is held.
                if (_TemporaryIdFinalidade.IsNullOrEmpty())
                {
                    _TemporaryIdFinalidade = _IdFinalidade;
                }
                
                return _TemporaryIdFinalidade;
            }
            set
            {
                // A direct store only; unlike the data properties it raises no changing or changed
                // event.
                if (_TemporaryIdFinalidade != value)
                {
                    _TemporaryIdFinalidade = value;
                }
            }
        }
        
          
       
        #endregion Extended Properties
 
        
 
        /// <summary>
        /// Reuses the base map entry for POS9502.LGPD_FINALIDADE if the base list already has one.
        /// Otherwise it adds a new entry with CheckExistence false, then appends one property map
        /// for each stored column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();            
            var metaData = maps.Where(e => e.QualifiedEntitySetName == "POS9502.LGPD_FINALIDADE").FirstOrDefault();
			if(metaData == null)
			{
            metaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LGPD_FINALIDADE), QualifiedEntitySetName = "POS9502.LGPD_FINALIDADE" };
            maps.Add(metaData);
			}
			
			// Only IdFinalidade is flagged IsKey, and no property is flagged as a foreign key.
			// FiltroRep, TabelaRep and TemporaryIdFinalidade get no map here.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Codigo", Target = "CODIGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_FINALIDADE", RelationPropertyName = "LGPD_FINALIDADE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_FINALIDADE", RelationPropertyName = "LGPD_FINALIDADE" });						
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Descricao", Target = "DESCRICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_FINALIDADE", RelationPropertyName = "LGPD_FINALIDADE" });			
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServer", Target = "ID_SERVER", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_FINALIDADE", RelationPropertyName = "LGPD_FINALIDADE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdAmbiente", Target = "ID_AMBIENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_FINALIDADE", RelationPropertyName = "LGPD_FINALIDADE" });			
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_FINALIDADE", RelationPropertyName = "LGPD_FINALIDADE" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LGPD_FINALIDADE", RelationPropertyName = "LGPD_FINALIDADE" });			
			
            return maps;
        }
        
        #region extensibilitymethods 
        
        /// <summary>
        /// Forwards to the base class only; no property here has derived values to refresh.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			
		}
                 
         
        /// <summary>
        /// Takes the query by reference and may replace it. With no Exporting entry in searchList,
        /// or with CARGA true, the query is left unchanged, so a full load returns every row.
        /// Otherwise the query becomes a join against recent LJ_ETL_REPOSITORIO entries. The
        /// noAssociations parameter is not read.
        /// </summary>
        public static void OnSearching(ref IQueryable<LgpdFinalidade> searchDefinition, bool noAssociations, System.Collections.Generic.List<EntitySearch> searchList)
		{
            // The data context is taken from the query's Context property, and only the
            // incremental branch uses it.
            ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;

            // FirstOrDefault yields null when no search entry is named Exporting.
            EntitySearch exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool carga = false;
            // Defaults used when there is no Exporting entry. takeLimit is read only inside the
            // branch below, which requires that entry.
            int takeLimit = 0;
            if (!exportingSearch.IsNullOrEmpty())
            {
                carga = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
                takeLimit = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Incremental branch: it runs only for an export that is not a full load, meaning
            // CARGA is false.
            if (!exportingSearch.IsNullOrEmpty() && !carga)
            {
                // Only change entries created at or before this cut-off and carrying the same
                // VERSAO are used. Entries written after the read time wait for a later run.
                var dtHrLeituraRepositorio = (System.DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);

                // Groups entries by filter and table, so one row appears per distinct
                // change key rather than one per entry. The same key with two ETL types yields one
                // group, and the join returns the entity once. Take(takeLimit) caps the
                // number of groups, not the number of entities. A takeLimit of 0 yields no groups
                // and therefore no rows.
                var filterRep = (from rge in
                                    (from e in context.LJ_ETL_REPOSITORIO
                                     where e.TABELA == "LGPD_FINALIDADE" && 
                                         e.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && 
                                         e.VERSAO == versao
                                     orderby e.ID
                                     select e)
                                 group rge by new { FiltroRep = rge.FILTRO, TabelaRep = rge.TABELA }
                                 into rg
                                 select new { FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep }).Take(takeLimit);
                        
                // A row is kept when its computed FiltroRep and TabelaRep match a group. For
                // example, IdFinalidade 42 matches FILTRO "ID_FINALIDADE=42" with TABELA
                // "LGPD_FINALIDADE". The result stays a deferred query, so nothing is sent to the
                // database until the caller enumerates it.
                searchDefinition = (from entity in searchDefinition
                 join i in filterRep on new { FiltroRep = entity.FiltroRep, TabelaRep = entity.TabelaRep } equals new { FiltroRep = i.FILTRO, TabelaRep = i.TABELA }
                 where i.TABELA == entity.TabelaRep
                select entity);               
            }
		}           
            
           
         
        /// <summary>
        /// Assigns a random key on add, because IdFinalidade is marked as automatic sequence and
        /// not supplied by the user. Four GUID bytes become an int and are made non-negative.
        /// Uniqueness is not checked here.
        /// </summary>
        public void OnAfterAdd()
        {
			// The mask clears only the sign bit. Bytes that read as -5 (0xFFFFFFFB) become
			// 0x7FFFFFFB, which is 2147483643, so the key falls in 0 to int.MaxValue. The value
			// goes through the IdFinalidade setter, so validation and change events run.
			this.IdFinalidade = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
         
        public void OnBeforeDelete()
        {
		    // No Pre processing available
        }
        
        /// <summary>
        /// Always returns null. It is excluded from both XML and data-contract serialization.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
		#endregion extensibilitymethods
		
		#region StateRules
		/// <summary>
		/// Per-field display rule for Codigo. The setter compares references and raises
		/// PropertyChanged only for a different instance. Like every StateRule property it is
		/// excluded from serialization, so a serialized copy carries no rule.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule CodigoStateRule 
		{
		    get
			{
			    return this._CodigoStateRule;
			}
			
			set
			{
			   if (this._CodigoStateRule != value)
			   {
                  this._CodigoStateRule = value; 
		          RaisePropertyChanged("CodigoStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Display rule for DataParaTransferencia; it follows the same reference check and
		/// notification as CodigoStateRule.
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
			   if (this._DataParaTransferenciaStateRule != value)
			   {
                  this._DataParaTransferenciaStateRule = value; 
		          RaisePropertyChanged("DataParaTransferenciaStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Display rule for Descricao; assigning the instance it already holds raises no
		/// notification.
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
		          RaisePropertyChanged("DescricaoStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Display rule for IdAmbiente; it is not serialized and starts null.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule IdAmbienteStateRule 
		{
		    get
			{
			    return this._IdAmbienteStateRule;
			}
			
			set
			{
			   if (this._IdAmbienteStateRule != value)
			   {
                  this._IdAmbienteStateRule = value; 
		          RaisePropertyChanged("IdAmbienteStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Display rule for the key field IdFinalidade; it follows the same pattern as the other
		/// rules.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule IdFinalidadeStateRule 
		{
		    get
			{
			    return this._IdFinalidadeStateRule;
			}
			
			set
			{
			   if (this._IdFinalidadeStateRule != value)
			   {
                  this._IdFinalidadeStateRule = value; 
		          RaisePropertyChanged("IdFinalidadeStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Display rule for IdServer; the notification uses the rule's own property name, not
		/// "IdServer".
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
        public VisualStateRule IdServerStateRule 
		{
		    get
			{
			    return this._IdServerStateRule;
			}
			
			set
			{
			   if (this._IdServerStateRule != value)
			   {
                  this._IdServerStateRule = value; 
		          RaisePropertyChanged("IdServerStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Display rule for the Inativo check box; it is notified only on a change of instance.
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
		          RaisePropertyChanged("InativoStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Display rule for the computed FiltroRep field; it is not serialized and starts null.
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
		          RaisePropertyChanged("FiltroRepStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Display rule for the computed TabelaRep field, the last of the per-field rules.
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
		          RaisePropertyChanged("TabelaRepStateRule");
			   }
			}
		}
		
		
		/// <summary>
		/// Backing fields for the StateRule properties. Each starts null, and in this class only
		/// the matching property setter writes it.
		/// </summary>
		VisualStateRule _CodigoStateRule;	
		VisualStateRule _DataParaTransferenciaStateRule;	
		VisualStateRule _DescricaoStateRule;	
		VisualStateRule _IdAmbienteStateRule;	
		VisualStateRule _IdFinalidadeStateRule;	
		VisualStateRule _IdServerStateRule;	
		VisualStateRule _InativoStateRule;	
		VisualStateRule _FiltroRepStateRule;	
		VisualStateRule _TabelaRepStateRule;		
		#endregion StateRules
	}  
}
