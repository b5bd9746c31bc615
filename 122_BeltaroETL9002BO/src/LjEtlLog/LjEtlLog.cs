/*
 * Represents one row of the LJ_ETL_LOG table as a bindable entity. It holds a branch code, a log
 * timestamp, error text, a method name and an integer key, plus FiltroRep and TabelaRep, which the
 * attributes compute in the query instead of reading from columns. Each data property setter
 * validates the value and raises changing and changed notifications around the assignment. The
 * separate state-rule properties hold per-field visual rules and raise only a property-changed
 * event. CreateMetaDataMaps tells the data layer which properties map to which POS9502 columns,
 * OnSearching narrows an export query to log rows queued in LJ_ETL_REPOSITORIO, and OnAfterAdd
 * gives each new row a random key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.Objects;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9531.EDM;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Web;

namespace Beltaro.ETL9002.BO.LjEtlLog
{
    /// <summary>
    /// Classe gerada pela ferramenta CodeGen.
    /// Essa classe deve representar a <b>Ef</b> da funcionalidade: POS9502.
    /// </summary>
    [Serializable()]
	[DataContract(IsReference = false, Name = "LjEtlLog")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_LOG.ID_ETL_LOG", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlLog];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlLog];ReadOnly[false];Entities[LJ_ETL_LOG:IdEtlLog];SubQueryInfo[];EdmEntityName[LJ_ETL_LOG];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjEtlLog : Beltaro.Data.Entity
	{
        /// <summary>
        /// Alias full qualified edm: "LJ_ETL_LOG" / Função: "POS9502"
        /// </summary>
        /// <summary>
        /// _CodigoFilial
        /// </summary>
        private string _CodigoFilial;
        
        /// <summary>
        /// _DataHoraLog
        /// </summary>
        private System.Nullable<System.DateTime> _DataHoraLog;
        
        /// <summary>
        /// _Erro
        /// </summary>
        private string _Erro;
        
        /// <summary>
        /// _IdEtlLog
        /// </summary>
        private int _IdEtlLog;
        
        /// <summary>
        /// _Metodo
        /// </summary>
        private string _Metodo;
        
        /// <summary>
        /// _FiltroRep
        /// </summary>
        private string _FiltroRep;
        
        /// <summary>
        /// _TabelaRep
        /// </summary>
        private string _TabelaRep;
        
        /// <summary>
        /// _TemporaryIdEtlLog
        /// </summary>
        private int _TemporaryIdEtlLog;
        
        /// <summary>
        /// _CodigoFilialStateRule
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;

        /// <summary>
        /// _DataHoraLogStateRule
        /// </summary>
        private VisualStateRule _DataHoraLogStateRule;

        /// <summary>
        /// _ErroStateRule
        /// </summary>
        private VisualStateRule _ErroStateRule;

        /// <summary>
        /// _IdEtlLogStateRule
        /// </summary>
        private VisualStateRule _IdEtlLogStateRule;

        /// <summary>
        /// _MetodoStateRule
        /// </summary>
        private VisualStateRule _MetodoStateRule;

        /// <summary>
        /// _FiltroRepStateRule
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;

        /// <summary>
        /// _TabelaRepStateRule
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        
        /// <summary>
        /// CodigoFilial
        /// </summary>
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [Display(Name = "Codigo Filial", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.CODIGO_FILIAL]")]
        [Editable(true)]        
        [BeltaroStringLength(6)]
        public string CodigoFilial
        {
            // The attributes cap this field at six characters and allow null. The getter returns
            // the stored value with no defaulting.
            get { return _CodigoFilial; }
            set
            {
                // Every data setter in this class follows one pattern. The equality check makes
                // assigning the current value a no-op that raises no events. Otherwise
                // ValidateProperty and the changing notification both run while the old value is
                // still in the field, and the changed notification runs only after the new value
                // is stored. Keeping this order means anything handling the changing event still
                // sees the previous value.
                if (_CodigoFilial != value)
                {
                    
                    // ValidateProperty receives the incoming value, so the check runs on the new
                    // text before it is stored or any notification fires.
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;


                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        /// <summary>
        /// DataHoraLog
        /// </summary>
        [DataMember(Name = "DataHoraLog", EmitDefaultValue = true)]
        [Display(Name = "Data Hora Log", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.DATA_HORA_LOG")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.DATA_HORA_LOG]")]
        [Editable(true)]        
        public System.Nullable<System.DateTime> DataHoraLog
        {
            get { return _DataHoraLog; }
            set
            {
                // Comparison on a nullable DateTime is lifted. Null against null counts as equal
                // and raises nothing. Null against any date, or one date against a different one,
                // goes through validation and both notifications.
                if (_DataHoraLog != value)
                {
                    
                    ValidateProperty("DataHoraLog", value);
                    RaiseDataMemberChanging("DataHoraLog");
                    _DataHoraLog = value;


                    RaiseDataMemberChanged("DataHoraLog");
                }
            }
        }
        /// <summary>
        /// Erro
        /// </summary>
        [DataMember(Name = "Erro", EmitDefaultValue = true)]
        [Display(Name = "Erro", Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.ERRO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.ERRO]")]
        [Editable(true)]        
        public string Erro
        {
            get { return _Erro; }
            set
            {
                // Unlike CodigoFilial and Metodo, this property has no BeltaroStringLength
                // attribute. Its metadata marks it as nullable and not required.
                if (_Erro != value)
                {
                    
                    ValidateProperty("Erro", value);
                    RaiseDataMemberChanging("Erro");
                    _Erro = value;


                    RaiseDataMemberChanged("Erro");
                }
            }
        }
        /// <summary>
        /// IdEtlLog
        /// </summary>
        [DataMember(Name = "IdEtlLog", EmitDefaultValue = true, IsRequired = true)]
        [Display(Name = "Id Etl Log", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.ID_ETL_LOG")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.ID_ETL_LOG]")]
        [Editable(true)]        
        [Key()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdEtlLog
        {
            // IdEtlLog is the entity key, named by the Key attribute and by the primary key in the
            // class attribute, and it is required. New rows get their value from OnAfterAdd, and
            // TemporaryIdEtlLog copies it while its own field is still empty.
            get { return _IdEtlLog; }
            set
            {
                if (_IdEtlLog != value)
                {
                    
                    // Changing the key goes through the same validation and notifications as any
                    // other field. A later key change is not copied into TemporaryIdEtlLog unless
                    // that getter still finds its field empty.
                    ValidateProperty("IdEtlLog", value);
                    RaiseDataMemberChanging("IdEtlLog");
                    _IdEtlLog = value;


                    RaiseDataMemberChanged("IdEtlLog");
                }
            }
        }
        /// <summary>
        /// Metodo
        /// </summary>
        [DataMember(Name = "Metodo", EmitDefaultValue = true, IsRequired = true)]
        [Display(Name = "Metodo", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG.METODO")]
        [FunctionalPoint("Precision[500:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG.METODO]")]
        [Editable(true)]        
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(500)]
        public string Metodo
        {
            // Metodo is required, and its attributes limit it to 500 characters, matching the
            // Precision[500:0] in its metadata.
            get { return _Metodo; }
            set
            {
                if (_Metodo != value)
                {
                    
                    ValidateProperty("Metodo", value);
                    RaiseDataMemberChanging("Metodo");
                    _Metodo = value;


                    RaiseDataMemberChanged("Metodo");
                }
            }
        }
        /// <summary>
        /// FiltroRep
        /// </summary>
        [DataMember(Name = "FiltroRep", EmitDefaultValue = true, IsRequired = true)]
        [Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_ETL_LOG=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ETL_LOG.ID_ETL_LOG)).Trim()")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_ETL_LOG=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ETL_LOG.ID_ETL_LOG)).Trim()]")]
        [Editable(true)]        
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            // FiltroRep is not filled from a column. Its EdmKey builds the text "ID_ETL_LOG="
            // followed by the key converted to a string and trimmed, so a row with key 42 yields
            // "ID_ETL_LOG=42". The Trim removes the left padding that SqlFunctions.StringConvert
            // adds. OnSearching joins on this value against LJ_ETL_REPOSITORIO.FILTRO.
            get { return _FiltroRep; }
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
        /// TabelaRep
        /// </summary>
        [DataMember(Name = "TabelaRep", EmitDefaultValue = true, IsRequired = true)]
        [Display(Name = "", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_ETL_LOG\"")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ETL_LOG']")]
        [Editable(true)]        
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            // TabelaRep's EdmKey is the constant string "LJ_ETL_LOG", so every row reports the
            // same table name. OnSearching uses it as the second half of its join key against
            // LJ_ETL_REPOSITORIO.TABELA.
            get { return _TabelaRep; }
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
        /// Chave temporária.
        /// </summary>
        [Display(Name = "Id Etl Log (Tmp)", Description = "Temporary Key", GroupName = "", Order = 4, AutoGenerateField = false)]
        [XmlAttribute()]
		[DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [Editable(true)]
		public int TemporaryIdEtlLog
		{
			// Serialized under the data-contract name EntityKeyLocalRelation. It is excluded from
			// generated fields and is named as the temporary key in the class metadata.
			get 
			{
				// On read, if the empty check passes, the temporary key is seeded from IdEtlLog
				// and kept. An entity whose key was set by OnAfterAdd therefore reports the same
				// value here until the setter replaces it.
				if (_TemporaryIdEtlLog.IsNullOrEmpty()) _TemporaryIdEtlLog = _IdEtlLog;
				return _TemporaryIdEtlLog; 
			}
			set 
			{
				// Unlike the data properties, this setter neither validates the value nor raises
				// any change notification.
				if (_TemporaryIdEtlLog != value)
				{
					_TemporaryIdEtlLog = value;
				}
			}
		}
        /// <summary>
        /// Método que cria os dados de mapeamento da camada edm para a entidade.
        /// </summary>
        /// <returns>Dados para mapeamento da camada EDM.</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the maps the base class builds and reuses its entry for
            // POS9502.LJ_ETL_LOG if there is one. Otherwise it creates an entry with
            // CheckExistence off, bound to the LJ_ETL_LOG EDM type, and appends it to the list.
            var entityMetaData = base.CreateMetaDataMaps();
            EdmEntityMetaData edm; edm = entityMetaData.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_ETL_LOG").FirstOrDefault(); if (edm == null) {edm = new EdmEntityMetaData {CheckExistence = false , EdmEntityType = typeof(Beltaro.POS9502.EDM.LJ_ETL_LOG), QualifiedEntitySetName = "POS9502.LJ_ETL_LOG" }; entityMetaData.Add(edm); }
			// Adds one map per stored property, pairing the property name with its column. Only
			// IdEtlLog is marked as key, and none is marked as foreign key. FiltroRep, TabelaRep
			// and TemporaryIdEtlLog get no map here.
			edm.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Erro", Target = "ERRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" }); 
			edm.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Metodo", Target = "METODO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" }); 
			edm.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdEtlLog", Target = "ID_ETL_LOG", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" }); 
			edm.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" }); 
			edm.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataHoraLog", Target = "DATA_HORA_LOG", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG", RelationPropertyName = "LJ_ETL_LOG" }); 
			return entityMetaData;
        }
        
		/// <summary>
        /// OnPropertyChanged
        /// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
			// Forwards to the base implementation and adds no behavior of its own.
			base.OnPropertyChanged(e);
        }
        /// <summary>
        /// Método para construção do filtro da pesquisa.
        /// </summary>
        /// <param name="searchDefinition">Filtro da consulta</param>
        /// <param name="noAssociations">Função será utilizada em procedure</param>
        /// <param name="searchList">Lista de pesquisas na tela</param>
        public static void OnSearching(ref IQueryable<LjEtlLog> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the object context from the query's Context property. The repository lookup
            // below needs an ExtendedPOS9502, because the as cast turns a context of any other
            // type into null.
            var Ctx = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            // Only a search entry named Exporting switches on the filtering. If the list holds no
            // such entry, the query is returned unchanged.
            var expingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool CARGA = false;
            int PaginacaoTake = 0;

            if (!expingSearch.IsNullOrEmpty())
            {
                // Both values come from the Exporting entry. When CARGA is true the query is left
                // unfiltered, so every log row stays in the result.
                CARGA = expingSearch.GetExpressionValue<bool>("CARGA");
                PaginacaoTake = expingSearch.GetExpressionValue<int>("PAGINACAO_TAKE");
            }
            if (!expingSearch.IsNullOrEmpty() && CARGA == false)
            {
                // Only repository entries created at or before DATA_HORA_CRIACAO and tagged with
                // the same VERSAO count. This keeps entries queued after the read time out of the
                // current batch.
                var dtHrLeituraRepositorio = expingSearch.GetExpressionValue<DateTime>("DATA_HORA_CRIACAO");
                var versao = expingSearch.GetExpressionValue<string>("VERSAO");
                // Picks the rows still pending for this table and version. Grouping by filter
                // and table removes duplicates, so one entry yields one group even if it was
                // queued several times.
                var Repositorios = (from d in Ctx.LJ_ETL_REPOSITORIO
                                    where d.TABELA == "LJ_ETL_LOG" && d.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && d.VERSAO == versao
                                    orderby d.ID
                                    group d by new
                                    {
                                        FiltroRep = d.FILTRO,
                                        TabelaRep = d.TABELA
                                    } into rg
                                    select new
                                    {
                                        // Take applies to the grouped result, so PAGINACAO_TAKE
                                        // counts distinct filter and table pairs, not repository
                                        // rows. A value of 0 yields no pairs and therefore no log
                                        // rows from the join.
                                        FILTRO = rg.Key.FiltroRep,
                                        TABELA = rg.Key.TabelaRep
                                    }).Take(PaginacaoTake);
                // Inner join on the composite key of FiltroRep and TabelaRep. A log row survives
                // only when its computed filter text, for example "ID_ETL_LOG=42", appears among
                // the selected repository pairs. The final Select projects back to the log entity,
                // so the result stays an IQueryable<LjEtlLog>.
                searchDefinition = searchDefinition.Join(
                            Repositorios,
                            entity0 => new
                            {
                                entity0.FiltroRep,
                                entity0.TabelaRep
                            }, entity1 => new
                            {
                                FiltroRep = entity1.FILTRO,
                                TabelaRep = entity1.TABELA
                            },
                             (entity0, entity1) => new
                             {
                                 entity0 = entity0,
                                 entity1 = entity1
                             }).Where(entity0
                             => (entity0.entity1.TABELA == entity0.entity0.TabelaRep)).Select(
                             h__TransparentIdentifier8 => h__TransparentIdentifier8.entity0);
            }
        }

        #region /* Busines Rules Events */

        /// <summary>
        /// Evento ocorre após adicionar
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds the key from the first four bytes of a new Guid and masks off the sign bit,
            // so the id is non-negative but not sequential. Callers must not assume that ids
            // follow insertion order.
            IdEtlLog = System.BitConverter.ToInt32(Guid.NewGuid().ToByteArray(),0) & int.MaxValue;
        }

        /// <summary>
        /// Evento ocorre antes de deletar
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        /// <summary>
        /// Obtém a propriedade BusinessControl.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			// Always returns null. The attributes keep this property out of XML and data-contract
			// serialization.
			get { return null; }
       }
       
        #endregion
		

		#region /* Regras de Estado */
        /// <summary>
        /// Obtém ou define a propriedade CodigoFilial.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule CodigoFilialStateRule
        {
			get{ return _CodigoFilialStateRule; }
			set
            {
				// State-rule setters skip validation and the changing event and raise only a
				// property-changed notification. Both serializers ignore these properties, so the
				// rules never travel with the serialized entity.
				if(_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");					
				}
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade DataHoraLog.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule DataHoraLogStateRule
        {
			get{ return _DataHoraLogStateRule; }
			set
            {
				// Like the other rule setters, assigning a rule equal to the stored one fires no
				// event.
				if(_DataHoraLogStateRule != value)
				{
					_DataHoraLogStateRule = value;
					this.RaisePropertyChanged("DataHoraLogStateRule");					
				}
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade Erro.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule ErroStateRule
        {
			get{ return _ErroStateRule; }
			set
            {
				if(_ErroStateRule != value)
				{
					_ErroStateRule = value;
					this.RaisePropertyChanged("ErroStateRule");					
				}
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade IdEtlLog.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule IdEtlLogStateRule
        {
			get{ return _IdEtlLogStateRule; }
			set
            {
				// The rule for the key field is independent of the key's value. Setting IdEtlLog
				// neither reads nor changes it.
				if(_IdEtlLogStateRule != value)
				{
					_IdEtlLogStateRule = value;
					this.RaisePropertyChanged("IdEtlLogStateRule");					
				}
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade Metodo.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule MetodoStateRule
        {
			get{ return _MetodoStateRule; }
			set
            {
				if(_MetodoStateRule != value)
				{
					_MetodoStateRule = value;
					this.RaisePropertyChanged("MetodoStateRule");					
				}
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade FiltroRep.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule FiltroRepStateRule
        {
			get{ return _FiltroRepStateRule; }
			set
            {
				if(_FiltroRepStateRule != value)
				{
					_FiltroRepStateRule = value;
					this.RaisePropertyChanged("FiltroRepStateRule");					
				}
            }
        }
        /// <summary>
        /// Obtém ou define a propriedade TabelaRep.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
		public VisualStateRule TabelaRepStateRule
        {
			get{ return _TabelaRepStateRule; }
			set
            {
				// The rule for the computed TabelaRep field follows the same pattern, even though
				// TabelaRep is marked as not editable in its metadata.
				if(_TabelaRepStateRule != value)
				{
					_TabelaRepStateRule = value;
					this.RaisePropertyChanged("TabelaRepStateRule");					
				}
            }
        }
		#endregion
	}
}
