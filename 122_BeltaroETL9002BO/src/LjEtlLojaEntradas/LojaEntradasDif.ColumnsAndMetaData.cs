/*
 * Models one row of LOJA_ENTRADAS_DIF as a Beltaro.Data.Entity, with a lazily created child
 * collection of LojaEntradasProdutoDif rows, four scalar properties and a metadata override that
 * maps property names to table columns. Each scalar setter does nothing when the value is equal;
 * otherwise it validates, raises a changing event, writes the field and raises a changed event.
 * The collection setter skips validation and raises one property-changed notification.
 * CreateMetaDataMaps takes the base class list, finds or adds the entry for
 * POS9503.LOJA_ENTRADAS_DIF, appends one column map per property and returns that same list. The
 * class attributes publish the view as not updatable, keyed on FILIAL and ROMANEIO_PRODUTO, and
 * inject client code that turns null key fields into empty strings.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
 using System;
 using System.Runtime.Serialization;
 using System.Data;
 using System.Collections.Generic;
 using System.Linq;
 using Beltaro.Tools;
 using System.Xml.Serialization;
 using System.ComponentModel.DataAnnotations;
 using System.ComponentModel.DataAnnotations.Schema;
 using Beltaro.Data;
 using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// Classe que representa a entidade  LOJA_ENTRADAS_DIF no contexto da aplicação.
    /// </summary>
    /// <remarks>
    /// A tabela LOJA_ENTRADAS_DIF presente na base de dados POS9503 refere-se a Entrada de produtos nas lojas, oriunda e/ou devolução de venda.
    /// </remarks>
    [Serializable]
    [DataContract(Name = "LojaEntradasDif", IsReference=false)]   
    [BeltaroPublicationView(PrimaryKeys = "LOJA_ENTRADAS_DIF.FILIAL,LOJA_ENTRADAS_DIF.ROMANEIO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.POS9503.EDM.POS9503")]
    [InjectClientsideCode( "GetIdentity" , @"
            if (_filial == null) _filial =  String.Empty;
            if (_romaneioProduto == null) _romaneioProduto =  String.Empty;")]
    [FunctionalPoint( "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaEntradasDomainService:LxStatusEntrada];CompositionHierarchy[LojaEntradasDif,LojaEntradasDif.LojaEntradasProdutoDif];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_ENTRADAS_DIF];EdmParentEntityName[];IsIQueryable[true]")]


    public partial class LojaEntradasDif: Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for the child rows; it stays null until the getter first runs, so code
        /// inside the class that reads the field directly must allow for null.
        /// </summary>
        private IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasProdutoDif> _LojaEntradasProdutoDifList;
        private string _StatusTransito;
        private string _TipoEntradaSaida;
        /// <summary>
        /// Nullable decimals, so null means no amount and is kept distinct from zero; the
        /// attributes declare Precision 14:2 with N2 display formatting.
        /// </summary>
        private System.Nullable<decimal> _ValorNaoConferido;
        private System.Nullable<decimal> _ValorTotal;

    #region Literals

        /// <summary>
        /// The association joins both sides on Filial and RomaneioProduto, the same two columns
        /// flagged as keys in CreateMetaDataMaps. IsForeignKey = false puts this entity on the
        /// parent side. Composition makes the child rows part of this entity rather than
        /// independent entities.
        /// </summary>
        [DataMember(Name = "LojaEntradasProdutoDifList", EmitDefaultValue = true)]
        
        [Display(AutoGenerateField = false)]
        [Association("FK_LojaEntradasDif_LojaEntradasProdutoDif" , "Filial,RomaneioProduto" , "Filial,RomaneioProduto" , IsForeignKey = false )]
        [XmlIgnore, SoapIgnore, Include, Composition, XmlAttribute]

        public IEnumerable<Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasProdutoDif> LojaEntradasProdutoDifList
        {
            get
            {
                // The getter never returns null. On the first read of a null field it stores an
                // empty List, and later reads return that same instance. This lazy creation raises
                // no change notification.
                if (_LojaEntradasProdutoDifList == null)
                {
                    _LojaEntradasProdutoDifList = new List<Beltaro.ETL9002.BO.LjEtlLojaEntradas.LojaEntradasProdutoDif>();
                }
                return _LojaEntradasProdutoDifList;
            }

            set
            {
                // IEnumerable has no overloaded equality, so this is a reference comparison.
                // Assigning a different list with identical items still raises the event, while
                // assigning the current instance does nothing.
                if (_LojaEntradasProdutoDifList != value)
                {
                    // Null can be stored here, but the next get replaces it with a new empty list,
                    // so readers never see the null.
                    _LojaEntradasProdutoDifList = value;
                    // Unlike the scalar setters, this path calls no ValidateProperty and raises no
                    // DataMemberChanging/DataMemberChanged pair, only a plain property-changed
                    // notification.
                    RaisePropertyChanged("LojaEntradasProdutoDifList");
                }
            }
        }

    #endregion


    #region POS9503 - LOJA_ENTRADAS_DIF
     [BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.STATUS_TRANSITO")]
        [BeltaroStringLength(1)]
 [XmlAttribute] 
					[Display(Name =  "Status Transito", Description =  "", Order = 24, AutoGenerateField =  true, GroupName =  "", ResourceType = null)]
					[Editable(true), RoundtripOriginal]
        [DataMember(Name = "StatusTransito", EmitDefaultValue = true)]
        [FunctionalPoint( "Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.STATUS_TRANSITO]")]

        public string StatusTransito
        {
            get
            {
                // Returns null until a value is assigned, because the field has no initializer.
                return _StatusTransito;
            }

            set
			{
                // String inequality compares contents, so assigning equal text such as "A" over
                // "A" raises no events and skips validation. Assigning null over null is likewise
                // a no-op.
                if (_StatusTransito != value)
				{
					// Validation runs before the field is written. If ValidateProperty throws,
					// _StatusTransito keeps its old value and no change events are raised.
					// BeltaroStringLength limits this value to 1 character.
					ValidateProperty( "StatusTransito" , value);
					RaiseDataMemberChanging("StatusTransito");
                    _StatusTransito = value;
                    // The changed event fires only after the field is written, so handlers that
                    // read StatusTransito see the new value.
                    RaiseDataMemberChanged("StatusTransito");
                }
            }
        }

     [BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA")]
        [BeltaroStringLength(2)]
 [XmlAttribute] 
					[Display(Name =  "Tipo Entrada Saida", Description =  "", Order = 25, AutoGenerateField =  true, GroupName =  "", ResourceType = null)]
					[Editable(true), RoundtripOriginal]
        [DataMember(Name = "TipoEntradaSaida", EmitDefaultValue = true)]
        [FunctionalPoint( "Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.TIPO_ENTRADA_SAIDA]")]

        public string TipoEntradaSaida
        {
            get
            {
                return _TipoEntradaSaida;
            }

            set
			{
                // Content comparison as in StatusTransito: only a real text change, or a switch
                // between null and text, reaches validation and the events.
                if (_TipoEntradaSaida != value)
				{
					// Validation runs against the 2-character BeltaroStringLength limit before
					// anything changes, so a rejected value leaves the field as it was.
					ValidateProperty( "TipoEntradaSaida" , value);
					RaiseDataMemberChanging("TipoEntradaSaida");
                    _TipoEntradaSaida = value;
                    // Raised after the write, in the same changing, write, changed order as the
                    // other scalar setters.
                    RaiseDataMemberChanged("TipoEntradaSaida");
                }
            }
        }

     [BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO")]
 [XmlAttribute] 
					[Display(Name =  "Valor Nao Conferido", Description =  "", Order = 26, AutoGenerateField =  true, GroupName =  "", ResourceType = null)]
					[Editable(true), RoundtripOriginal]
        [DataMember(Name = "ValorNaoConferido", EmitDefaultValue = true)]
        [FunctionalPoint( "Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.VALOR_NAO_CONFERIDO]")]

        public System.Nullable<decimal> ValorNaoConferido
        {
            get
            {
                return _ValorNaoConferido;
            }

            set
			{
                // Lifted decimal comparison: null against null counts as equal, null against 0
                // counts as different, and 1.0m against 1.00m counts as equal. Changing only the
                // scale of the same amount therefore raises no events and leaves the stored scale
                // unchanged.
                if (_ValorNaoConferido != value)
				{
					// No BeltaroStringLength attribute applies here. Whatever rules
					// ValidateProperty enforces come from the other attributes on this property,
					// and a throw leaves the old value in place.
					ValidateProperty( "ValorNaoConferido" , value);
					RaiseDataMemberChanging("ValorNaoConferido");
                    _ValorNaoConferido = value;
                    RaiseDataMemberChanged("ValorNaoConferido");
                }
            }
        }

     [BeltaroPublicationField(EdmKey = "LOJA_ENTRADAS_DIF.VALOR_TOTAL")]
 [XmlAttribute] 
					[Display(Name =  "Valor Total", Description =  "", Order = 27, AutoGenerateField =  true, GroupName =  "", ResourceType = null)]
					[Editable(true), RoundtripOriginal]
        [DataMember(Name = "ValorTotal", EmitDefaultValue = true)]
        [FunctionalPoint( "Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_ENTRADAS_DIF.VALOR_TOTAL]")]

        public System.Nullable<decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }

            set
			{
                // Same lifted comparison as ValorNaoConferido. For example, setting 10.5m when
                // 10.50m is stored does nothing, while setting null when 0 is stored goes through
                // validation and both events.
                if (_ValorTotal != value)
				{
					// Validation comes before the events and the write, so a rejected value leaves
					// _ValorTotal and any listeners untouched.
					ValidateProperty( "ValorTotal" , value);
					RaiseDataMemberChanging("ValorTotal");
                    _ValorTotal = value;
                    RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        #endregion


        /// <summary>
        /// Lista de mapeamento que relaciona entidade do modelo para a tabela no banco.
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended in place rather than copied, so entries that the base
            // class produced for other entity sets are returned unchanged.
            var metadatalist = base.CreateMetaDataMaps();

            // Matching is on the exact qualified set name. If several entries match,
            // FirstOrDefault picks the first, and only that entry receives the maps below.
            var metaData = metadatalist.Where(e=> e.QualifiedEntitySetName == "POS9503.LOJA_ENTRADAS_DIF").FirstOrDefault();

            // When the base supplies no entry for this set, a new one is created with
            // CheckExistence enabled and the generated LOJA_ENTRADAS_DIF type. It is added to the
            // list so that the returned list always contains it.
            if( metaData == null )
            {
             // Cria o mapeamento com a tabela no banco 
				metaData = new EdmEntityMetaData() { CheckExistence = true , EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_ENTRADAS_DIF) , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF" };
             metadatalist.Add( metaData );
         }

         // Maps are appended with Add, not replaced. If the base entry already holds a map for the
         // same Source, both remain. Each Source must equal a property name exactly and each
         // Target a column name.
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "Obs" , Target = "OBS", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         // First of the two key columns. IsKey here and on ROMANEIO_PRODUTO matches the
         // PrimaryKeys named in the publication attribute and the association keys. TargetKeyName
         // is set to an empty string.
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "Filial" , Target = "FILIAL" , TargetKeyName = "" , IsKey = true , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "Emissao" , Target = "EMISSAO", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "ChaveNfe" , Target = "CHAVE_NFE", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "DataSaida" , Target = "DATA_SAIDA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "Fornecedor" , Target = "FORNECEDOR", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "QtdeTotal" , Target = "QTDE_TOTAL", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "EntradaPor" , Target = "ENTRADA_POR", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "FatorPreco" , Target = "FATOR_PRECO", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "Responsavel" , Target = "RESPONSAVEL", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         // Links the ValorTotal property declared above to VALOR_TOTAL. Renaming the property
         // without changing this Source string would leave the map pointing at a name that no
         // longer exists.
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "ValorTotal" , Target = "VALOR_TOTAL" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "FilialOrigem" , Target = "FILIAL_ORIGEM", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "CgcFornecedor" , Target = "CGC_FORNECEDOR", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "CodigoCliente" , Target = "CODIGO_CLIENTE", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         // Maps StatusTransito, whose setter limits values to one character, to STATUS_TRANSITO.
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "StatusTransito" , Target = "STATUS_TRANSITO" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "CodigoTabPreco" , Target = "CODIGO_TAB_PRECO", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         // Second key column. With Filial it forms the composite identity that the injected
         // GetIdentity code protects by turning null values into empty strings.
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "RomaneioProduto" , Target = "ROMANEIO_PRODUTO" , TargetKeyName = "" , IsKey = true , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "SerieNfEntrada" , Target = "SERIE_NF_ENTRADA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "EntradaCancelada" , Target = "ENTRADA_CANCELADA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "EntradaConferida" , Target = "ENTRADA_CONFERIDA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "RomaneioNfSaida" , Target = "ROMANEIO_NF_SAIDA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "PedidoStatusLoja" , Target = "PEDIDO_STATUS_LOJA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "QtdeNaoConferida" , Target = "QTDE_NAO_CONFERIDA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         // Maps the two-character TipoEntradaSaida property to TIPO_ENTRADA_SAIDA.
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "TipoEntradaSaida" , Target = "TIPO_ENTRADA_SAIDA" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         // Maps the nullable ValorNaoConferido to VALOR_NAO_CONFERIDO. Every map in this method
         // has IsFK false, including the key columns.
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "ValorNaoConferido" , Target = "VALOR_NAO_CONFERIDO" , IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "EntradaSemProdutos" , Target = "ENTRADA_SEM_PRODUTOS", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "DataEntradaConferida" , Target = "DATA_ENTRADA_CONFERIDA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "DataParaTransferencia" , Target = "DATA_PARA_TRANSFERENCIA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "DescTipoEntradaSaida" , Target = "DESC_TIPO_ENTRADA_SAIDA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });
         // Last map appended. The order of these Add calls sets the order of PropertiesMap for
         // this entry but does not change which column each property maps to.
         metaData.PropertiesMap.Add( new EdmEntityPropertydMap( ) { Source = "NumeroNfTransferencia" , Target = "NUMERO_NF_TRANSFERENCIA", IsKey = false , IsFK = false , QualifiedEntitySetName = "POS9503.LOJA_ENTRADAS_DIF", RelationPropertyName="LOJA_ENTRADAS_DIF" });

            // Returns the base list itself, now holding the found or created entry with all the
            // maps appended above.
            return metadatalist;
        }
    }
}
