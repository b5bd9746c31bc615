/*
 * Models one sale row of the LJ_ETL_LOJA_VENDA_NAO_FINALIZADA entity as a serializable, data-bound
 * entity keyed by branch code, sale date and ticket. It also narrows queries on that entity to the
 * sales listed in the LJ_ETL_REPOSITORIO export log. The three key properties and the two log-link
 * properties share one setter pattern: skip equal values, validate, raise changing, assign, then
 * raise changed. CreateMetaDataMaps ties the three keys to their database columns, while FiltroRep
 * and TabelaRep take their values from the expressions in their publication attributes.
 * OnSearching reads paging and version settings from an "Exporting" search entry and joins the
 * query with the grouped log rows, so only logged sales come back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Business.Tools;
using Beltaro.POS9502.EDM;


namespace Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada
{
    /// <summary>
    /// The publication view lists the three key columns as the primary key and sets IsUpdatable to
    /// false, and the FunctionalPoint string names LJ_ETL_LOJA_VENDA_NAO_FINALIZADA as the EDM
    /// entity these queries target.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false,Name="LjEtlLojaVendaNaoFinalizada")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlLojaVendaNaoFinalizada];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_ETL_LOJA_VENDA_NAO_FINALIZADA];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL,LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA,LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    public class LjEtlLojaVendaNaoFinalizada : Entity
    {
     

        #region Atributos Privados

        /// <summary>
        /// Backing fields for the data properties. Strings start as null and the DateTime as
        /// DateTime.MinValue until a value is set or deserialized; only the CodigoFilial and Ticket
        /// getters turn a null into an empty string.
        /// </summary>
        private string _CodigoFilial;
        private DateTime _DataVenda;
        private string _Ticket;
        private string _FiltroRep;
        private string _TabelaRep;

        #endregion 

        #region Propriedades Publicas + Atributos

        
        /// <summary>
        /// Branch code, the first of the three key parts, declared with a length of 6;
        /// CreateMetaDataMaps maps it to the CODIGO_FILIAL column.
        /// </summary>
        [EditableAttribute(true)]
        [XmlAttribute]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true ,Name="CodigoFilial" , EmitDefaultValue=true)]
        [Key]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL]")]
        [DisplayAttribute( Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL")]
        [BeltaroStringLength(6)]
        [RoundtripOriginal]
        public string CodigoFilial
        {
	      get 
	        { 
	        // When IsNullOrEmpty reports true, the getter writes string.Empty straight into the
	        // field without raising change events, so a plain read can change the stored field and
	        // never hands back null.
	        if(_CodigoFilial.IsNullOrEmpty())
			{
			_CodigoFilial=string.Empty;
		    }
		return _CodigoFilial;
	      }
	      set 
	        {
	          // String != compares by value, so setting the current text again skips validation
	          // and both notifications.
	          if (_CodigoFilial != value)
	          {
		    // Validation runs before the field changes, so if it throws, the old value stays and
		    // no event is raised.
		    ValidateProperty("CodigoFilial", value);
		    // Changing is raised before the assignment and Changed after it, so listeners can see
		    // the old value in the first and the new one in the second.
		    RaiseDataMemberChanging("CodigoFilial");
		    _CodigoFilial = value;
		    RaiseDataMemberChanged("CodigoFilial");
		   }     
	      }
        }
        
        /// <summary>
        /// Sale date, the second key part. DataFormatString d shows it date-only, but the stored
        /// value keeps any time of day, while FiltroRep keeps only its day, month and year.
        /// </summary>
        [EditableAttribute(true)]
        [XmlAttribute]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true ,Name="DataVenda" , EmitDefaultValue=true)]
        [Key]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA]")]
        [DisplayAttribute( Name = "Data Venda", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA")]
        [RoundtripOriginal]
        public DateTime DataVenda
        {
	      get 
	        { 
	        
		return _DataVenda;
	      }
	      set 
	        {
	          // DateTime != compares ticks only, so a value with the same ticks but a different
	          // Kind counts as unchanged and is not stored.
	          if (_DataVenda != value)
	          {
		    ValidateProperty("DataVenda", value);
		    RaiseDataMemberChanging("DataVenda");
		    _DataVenda = value;
		    RaiseDataMemberChanged("DataVenda");
		   }     
	      }
        }
        
        /// <summary>
        /// Ticket number, the third key part, declared with a length of 8; its getter and setter
        /// follow the same pattern as CodigoFilial.
        /// </summary>
        [EditableAttribute(true)]
        [XmlAttribute]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true ,Name="Ticket" , EmitDefaultValue=true)]
        [Key]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET]")]
        [DisplayAttribute( Name = "Ticket", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET")]
        [BeltaroStringLength(8)]
        [RoundtripOriginal]
        public string Ticket
        {
	      get 
	        { 
	        if(_Ticket.IsNullOrEmpty())
			{
			_Ticket=string.Empty;
		    }
		return _Ticket;
	      }
	      set 
	        {
	          if (_Ticket != value)
	          {
		    ValidateProperty("Ticket", value);
		    RaiseDataMemberChanging("Ticket");
		    _Ticket = value;
		    RaiseDataMemberChanged("Ticket");
		   }     
	      }
        }
   
        
        /// <summary>
        /// Link to the export log row, filled from the EdmKey expression rather than from a column.
        /// For branch 000123, ticket 00004567 and a sale on day 5 of month 3, it gives
        /// CODIGO_FILIAL=000123{#}TICKET=00004567{#}DATA_VENDA=5/3/ followed by the year.
        /// StringConvert pads each number and Trim strips the padding, so day and month carry no
        /// leading zero. OnSearching joins on this text.
        /// </summary>
        [EditableAttribute(true)]
        [XmlAttribute]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true ,Name="FiltroRep" , EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL + '{#}TICKET=' + LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET + '{#}DATA_VENDA=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim()]")]
        [DisplayAttribute( Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(
        IsSuggestion = false ,
        LookUpInfo = "" ,
        EdmKey = "\"CODIGO_FILIAL=\" + LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.CODIGO_FILIAL + \"{#}TICKET=\" + LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.TICKET + \"{#}DATA_VENDA=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LJ_ETL_LOJA_VENDA_NAO_FINALIZADA.DATA_VENDA)).Trim()" 
        )]
        [RoundtripOriginal]
        public string FiltroRep
        {
	      get 
	        { 
	        
		// Unlike the key getters, this one returns null as is.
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
        /// Holds the table name LJ_ETL_LOJA_VENDA_NAO_FINALIZADA as given by its EdmKey, and
        /// OnSearching pairs it with FiltroRep to match the TABELA column of the log.
        /// </summary>
        [EditableAttribute(true)]
        [XmlAttribute]
        [BeltaroRequiredAttribute( ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true ,Name="TabelaRep" , EmitDefaultValue=true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ETL_LOJA_VENDA_NAO_FINALIZADA']")]
        [DisplayAttribute( Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "\"LJ_ETL_LOJA_VENDA_NAO_FINALIZADA\"")]
        [RoundtripOriginal]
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
		    ValidateProperty("TabelaRep", value);
		    RaiseDataMemberChanging("TabelaRep");
		    _TabelaRep = value;
		    RaiseDataMemberChanged("TabelaRep");
		   }     
	      }
        }

        #endregion 

        #region Metodos Sobrescritos

        /// <summary>
        /// Builds on the base list: it finds the entry for the POS9502 entity set, or adds a new
        /// one with CheckExistence false, then appends property maps for the three key properties.
        /// The maps are appended to whatever entry was found, so an entry from the base list keeps
        /// its earlier maps; FiltroRep and TabelaRep get no column map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> iDict = base.CreateMetaDataMaps();

            var iEntity = iDict.Where(e => e.QualifiedEntitySetName == @"POS9502.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA").FirstOrDefault();
            if (iEntity == null)
            {
                iEntity = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(LJ_ETL_LOJA_VENDA_NAO_FINALIZADA), QualifiedEntitySetName = @"POS9502.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA" };
                iDict.Add(iEntity);
            }



            iEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"Ticket", Target = @"TICKET", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9502.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA", RelationPropertyName = @"LJ_ETL_LOJA_VENDA_NAO_FINALIZADA" });



            iEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"DataVenda", Target = @"DATA_VENDA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9502.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA", RelationPropertyName = @"LJ_ETL_LOJA_VENDA_NAO_FINALIZADA" });



            iEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = @"CodigoFilial", Target = @"CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = @"POS9502.LJ_ETL_LOJA_VENDA_NAO_FINALIZADA", RelationPropertyName = @"LJ_ETL_LOJA_VENDA_NAO_FINALIZADA" });

            return iDict;
        }

        /// <summary>
        /// Only forwards to the base, with no property-specific reaction here.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        #endregion

        #region Metodos Handlers de Regras de Negocio

        /// <summary>
        /// Takes the query by ref and replaces it only when an Exporting entry is present and CARGA
        /// is false; otherwise the caller's query comes back unchanged, so a count-only load sees
        /// every row. noAssociations is not read here.
        /// </summary>
        public static void OnSearching(ref IQueryable<LjEtlLojaVendaNaoFinalizada> searchDefinition , bool noAssociations,  List<EntitySearch> searchList)
        {
            // When the join branch runs, the query's Context must be an ExtendedPOS9502; with any
            // other context the as cast yields null and the access to LJ_ETL_REPOSITORIO throws.
            var iContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            /*
	           ------------------------------------------------------------------
	           ---------- Monta a query de leitura para recuperacao das linhas em Loja_Venda que NAO foram finalizadas
	           ------------------------------------------------------------------
            */
            EntitySearch entityExporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults used when no Exporting entry is found.
            bool countOnly = false;
            int take = 0;

            if (entityExporting.IsNotNullOrEmpty())
            {
                // These casts unbox the stored values, so CARGA must hold a bool and
                // PAGINACAO_TAKE an int; a missing value throws here.
                countOnly = (bool)entityExporting.GetExpressionValue("CARGA");
                take = (int)entityExporting.GetExpressionValue("PAGINACAO_TAKE");
            }

            if ((entityExporting.IsNotNullOrEmpty())&&(!countOnly))
            {
                // The read time and version limit the page to log rows created up to that moment
                // for that version. With PAGINACAO_TAKE set to 500, at most 500 distinct filter
                // texts join, and each brings back every sale whose branch, ticket and sale day
                // build that text. A take of 0 returns no rows.
                DateTime dtHrLeituraRepositorio = (DateTime)entityExporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)entityExporting.GetExpressionValue("VERSAO");

			    // Restricts the search to sales the export log lists for this table, at or before
			    // the read time and for this version. Grouping on filter and table collapses
			    // duplicate log rows, and Take then limits the page to that many distinct log
			    // entries, not sales rows. Because Take follows OrderBy and GroupBy, which rows
			    // make up the page is left to the database.
			    searchDefinition = searchDefinition
				    .Join(iContext.LJ_ETL_REPOSITORIO.Where(entityA0 => 
							    (entityA0.TABELA == "LJ_ETL_LOJA_VENDA_NAO_FINALIZADA")
							    && (entityA0.DATA_HORA_CRIACAO<=dtHrLeituraRepositorio)
							    && (entityA0.VERSAO == versao))		
				    .OrderBy(entityA0 => entityA0.ID)
				    .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA})
				    .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep})
					    .Take(take),
				entityB0 => new { entityB0.FiltroRep, entityB0.TabelaRep },
				entityB1 => new { FiltroRep = entityB1.FILTRO, TabelaRep = entityB1.TABELA },
				(entity0 , entity1) => new { entity0 , entity1})
							.Where(h__TransparentIdentifier6 => (h__TransparentIdentifier6.entity1.TABELA == h__TransparentIdentifier6.entity0.TabelaRep))
							.Select(h__TransparentIdentifier6 => h__TransparentIdentifier6.entity0);
            }
        }

 
        public void OnAfterAdd()
        {
        }
		
        public void OnBeforeDelete()
        {
        }
 
        #endregion

        #region Propriedades que nao serao serializadas

        /// <summary>
        /// Has no setter, always returns null, and is left out of XML and data-contract output.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
          
        }

        #endregion

        #region State Rules

		/// <summary>
		/// Per-property visual rules, one for each data property. They notify through
		/// RaisePropertyChanged rather than the data-member events the data properties use, and are
		/// ignored for serialization, so they exist only on the live object.
		/// </summary>
		VisualStateRule _CodigoFilialStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                // The setter stores and notifies only when the new rule differs by the type's !=
                // operator; a null rule is stored like any other.
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
		VisualStateRule _DataVendaStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
		VisualStateRule _TicketStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
        public VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }
		VisualStateRule _FiltroRepStateRule;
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
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
		/// <summary>
		/// Rule for TabelaRep, with the same store-and-notify behaviour as the other four rules.
		/// </summary>
		VisualStateRule _TabelaRepStateRule;
        [IgnoreDataMember]
        [XmlIgnore]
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
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion

    }
}
