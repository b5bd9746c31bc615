/*
 * Represents one UNIDADES_FEDERACAO row: a Uf key, IcmsEntrada and IcmsSaida rates, a transfer
 * date, and the FiltroRep/TabelaRep pair used for replication. CreateMetaDataMaps tells the base
 * Entity how each data property maps to an EF column. All six data properties share one setter
 * pattern: compare, validate, raise changing, assign, raise changed. Each data property has a
 * matching VisualStateRule property, which is kept out of serialization and raises only
 * PropertyChanged. OnSearching narrows an incoming query to rows listed in the ETL repository, but
 * only when an "Exporting" search item asks for an incremental, non-CARGA export.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Tools;
using SysExpr = System.Linq.Expressions.Expression;
namespace Beltaro.ETL9001.BO.LjEtlUnidadesFederacao
{
    #region Classe UnidadesFederacao
    
    /// <summary>
    /// The FunctionalPoint and publication strings are read by Beltaro.Tools. The publication view
    /// names UNIDADES_FEDERACAO.UF as the primary key and sets IsUpdatable to false, so this type
    /// is published as a read-only view even though its properties are marked Editable.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "UnidadesFederacao")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlUnidadesFederacaoDomainService:LxStatusRegistro];CompositionHierarchy[UnidadesFederacao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[UNIDADES_FEDERACAO];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "UNIDADES_FEDERACAO.UF", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_uf == null) _uf =  String.Empty;")]
    public class UnidadesFederacao : Beltaro.Data.Entity
    {
        /// <summary>
        /// The date and both ICMS fields are nullable, which matches IsNull[true] in their
        /// FunctionalPoint strings. Null here means "no value" rather than a zero rate or a default
        /// date.
        /// </summary>
        private DateTime? _DataParaTransferencia;
        private Decimal? _IcmsEntrada;
        private Decimal? _IcmsSaida;
        /// <summary>
        /// Stays null until it is set, but the Uf getter turns null or empty into String.Empty on
        /// first read. Callers of the property therefore never see null.
        /// </summary>
        private String _Uf;
        /// <summary>
        /// FiltroRep and TabelaRep together form the composite key that OnSearching joins against
        /// the repository's FILTRO and TABELA columns.
        /// </summary>
        private String _FiltroRep;
        private String _TabelaRep;
        #region Comandos da Notificação de propriedades
        /// <summary>
        /// One UI state rule per data property. They are exposed through the *StateRule properties,
        /// which carry IgnoreDataMember and XmlIgnore, so none of this state travels with a
        /// serialized entity.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _IcmsEntradaStateRule;
        private Beltaro.Tools.VisualStateRule _IcmsSaidaStateRule;
        private Beltaro.Tools.VisualStateRule _UfStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;        
        #endregion
        
        #region readonly
		
        #endregion
        
        
        #region Membros replicados por decoração da entidade
		
        /// <summary>
		/// Criação do meta dados para a entidade
		/// </summary>
		public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's map list and looks up the entry for this entity set by
            // its qualified name. FirstOrDefault yields null when the base class did not supply
            // one.
            var map = base.CreateMetaDataMaps();
            var map0 = map.Where(e => e.QualifiedEntitySetName == "POS9531.UNIDADES_FEDERACAO").FirstOrDefault();
            
            if(map0 == null)
            {
                // When no entry exists, a new one is created for the EF type UNIDADES_FEDERACAO
                // and appended to the list. The property maps below then always have an entry to
                // attach to.
                map0 = new Beltaro.Data.EdmEntityMetaData() {CheckExistence = false, EdmEntityType=typeof(Beltaro.POS9531.EDM.UNIDADES_FEDERACAO), QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO"};
                map.Add(map0);
            }
			#region Mapeamento de `Campos - Cliente/Servidor` para `Campos - EF`
						// Source is the property name on this class and Target is the EF column.
						// Uf is the only entry with IsKey true, which matches its Key attribute
						// and the view's PrimaryKeys. Only four properties are mapped; FiltroRep
						// and TabelaRep carry expression EdmKeys instead of column mappings.
						map0.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="Uf", Target="UF", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO", RelationPropertyName = "UNIDADES_FEDERACAO" });
			map0.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="IcmsSaida", Target="ICMS_SAIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO", RelationPropertyName = "UNIDADES_FEDERACAO" });
			map0.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="IcmsEntrada", Target="ICMS_ENTRADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO", RelationPropertyName = "UNIDADES_FEDERACAO" });
			map0.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() {Source="DataParaTransferencia", Target="DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.UNIDADES_FEDERACAO", RelationPropertyName = "UNIDADES_FEDERACAO" });
			#endregion
            // Returns the same list it received from the base, now holding this entity's entry and
            // its four property maps.
            return map;
        }
		
        /// <summary>
        /// Only forwards to the base implementation. Change notifications behave exactly as in
        /// Beltaro.Data.Entity.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
		
        #endregion
        
        
        #region Construtores
        
        #endregion
        /// <summary>
        /// Empty hook: nothing runs after this entity is added.
        /// </summary>
        public void OnAfterAdd()
        {
        }
        /// <summary>
        /// Empty hook: nothing runs before this entity is deleted.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        /// <summary>
        /// Always returns null and is excluded from both data-contract and XML serialization. Code
        /// that reads it must handle the missing context.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl 
        {
            get 
            {
                return null;
            }
        }

        #region Campos

        #region DataParaTransferencia

        
        /// <summary>
        /// Shown first in generated UI (Display Order 1), formatted with the short-date pattern
        /// "d", and used as the first sort key (OrderBySequence[1]).
        /// </summary>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNIDADES_FEDERACAO.DATA_PARA_TRANSFERENCIA")]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
        {
            get
            {
                 
                return this._DataParaTransferencia;
            }
            set
            {
                // Nullable comparison: null to null counts as equal and skips everything, while
                // null to any date counts as a change. Skipping an unchanged value avoids both
                // validation and the changing/changed notifications.
                if((this._DataParaTransferencia != value))
                {
					// Validation runs before the changing notification and the assignment. If it
					// throws, the field keeps its old value and no event fires.
					this.ValidateProperty("DataParaTransferencia", value);
                    this.RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    this.RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        #endregion
		
        #region IcmsEntrada

        
        /// <summary>
        /// Precision[8:5] and the N5 format both show five decimal places. For example, 12.5 is
        /// displayed as 12.50000.
        /// </summary>
        [DataMember(Name="IcmsEntrada", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNIDADES_FEDERACAO.ICMS_ENTRADA")]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Icms Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO.ICMS_ENTRADA]")]
		public Decimal? IcmsEntrada
        {
            get
            {
                 
                return this._IcmsEntrada;
            }
            set
            {
                // Lifted decimal comparison: null versus 0m counts as a change, so setting 0 on a
                // fresh entity raises both notifications. 1.0m versus 1.00m compares equal, so
                // that pair raises nothing.
                if((this._IcmsEntrada != value))
                {
					this.ValidateProperty("IcmsEntrada", value);
                    this.RaiseDataMemberChanging("IcmsEntrada");
                    this._IcmsEntrada = value;
                    this.RaiseDataMemberChanged("IcmsEntrada");
                }
            }
        }
        #endregion
		
        #region IcmsSaida

        
        /// <summary>
        /// Same shape as IcmsEntrada (Precision[8:5], N5), shown after it at Display Order 4.
        /// </summary>
        [DataMember(Name="IcmsSaida", EmitDefaultValue=true)]
		[Beltaro.Tools.FunctionalPoint("Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO.ICMS_SAIDA]")]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Icms Saida", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNIDADES_FEDERACAO.ICMS_SAIDA")]
		public Decimal? IcmsSaida
        {
            get
            {
                 
                return this._IcmsSaida;
            }
            set
            {
                if((this._IcmsSaida != value))
                {
					this.ValidateProperty("IcmsSaida", value);
                    this.RaiseDataMemberChanging("IcmsSaida");
                    this._IcmsSaida = value;
                    this.RaiseDataMemberChanged("IcmsSaida");
                }
            }
        }
        #endregion
		
        #region Uf

        
        /// <summary>
        /// Entity key, required, at most two characters (BeltaroStringLength(2)), and flagged
        /// IsNull[false].
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [DataMember(IsRequired = true, Name="Uf", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Uf", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UNIDADES_FEDERACAO.UF")]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.BeltaroStringLength(2)]
		[Beltaro.Tools.FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[UNIDADES_FEDERACAO.UF]")]
		public String Uf
        {
            get
            {
                // Reading normalizes null to String.Empty and stores it back, without raising any
                // change notification. A setter call with null is therefore reported as "" on the
                // next read.
                if((this._Uf).IsNullOrEmpty())
                    this._Uf  = String.Empty;
                return this._Uf;
            }
            set
            {
                // String != compares by value, so assigning an equal string such as "XY" over "XY"
                // does nothing. Note the comparison uses the raw field: if the field is still
                // null, assigning "" counts as a change.
                if((this._Uf != value))
                {
					this.ValidateProperty("Uf", value);
                    this.RaiseDataMemberChanging("Uf");
                    this._Uf = value;
                    this.RaiseDataMemberChanged("Uf");
                }
            }
        }
        #endregion
		
        #region FiltroRep

        
		/// <summary>
		/// The publication key builds the value as "UF=" followed by the UF column, so a row with
		/// Uf "XY" carries FiltroRep "UF=XY". The property is non-editable and excluded as a
		/// filter, and it must match the repository's FILTRO text for OnSearching's join to keep
		/// the row.
		/// </summary>
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"UF=\" + UNIDADES_FEDERACAO.UF")]
		[DataMember(IsRequired = true, Name="FiltroRep", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['UF=' + UNIDADES_FEDERACAO.UF]")]
		public String FiltroRep
        {
            get
            {
                 
                return this._FiltroRep;
            }
            set
            {
                if((this._FiltroRep != value))
                {
					this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    this._FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        #endregion
		
        #region TabelaRep

        
        /// <summary>
        /// The publication key is the constant "UNIDADES_FEDERACAO", the same literal OnSearching
        /// filters the repository on. That shared value is what lets the TabelaRep half of the join
        /// key match.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginal]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"UNIDADES_FEDERACAO\"")]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[DataMember(IsRequired = true, Name="TabelaRep", EmitDefaultValue=true)]
		[Beltaro.Tools.BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['UNIDADES_FEDERACAO']")]
		public String TabelaRep
        {
            get
            {
                 
                return this._TabelaRep;
            }
            set
            {
                if((this._TabelaRep != value))
                {
					this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    this._TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion
		
        #endregion
        #region Associações
        
        #region Notificação de propriedades
        #region PropertyChanged

        /// <summary>
        /// Changes only when a different reference is assigned and raises just PropertyChanged. It
        /// never goes through ValidateProperty or the data-member events used by the data
        /// properties.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule IcmsEntradaStateRule
        {
            get { return _IcmsEntradaStateRule; }
            set
            {
                if (_IcmsEntradaStateRule != value)
                {
                    _IcmsEntradaStateRule = value;
                    RaisePropertyChanged("IcmsEntradaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule IcmsSaidaStateRule
        {
            get { return _IcmsSaidaStateRule; }
            set
            {
                if (_IcmsSaidaStateRule != value)
                {
                    _IcmsSaidaStateRule = value;
                    RaisePropertyChanged("IcmsSaidaStateRule");
                }
            }
        }

        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Beltaro.Tools.VisualStateRule UfStateRule
        {
            get { return _UfStateRule; }
            set
            {
                if (_UfStateRule != value)
                {
                    _UfStateRule = value;
                    RaisePropertyChanged("UfStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion
        #endregion

        #endregion
        
        #region Métodos via decoração da entidade
        /// <summary>
        /// Receives the query by ref and may swap it for a narrowed one. When there is no
        /// "Exporting" item, or when CARGA is true, the caller's query comes back unchanged.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<UnidadesFederacao> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // Extracts the EF context from the query's Context property. The as-cast yields null
            // if the context is of another type.
            var ExtendedDb = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // The null-conditional on searchList turns a null list into a null item. The method
            // then skips both blocks below.
            var exportingSearchItem = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            
            // Defaults that apply only when no exporting item is present; in that case neither
            // value is used.
            bool CARGA = false;
            int take = 0;
            
            if(!exportingSearchItem.IsNullOrEmpty())
            {
                // Both values are unboxed straight from the search item. A null or differently
                // typed result throws instead of falling back to these defaults.
                CARGA = (bool)exportingSearchItem.GetExpressionValue("CARGA", 1);
                take = (int)exportingSearchItem.GetExpressionValue("PAGINACAO_TAKE", 1);
            }
            
            if(!exportingSearchItem.IsNullOrEmpty())
            {
                // CARGA true means a full load: the query is left as is and every row is exported.
                if(!CARGA)
                {
                    // Also unboxed directly, so the exporting item must carry a DateTime
                    // DATA_HORA_CRIACAO and a string VERSAO whenever CARGA is false.
                    var dtHrLeituraRepositorio = (DateTime)exportingSearchItem.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                    var versao = (string)exportingSearchItem.GetExpressionValue("VERSAO", 1);
                    // Repository rows are limited to this table, the given version and rows
                    // created no later than the read timestamp, so rows added during the export
                    // wait for the next run. Grouping on filter and table collapses repeated
                    // records for the same state into one row. Take(take) then caps the page: with
                    // PAGINACAO_TAKE 50, at most 50 distinct groups are joined.
                    var repositorio = ExtendedDb.LJ_ETL_REPOSITORIO
                                .Where(entityA0 => entityA0.TABELA == "UNIDADES_FEDERACAO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao)
                                .OrderBy(entityA0 => entityA0.ID)
                                .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(take);
                    // Inner join on the anonymous pair (FiltroRep, TabelaRep), whose members
                    // compare by value. The repository side is already grouped, so each pair
                    // appears once and a matching entity is never duplicated. The selector returns
                    // entity0, so the query keeps its element type. For example, entities with
                    // FiltroRep "UF=XY" survive only if "UF=XY" is among the paged repository
                    // pairs; with PAGINACAO_TAKE 0 the result is empty.
                    searchDefinition = searchDefinition.Join(
                                    repositorio,
                                    entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                    (entity0, entity1) => entity0
                                ); 
                }
            }
        }
        #endregion
    }
    #endregion
    
}
