/*
 * Defines a serializable business entity over the W_ETL_PROP_CLIENTES_VAREJO table, identified by
 * the three key parts CodigoCliente, ItemPropriedade and Propriedade. Each data property setter
 * validates the new value and then raises changing and changed notifications around the field
 * write, while each StateRule property only raises a property-changed notification.
 * CreateMetaDataMaps links the data properties to the table's columns, and OnAfterAdd fills the
 * numeric key part of a newly added record. OnSearching runs before the query is executed and, for
 * incremental exports, narrows it to records that have pending entries in LJ_ETL_REPOSITORIO. It
 * joins on the FiltroRep and TabelaRep values to do so.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlPropClientesVarejo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    //Using Models
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Beltaro.POS9531.EDM;


    /// <summary>
    /// No documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "WEtlPropClientesVarejo")]
    [Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "W_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE,W_ETL_PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE,W_ETL_PROP_CLIENTES_VAREJO.PROPRIEDADE", IsUpdatable = true, EdmName = "Beltaro.POS9531.EDM.POS9531")]
[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlPropClientesVarejoDomainService:LxStatusCliente];CompositionHierarchy[WEtlPropClientesVarejo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_PROP_CLIENTES_VAREJO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;
            if (_propriedade == null) _propriedade =  String.Empty;")]

    /// <summary>
    /// Representa a classe de negócio WEtlPropClientesVarejo
    /// </summary>
    public class WEtlPropClientesVarejo : Beltaro.Data.Entity
    {
        #region Contrutor do Objeto

          

        #endregion
        #region Campos Privados

        /// <summary>
        /// Backing fields for the data properties. Only the CodigoCliente and Propriedade getters
        /// turn a null field into an empty string; the other getters return the field as stored, so
        /// Filial, ValorPropriedade, FiltroRep and TabelaRep can read as null.
        /// </summary>
        private string _CodigoCliente;
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        private string _Filial;
        /// <summary>
        /// Defaults to 0 until the setter or OnAfterAdd assigns it, so two new records that skip
        /// OnAfterAdd share this key part.
        /// </summary>
        private short _ItemPropriedade;
        private string _Propriedade;
        private string _ValorPropriedade;
        /// <summary>
        /// FiltroRep and TabelaRep have no entries in CreateMetaDataMaps. They are still required,
        /// and OnSearching joins on them.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;

        #endregion	
        #region Campos Privados para Aplicacao de StateRules

        /// <summary>
        /// Per-property visual rule holders, null until assigned. Their public properties are
        /// marked IgnoreDataMember and XmlIgnore, so they are never part of the serialized record.
        /// </summary>
        private  Beltaro.Tools.VisualStateRule _CodigoClienteStateRule;
        private  Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private  Beltaro.Tools.VisualStateRule _FilialStateRule;
        private  Beltaro.Tools.VisualStateRule _ItemPropriedadeStateRule;
        private  Beltaro.Tools.VisualStateRule _PropriedadeStateRule;
        private  Beltaro.Tools.VisualStateRule _ValorPropriedadeStateRule;
        private  Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private  Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

        #endregion	
        #region Propriedades do Objeto
		
				#region PROPRIEDADE: CodigoCliente
		
				/// <summary>
				/// No documentation available.
				/// </summary>
				[Key]
				[DataMember(IsRequired = true, Name = "CodigoCliente", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
				[Display(Name = "Codigo Cliente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[RoundtripOriginal()]
				[BeltaroStringLength(14)]
				[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE]")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE")]
				public string CodigoCliente
				{
				    get 
				    {
				            // The getter has a side effect: a null or empty field is overwritten
				            // with string.Empty without any change notification. For example, a
				            // new instance whose field is null reads back as "" and keeps "" from
				            // then on.
				            if(_CodigoCliente.IsNullOrEmpty())
				            {
				                _CodigoCliente = string.Empty;
				            }
				        return _CodigoCliente; 
				    }    
				
				    set
				    {
				        // Strings compare by value here. Assigning the same text again does
				        // nothing, so it triggers no validation or notification, and assigning
				        // null to a field that is still null is also ignored.
				        if (_CodigoCliente != value)
				        {
				            // Validation runs before the changing notification and the field
				            // write. If ValidateProperty throws, the field keeps its old value and
				            // no notification is sent.
				            ValidateProperty("CodigoCliente", value);
				            RaiseDataMemberChanging("CodigoCliente");
				            _CodigoCliente = value;
				            RaiseDataMemberChanged("CodigoCliente"); 
				        }
				    }
				}
				



				#endregion
				
				#region PROPRIEDADE: DataParaTransferencia
		
				/// <summary>
				/// No documentation available.
				/// </summary>
				[DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name = "Data Para Transferencia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[RoundtripOriginal()]
				[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA]")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.DATA_PARA_TRANSFERENCIA")]
				public System.Nullable<System.DateTime> DataParaTransferencia
				{
				    get 
				    { 
				        return _DataParaTransferencia; 
				    }    
				
				    set
				    {
				        // Lifted nullable comparison: null against null counts as equal and is
				        // skipped, while null against any date, or two different dates, counts as
				        // a change.
				        if (_DataParaTransferencia != value)
				        {
				            ValidateProperty("DataParaTransferencia", value);
				            RaiseDataMemberChanging("DataParaTransferencia");
				            _DataParaTransferencia = value;
				            RaiseDataMemberChanged("DataParaTransferencia"); 
				        }
				    }
				}
				



				#endregion
				
				#region PROPRIEDADE: Filial
		
				/// <summary>
				/// No documentation available.
				/// </summary>
				[DataMember(IsRequired = true, Name = "Filial", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
				[Display(Name = "Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[RoundtripOriginal()]
				[BeltaroStringLength(25)]
				[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.FILIAL]")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.FILIAL")]
				public string Filial
				{
				    get 
				    { 
				        return _Filial; 
				    }    
				
				    set
				    {
				        // Unlike the key strings, this getter does not normalize null. A record
				        // whose Filial was never set reads as null even though the property is
				        // marked required.
				        if (_Filial != value)
				        {
				            ValidateProperty("Filial", value);
				            RaiseDataMemberChanging("Filial");
				            _Filial = value;
				            RaiseDataMemberChanged("Filial"); 
				        }
				    }
				}
				



				#endregion
				
				#region PROPRIEDADE: ItemPropriedade
		
				/// <summary>
				/// No documentation available.
				/// </summary>
				[Key]
				[DataMember(IsRequired = true, Name = "ItemPropriedade", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
				[Display(Name = "Item Propriedade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[RoundtripOriginal()]
				[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE]")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.ITEM_PROPRIEDADE")]
				public short ItemPropriedade
				{
				    get 
				    { 
				        return _ItemPropriedade; 
				    }    
				
				    set
				    {
				        // A plain short comparison. Setting the value it already holds, including
				        // the default 0, raises nothing.
				        if (_ItemPropriedade != value)
				        {
				            ValidateProperty("ItemPropriedade", value);
				            RaiseDataMemberChanging("ItemPropriedade");
				            _ItemPropriedade = value;
				            RaiseDataMemberChanged("ItemPropriedade"); 
				        }
				    }
				}
				



				#endregion
				
				#region PROPRIEDADE: Propriedade
		
				/// <summary>
				/// No documentation available.
				/// </summary>
				[Key]
				[DataMember(IsRequired = true, Name = "Propriedade", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
				[Display(Name = "Propriedade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[RoundtripOriginal()]
				[BeltaroStringLength(5)]
				[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.PROPRIEDADE]")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.PROPRIEDADE")]
				public string Propriedade
				{
				    get 
				    {
				            // Same normalization as CodigoCliente: null becomes string.Empty in
				            // the field on first read.
				            if(_Propriedade.IsNullOrEmpty())
				            {
				                _Propriedade = string.Empty;
				            }
				        return _Propriedade; 
				    }    
				
				    set
				    {
				        // Because the getter may already have replaced null with "", a later
				        // assignment of null counts as a change and goes through validation.
				        if (_Propriedade != value)
				        {
				            ValidateProperty("Propriedade", value);
				            RaiseDataMemberChanging("Propriedade");
				            _Propriedade = value;
				            RaiseDataMemberChanged("Propriedade"); 
				        }
				    }
				}
				



				#endregion
				
				#region PROPRIEDADE: ValorPropriedade
		
				/// <summary>
				/// No documentation available.
				/// </summary>
				[DataMember(Name = "ValorPropriedade", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name = "Valor Propriedade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[RoundtripOriginal()]
				[BeltaroStringLength(70)]
				[FunctionalPoint("Precision[70:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE]")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_ETL_PROP_CLIENTES_VAREJO.VALOR_PROPRIEDADE")]
				public string ValorPropriedade
				{
				    get 
				    { 
				        return _ValorPropriedade; 
				    }    
				
				    set
				    {
				        if (_ValorPropriedade != value)
				        {
				            ValidateProperty("ValorPropriedade", value);
				            RaiseDataMemberChanging("ValorPropriedade");
				            _ValorPropriedade = value;
				            RaiseDataMemberChanged("ValorPropriedade"); 
				        }
				    }
				}
				



				#endregion
				
				#region PROPRIEDADE: FiltroRep
		
				/// <summary>
				/// No documentation available.
				/// </summary>
				[DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
				[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[RoundtripOriginal()]
				[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_CLIENTE=' + W_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE]")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"CODIGO_CLIENTE=\" + W_ETL_PROP_CLIENTES_VAREJO.CODIGO_CLIENTE")]
				public string FiltroRep
				{
				    // The publication attribute builds this value as the text "CODIGO_CLIENTE="
				    // followed by the client code. For client 123 that gives "CODIGO_CLIENTE=123",
				    // which OnSearching matches against the repository FILTRO column. Every
				    // property row of that client shares the same value.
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
				



				#endregion
				
				#region PROPRIEDADE: TabelaRep
		
				/// <summary>
				/// No documentation available.
				/// </summary>
				[DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
				[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[RoundtripOriginal()]
				[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PROP_CLIENTES_VAREJO']")]
				[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PROP_CLIENTES_VAREJO\"")]
				public string TabelaRep
				{
				    // The publication attribute gives this property the constant
				    // "PROP_CLIENTES_VAREJO". That is the same table name OnSearching filters on
				    // in the repository and joins on.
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
				#endregion	
     
        #region Métodos do Objeto

        #region MAPPING

        /// <summary>
        /// Gera os mapeamentos com a entidades (tabelas para integração com EDM)
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps and adds this entity's table entry to them, so
            // mappings the base already produced are kept.
            var edmMaps = base.CreateMetaDataMaps();
            var wEtlPropClientesVarejoEdmEntity = edmMaps
                .Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_PROP_CLIENTES_VAREJO")
                .FirstOrDefault();

            // An entry for the set is created only when the base list has none. It is created with
            // CheckExistence false and typed with the EDM entity class for the table.
            if (wEtlPropClientesVarejoEdmEntity == null)
            {
                wEtlPropClientesVarejoEdmEntity = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9531.EDM.W_ETL_PROP_CLIENTES_VAREJO),
                    QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO"
                };

                edmMaps.Add(wEtlPropClientesVarejoEdmEntity);
            }


            // Six column mappings are appended, one per data property. The three marked IsKey
            // match the properties that carry [Key] and the primary keys declared on the class.
            wEtlPropClientesVarejoEdmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source="Filial", Target = "FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
            // Propriedade, CodigoCliente and ItemPropriedade are mapped with IsKey true and an
            // empty TargetKeyName. Filial, ValorPropriedade and DataParaTransferencia are non-key
            // columns.
            wEtlPropClientesVarejoEdmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source="Propriedade", Target = "PROPRIEDADE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
            wEtlPropClientesVarejoEdmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source="CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
            wEtlPropClientesVarejoEdmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source="ItemPropriedade", Target = "ITEM_PROPRIEDADE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
            wEtlPropClientesVarejoEdmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source="ValorPropriedade", Target = "VALOR_PROPRIEDADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
            wEtlPropClientesVarejoEdmEntity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { Source="DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.W_ETL_PROP_CLIENTES_VAREJO", RelationPropertyName = "W_ETL_PROP_CLIENTES_VAREJO" });
            // Returns the same list object received from the base, now holding this table's entry
            // with its property maps.
            return edmMaps;
        }
        #endregion
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <param name="e">No documentation available.</param>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base implementation and adds no behaviour of its own.
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        public void OnAfterAdd()
        {
            // This assigns a pseudo-random key part taken from the first two bytes of a new Guid,
            // with the sign bit masked off, which keeps the value in 0..32767. Uniqueness against
            // existing rows is not checked.
            ItemPropriedade = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
        }
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion  	
        #region Metodos de Acesso a Objetos Relacionados
        #region Propriedades do Controle de Negócio

		/// <summary>
		/// Utilizado para controlar o negócio do registro atual
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember]
		public IBusinessContextControl BusinessControl
		{
		    get
		    {
				// Always null: this entity provides no business control object.
				return null;
			}
		}

	    #endregion
		
		#region PROPRIEDADE:CodigoClienteStateRule

		/// <summary>
		/// Utilizado para controlar as StateRules da propriedade CodigoCliente
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule CodigoClienteStateRule
		{
		    get
		    {
		        return _CodigoClienteStateRule;
		    }    
		    set
		    {
		        // The rule is stored and a notification is raised only when the new value differs
		        // from the current one by the != operator.
		        if (_CodigoClienteStateRule != value)
		        {
		            _CodigoClienteStateRule = value;
		            // Uses RaisePropertyChanged rather than the data-member change methods, so
		            // changing a rule is never treated as a change to the record's data.
		            RaisePropertyChanged("CodigoClienteStateRule");
		        }
		    }
		}

		#endregion
		
		#region PROPRIEDADE:DataParaTransferenciaStateRule

		/// <summary>
		/// Utilizado para controlar as StateRules da propriedade DataParaTransferencia
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
		{
		    get
		    {
		        return _DataParaTransferenciaStateRule;
		    }    
		    set
		    {
		        // Same pattern as the other rule setters: compare, store, then notify under the
		        // rule property's own name.
		        if (_DataParaTransferenciaStateRule != value)
		        {
		            _DataParaTransferenciaStateRule = value;
		            RaisePropertyChanged("DataParaTransferenciaStateRule");
		        }
		    }
		}

		#endregion
		
		#region PROPRIEDADE:FilialStateRule

		/// <summary>
		/// Utilizado para controlar as StateRules da propriedade Filial
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule FilialStateRule
		{
		    get
		    {
		        return _FilialStateRule;
		    }    
		    set
		    {
		        // Same pattern as the other rule setters; no validation is run for rule objects.
		        if (_FilialStateRule != value)
		        {
		            _FilialStateRule = value;
		            RaisePropertyChanged("FilialStateRule");
		        }
		    }
		}

		#endregion
		
		#region PROPRIEDADE:ItemPropriedadeStateRule

		/// <summary>
		/// Utilizado para controlar as StateRules da propriedade ItemPropriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule ItemPropriedadeStateRule
		{
		    get
		    {
		        return _ItemPropriedadeStateRule;
		    }    
		    set
		    {
		        // Same pattern as the other rule setters.
		        if (_ItemPropriedadeStateRule != value)
		        {
		            _ItemPropriedadeStateRule = value;
		            RaisePropertyChanged("ItemPropriedadeStateRule");
		        }
		    }
		}

		#endregion
		
		#region PROPRIEDADE:PropriedadeStateRule

		/// <summary>
		/// Utilizado para controlar as StateRules da propriedade Propriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule PropriedadeStateRule
		{
		    get
		    {
		        return _PropriedadeStateRule;
		    }    
		    set
		    {
		        // Same pattern as the other rule setters.
		        if (_PropriedadeStateRule != value)
		        {
		            _PropriedadeStateRule = value;
		            RaisePropertyChanged("PropriedadeStateRule");
		        }
		    }
		}

		#endregion
		
		#region PROPRIEDADE:ValorPropriedadeStateRule

		/// <summary>
		/// Utilizado para controlar as StateRules da propriedade ValorPropriedade
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule ValorPropriedadeStateRule
		{
		    get
		    {
		        return _ValorPropriedadeStateRule;
		    }    
		    set
		    {
		        // Same pattern as the other rule setters.
		        if (_ValorPropriedadeStateRule != value)
		        {
		            _ValorPropriedadeStateRule = value;
		            RaisePropertyChanged("ValorPropriedadeStateRule");
		        }
		    }
		}

		#endregion
		
		#region PROPRIEDADE:FiltroRepStateRule

		/// <summary>
		/// Utilizado para controlar as StateRules da propriedade FiltroRep
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule FiltroRepStateRule
		{
		    get
		    {
		        return _FiltroRepStateRule;
		    }    
		    set
		    {
		        // Same pattern as the other rule setters.
		        if (_FiltroRepStateRule != value)
		        {
		            _FiltroRepStateRule = value;
		            RaisePropertyChanged("FiltroRepStateRule");
		        }
		    }
		}

		#endregion
		
		#region PROPRIEDADE:TabelaRepStateRule

		/// <summary>
		/// Utilizado para controlar as StateRules da propriedade TabelaRep
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore()]
		public Beltaro.Tools.VisualStateRule TabelaRepStateRule
		{
		    get
		    {
		        return _TabelaRepStateRule;
		    }    
		    set
		    {
		        // Same pattern as the other rule setters.
		        if (_TabelaRepStateRule != value)
		        {
		            _TabelaRepStateRule = value;
		            RaisePropertyChanged("TabelaRepStateRule");
		        }
		    }
		}

		#endregion
		
		#endregion
		#region Métodos Adicionais

        

		#endregion
    

		#region INTERCEPTORS

        /// <summary>
        /// Evento lançado no início do GetQuery
        /// </summary>
        /// <param name="searchDefinition">Define a query original passada pelo framework</param>
        /// <param name="noAssociations">True para trazer apenas a entidade principal (sem as associações carregadas)</param>
        /// <param name="searchList">Entidade de pesquisa, com base nos campos, condições e valores passadas cria a query</param>
        /// <Description>Mudanca padrao: Utilizado para verificar se existe atualizacoes no repositorio (POS9531.LJ_ETL_REPOSITORIO)</Description>
        /// <Revison>27/12/2017 RE001 WTI-130</Revison> 
        public static void OnSearching(ref System.Linq.IQueryable<WEtlPropClientesVarejo> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            // The context is read from the query's Context property through GetPropertyValue. The
            // as cast gives null when it is not an ExtendedPOS9531, and the join below then fails
            // when it dereferences ctx.
            var ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
            // Only the first search entry named "Exporting" is used. When there is none, the
            // method leaves searchDefinition unchanged.
            var exportingDef = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults used when no export entry exists: carga false and page size 0. The filter
            // below is skipped in that case anyway, because it also needs the export entry.
            bool carga = false;
            int takeCount = 0;
            bool ctrlMultiEmpresa;

            #region <<RE001>>

            #region++ Recupera os parametros da consulta

            if (!exportingDef.IsNullOrEmpty())
            {
                // These are unboxing casts, so the export entry must supply CARGA as bool,
                // PAGINACAO_TAKE as int and CTRL_MULTI_EMPRESA as bool. A missing or differently
                // typed value throws here.
                carga = (bool)exportingDef.GetExpressionValue("CARGA");
                takeCount = (int)exportingDef.GetExpressionValue("PAGINACAO_TAKE");
                ctrlMultiEmpresa = (bool)exportingDef.GetExpressionValue("CTRL_MULTI_EMPRESA");                
            }
            #endregion

            #region ++ Executa a query
            // With CARGA true the full query is kept. Only when CARGA is false is the query
            // restricted to repository entries.
            if (!exportingDef.IsNullOrEmpty() && !carga)
            {
                // The cutoff must be a DateTime and the version a string. Repository entries
                // created after the cutoff are left for a later read.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingDef.GetExpressionValue("DATA_HORA_CRIACAO");
                var vr = (string)exportingDef.GetExpressionValue("VERSAO");

                #region ++ Monta linquery
                    // On non-initial exports the result is narrowed to rows with a matching
                    // pending entry in LJ_ETL_REPOSITORIO for table PROP_CLIENTES_VAREJO, created
                    // at or before the read cutoff and tagged with the requested version.
                    // Repository rows are grouped by filter and table, so repeated change
                    // entries for the same record collapse into one before paging.
                    searchDefinition = (from entity0 in searchDefinition
                    join entity1 in (from entityA0 in ctx.LJ_ETL_REPOSITORIO
                    where (
                    (((entityA0.TABELA == "PROP_CLIENTES_VAREJO") && (entityA0.DATA_HORA_CRIACAO <=  dtHrLeituraRepositorio)) && (entityA0.VERSAO == vr)))
                    orderby entityA0.ID
                    group entityA0 by new {
                    // ID_ETL_TIPO is not part of the group key, so the same record flagged under two
                    // different types gives one group. It takes up one page slot, and the join
                    // returns the entity row once.
                    FiltroRep = entityA0.FILTRO, 
                    TabelaRep = entityA0.TABELA
                    } into rg0
                    select new 
                    {
                        // Each page slot is one distinct filter and table pair. With
                        // PAGINACAO_TAKE 500, at most 500 pairs are taken, and one pair can match
                        // several entity rows, such as all property items of the same client.
                        FILTRO = rg0.Key.FiltroRep, 
                        TABELA = rg0.Key.TabelaRep
                    }).Take(takeCount) 
            on new {
            // The entity side of the join uses FiltroRep and TabelaRep, so the join matches entity
            // rows by client filter text and table name, not by the full three-part key.
            FiltroRep = entity0.FiltroRep, 
            TabelaRep = entity0.TabelaRep
            } equals new {
                FiltroRep = entity1.FILTRO, 
                TabelaRep = entity1.TABELA
            }
            where (entity1.TABELA == entity0.TabelaRep)
             select entity0);
                #endregion
            }

            #endregion
            #endregion
        }

		#endregion    	
    }
}
