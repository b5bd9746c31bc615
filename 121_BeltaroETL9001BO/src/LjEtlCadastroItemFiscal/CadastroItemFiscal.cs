/*
 * Represents one fiscal item row of the CADASTRO_ITEM_FISCAL table as a serializable entity whose
 * properties raise change events, and narrows item queries to the rows named in the
 * LJ_ETL_REPOSITORIO replication log. OnSearching reads the Exporting search entry. Outside a full
 * load, it joins the item query to the distinct filter and table pairs logged for one version up
 * to a cutoff time, and keeps only one page of them. Each data property setter runs validation and
 * then the changing and changed notices around the field write. The StateRule properties hold
 * display state and are left out of serialization. CreateMetaDataMaps links seventeen data
 * properties to their columns in the POS9531 model; FiltroRep and TabelaRep, which the join uses,
 * get no map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9001.BO.LjEtlCadastroItemFiscal
{
	/// <summary>
	/// Entity 'CADASTRO_ITEM_FISCAL' in 'POS: Cadastros - Itens'
	/// </summary>
	[DataContract(IsReference=false, Name = @"CadastroItemFiscal")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCadastroItemFiscalDomainService:LxStatusRegistro];CompositionHierarchy[CadastroItemFiscal];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CADASTRO_ITEM_FISCAL];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "CADASTRO_ITEM_FISCAL.CODIGO_ITEM", IsUpdatable = false, EdmName="Beltaro.POS9531.EDM.POS9531")]
    [InjectClientsideCode(@"GetIdentity", @"
            if (_codigoItem == null) _codigoItem =  String.Empty;")]
    [Serializable]
    public class CadastroItemFiscal : Beltaro.Data.Entity
	{
		#region Private Properties
        
        /// <summary>
        /// Backing field for ClassifFiscalFk; it starts null and its getter returns it as stored,
        /// null included.
        /// </summary>
        private string _ClassifFiscalFk;
        
        /// <summary>
        /// Key value. It may hold null until the CodigoItem getter first runs, because that getter
        /// swaps a null or empty field for String.Empty in place.
        /// </summary>
        private string _CodigoItem;
        
        /// <summary>
        /// Nullable, so a commission that was never set stays null rather than becoming 0; the
        /// setter's lifted comparison treats null and 0 as different values.
        /// </summary>
        private Nullable<decimal> _ComissaoItem;
        
        private Nullable<decimal> _ComissaoItemGerente;
        
        private string _ContaContabil;
        
        /// <summary>
        /// Nullable date. The setter's DateTime comparison looks only at ticks, so two values with
        /// equal ticks but a different Kind count as the same value.
        /// </summary>
        private Nullable<System.DateTime> _DataParaTransferencia;
        
        private Nullable<int> _IdCestNcm;
        
        private Nullable<int> _IdExcecaoGrupoFk;
        
        /// <summary>
        /// Plain bool, so a new entity starts at false and this field has no unset state, unlike
        /// the nullable fields around it.
        /// </summary>
        private bool _Inativo;
        
        /// <summary>
        /// Nullable byte, so any stored value lies between 0 and 255.
        /// </summary>
        private Nullable<byte> _IndicadorCfopFk;
        
        private string _ItemDescricao;
        
        private string _ItemFiscalGrupo;
        
        private Nullable<decimal> _PrecoUnitario;
        
        private string _RateioCentroCusto;
        
        private string _RateioFilial;
        
        private string _TributOrigem;
        
        private string _Unidade;
        
        /// <summary>
        /// One of the two join keys. OnSearching compares it with the FILTRO column of the grouped
        /// log rows.
        /// </summary>
        private string _FiltroRep;
        
        /// <summary>
        /// The second join key, compared with the TABELA column of the grouped log rows.
        /// </summary>
        private string _TabelaRep;
        
        /// <summary>
        /// Backing fields for the StateRule accessors at the end of the class. Those accessors
        /// carry XmlIgnore and IgnoreDataMember, and these private fields have no DataMember mark,
        /// so the XML and data-contract serializers never send them.
        /// </summary>
        private VisualStateRule _ClassifFiscalFkStateRule;
		
		private VisualStateRule _CodigoItemStateRule;
		
		private VisualStateRule _ComissaoItemStateRule;
		
		private VisualStateRule _ComissaoItemGerenteStateRule;
		
		private VisualStateRule _ContaContabilStateRule;
		
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		private VisualStateRule _IdCestNcmStateRule;
		
		private VisualStateRule _IdExcecaoGrupoFkStateRule;
		
		private VisualStateRule _InativoStateRule;
		
		private VisualStateRule _IndicadorCfopFkStateRule;
		
		private VisualStateRule _ItemDescricaoStateRule;
		
		private VisualStateRule _ItemFiscalGrupoStateRule;
		
		private VisualStateRule _PrecoUnitarioStateRule;
		
		private VisualStateRule _RateioCentroCustoStateRule;
		
		private VisualStateRule _RateioFilialStateRule;
		
		private VisualStateRule _TributOrigemStateRule;
		
		private VisualStateRule _UnidadeStateRule;
		
		private VisualStateRule _FiltroRepStateRule;
		
		private VisualStateRule _TabelaRepStateRule;
		
		#endregion
        
       
        
        #region POS9531.CADASTRO_ITEM_FISCAL_Searching
        /// <summary>
        /// The caller passes the item query by reference and reads the possibly joined query back
        /// through searchDefinition; noAssociations is not read here. The query is replaced only
        /// when an Exporting entry exists and its CARGA value is false. In every other case the
        /// query comes back as it was passed in, so a full load, or a search with no Exporting
        /// entry, still returns all items.
        /// </summary>
        public static void OnSearching(ref IQueryable<CadastroItemFiscal> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // The as cast yields null when the Context value is not an ExtendedPOS9531. The
            // incremental branch reads LJ_ETL_REPOSITORIO from it while the query is built, so
            // that branch needs a real context.
            var lojContext = searchDefinition.GetPropertyValue(@"Context") as ExtendedPOS9531;
            // Only the first entry whose EntityName equals Exporting, by ordinal and
            // case-sensitive string equality, is used; when there is none, FirstOrDefault gives
            // null.
            EntitySearch exportingMetadataSearching = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // These defaults only matter when no Exporting entry is found. In that case the join
            // branch is skipped anyway, because it also checks for the entry.
            bool carga = false;
            int pTake = 0;
            if (!exportingMetadataSearching.IsNullOrEmpty())
            {
                // These are unboxing casts. CARGA must be a boxed bool and PAGINACAO_TAKE a boxed
                // int; any other type throws InvalidCastException, and a null throws
                // NullReferenceException, ending the search.
                carga = (bool)exportingMetadataSearching.GetExpressionValue("CARGA");
                pTake =  (int)exportingMetadataSearching.GetExpressionValue("PAGINACAO_TAKE");
            }
            // The entry check is repeated so that a missing entry can never reach the casts below.
            // Example: CARGA true skips the join and leaves every item in the query. CARGA false
            // with PAGINACAO_TAKE 0 builds the join, but Take(0) keeps no log groups, so no items
            // come back.
            if (!exportingMetadataSearching.IsNullOrEmpty() && carga == false)
            {
                // Like the casts above, this unboxes, so DATA_HORA_CRIACAO must arrive as a boxed
                // DateTime. VERSAO below uses a reference cast instead, so a null version passes
                // through without throwing.
                var dtHrLeituraRepositorio = (DateTime)(exportingMetadataSearching.GetExpressionValue("DATA_HORA_CRIACAO"));
                var versao = (string)(exportingMetadataSearching.GetExpressionValue("VERSAO"));
                // The item query is joined with the replication log rows for CADASTRO_ITEM_FISCAL.
                // Only rows created at or before the read cutoff and matching the requested
                // version are used. Log rows are grouped by filter and table, so each
                // group gives one join row, and Take(pTake) keeps just the first pTake groups as
                // one page. For example, with pTake = 500 and 1200 pending groups, only 500 items
                // come back on this call.
                searchDefinition = searchDefinition.Join((from entityA0 in lojContext.LJ_ETL_REPOSITORIO
                         			where entityA0.TABELA == "CADASTRO_ITEM_FISCAL" &&
                         			      entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&
                                          entityA0.VERSAO == versao
                         			orderby entityA0.ID
                                    group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                    select new 
                                           {
                                                // Each distinct filter and table pair appears once,
                                                // however many log rows share it, so an item logged
                                                // three times with the same filter still joins once.
                                                // The inner key renames FILTRO and TABELA to
                                                // FiltroRep and TabelaRep because anonymous-type
                                                // keys match only when property names and types
                                                // agree. The result selector returns the item
                                                // itself, so the query stays
                                                // IQueryable<CadastroItemFiscal>.
                                                FILTRO = rg0.Key.FiltroRep,
                                                TABELA = rg0.Key.TabelaRep
                                           }).Take(pTake)
                	                        , 
                    // Outer Key Selector
                    entity0 => new { entity0.FiltroRep, entity0.TabelaRep }, 
                    // Inner Key Selector
                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },  
					// Join both selectors projection
                    (entity0, entity1) => entity0);
            }
        }
		#endregion
		#region Public Properties
		/// <summary>
		/// Simple Attribute 'ClassifFiscalFk'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"ClassifFiscalFk", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.CLASSIF_FISCAL_FK")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.CLASSIF_FISCAL_FK]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Classif Fiscal Fk", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public string ClassifFiscalFk 
        {
            // Returns the field as stored. The FunctionalPoint data for this property marks it
            // IsNull[true], so null is a normal value here.
            get
            {
                return this._ClassifFiscalFk;
            }
            // Every data setter in this class follows one order. An equal value returns at once,
            // with no validation and no events. Otherwise ValidateProperty runs first, so if it
            // throws, the field keeps its old value and no notice is raised. The changing notice,
            // the write and the changed notice then follow.
            set
            {
                // String != compares content ordinally and case-sensitively. Replacing "ab" with
                // "AB" counts as a change, while assigning an equal string built elsewhere does
                // not.
                if (this._ClassifFiscalFk != value)
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one.
                    this.ValidateProperty("ClassifFiscalFk", value);
                    // At the changing notice the field still holds the old value; by the changed
                    // notice it holds the new one.
                    this.RaiseDataMemberChanging("ClassifFiscalFk");
                    this._ClassifFiscalFk = value;
                    this.RaiseDataMemberChanged("ClassifFiscalFk");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'CodigoItem'
		/// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = @"CodigoItem", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.CODIGO_ITEM")]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.CODIGO_ITEM]")]
		[Key]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Codigo Item", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(50)]
		public string CodigoItem 
        {
            // The key getter never returns null. A null or empty field is replaced with
            // String.Empty before the return, and that replacement writes the field directly,
            // without validation or change events.
            get
            {
            	// Example: a fresh entity holds null, so the first read stores and returns
            	// String.Empty. Later reads find the field empty and assign String.Empty again,
            	// which changes nothing visible.
            	if (this._CodigoItem.IsNullOrEmpty())
            	{
            	    this._CodigoItem = String.Empty;            	
            	}
                return this._CodigoItem;
            }
            // The setter stores whatever it is given, null included; the next read turns null back
            // into String.Empty. Because the comparison uses the raw field, setting String.Empty
            // over a field that is still null counts as a change and raises both notices.
            set
            {
                if (this._CodigoItem != value)
                {
                    this.ValidateProperty("CodigoItem", value);
                    this.RaiseDataMemberChanging("CodigoItem");
                    this._CodigoItem = value;
                    this.RaiseDataMemberChanged("CodigoItem");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'ComissaoItem'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"ComissaoItem", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.COMISSAO_ITEM")]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.COMISSAO_ITEM]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Comissao Item", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Nullable<decimal> ComissaoItem 
        {
            // Returned as stored; null means no value was loaded or assigned.
            get
            {
                return this._ComissaoItem;
            }
            set
            {
                // Lifted decimal comparison. Null over null is no change, 0 over null is a change,
                // and 1.00 over 1.0 is no change because decimal equality ignores trailing zeros,
                // so the field keeps its old scale and no event fires.
                if (this._ComissaoItem != value)
                {
                    this.ValidateProperty("ComissaoItem", value);
                    this.RaiseDataMemberChanging("ComissaoItem");
                    this._ComissaoItem = value;
                    this.RaiseDataMemberChanged("ComissaoItem");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'ComissaoItemGerente'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"ComissaoItemGerente", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.COMISSAO_ITEM_GERENTE")]
        [FunctionalPoint("Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.COMISSAO_ITEM_GERENTE]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Comissao Item Gerente", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Nullable<decimal> ComissaoItemGerente 
        {
            // Returned as stored, with null when nothing was assigned.
            get
            {
                return this._ComissaoItemGerente;
            }
            set
            {
                // Same lifted decimal rules as ComissaoItem: a new value that differs only in
                // trailing zeros is dropped with no validation and no events.
                if (this._ComissaoItemGerente != value)
                {
                    this.ValidateProperty("ComissaoItemGerente", value);
                    this.RaiseDataMemberChanging("ComissaoItemGerente");
                    this._ComissaoItemGerente = value;
                    this.RaiseDataMemberChanged("ComissaoItemGerente");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'ContaContabil'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"ContaContabil", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.CONTA_CONTABIL")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.CONTA_CONTABIL]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Conta Contabil", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(20)]
		public string ContaContabil 
        {
            // Returned as stored; this getter does no null substitution, unlike CodigoItem.
            get
            {
                return this._ContaContabil;
            }
            set
            {
                // Every character counts in this comparison, so "123 " replacing "123" runs
                // validation and raises both notices.
                if (this._ContaContabil != value)
                {
                    this.ValidateProperty("ContaContabil", value);
                    this.RaiseDataMemberChanging("ContaContabil");
                    this._ContaContabil = value;
                    this.RaiseDataMemberChanged("ContaContabil");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'DataParaTransferencia'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.DATA_PARA_TRANSFERENCIA]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Data Para Transferencia", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Nullable<System.DateTime> DataParaTransferencia 
        {
            // Returned as stored, Kind included.
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                // DateTime equality compares ticks only. A Utc value replacing a Local value with
                // the same ticks is treated as equal, so the stored Kind stays as it was and no
                // notice is raised.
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
		/// Simple Attribute 'IdCestNcm'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"IdCestNcm", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.ID_CEST_NCM")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.ID_CEST_NCM]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Id Cest Ncm", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Nullable<int> IdCestNcm 
        {
            // Returned as stored; null and 0 are distinct results.
            get
            {
                return this._IdCestNcm;
            }
            set
            {
                // Lifted int comparison: assigning 0 over null, or null over 0, counts as a change
                // and runs the full setter sequence.
                if (this._IdCestNcm != value)
                {
                    this.ValidateProperty("IdCestNcm", value);
                    this.RaiseDataMemberChanging("IdCestNcm");
                    this._IdCestNcm = value;
                    this.RaiseDataMemberChanged("IdCestNcm");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'IdExcecaoGrupoFk'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"IdExcecaoGrupoFk", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.ID_EXCECAO_GRUPO_FK")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.ID_EXCECAO_GRUPO_FK]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Id Excecao Grupo Fk", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Nullable<int> IdExcecaoGrupoFk 
        {
            get
            {
                // Returned as stored, null included.
                return this._IdExcecaoGrupoFk;
            }
            set
            {
                // Same lifted int comparison as IdCestNcm: only a different number, or a switch
                // between null and a number, reaches validation.
                if (this._IdExcecaoGrupoFk != value)
                {
                    this.ValidateProperty("IdExcecaoGrupoFk", value);
                    this.RaiseDataMemberChanging("IdExcecaoGrupoFk");
                    this._IdExcecaoGrupoFk = value;
                    this.RaiseDataMemberChanged("IdExcecaoGrupoFk");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'Inativo'
		/// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = @"Inativo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.INATIVO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.INATIVO]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Inativo", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		public bool Inativo 
        {
            get
            {
                // Non-nullable, so the result is always true or false; an entity whose value was
                // never assigned reads false.
                return this._Inativo;
            }
            set
            {
                // Assigning false to a new entity matches the default and raises nothing; only a
                // real flip runs validation and the two notices.
                if (this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'IndicadorCfopFk'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"IndicadorCfopFk", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.INDICADOR_CFOP_FK")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.INDICADOR_CFOP_FK]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Indicador Cfop Fk", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Nullable<byte> IndicadorCfopFk 
        {
            get
            {
                // Returned as stored, either null or a value from 0 to 255.
                return this._IndicadorCfopFk;
            }
            set
            {
                // The property type limits values to 0 to 255. A caller holding an int must narrow
                // it first, and a checked narrowing above 255 throws before this setter is
                // reached.
                if (this._IndicadorCfopFk != value)
                {
                    this.ValidateProperty("IndicadorCfopFk", value);
                    this.RaiseDataMemberChanging("IndicadorCfopFk");
                    this._IndicadorCfopFk = value;
                    this.RaiseDataMemberChanged("IndicadorCfopFk");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'ItemDescricao'
		/// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = @"ItemDescricao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.ITEM_DESCRICAO")]
        [FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.ITEM_DESCRICAO]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Item Descricao", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(80)]
		public string ItemDescricao 
        {
            get
            {
                // Returned as stored. Although the property carries a required attribute, this
                // getter does not replace null the way CodigoItem does.
                return this._ItemDescricao;
            }
            set
            {
                // Case-sensitive ordinal comparison, as in the other string setters; an identical
                // description assigned again raises nothing.
                if (this._ItemDescricao != value)
                {
                    this.ValidateProperty("ItemDescricao", value);
                    this.RaiseDataMemberChanging("ItemDescricao");
                    this._ItemDescricao = value;
                    this.RaiseDataMemberChanged("ItemDescricao");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'ItemFiscalGrupo'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"ItemFiscalGrupo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.ITEM_FISCAL_GRUPO")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.ITEM_FISCAL_GRUPO]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Item Fiscal Grupo", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(4)]
		public string ItemFiscalGrupo 
        {
            get
            {
                // Returned as stored, null included.
                return this._ItemFiscalGrupo;
            }
            set
            {
                // Any content difference, including case, counts as a change and goes through
                // validation first.
                if (this._ItemFiscalGrupo != value)
                {
                    this.ValidateProperty("ItemFiscalGrupo", value);
                    this.RaiseDataMemberChanging("ItemFiscalGrupo");
                    this._ItemFiscalGrupo = value;
                    this.RaiseDataMemberChanged("ItemFiscalGrupo");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'PrecoUnitario'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"PrecoUnitario", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.PRECO_UNITARIO")]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.PRECO_UNITARIO]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Preco Unitario", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		public Nullable<decimal> PrecoUnitario 
        {
            get
            {
                // Returned as stored; null means no price was loaded or assigned.
                return this._PrecoUnitario;
            }
            set
            {
                // Decimal equality ignores scale: 10.50 replacing 10.5 is no change, so the field
                // keeps the old scale and no notice is raised.
                if (this._PrecoUnitario != value)
                {
                    this.ValidateProperty("PrecoUnitario", value);
                    this.RaiseDataMemberChanging("PrecoUnitario");
                    this._PrecoUnitario = value;
                    this.RaiseDataMemberChanged("PrecoUnitario");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'RateioCentroCusto'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"RateioCentroCusto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.RATEIO_CENTRO_CUSTO")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.RATEIO_CENTRO_CUSTO]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Rateio Centro Custo", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(15)]
		public string RateioCentroCusto 
        {
            get
            {
                // Returned as stored, null included.
                return this._RateioCentroCusto;
            }
            set
            {
                // Ordinal, case-sensitive comparison; only differing content runs validation and
                // the notices.
                if (this._RateioCentroCusto != value)
                {
                    this.ValidateProperty("RateioCentroCusto", value);
                    this.RaiseDataMemberChanging("RateioCentroCusto");
                    this._RateioCentroCusto = value;
                    this.RaiseDataMemberChanged("RateioCentroCusto");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'RateioFilial'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"RateioFilial", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.RATEIO_FILIAL")]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.RATEIO_FILIAL]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Rateio Filial", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(15)]
		public string RateioFilial 
        {
            get
            {
                // Returned as stored, null included.
                return this._RateioFilial;
            }
            set
            {
                // Same string comparison as RateioCentroCusto; an equal value leaves the field and
                // its listeners untouched.
                if (this._RateioFilial != value)
                {
                    this.ValidateProperty("RateioFilial", value);
                    this.RaiseDataMemberChanging("RateioFilial");
                    this._RateioFilial = value;
                    this.RaiseDataMemberChanged("RateioFilial");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'TributOrigem'
		/// </summary>
        [XmlAttribute]
		[DataMember(Name = @"TributOrigem", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.TRIBUT_ORIGEM")]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.TRIBUT_ORIGEM]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Tribut Origem", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(3)]
		public string TributOrigem 
        {
            get
            {
                // Returned as stored, null included.
                return this._TributOrigem;
            }
            set
            {
                // Ordinal comparison, so "a" and "A" count as different values.
                if (this._TributOrigem != value)
                {
                    this.ValidateProperty("TributOrigem", value);
                    this.RaiseDataMemberChanging("TributOrigem");
                    this._TributOrigem = value;
                    this.RaiseDataMemberChanged("TributOrigem");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'Unidade'
		/// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = @"Unidade", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CADASTRO_ITEM_FISCAL.UNIDADE")]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CADASTRO_ITEM_FISCAL.UNIDADE]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"Unidade", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		[BeltaroStringLength(5)]
		public string Unidade 
        {
            get
            {
                // Returned as stored. Despite the required attribute, a null field is returned as
                // null.
                return this._Unidade;
            }
            set
            {
                // An unchanged unit returns at once; any other value is validated before the
                // changing notice.
                if (this._Unidade != value)
                {
                    this.ValidateProperty("Unidade", value);
                    this.RaiseDataMemberChanging("Unidade");
                    this._Unidade = value;
                    this.RaiseDataMemberChanged("Unidade");
                }
            }
        }
        /// <summary>
		/// Simple Attribute 'FiltroRep'
		/// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = @"FiltroRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""CODIGO_ITEM="" + CADASTRO_ITEM_FISCAL.CODIGO_ITEM")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_ITEM=' + CADASTRO_ITEM_FISCAL.CODIGO_ITEM]")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		public string FiltroRep 
        {
            get
            {
                // This value is compared in OnSearching with the FILTRO of each log group. Its
                // publication field expression joins the literal CODIGO_ITEM= with the item code,
                // so item A1 carries CODIGO_ITEM=A1 and matches only a log group with exactly that
                // filter.
                return this._FiltroRep;
            }
            set
            {
                // Plain ordinal comparison; this setter does nothing to keep the value in step
                // with CodigoItem.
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
		/// Simple Attribute 'TabelaRep'
		/// </summary>
        [XmlAttribute]
		[DataMember(IsRequired = true, Name = @"TabelaRep", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"""CADASTRO_ITEM_FISCAL""")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CADASTRO_ITEM_FISCAL']")]
		[EditableAttribute(true)]
        [RoundtripOriginal]
		[Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroRequired(ForceAlways=false, ErrorMessage="RequiredMessage")]
		public string TabelaRep 
        {
            get
            {
                // This value is compared with TABELA. Its publication expression is the same
                // constant table name that the log query filters on, so in the join the filter
                // value alone decides which items match.
                return this._TabelaRep;
            }
            set
            {
                // Same setter sequence as the other data properties, with an ordinal string
                // comparison.
                if (this._TabelaRep != value)
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
		#endregion
		#region CreateMetaDataMaps()
		/// <summary>
		/// Extends the base metadata list with this entity's column mapping. It finds or adds the
		/// entry named POS9531.CADASTRO_ITEM_FISCAL, appends one property map per mapped data
		/// property, and returns the same list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
	        // Starts from the base result, so any entries it already holds are kept and returned
	        // alongside this one.
	        var edmEntityMetaData = base.CreateMetaDataMaps();
					// Equals here is ordinal and case-sensitive. With no match, FirstOrDefault
					// gives null and the block below creates the entry.
					var entityMetaData = edmEntityMetaData.Where(e => e.QualifiedEntitySetName.Equals("POS9531.CADASTRO_ITEM_FISCAL")).FirstOrDefault();
			if (entityMetaData == null)
			{
				// A new entry is bound to the POS9531 model type for this table, with
				// CheckExistence set to false.
				entityMetaData = new EdmEntityMetaData
				{
						EdmEntityType = typeof(Beltaro.POS9531.EDM.CADASTRO_ITEM_FISCAL),
						QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL",
						CheckExistence = false
				};
				// The entry is added to the list before its maps are filled in. Because the maps
				// below go into this same object, they appear in the returned list either way.
				edmEntityMetaData.Add(entityMetaData);
			}
			// Each map pairs a property name (Source) with a column name (Target). Seventeen maps
			// follow, one for each data property except FiltroRep and TabelaRep, in an order that
			// differs from the declaration order.
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"Inativo",
					Target = @"INATIVO",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"Unidade",
					Target = @"UNIDADE",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			// This is the only map with IsKey true, matching the Key attribute on CodigoItem, and
			// the only one that sets TargetKeyName.
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"CodigoItem",
					Target = @"CODIGO_ITEM",
					TargetKeyName = "",
					IsKey = true,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"IdCestNcm",
					Target = @"ID_CEST_NCM",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"ComissaoItem",
					Target = @"COMISSAO_ITEM",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"RateioFilial",
					Target = @"RATEIO_FILIAL",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"TributOrigem",
					Target = @"TRIBUT_ORIGEM",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"ContaContabil",
					Target = @"CONTA_CONTABIL",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"ItemDescricao",
					Target = @"ITEM_DESCRICAO",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"PrecoUnitario",
					Target = @"PRECO_UNITARIO",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			// IsFK is false on this map and on every other one, including the columns whose names
			// end in Fk.
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"ClassifFiscalFk",
					Target = @"CLASSIF_FISCAL_FK",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"IndicadorCfopFk",
					Target = @"INDICADOR_CFOP_FK",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"ItemFiscalGrupo",
					Target = @"ITEM_FISCAL_GRUPO",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"IdExcecaoGrupoFk",
					Target = @"ID_EXCECAO_GRUPO_FK",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"RateioCentroCusto",
					Target = @"RATEIO_CENTRO_CUSTO",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"ComissaoItemGerente",
					Target = @"COMISSAO_ITEM_GERENTE",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			// The last map; a property added to the class stays unmapped until a map like these is
			// appended for it.
			entityMetaData.PropertiesMap.Add( new EdmEntityPropertydMap
			{
					Source = @"DataParaTransferencia",
					Target = @"DATA_PARA_TRANSFERENCIA",
					IsKey = false,
					IsFK = false,
					RelationPropertyName = "CADASTRO_ITEM_FISCAL",
					QualifiedEntitySetName = @"POS9531.CADASTRO_ITEM_FISCAL"
			});
			// Returns the list from the base call, now holding this entity's entry and its maps.
			return edmEntityMetaData;
		}
		#endregion       
		/// <summary>
		/// Adds nothing to the base handling; the override only forwards the event arguments.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
		}
		
		#region	OnAfter/Before
	    [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl
        {
            // Always null; neither serializer includes this property.
            get { return null; }
        }
		
		/// <summary>
		/// Empty body, so calling this after an add has no effect.
		/// </summary>
		public void OnAfterAdd ()
		{
		}
		 
		/// <summary>
		/// Empty body, so calling this before a delete has no effect.
		/// </summary>
		public void OnBeforeDelete ()
		{
		}
		#endregion
#region	State Rule accessors
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule ClassifFiscalFkStateRule
{
	get
	{
		// Null until a rule is assigned; no code in this class assigns one.
		return this._ClassifFiscalFkStateRule;
	}
	// Unlike the data setters, this setter runs no validation and no changing notice. It raises
	// only RaisePropertyChanged, after the write, and only when the value differs.
	set
	{
		// Assigning the rule already held raises nothing.
		if (this._ClassifFiscalFkStateRule != value)
		{
			this._ClassifFiscalFkStateRule = value;
			// The name passed matches the property name, so bindings on ClassifFiscalFkStateRule
			// are refreshed.
			this.RaisePropertyChanged("ClassifFiscalFkStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule CodigoItemStateRule
{
	get
	{
		// Null until a rule is assigned.
		return this._CodigoItemStateRule;
	}
	set
	{
		// Same pattern as ClassifFiscalFkStateRule: one notice after a real change, and no
		// validation.
		if (this._CodigoItemStateRule != value)
		{
			this._CodigoItemStateRule = value;
			this.RaisePropertyChanged("CodigoItemStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule ComissaoItemStateRule
{
	get
	{
		return this._ComissaoItemStateRule;
	}
	set
	{
		// Changes here do not pass through the data-member changing and changed notices that the
		// data properties use.
		if (this._ComissaoItemStateRule != value)
		{
			this._ComissaoItemStateRule = value;
			this.RaisePropertyChanged("ComissaoItemStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule ComissaoItemGerenteStateRule
{
	get
	{
		return this._ComissaoItemGerenteStateRule;
	}
	set
	{
		// Reassigning the current rule is a no-op.
		if (this._ComissaoItemGerenteStateRule != value)
		{
			this._ComissaoItemGerenteStateRule = value;
			this.RaisePropertyChanged("ComissaoItemGerenteStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule ContaContabilStateRule
{
	get
	{
		return this._ContaContabilStateRule;
	}
	set
	{
		// Only a different rule is stored and announced.
		if (this._ContaContabilStateRule != value)
		{
			this._ContaContabilStateRule = value;
			this.RaisePropertyChanged("ContaContabilStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule DataParaTransferenciaStateRule
{
	get
	{
		return this._DataParaTransferenciaStateRule;
	}
	set
	{
		// Same single-notice pattern, naming DataParaTransferenciaStateRule.
		if (this._DataParaTransferenciaStateRule != value)
		{
			this._DataParaTransferenciaStateRule = value;
			this.RaisePropertyChanged("DataParaTransferenciaStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule IdCestNcmStateRule
{
	get
	{
		return this._IdCestNcmStateRule;
	}
	set
	{
		// An equal rule leaves the field and its listeners untouched.
		if (this._IdCestNcmStateRule != value)
		{
			this._IdCestNcmStateRule = value;
			this.RaisePropertyChanged("IdCestNcmStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule IdExcecaoGrupoFkStateRule
{
	get
	{
		return this._IdExcecaoGrupoFkStateRule;
	}
	set
	{
		// Same single-notice pattern, naming IdExcecaoGrupoFkStateRule.
		if (this._IdExcecaoGrupoFkStateRule != value)
		{
			this._IdExcecaoGrupoFkStateRule = value;
			this.RaisePropertyChanged("IdExcecaoGrupoFkStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule InativoStateRule
{
	get
	{
		return this._InativoStateRule;
	}
	set
	{
		// A change is stored, then announced once under InativoStateRule.
		if (this._InativoStateRule != value)
		{
			this._InativoStateRule = value;
			this.RaisePropertyChanged("InativoStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule IndicadorCfopFkStateRule
{
	get
	{
		return this._IndicadorCfopFkStateRule;
	}
	set
	{
		// Same pattern; the value is never serialized, because of the ignore attributes above.
		if (this._IndicadorCfopFkStateRule != value)
		{
			this._IndicadorCfopFkStateRule = value;
			this.RaisePropertyChanged("IndicadorCfopFkStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule ItemDescricaoStateRule
{
	get
	{
		return this._ItemDescricaoStateRule;
	}
	set
	{
		// Only a differing rule is written and announced.
		if (this._ItemDescricaoStateRule != value)
		{
			this._ItemDescricaoStateRule = value;
			this.RaisePropertyChanged("ItemDescricaoStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule ItemFiscalGrupoStateRule
{
	get
	{
		return this._ItemFiscalGrupoStateRule;
	}
	set
	{
		// Same single-notice pattern as the other state rules.
		if (this._ItemFiscalGrupoStateRule != value)
		{
			this._ItemFiscalGrupoStateRule = value;
			this.RaisePropertyChanged("ItemFiscalGrupoStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule PrecoUnitarioStateRule
{
	get
	{
		return this._PrecoUnitarioStateRule;
	}
	set
	{
		// Reassigning the same rule raises nothing.
		if (this._PrecoUnitarioStateRule != value)
		{
			this._PrecoUnitarioStateRule = value;
			this.RaisePropertyChanged("PrecoUnitarioStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule RateioCentroCustoStateRule
{
	get
	{
		return this._RateioCentroCustoStateRule;
	}
	set
	{
		// A new rule is written first, then announced under RateioCentroCustoStateRule.
		if (this._RateioCentroCustoStateRule != value)
		{
			this._RateioCentroCustoStateRule = value;
			this.RaisePropertyChanged("RateioCentroCustoStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule RateioFilialStateRule
{
	get
	{
		return this._RateioFilialStateRule;
	}
	set
	{
		// Same pattern; no validation runs for state rules.
		if (this._RateioFilialStateRule != value)
		{
			this._RateioFilialStateRule = value;
			this.RaisePropertyChanged("RateioFilialStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule TributOrigemStateRule
{
	get
	{
		return this._TributOrigemStateRule;
	}
	set
	{
		// Only a differing rule triggers the notice.
		if (this._TributOrigemStateRule != value)
		{
			this._TributOrigemStateRule = value;
			this.RaisePropertyChanged("TributOrigemStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule UnidadeStateRule
{
	get
	{
		return this._UnidadeStateRule;
	}
	set
	{
		// Same single-notice pattern, naming UnidadeStateRule.
		if (this._UnidadeStateRule != value)
		{
			this._UnidadeStateRule = value;
			this.RaisePropertyChanged("UnidadeStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule FiltroRepStateRule
{
	get
	{
		return this._FiltroRepStateRule;
	}
	set
	{
		// The FiltroRep value itself is unaffected; this holds display state only.
		if (this._FiltroRepStateRule != value)
		{
			this._FiltroRepStateRule = value;
			this.RaisePropertyChanged("FiltroRepStateRule");
		}
	}
}
[System.Xml.Serialization.XmlIgnore]
[IgnoreDataMember]
public VisualStateRule TabelaRepStateRule
{
	get
	{
		return this._TabelaRepStateRule;
	}
	set
	{
		// The last state rule, following the same pattern: written and announced only on a real
		// change.
		if (this._TabelaRepStateRule != value)
		{
			this._TabelaRepStateRule = value;
			this.RaisePropertyChanged("TabelaRepStateRule");
		}
	}
}
#endregion
    }
}
