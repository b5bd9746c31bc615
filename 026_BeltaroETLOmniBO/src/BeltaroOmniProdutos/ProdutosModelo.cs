/*
 * Models one row of the PRODUTOS_MODELO table as a serializable, change-notifying entity and
 * builds the queries that read it. OnSearchingReplacement applies the caller's filter to the
 * table, sorts by MODELAGEM and projects each row into a ProdutosModelo. It also adds two derived
 * values, FiltroRep and TabelaRep, that no column map covers. When the search list carries an
 * "Exporting" entry, OnSearching narrows the query to rows whose FiltroRep and TabelaRep pair
 * appears among grouped LJ_ETL_REPOSITORIO entries, so it depends on the projection having
 * produced those two values. CreateMetaDataMaps tells the base layer which column backs each data
 * property, and every data setter follows the same validate, notify, assign, notify sequence.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.SqlClient;
    using System. Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Data.Objects;
    using Beltaro.Omni.Stage.ERP.EDM;
    
    
    
/// <summary>
    /// Definition of the ProdutosModelo class.
    /// </summary>
    [global::System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP", PrimaryKeys="PRODUTOS_MODELO.ID_BELTARO,PRODUTOS_MODELO.MODELAGEM", IsUpdatable=false)]
    [Beltaro.Tools.InjectClientsideCode("GetIdentity", "\r\n            if (_modelagem == null) _modelagem =  String.Empty;")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ProdutosModelo")]    
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[ProdutosModelo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_MODELO];EdmParentEntityName[];IsIQueryable[true]")]
    public class @ProdutosModelo : Entity
    {
        /// <summary>
        /// Backing fields for the data properties; each is touched only inside its own property's
        /// accessors. Value-type fields are nullable exactly where the metadata says IsNull[true].
        /// The int key and the six bool flags are not nullable, so a fresh instance starts them at
        /// 0 and false, while every nullable field and every string starts as null.
        /// </summary>
        private decimal? _Altura;       
        private string _CartaCores;        
        private string _ClassifFiscal;        
        private string _ClienteAtacado;        
        private string _Colecao;        
        private decimal? _Comprimento;        
        private decimal? _ConsumoTecidoLiso;        
        private decimal? _ConsumoTecidoListra;        
        private decimal? _ConsumoTecidoXadrez;        
        /// <summary>
        /// First of five DateTime? fields. Each starts null and keeps whatever time-of-day part it
        /// is given, even though the metadata of its property only asks for a short date format.
        /// </summary>
        private DateTime? _Data;        
        private DateTime? _DataAprovacaoCliente;        
        private DateTime? _DataCadastramento;        
        private DateTime? _DataConclusao;        
        private DateTime? _DataParaTransferencia;        
        private string _DescModelo;        
        private short? _EmpilhamentoMaximo;        
        private int? _Empresa;        
        private decimal? _Espessura;        
        private string _FotoDianteiro;        
        private string _FotoTraseiro;        
        private int? _GiroEntrega;        
        private string _Grade;        
        private string _Griffe;        
        private string _GrupoProduto;        
        private int? _IdAtributo;        
        private int? _IdExcecaoGrupo;        
        /// <summary>
        /// A plain int, so it can never be null and reads 0 on a fresh instance until something
        /// assigns it. This differs from the nullable int? fields around it.
        /// </summary>
        private int _PrefixoErpOrigem;        
        private byte? _IndicadorCfop;        
        private decimal? _Largura;        
        private string _Linha;        
        /// <summary>
        /// May hold null only until the Modelagem getter first runs, because that getter overwrites
        /// a null or empty value with String.Empty on read.
        /// </summary>
        private string _Modelagem;        
        private string _ModeloBase;        
        private string _Obs;        
        private string _Orcamento;        
        private short? _ParteTipo;        
        private string _PonteiroPrecoTam;        
        private short? _SexoTipo;        
        /// <summary>
        /// First of the six bool flags. A fresh instance holds false in each, and because
        /// EmitDefaultValue is true on their data members, that false is still written out when the
        /// entity is serialized.
        /// </summary>
        private bool _SomenteMaterialModelo;        
        private bool _SomenteModeloBase;        
        private string _SubgrupoProduto;        
        private string _TabelaMedidas;        
        private string _TabelaOperacoes;        
        private string _TipoProduto;        
        private string _TributOrigem;        
        private bool _VariaCustoCor;        
        private bool _VariaGrades;        
        private bool _VariaPrecoCor;        
        private bool _VariaPrecoTam;
        /// <summary>
        /// _FiltroRep and _TabelaRep back the two derived values. They have no column map and are
        /// filled only by the projection in OnSearchingReplacement, or by whoever assigns them. The
        /// export join in OnSearching compares them as stored.
        /// </summary>
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// One VisualStateRule field per data property, fifty in all, including FiltroRep and
        /// TabelaRep. Nothing in this class reads them except their own properties, and those
        /// properties are excluded from XML and data-contract serialization.
        /// </summary>
        private Beltaro.Tools.VisualStateRule _AlturaStateRule;
        private Beltaro.Tools.VisualStateRule _CartaCoresStateRule;
        private Beltaro.Tools.VisualStateRule _ClassifFiscalStateRule;
        private Beltaro.Tools.VisualStateRule _ClienteAtacadoStateRule;
        private Beltaro.Tools.VisualStateRule _ColecaoStateRule;
        private Beltaro.Tools.VisualStateRule _ComprimentoStateRule;
        private Beltaro.Tools.VisualStateRule _ConsumoTecidoLisoStateRule;
        private Beltaro.Tools.VisualStateRule _ConsumoTecidoListraStateRule;
        private Beltaro.Tools.VisualStateRule _ConsumoTecidoXadrezStateRule;
        private Beltaro.Tools.VisualStateRule _DataStateRule;
        private Beltaro.Tools.VisualStateRule _DataAprovacaoClienteStateRule;
        private Beltaro.Tools.VisualStateRule _DataCadastramentoStateRule;
        private Beltaro.Tools.VisualStateRule _DataConclusaoStateRule;
        private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;
        private Beltaro.Tools.VisualStateRule _DescModeloStateRule;
        private Beltaro.Tools.VisualStateRule _EmpilhamentoMaximoStateRule;
        private Beltaro.Tools.VisualStateRule _EmpresaStateRule;
        private Beltaro.Tools.VisualStateRule _EspessuraStateRule;
        private Beltaro.Tools.VisualStateRule _FotoDianteiroStateRule;
        private Beltaro.Tools.VisualStateRule _FotoTraseiroStateRule;
        private Beltaro.Tools.VisualStateRule _GiroEntregaStateRule;
        private Beltaro.Tools.VisualStateRule _GradeStateRule;
        private Beltaro.Tools.VisualStateRule _GriffeStateRule;
        private Beltaro.Tools.VisualStateRule _GrupoProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _IdAtributoStateRule;
        private Beltaro.Tools.VisualStateRule _IdExcecaoGrupoStateRule;
        private Beltaro.Tools.VisualStateRule _PrefixoErpOrigemStateRule;
        private Beltaro.Tools.VisualStateRule _IndicadorCfopStateRule;
        private Beltaro.Tools.VisualStateRule _LarguraStateRule;
        private Beltaro.Tools.VisualStateRule _LinhaStateRule;
        private Beltaro.Tools.VisualStateRule _ModelagemStateRule;
        private Beltaro.Tools.VisualStateRule _ModeloBaseStateRule;
        private Beltaro.Tools.VisualStateRule _ObsStateRule;
        private Beltaro.Tools.VisualStateRule _OrcamentoStateRule;
        private Beltaro.Tools.VisualStateRule _ParteTipoStateRule;
        private Beltaro.Tools.VisualStateRule _PonteiroPrecoTamStateRule;
        private Beltaro.Tools.VisualStateRule _SexoTipoStateRule;
        private Beltaro.Tools.VisualStateRule _SomenteMaterialModeloStateRule;
        private Beltaro.Tools.VisualStateRule _SomenteModeloBaseStateRule;
        private Beltaro.Tools.VisualStateRule _SubgrupoProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaMedidasStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaOperacoesStateRule;
        private Beltaro.Tools.VisualStateRule _TipoProdutoStateRule;
        private Beltaro.Tools.VisualStateRule _TributOrigemStateRule;
        private Beltaro.Tools.VisualStateRule _VariaCustoCorStateRule;
        private Beltaro.Tools.VisualStateRule _VariaGradesStateRule;
        private Beltaro.Tools.VisualStateRule _VariaPrecoCorStateRule;
        private Beltaro.Tools.VisualStateRule _VariaPrecoTamStateRule;
        private Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
        #region Propriedades
        /// <summary>
        /// Default value: Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ALTURA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Altura", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.ALTURA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Altura", Description = "", GroupName = "", AutoGenerateField = true, Order = 1, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ALTURA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public decimal? Altura
        {
            // Getters of the data properties return the backing field as is. RoundtripOriginal on
            // each property is the WCF RIA Services marker for sending the original value back
            // with an update, so Altura's old value travels alongside the new one.
            get
            {
               return _Altura;
            }
            set
            {
                // Lifted decimal? comparison. Null against null is equal, null against 0 differs,
                // and 2.5m equals 2.50m because decimal equality ignores trailing zeros, so
                // changing only the scale raises nothing and leaves the old scale in the field.
                if (_Altura != value)
                {
                    // Validation runs before any notice or store. If ValidateProperty throws, the
                    // exception leaves before the assignment, so the field keeps its old value and
                    // neither change notice is raised.
                    ValidateProperty("Altura", value);
                    // The changing notice fires while the field still holds the old value, so a
                    // handler reading Altura at this point sees the previous number, not the
                    // incoming one.
                    RaiseDataMemberChanging("Altura");
                    _Altura = value;
                    // Raised only after the store, so handlers now read the new value. The pair
                    // brackets exactly one assignment for each real change, and an equal value
                    // skips the whole block.
                    RaiseDataMemberChanged("Altura");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CARTA_CORES]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CartaCores", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.CARTA_CORES", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Carta Cores", Description = "", GroupName = "", AutoGenerateField = true, Order = 2, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(18)]
        [Beltaro.Tools.FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CARTA_CORES]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string CartaCores
        {
            get
            {
               // Returns null when no value was ever set; nothing is substituted on the way out.
               return _CartaCores;
            }
            set
            {
                // String != compares content ordinally and is case-sensitive. So "abc" replaced by
                // "ABC" is a change, and null replaced by "" is also a change, each running
                // validation and both notices.
                if (_CartaCores != value)
                {
                    ValidateProperty("CartaCores", value);
                    RaiseDataMemberChanging("CartaCores");
                    // Once validation passes, the text is stored exactly as given. Nothing here
                    // trims it or cuts it to the 18 characters named by BeltaroStringLength, so
                    // any length limit has to be applied before this store.
                    _CartaCores = value;
                    RaiseDataMemberChanged("CartaCores");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CLASSIF_FISCAL]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ClassifFiscal", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.CLASSIF_FISCAL", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Classif Fiscal", Description = "", GroupName = "", AutoGenerateField = true, Order = 3, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CLASSIF_FISCAL]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string ClassifFiscal
        {
            get
            {
               // Among the string properties, only Modelagem replaces null on read. ClassifFiscal
               // returns null as is when nothing was assigned.
               return _ClassifFiscal;
            }
            set
            {
                if (_ClassifFiscal != value)
                {
                    // The property is named by a literal string here and in both notices. If the
                    // property is renamed without editing "ClassifFiscal" in these three calls,
                    // validation and bindings keep referring to the old name.
                    ValidateProperty("ClassifFiscal", value);
                    RaiseDataMemberChanging("ClassifFiscal");
                    _ClassifFiscal = value;
                    RaiseDataMemberChanged("ClassifFiscal");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CLIENTE_ATACADO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ClienteAtacado", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.CLIENTE_ATACADO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cliente Atacado", Description = "", GroupName = "", AutoGenerateField = true, Order = 4, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CLIENTE_ATACADO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string ClienteAtacado
        {
            get
            {
               return _ClienteAtacado;
            }
            set
            {
                // Assigning the same text again is a no-op. No validation runs and no notices go
                // out, so repeated binding updates with unchanged text have no effect here.
                if (_ClienteAtacado != value)
                {
                    ValidateProperty("ClienteAtacado", value);
                    RaiseDataMemberChanging("ClienteAtacado");
                    // ClienteAtacado is backed by CLIENTE_ATACADO in CreateMetaDataMaps and filled
                    // from that column in OnSearchingReplacement. A column rename has to change
                    // the map and the projection together.
                    _ClienteAtacado = value;
                    RaiseDataMemberChanged("ClienteAtacado");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.COLECAO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Colecao", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.COLECAO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Colecao", Description = "", GroupName = "", AutoGenerateField = true, Order = 5, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(6)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.COLECAO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Colecao
        {
            get
            {
               return _Colecao;
            }
            set
            {
                // Example: a stored "V24" replaced by "V24 " differs by the trailing space, so
                // validation and both notices run. The 6-character length in the attributes plays
                // no part in this comparison.
                if (_Colecao != value)
                {
                    ValidateProperty("Colecao", value);
                    RaiseDataMemberChanging("Colecao");
                    _Colecao = value;
                    RaiseDataMemberChanged("Colecao");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.COMPRIMENTO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Comprimento", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.COMPRIMENTO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Comprimento", Description = "", GroupName = "", AutoGenerateField = true, Order = 6, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.COMPRIMENTO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public decimal? Comprimento
        {
            get
            {
               // A never-assigned Comprimento reads null, which is distinct from 0m. The metadata
               // allows null through IsNull[true], and no required attribute is present.
               return _Comprimento;
            }
            set
            {
                // Precision 14:2 exists only in attribute metadata. The setter neither rounds nor
                // range-checks, so 12.345m keeps its three decimals in memory if validation lets
                // it through.
                if (_Comprimento != value)
                {
                    ValidateProperty("Comprimento", value);
                    RaiseDataMemberChanging("Comprimento");
                    _Comprimento = value;
                    RaiseDataMemberChanged("Comprimento");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CONSUMO_TECIDO_LISO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ConsumoTecidoLiso", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.CONSUMO_TECIDO_LISO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Consumo Tecido Liso", Description = "", GroupName = "", AutoGenerateField = true, Order = 7, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CONSUMO_TECIDO_LISO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public decimal? ConsumoTecidoLiso
        {
            get
            {
               return _ConsumoTecidoLiso;
            }
            set
            {
                // Metadata gives 9:3 and format N3 here, one decimal more than the dimension
                // values. In .NET, N3 renders 1.5 as 1.500 under en-US, yet 1.5m and 1.500m still
                // compare equal in this check.
                if (_ConsumoTecidoLiso != value)
                {
                    ValidateProperty("ConsumoTecidoLiso", value);
                    RaiseDataMemberChanging("ConsumoTecidoLiso");
                    _ConsumoTecidoLiso = value;
                    RaiseDataMemberChanged("ConsumoTecidoLiso");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CONSUMO_TECIDO_LISTRA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ConsumoTecidoListra", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.CONSUMO_TECIDO_LISTRA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Consumo Tecido Listra", Description = "", GroupName = "", AutoGenerateField = true, Order = 8, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CONSUMO_TECIDO_LISTRA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public decimal? ConsumoTecidoListra
        {
            get
            {
               return _ConsumoTecidoListra;
            }
            set
            {
                // Same 9:3 precision as the other two consumption values. Each of the three is
                // stored on its own, and nothing in this class sums them or derives one from
                // another.
                if (_ConsumoTecidoListra != value)
                {
                    ValidateProperty("ConsumoTecidoListra", value);
                    RaiseDataMemberChanging("ConsumoTecidoListra");
                    _ConsumoTecidoListra = value;
                    RaiseDataMemberChanged("ConsumoTecidoListra");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CONSUMO_TECIDO_XADREZ]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ConsumoTecidoXadrez", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.CONSUMO_TECIDO_XADREZ", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Consumo Tecido Xadrez", Description = "", GroupName = "", AutoGenerateField = true, Order = 9, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.CONSUMO_TECIDO_XADREZ]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public decimal? ConsumoTecidoXadrez
        {
            get
            {
               return _ConsumoTecidoXadrez;
            }
            set
            {
                // 0m and null are different states. Clearing a stored zero to null raises
                // validation and both notices, and so does replacing null with 0m.
                if (_ConsumoTecidoXadrez != value)
                {
                    ValidateProperty("ConsumoTecidoXadrez", value);
                    RaiseDataMemberChanging("ConsumoTecidoXadrez");
                    _ConsumoTecidoXadrez = value;
                    RaiseDataMemberChanged("ConsumoTecidoXadrez");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Data", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.DATA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data", Description = "", GroupName = "", AutoGenerateField = true, Order = 10, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public DateTime? Data
        {
            get
            {
               return _Data;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks count as equal and raise nothing, while the same date
                // at another time of day counts as a change although the metadata format d shows
                // only the date.
                if (_Data != value)
                {
                    ValidateProperty("Data", value);
                    RaiseDataMemberChanging("Data");
                    _Data = value;
                    RaiseDataMemberChanged("Data");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA_APROVACAO_CLIENTE]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataAprovacaoCliente", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.DATA_APROVACAO_CLIENTE", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Aprovacao Cliente", Description = "", GroupName = "", AutoGenerateField = true, Order = 11, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA_APROVACAO_CLIENTE]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public DateTime? DataAprovacaoCliente
        {
            get
            {
               return _DataAprovacaoCliente;
            }
            set
            {
                // Lifted comparison on DateTime?. Assigning null over a stored date raises
                // validation and both notices; assigning null when the field is already null
                // raises nothing.
                if (_DataAprovacaoCliente != value)
                {
                    ValidateProperty("DataAprovacaoCliente", value);
                    RaiseDataMemberChanging("DataAprovacaoCliente");
                    _DataAprovacaoCliente = value;
                    RaiseDataMemberChanged("DataAprovacaoCliente");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA_CADASTRAMENTO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataCadastramento", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.DATA_CADASTRAMENTO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Cadastramento", Description = "", GroupName = "", AutoGenerateField = true, Order = 12, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA_CADASTRAMENTO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public DateTime? DataCadastramento
        {
            get
            {
               return _DataCadastramento;
            }
            set
            {
                // The setter records the date it receives. It does not stamp the current time and
                // does not look at any other date of the same row.
                if (_DataCadastramento != value)
                {
                    ValidateProperty("DataCadastramento", value);
                    RaiseDataMemberChanging("DataCadastramento");
                    _DataCadastramento = value;
                    RaiseDataMemberChanged("DataCadastramento");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA_CONCLUSAO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataConclusao", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.DATA_CONCLUSAO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Conclusao", Description = "", GroupName = "", AutoGenerateField = true, Order = 13, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA_CONCLUSAO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public DateTime? DataConclusao
        {
            get
            {
               return _DataConclusao;
            }
            set
            {
                // No order is checked between DataConclusao and the other dates. An earlier or
                // later date is stored as given once ValidateProperty accepts it.
                if (_DataConclusao != value)
                {
                    ValidateProperty("DataConclusao", value);
                    RaiseDataMemberChanging("DataConclusao");
                    _DataConclusao = value;
                    RaiseDataMemberChanged("DataConclusao");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA_PARA_TRANSFERENCIA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.DATA_PARA_TRANSFERENCIA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description = "", GroupName = "", AutoGenerateField = true, Order = 14, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DATA_PARA_TRANSFERENCIA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public DateTime? DataParaTransferencia
        {
            get
            {
               return _DataParaTransferencia;
            }
            set
            {
                // Its metadata lists DateTimeTextBox and format d, like the other four dates. The
                // DateTime value still carries a time part, and the setter keeps that part when it
                // stores the value.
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
        /// Default value: Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DESC_MODELO]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescModelo", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.DESC_MODELO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Modelo", Description = "", GroupName = "", AutoGenerateField = true, Order = 15, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(80)]
        [Beltaro.Tools.FunctionalPoint("Precision[80:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.DESC_MODELO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string DescModelo
        {
            get
            {
               // IsRequired=true on the DataMember makes the data-contract serializer reject an
               // incoming payload that omits DescModelo. A member that is present with a null
               // value is still accepted.
               return _DescModelo;
            }
            set
            {
                // The field starts null on a new instance despite the required attribute. The
                // setter has no null check of its own, so any rejection of null has to come from
                // the calls made before the store.
                if (_DescModelo != value)
                {
                    ValidateProperty("DescModelo", value);
                    RaiseDataMemberChanging("DescModelo");
                    _DescModelo = value;
                    RaiseDataMemberChanged("DescModelo");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.EMPILHAMENTO_MAXIMO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="EmpilhamentoMaximo", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.EMPILHAMENTO_MAXIMO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Empilhamento Maximo", Description = "", GroupName = "", AutoGenerateField = true, Order = 16, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.EMPILHAMENTO_MAXIMO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public short? EmpilhamentoMaximo
        {
            get
            {
               return _EmpilhamentoMaximo;
            }
            set
            {
                // short? holds -32768 to 32767. A caller with a larger int needs an explicit cast,
                // and in an unchecked context 40000 wraps to 40000 - 65536 = -25536 before it ever
                // reaches this comparison.
                if (_EmpilhamentoMaximo != value)
                {
                    ValidateProperty("EmpilhamentoMaximo", value);
                    RaiseDataMemberChanging("EmpilhamentoMaximo");
                    _EmpilhamentoMaximo = value;
                    RaiseDataMemberChanged("EmpilhamentoMaximo");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.EMPRESA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Empresa", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.EMPRESA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Empresa", Description = "", GroupName = "", AutoGenerateField = true, Order = 17, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.EMPRESA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int? Empresa
        {
            get
            {
               return _Empresa;
            }
            set
            {
                // A null Empresa differs from 0. A fresh instance starts at null, so assigning 0
                // to it runs validation and both notices, while assigning 0 a second time does
                // nothing.
                if (_Empresa != value)
                {
                    ValidateProperty("Empresa", value);
                    RaiseDataMemberChanging("Empresa");
                    _Empresa = value;
                    RaiseDataMemberChanged("Empresa");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ESPESSURA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Espessura", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.ESPESSURA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Espessura", Description = "", GroupName = "", AutoGenerateField = true, Order = 18, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ESPESSURA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public decimal? Espessura
        {
            get
            {
               return _Espessura;
            }
            set
            {
                // No sign or range check is made here. A value such as -1.5m reaches the field
                // whenever ValidateProperty does not throw.
                if (_Espessura != value)
                {
                    ValidateProperty("Espessura", value);
                    RaiseDataMemberChanging("Espessura");
                    _Espessura = value;
                    RaiseDataMemberChanged("Espessura");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.FOTO_DIANTEIRO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="FotoDianteiro", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.FOTO_DIANTEIRO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Foto Dianteiro", Description = "", GroupName = "", AutoGenerateField = true, Order = 19, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.FOTO_DIANTEIRO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string FotoDianteiro
        {
            get
            {
               return _FotoDianteiro;
            }
            set
            {
                // The text is held as plain string data of at most 100 characters by attribute.
                // This class never opens, loads or checks whatever the text refers to.
                if (_FotoDianteiro != value)
                {
                    ValidateProperty("FotoDianteiro", value);
                    RaiseDataMemberChanging("FotoDianteiro");
                    _FotoDianteiro = value;
                    RaiseDataMemberChanged("FotoDianteiro");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.FOTO_TRASEIRO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="FotoTraseiro", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.FOTO_TRASEIRO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Foto Traseiro", Description = "", GroupName = "", AutoGenerateField = true, Order = 20, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.FOTO_TRASEIRO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string FotoTraseiro
        {
            get
            {
               return _FotoTraseiro;
            }
            set
            {
                // Independent of FotoDianteiro: changing one raises notices only under its own
                // name and leaves the other untouched.
                if (_FotoTraseiro != value)
                {
                    ValidateProperty("FotoTraseiro", value);
                    RaiseDataMemberChanging("FotoTraseiro");
                    _FotoTraseiro = value;
                    RaiseDataMemberChanged("FotoTraseiro");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.GIRO_ENTREGA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="GiroEntrega", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.GIRO_ENTREGA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Giro Entrega", Description = "", GroupName = "", AutoGenerateField = true, Order = 21, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.GIRO_ENTREGA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int? GiroEntrega
        {
            get
            {
               return _GiroEntrega;
            }
            set
            {
                // Compared as int?, so 7 over 7 is a no-op, while 7 over null runs validation and
                // both notices.
                if (_GiroEntrega != value)
                {
                    ValidateProperty("GiroEntrega", value);
                    RaiseDataMemberChanging("GiroEntrega");
                    _GiroEntrega = value;
                    RaiseDataMemberChanged("GiroEntrega");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.GRADE]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Grade", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.GRADE", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grade", Description = "", GroupName = "", AutoGenerateField = true, Order = 22, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.GRADE]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Grade
        {
            get
            {
               // Like the other strings marked IsNull[false], except Modelagem, this getter
               // returns null as is when nothing was assigned. The required attribute does not
               // fill in a value.
               return _Grade;
            }
            set
            {
                if (_Grade != value)
                {
                    // The candidate value, including null or "", reaches ValidateProperty before
                    // anything changes. Only an equal value skips the call.
                    ValidateProperty("Grade", value);
                    RaiseDataMemberChanging("Grade");
                    _Grade = value;
                    RaiseDataMemberChanged("Grade");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.GRIFFE]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Griffe", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.GRIFFE", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Griffe", Description = "", GroupName = "", AutoGenerateField = true, Order = 23, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.GRIFFE]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Griffe
        {
            get
            {
               return _Griffe;
            }
            set
            {
                // No required attribute is present, unlike Grade and GrupoProduto on either side
                // of it, so null is an ordinary state for Griffe.
                if (_Griffe != value)
                {
                    ValidateProperty("Griffe", value);
                    RaiseDataMemberChanging("Griffe");
                    _Griffe = value;
                    RaiseDataMemberChanged("Griffe");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.GRUPO_PRODUTO]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="GrupoProduto", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.GRUPO_PRODUTO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Grupo Produto", Description = "", GroupName = "", AutoGenerateField = true, Order = 24, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.GRUPO_PRODUTO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string GrupoProduto
        {
            get
            {
               return _GrupoProduto;
            }
            set
            {
                if (_GrupoProduto != value)
                {
                    // GrupoProduto and SubgrupoProduto both carry the required attribute. Neither
                    // setter checks one against the other, so each is stored on its own.
                    ValidateProperty("GrupoProduto", value);
                    RaiseDataMemberChanging("GrupoProduto");
                    _GrupoProduto = value;
                    RaiseDataMemberChanged("GrupoProduto");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ID_ATRIBUTO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdAtributo", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.ID_ATRIBUTO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo", Description = "", GroupName = "", AutoGenerateField = true, Order = 25, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ID_ATRIBUTO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int? IdAtributo
        {
            get
            {
               return _IdAtributo;
            }
            set
            {
                // The number is stored without any lookup. This class does not check that it
                // refers to an existing row anywhere.
                if (_IdAtributo != value)
                {
                    ValidateProperty("IdAtributo", value);
                    RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ID_EXCECAO_GRUPO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdExcecaoGrupo", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.ID_EXCECAO_GRUPO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Excecao Grupo", Description = "", GroupName = "", AutoGenerateField = true, Order = 26, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ID_EXCECAO_GRUPO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int? IdExcecaoGrupo
        {
            get
            {
               return _IdExcecaoGrupo;
            }
            set
            {
                // Zero and negative numbers pass like any other value. Only equality with the
                // current value stops the update.
                if (_IdExcecaoGrupo != value)
                {
                    ValidateProperty("IdExcecaoGrupo", value);
                    RaiseDataMemberChanging("IdExcecaoGrupo");
                    _IdExcecaoGrupo = value;
                    RaiseDataMemberChanged("IdExcecaoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ID_BELTARO]
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PrefixoErpOrigem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Beltaro", Description = "", GroupName = "", AutoGenerateField = true, Order = 27, ResourceType = null)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.ID_BELTARO", LookUpInfo="", IsSuggestion=false)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ID_BELTARO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public int PrefixoErpOrigem
        {
            get
            {
               // Starts at 0 on a new instance. OnAfterAdd masks its GUID-derived Int32 with
               // int.MaxValue, which clears the sign bit: a raw -5 (0xFFFFFFFB) becomes
               // 0x7FFFFFFB, which is 2147483643. Results therefore run from 0 to 2147483647.
               return _PrefixoErpOrigem;
            }
            set
            {
                // This is the key property bound to ID_BELTARO. OnAfterAdd assigns it, and search
                // results carry the stored ID_BELTARO.
                if (_PrefixoErpOrigem != value)
                {
                    // The OnAfterAdd assignment goes through this setter, so it runs validation
                    // and both notices. The exception is a masked result of 0 on a fresh instance,
                    // which equals the current value and raises nothing.
                    ValidateProperty("PrefixoErpOrigem", value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    // Nothing here checks the new number against stored rows. The class attribute
                    // lists this column together with MODELAGEM as the primary key pair.
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.INDICADOR_CFOP]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.INDICADOR_CFOP", LookUpInfo="", IsSuggestion=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="IndicadorCfop", EmitDefaultValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indicador Cfop", Description = "", GroupName = "", AutoGenerateField = true, Order = 27, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.INDICADOR_CFOP]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public byte? IndicadorCfop
        {
            get
            {
               return _IndicadorCfop;
            }
            set
            {
                // byte? limits values to 0 through 255. A caller holding an int such as 300 needs
                // an explicit cast, and in an unchecked context that wraps to 300 - 256 = 44.
                if (_IndicadorCfop != value)
                {
                    ValidateProperty("IndicadorCfop", value);
                    RaiseDataMemberChanging("IndicadorCfop");
                    _IndicadorCfop = value;
                    RaiseDataMemberChanged("IndicadorCfop");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.LARGURA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Largura", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.LARGURA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Largura", Description = "", GroupName = "", AutoGenerateField = true, Order = 28, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.LARGURA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public decimal? Largura
        {
            get
            {
               return _Largura;
            }
            set
            {
                // Example: with 10.00m stored, assigning 10m compares equal, so there is no
                // validation and no notice. Assigning 10.01m differs, so both notices run.
                if (_Largura != value)
                {
                    ValidateProperty("Largura", value);
                    RaiseDataMemberChanging("Largura");
                    _Largura = value;
                    RaiseDataMemberChanged("Largura");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.LINHA]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Linha", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.LINHA", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Linha", Description = "", GroupName = "", AutoGenerateField = true, Order = 29, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.LINHA]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Linha
        {
            get
            {
               return _Linha;
            }
            set
            {
                // Column LINHA feeds this property in OnSearchingReplacement. A filter passed
                // there as dynQuery is applied before the projection, so it must name LINHA, not
                // Linha.
                if (_Linha != value)
                {
                    ValidateProperty("Linha", value);
                    RaiseDataMemberChanging("Linha");
                    _Linha = value;
                    RaiseDataMemberChanged("Linha");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.MODELAGEM]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Modelagem", Description = "", GroupName = "", AutoGenerateField = true, Order = 30, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Modelagem", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.MODELAGEM", LookUpInfo="", IsSuggestion=false)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.MODELAGEM]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Modelagem
        {
            get
            {
               // Reading Modelagem can write the field. Whenever the helper reports it null or
               // empty, it is overwritten with String.Empty, and no change notice is raised for
               // that store.
               if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_Modelagem)) { _Modelagem =  String.Empty; } 
               return _Modelagem;
            }
            set
            {
                // The comparison uses the raw field, not the getter. Assigning null while the
                // field is still null does nothing. If a read has already turned the field into
                // "", assigning null counts as a change and raises both notices.
                if (_Modelagem != value)
                {
                    ValidateProperty("Modelagem", value);
                    RaiseDataMemberChanging("Modelagem");
                    _Modelagem = value;
                    RaiseDataMemberChanged("Modelagem");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.MODELO_BASE]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ModeloBase", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.MODELO_BASE", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Modelo Base", Description = "", GroupName = "", AutoGenerateField = true, Order = 31, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.MODELO_BASE]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string ModeloBase
        {
            get
            {
               return _ModeloBase;
            }
            set
            {
                // Up to 10 characters by attribute, the same as Modelagem, but ModeloBase is not
                // part of the key. No link to another row is checked here.
                if (_ModeloBase != value)
                {
                    ValidateProperty("ModeloBase", value);
                    RaiseDataMemberChanging("ModeloBase");
                    _ModeloBase = value;
                    RaiseDataMemberChanged("ModeloBase");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.OBS]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Obs", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.OBS", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Obs", Description = "", GroupName = "", AutoGenerateField = true, Order = 32, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.OBS]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Obs
        {
            get
            {
               return _Obs;
            }
            set
            {
                // Obs has no BeltaroStringLength attribute, unlike the other column-backed
                // strings. Comparison and storage work exactly as for them.
                if (_Obs != value)
                {
                    ValidateProperty("Obs", value);
                    RaiseDataMemberChanging("Obs");
                    _Obs = value;
                    RaiseDataMemberChanged("Obs");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ORCAMENTO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Orcamento", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.ORCAMENTO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Orcamento", Description = "", GroupName = "", AutoGenerateField = true, Order = 33, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.ORCAMENTO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string Orcamento
        {
            get
            {
               return _Orcamento;
            }
            set
            {
                // Whitespace-only text such as "  " differs from both "" and null, so moving
                // between any two of those three is a real change here.
                if (_Orcamento != value)
                {
                    ValidateProperty("Orcamento", value);
                    RaiseDataMemberChanging("Orcamento");
                    _Orcamento = value;
                    RaiseDataMemberChanged("Orcamento");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.PARTE_TIPO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ParteTipo", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.PARTE_TIPO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Parte Tipo", Description = "", GroupName = "", AutoGenerateField = true, Order = 34, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.PARTE_TIPO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public short? ParteTipo
        {
            get
            {
               return _ParteTipo;
            }
            set
            {
                // ParteTipo and SexoTipo share type short? and the same metadata. Each keeps its
                // own field and raises notices only under its own name.
                if (_ParteTipo != value)
                {
                    ValidateProperty("ParteTipo", value);
                    RaiseDataMemberChanging("ParteTipo");
                    _ParteTipo = value;
                    RaiseDataMemberChanged("ParteTipo");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[48:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.PONTEIRO_PRECO_TAM]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PonteiroPrecoTam", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.PONTEIRO_PRECO_TAM", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ponteiro Preco Tam", Description = "", GroupName = "", AutoGenerateField = true, Order = 35, ResourceType = null)]
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [Beltaro.Tools.BeltaroStringLength(48)]
        [Beltaro.Tools.FunctionalPoint("Precision[48:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.PONTEIRO_PRECO_TAM]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string PonteiroPrecoTam
        {
            get
            {
               return _PonteiroPrecoTam;
            }
            set
            {
                // Required by attribute and by its DataMember, yet the field starts null. Reads
                // return null until a value is assigned or supplied by the projection in
                // OnSearchingReplacement.
                if (_PonteiroPrecoTam != value)
                {
                    ValidateProperty("PonteiroPrecoTam", value);
                    RaiseDataMemberChanging("PonteiroPrecoTam");
                    _PonteiroPrecoTam = value;
                    RaiseDataMemberChanged("PonteiroPrecoTam");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.SEXO_TIPO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="SexoTipo", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.SEXO_TIPO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sexo Tipo", Description = "", GroupName = "", AutoGenerateField = true, Order = 36, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.SEXO_TIPO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public short? SexoTipo
        {
            get
            {
               return _SexoTipo;
            }
            set
            {
                // Any short value is accepted. The setter has no list of allowed codes, so what
                // each number means lies outside this class.
                if (_SexoTipo != value)
                {
                    ValidateProperty("SexoTipo", value);
                    RaiseDataMemberChanging("SexoTipo");
                    _SexoTipo = value;
                    RaiseDataMemberChanged("SexoTipo");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.SOMENTE_MATERIAL_MODELO]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SomenteMaterialModelo", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.SOMENTE_MATERIAL_MODELO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Somente Material Modelo", Description = "", GroupName = "", AutoGenerateField = true, Order = 37, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.SOMENTE_MATERIAL_MODELO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool SomenteMaterialModelo
        {
            get
            {
               return _SomenteMaterialModelo;
            }
            set
            {
                // The field starts false, so assigning false to a new instance does nothing, while
                // assigning true runs validation and both notices.
                if (_SomenteMaterialModelo != value)
                {
                    ValidateProperty("SomenteMaterialModelo", value);
                    RaiseDataMemberChanging("SomenteMaterialModelo");
                    _SomenteMaterialModelo = value;
                    RaiseDataMemberChanged("SomenteMaterialModelo");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.SOMENTE_MODELO_BASE]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SomenteModeloBase", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.SOMENTE_MODELO_BASE", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Somente Modelo Base", Description = "", GroupName = "", AutoGenerateField = true, Order = 38, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.SOMENTE_MODELO_BASE]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool SomenteModeloBase
        {
            get
            {
               return _SomenteModeloBase;
            }
            set
            {
                // The two Somente flags are independent. Setting both to true is accepted here
                // with no conflict check.
                if (_SomenteModeloBase != value)
                {
                    ValidateProperty("SomenteModeloBase", value);
                    RaiseDataMemberChanging("SomenteModeloBase");
                    _SomenteModeloBase = value;
                    RaiseDataMemberChanged("SomenteModeloBase");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.SUBGRUPO_PRODUTO]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="SubgrupoProduto", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.SUBGRUPO_PRODUTO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Subgrupo Produto", Description = "", GroupName = "", AutoGenerateField = true, Order = 39, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.SUBGRUPO_PRODUTO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string SubgrupoProduto
        {
            get
            {
               return _SubgrupoProduto;
            }
            set
            {
                // Maps to SUBGRUPO_PRODUTO. A value longer than the 25 characters in the attribute
                // is not cut by this setter; whether it is stored depends only on what
                // ValidateProperty does with it.
                if (_SubgrupoProduto != value)
                {
                    ValidateProperty("SubgrupoProduto", value);
                    RaiseDataMemberChanging("SubgrupoProduto");
                    _SubgrupoProduto = value;
                    RaiseDataMemberChanged("SubgrupoProduto");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.TABELA_MEDIDAS]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TabelaMedidas", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.TABELA_MEDIDAS", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tabela Medidas", Description = "", GroupName = "", AutoGenerateField = true, Order = 40, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.TABELA_MEDIDAS]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string TabelaMedidas
        {
            get
            {
               return _TabelaMedidas;
            }
            set
            {
                // Holds a reference text of at most 25 characters by attribute. This class never
                // resolves it to another table or row.
                if (_TabelaMedidas != value)
                {
                    ValidateProperty("TabelaMedidas", value);
                    RaiseDataMemberChanging("TabelaMedidas");
                    _TabelaMedidas = value;
                    RaiseDataMemberChanged("TabelaMedidas");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.TABELA_OPERACOES]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TabelaOperacoes", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.TABELA_OPERACOES", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tabela Operacoes", Description = "", GroupName = "", AutoGenerateField = true, Order = 41, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.TABELA_OPERACOES]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string TabelaOperacoes
        {
            get
            {
               return _TabelaOperacoes;
            }
            set
            {
                // Stored and notified separately from TabelaMedidas, so a change to one never
                // raises a notice for the other.
                if (_TabelaOperacoes != value)
                {
                    ValidateProperty("TabelaOperacoes", value);
                    RaiseDataMemberChanging("TabelaOperacoes");
                    _TabelaOperacoes = value;
                    RaiseDataMemberChanged("TabelaOperacoes");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.TIPO_PRODUTO]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TipoProduto", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.TIPO_PRODUTO", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo Produto", Description = "", GroupName = "", AutoGenerateField = true, Order = 42, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(25)]
        [Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.TIPO_PRODUTO]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string TipoProduto
        {
            get
            {
               return _TipoProduto;
            }
            set
            {
                // Not required, so a row without a product type reads null. GrupoProduto and
                // SubgrupoProduto, by contrast, carry the required attribute.
                if (_TipoProduto != value)
                {
                    ValidateProperty("TipoProduto", value);
                    RaiseDataMemberChanging("TipoProduto");
                    _TipoProduto = value;
                    RaiseDataMemberChanged("TipoProduto");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.TRIBUT_ORIGEM]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="TributOrigem", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.TRIBUT_ORIGEM", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tribut Origem", Description = "", GroupName = "", AutoGenerateField = true, Order = 43, ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(3)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.TRIBUT_ORIGEM]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public string TributOrigem
        {
            get
            {
               return _TributOrigem;
            }
            set
            {
                // Kept as a string of at most 3 characters by attribute, so text such as "01"
                // keeps its leading zero, which a numeric type would drop.
                if (_TributOrigem != value)
                {
                    ValidateProperty("TributOrigem", value);
                    RaiseDataMemberChanging("TributOrigem");
                    _TributOrigem = value;
                    RaiseDataMemberChanged("TributOrigem");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.VARIA_CUSTO_COR]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VariaCustoCor", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.VARIA_CUSTO_COR", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Varia Custo Cor", Description = "", GroupName = "", AutoGenerateField = true, Order = 44, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.VARIA_CUSTO_COR]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool VariaCustoCor
        {
            get
            {
               return _VariaCustoCor;
            }
            set
            {
                // The four Varia flags start false. A row built by OnSearchingReplacement sets
                // each from its column, and a value equal to the current one raises nothing.
                if (_VariaCustoCor != value)
                {
                    ValidateProperty("VariaCustoCor", value);
                    RaiseDataMemberChanging("VariaCustoCor");
                    _VariaCustoCor = value;
                    RaiseDataMemberChanged("VariaCustoCor");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.VARIA_GRADES]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VariaGrades", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.VARIA_GRADES", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Varia Grades", Description = "", GroupName = "", AutoGenerateField = true, Order = 45, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.VARIA_GRADES]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool VariaGrades
        {
            get
            {
               return _VariaGrades;
            }
            set
            {
                // Toggling true then false produces two full rounds of validation and notices,
                // since each assignment differs from the value before it.
                if (_VariaGrades != value)
                {
                    ValidateProperty("VariaGrades", value);
                    RaiseDataMemberChanging("VariaGrades");
                    _VariaGrades = value;
                    RaiseDataMemberChanged("VariaGrades");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.VARIA_PRECO_COR]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VariaPrecoCor", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.VARIA_PRECO_COR", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Varia Preco Cor", Description = "", GroupName = "", AutoGenerateField = true, Order = 46, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.VARIA_PRECO_COR]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool VariaPrecoCor
        {
            get
            {
               return _VariaPrecoCor;
            }
            set
            {
                // No link to VariaCustoCor or VariaPrecoTam is enforced, so the flags can hold any
                // combination.
                if (_VariaPrecoCor != value)
                {
                    ValidateProperty("VariaPrecoCor", value);
                    RaiseDataMemberChanging("VariaPrecoCor");
                    _VariaPrecoCor = value;
                    RaiseDataMemberChanged("VariaPrecoCor");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.VARIA_PRECO_TAM]
        /// </summary>
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.Xml.Serialization.XmlAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VariaPrecoTam", EmitDefaultValue=true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="PRODUTOS_MODELO.VARIA_PRECO_TAM", LookUpInfo="", IsSuggestion=false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Varia Preco Tam", Description = "", GroupName = "", AutoGenerateField = true, Order = 47, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_MODELO.VARIA_PRECO_TAM]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        public bool VariaPrecoTam
        {
            get
            {
               return _VariaPrecoTam;
            }
            set
            {
                // bool cannot be null, so this property always reads true or false, whatever the
                // source supplied.
                if (_VariaPrecoTam != value)
                {
                    ValidateProperty("VariaPrecoTam", value);
                    RaiseDataMemberChanging("VariaPrecoTam");
                    _VariaPrecoTam = value;
                    RaiseDataMemberChanged("VariaPrecoTam");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MODELAGEM=' + PRODUTOS_MODELO.MODELAGEM]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['MODELAGEM=' + PRODUTOS_MODELO.MODELAGEM]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"MODELAGEM=\" + PRODUTOS_MODELO.MODELAGEM", LookUpInfo="", IsSuggestion=false)]
        public string FiltroRep
        {
            get
            {
               // Unlike the column-backed properties, FiltroRep has no entry in
               // CreateMetaDataMaps. Its publication attribute carries an expression instead of a
               // column name.
               return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    // Validation and notices run as they do for the column-backed properties, so a
                    // value set by the projection goes through the same steps.
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Default value: Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_MODELO']
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginal()]
        [Beltaro.Tools.BeltaroRequiredAttribute(ForceAlways = false, ErrorMessage = "RequiredMessage")]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_MODELO']")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(EdmKey="\"PRODUTOS_MODELO\"", LookUpInfo="", IsSuggestion=false)]
        public string TabelaRep
        {
            get
            {
               // Starts null on a new instance. Rows built by OnSearchingReplacement carry the
               // constant table name set there, which the export join compares with TABELA.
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
        #endregion Propriedades
        #region Criação Metadata
        /// <summary>
        /// Cria os mapas de metadados da entidade.
        /// </summary>
        /// <returns>Uma lista de meta dados do conjunto de entidades e suas propriedades.</returns>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            #region MetaData
            // Starts from the base class list, so any entries contributed there are returned
            // together with the one filled here.
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            EdmEntityMetaData result = null;
            // Looks up an entry for this entity set by its qualified name. If several entries
            // match, only the first is used.
            result = list.Where(e => e.QualifiedEntitySetName == @"Omni_Stage_ERP.PRODUTOS_MODELO").FirstOrDefault();
            // When the base list has no such entry, a new one is created with CheckExistence false
            // and the PRODUTOS_MODELO EDM type, and added to the list so the caller receives it.
            if (result == null)
            {
                result = new EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(PRODUTOS_MODELO), QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO"};
                list.Add(result);
            }
			// Each call appends maps to the entry's PropertiesMap. The maps below cover all 48
			// column-backed properties once each and leave out FiltroRep and TabelaRep.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Obs", Target = "OBS", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// Target names follow one rule: split the property name at each capital and join the
			// parts in upper case with underscores, as in DataAprovacaoCliente to
			// DATA_APROVACAO_CLIENTE. PrefixoErpOrigem is the only exception.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Data", Target = "DATA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Grade", Target = "GRADE", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Linha", Target = "LINHA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Altura", Target = "ALTURA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// Every Target must name the same column that OnSearchingReplacement reads into that
			// property, for example GRIFFE for Griffe, so a rename has to change both places.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Griffe", Target = "GRIFFE", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Colecao", Target = "COLECAO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Empresa", Target = "EMPRESA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// The property PrefixoErpOrigem maps to the key column ID_BELTARO, not to a column of
			// its own name. Both key columns here must match the PrimaryKeys listed on the class
			// attribute.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// Only two maps set IsKey true. Every map sets IsFK false and RelationPropertyName
			// "PRODUTOS_MODELO", and every one uses the same QualifiedEntitySetName as the entry
			// found above.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Largura", Target = "LARGURA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Espessura", Target = "ESPESSURA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// Second key map. Like the first, it sets an empty TargetKeyName, which none of the
			// other maps set.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Modelagem", Target = "MODELAGEM", TargetKeyName = "", IsKey = true, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Orcamento", Target = "ORCAMENTO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "SexoTipo", Target = "SEXO_TIPO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ParteTipo", Target = "PARTE_TIPO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "CartaCores", Target = "CARTA_CORES", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "Comprimento", Target = "COMPRIMENTO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// DescModelo is one of the required strings, but the map itself carries no required
			// flag; it only pairs the property with its column.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DescModelo", Target = "DESC_MODELO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ModeloBase", Target = "MODELO_BASE", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "GiroEntrega", Target = "GIRO_ENTREGA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "TipoProduto", Target = "TIPO_PRODUTO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "VariaGrades", Target = "VARIA_GRADES", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "FotoTraseiro", Target = "FOTO_TRASEIRO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "GrupoProduto", Target = "GRUPO_PRODUTO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "TributOrigem", Target = "TRIBUT_ORIGEM", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ClassifFiscal", Target = "CLASSIF_FISCAL", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataConclusao", Target = "DATA_CONCLUSAO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "FotoDianteiro", Target = "FOTO_DIANTEIRO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// IndicadorCfop maps to a column read into a byte? property, so values outside 0 to
			// 255 could not be held by the property.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IndicadorCfop", Target = "INDICADOR_CFOP", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "TabelaMedidas", Target = "TABELA_MEDIDAS", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ClienteAtacado", Target = "CLIENTE_ATACADO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "VariaCustoCor", Target = "VARIA_CUSTO_COR", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "VariaPrecoCor", Target = "VARIA_PRECO_COR", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "VariaPrecoTam", Target = "VARIA_PRECO_TAM", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "IdExcecaoGrupo", Target = "ID_EXCECAO_GRUPO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "SubgrupoProduto", Target = "SUBGRUPO_PRODUTO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "TabelaOperacoes", Target = "TABELA_OPERACOES", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataCadastramento", Target = "DATA_CADASTRAMENTO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "PonteiroPrecoTam", Target = "PONTEIRO_PRECO_TAM", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ConsumoTecidoLiso", Target = "CONSUMO_TECIDO_LISO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// EmpilhamentoMaximo is the short? counterpart of this column; the map does not record
			// any type, only the two names.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "EmpilhamentoMaximo", Target = "EMPILHAMENTO_MAXIMO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "SomenteModeloBase", Target = "SOMENTE_MODELO_BASE", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ConsumoTecidoListra", Target = "CONSUMO_TECIDO_LISTRA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "ConsumoTecidoXadrez", Target = "CONSUMO_TECIDO_XADREZ", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataAprovacaoCliente", Target = "DATA_APROVACAO_CLIENTE", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
			// Last map added. With the key maps above, the entry now lists every data property
			// that OnSearchingReplacement fills from a column.
			result.PropertiesMap.Add(new EdmEntityPropertydMap{Source = "SomenteMaterialModelo", Target = "SOMENTE_MATERIAL_MODELO", IsKey = false, QualifiedEntitySetName = @"Omni_Stage_ERP.PRODUTOS_MODELO", IsFK = false, RelationPropertyName = "PRODUTOS_MODELO"});
            #endregion MetaData
            // Returns the whole list, base entries included, with this entity set's entry filled.
            return list;
        }
        #endregion Criação Metadata
        #region OnState... methods
        #region OnStatePropertyChanged
        /// <summary>
        /// Called on the OnPropertyChanged event, it allows validations on properties.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            #region Do not insert any custom code.
            // Only forwards to the base handler. No property-specific check is made here, so each
            // change notice passes through as raised.
            base.OnPropertyChanged(e);
            #endregion Do not insert any custom code.
        }
        #endregion OnStatePropertyChanged
        #region OnSearch methods
        /// <summary>
        /// Called before the search method. Using the parameter searchDefinition is possible to change de default behavior of search.
        /// </summary>
        /// <param name="searchDefinition">Query default.</param>
        /// <param name="noAssociations">Indicates that only the searchDefinition parameter must be considered.</param>
        /// <param name="searchList">EntitySearch list.</param>
        public static void OnSearching(ref IQueryable<ProdutosModelo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Gets the context through GetPropertyValue with the name "Context". The as-cast
            // yields null when the result is not an ExtendedOmni_Stage_ERP, and the export branch
            // would then throw on its first use of dbContext.
            ExtendedOmni_Stage_ERP dbContext = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
            bool Exportando = false;
            // Export mode is signalled by an EntitySearch named "Exporting", and only the first
            // such entry is read.
            var exportingInfo = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // take stays 0 outside export mode; inside it, the value read below replaces it. A
            // PAGINACAO_TAKE of 0 makes Take(0) select no groups, so the joined query returns no
            // rows at all.
            var take = 0;
            // When the helper reports the entry null or empty, Exportando stays false and
            // searchDefinition is returned as given.
            if (!exportingInfo.IsNullOrEmpty())
            {
                // The count limits repository groups, not product rows. One group whose filter
                // text matches several products, for instance rows sharing a MODELAGEM under
                // different ID_BELTARO values, returns all of them.
                take = (int)exportingInfo.GetExpressionValue("PAGINACAO_TAKE",1);
                Exportando = true;
            }

            // Example: three repository rows with FILTRO "MODELAGEM=A7" form one group, and a
            // product whose FiltroRep is "MODELAGEM=A7" joins it once. A product with
            // "MODELAGEM=A70" does not join, because whole strings are compared.
            if (Exportando)
            {
                // Captured into locals before the query is built, so the join uses the timestamp
                // and version read from the export entry at this moment.
                DateTime dtHrLeituraRepositorio = (DateTime)exportingInfo.GetExpressionValue("DATA_HORA_CRIACAO",1);
                string versao = (string)exportingInfo.GetExpressionValue("VERSAO",1);
                // Only repository rows for table OMNI_PRODUTOS_MODELO, created at or before the
                // read timestamp and of the given version, take part. Rows are grouped by filter
                // and table, so repeated entries for one model collapse into one group.
                // Take(take) then caps the number of groups, and so the page size. The join
                // pairs FiltroRep/TabelaRep with FILTRO/TABELA, so those two projected values must
                // match the stored repository text exactly.
                searchDefinition = searchDefinition.Join((from entityA0 in dbContext.LJ_ETL_REPOSITORIO
                                                                   where entityA0.TABELA == "OMNI_PRODUTOS_MODELO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
                                                                    orderby entityA0.ID
                                                                    group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                                                    select new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(take), entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => new { entity0 = entity0, entity1 = entity1 }).Where(joined => (joined.entity1.TABELA == joined.entity0.TabelaRep)).Select(joined => joined.entity0);
            }
        }
        #endregion OnSearch methods
        #region OnSearchingReplacement method
        /// <summary>
        /// Search method replacement. Using the provided parameters, allows to change the default LINQ query.
        /// The union of this method and the original search method is not possible.
        /// This method is used to analyze the filter expression and apply the optimum LINQ query.
        /// </summary>
        /// <param name="context">Context used to generate query. It's the current connection. It has to be used.</param>
        /// <param name="dynQuery">Filter expression.</param>
        /// <param name="parameters">Parameters values.</param>
        /// <param name="entitySearchList">EntitySearch info.</param>
        /// <returns>Query result.</returns>
        public static IQueryable<ProdutosModelo> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The caller's filter and its parameters are applied to the PRODUTOS_MODELO table
            // before projection. The filter text therefore names that table's members, such as
            // MODELAGEM, not ProdutosModelo property names.
            IQueryable<PRODUTOS_MODELO> PRODUTOS_MODELO = context.PRODUTOS_MODELO.Where(dynQuery, parameters.ToArray());
            // Rows are sorted ascending by MODELAGEM. Rows that share a MODELAGEM value, which the
            // two-part key allows, have no defined order among themselves.
            var entityWhere0 = (from entity0 in PRODUTOS_MODELO
                                orderby entity0.MODELAGEM
                                select new ProdutosModelo
                                       { 
                                            // PrefixoErpOrigem is read from ID_BELTARO, so the
                                            // key pair (PrefixoErpOrigem, Modelagem) is the
                                            // stored one. FiltroRep is built as "MODELAGEM=" plus
                                            // the column, so a MODELAGEM of "M100" gives
                                            // "MODELAGEM=M100". TabelaRep is fixed to
                                            // "OMNI_PRODUTOS_MODELO". Both must keep this exact
                                            // format, or the export join in OnSearching matches
                                            // nothing.
                                            Altura = entity0.ALTURA,CartaCores = entity0.CARTA_CORES,ClassifFiscal = entity0.CLASSIF_FISCAL,ClienteAtacado = entity0.CLIENTE_ATACADO,Colecao = entity0.COLECAO,Comprimento = entity0.COMPRIMENTO,ConsumoTecidoLiso = entity0.CONSUMO_TECIDO_LISO,ConsumoTecidoListra = entity0.CONSUMO_TECIDO_LISTRA,ConsumoTecidoXadrez = entity0.CONSUMO_TECIDO_XADREZ,Data = entity0.DATA,DataAprovacaoCliente = entity0.DATA_APROVACAO_CLIENTE,DataCadastramento = entity0.DATA_CADASTRAMENTO,DataConclusao = entity0.DATA_CONCLUSAO,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,DescModelo = entity0.DESC_MODELO,EmpilhamentoMaximo = entity0.EMPILHAMENTO_MAXIMO,Empresa = entity0.EMPRESA,Espessura = entity0.ESPESSURA,FotoDianteiro = entity0.FOTO_DIANTEIRO,FotoTraseiro = entity0.FOTO_TRASEIRO,GiroEntrega = entity0.GIRO_ENTREGA,Grade = entity0.GRADE,Griffe = entity0.GRIFFE,GrupoProduto = entity0.GRUPO_PRODUTO,IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO,IdAtributo = entity0.ID_ATRIBUTO,PrefixoErpOrigem = entity0.ID_BELTARO,IndicadorCfop = entity0.INDICADOR_CFOP,Largura = entity0.LARGURA,Linha = entity0.LINHA,Modelagem = entity0.MODELAGEM,ModeloBase = entity0.MODELO_BASE,Obs = entity0.OBS,Orcamento = entity0.ORCAMENTO,ParteTipo = entity0.PARTE_TIPO,PonteiroPrecoTam = entity0.PONTEIRO_PRECO_TAM,SexoTipo = entity0.SEXO_TIPO,SomenteMaterialModelo = entity0.SOMENTE_MATERIAL_MODELO,SomenteModeloBase = entity0.SOMENTE_MODELO_BASE,SubgrupoProduto = entity0.SUBGRUPO_PRODUTO,TabelaMedidas = entity0.TABELA_MEDIDAS,TabelaOperacoes = entity0.TABELA_OPERACOES,TipoProduto = entity0.TIPO_PRODUTO,TributOrigem = entity0.TRIBUT_ORIGEM,VariaCustoCor = entity0.VARIA_CUSTO_COR,VariaGrades = entity0.VARIA_GRADES,VariaPrecoCor = entity0.VARIA_PRECO_COR,VariaPrecoTam = entity0.VARIA_PRECO_TAM,
                                            FiltroRep = ("MODELAGEM=" + entity0.MODELAGEM),TabelaRep = "OMNI_PRODUTOS_MODELO"});
            // Returns a query, not results. Nothing runs against the database until the caller
            // enumerates it, and further operators can still be composed onto it before then.
            return entityWhere0;
        }
        #endregion OnSearchingReplacement method
        #region OnAdd methods
        /// <summary>
        /// Called after the entity has been added to object context, allowing additional actions to be performed. Refers to the event AfterCreate.
        /// The method .CreateInstance({ConfigureClientObject: true}), called on the script, will raise this		/// event as well.
        /// </summary>
        public void OnAfterAdd()
        {
            #region Do not insert any custom code.
            // The key is made from the first four bytes of a new GUID, read as an Int32 and made
            // non-negative.
            this.PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
			#endregion Do not insert any custom code.
        }
        #endregion OnAdd methods
        #region OnSave methods
        /// <summary>
        /// Called before the entity is deleted, allowing additional actions to be performed. Refers to the event BeforeDelete.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion OnSave methods
        #endregion OnState... methods
        #region Comportamento da entidade
        #region BusinessControl
        /// <summary>
        /// Not used in this context, always empty. It is referenced only for RIA util.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                #region Do not insert any custom code.
                // Always null. The property is also excluded from XML and data-contract
                // serialization, so callers must expect null and never a context object.
                return null;
                #endregion Do not insert any custom code.
            }
        }
        #endregion BusinessControl
        #endregion Comportamento da entidade
        
        #region StateRule methods
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule AlturaStateRule
        {
            get
            {
                return this._AlturaStateRule;
            }
            set
            {
                // State-rule setters skip ValidateProperty and the data-member changing/changed
                // pair and raise only RaisePropertyChanged, which keeps rule changes apart from
                // column changes.
                if (this._AlturaStateRule != value)
                {
                    this._AlturaStateRule = value;
                    // The notice names AlturaStateRule itself, not Altura, so listeners for the
                    // data property are not told when its rule changes.
                    RaisePropertyChanged("AlturaStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule CartaCoresStateRule
        {
            get
            {
                return this._CartaCoresStateRule;
            }
            set
            {
                // != on VisualStateRule uses reference equality unless that type defines its own
                // operator. In that case, assigning a different object with the same settings
                // still raises a notice.
                if (this._CartaCoresStateRule != value)
                {
                    this._CartaCoresStateRule = value;
                    RaisePropertyChanged("CartaCoresStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ClassifFiscalStateRule
        {
            get
            {
                // Reads null until some caller assigns a rule; nothing in this class creates one.
                return this._ClassifFiscalStateRule;
            }
            set
            {
                if (this._ClassifFiscalStateRule != value)
                {
                    this._ClassifFiscalStateRule = value;
                    RaisePropertyChanged("ClassifFiscalStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ClienteAtacadoStateRule
        {
            get
            {
                return this._ClienteAtacadoStateRule;
            }
            set
            {
                // Assigning null over a set rule raises one notice, and assigning null again
                // raises none.
                if (this._ClienteAtacadoStateRule != value)
                {
                    this._ClienteAtacadoStateRule = value;
                    RaisePropertyChanged("ClienteAtacadoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ColecaoStateRule
        {
            get
            {
                return this._ColecaoStateRule;
            }
            set
            {
                // Nothing in this class reads this rule when Colecao is validated or stored; the
                // two are linked only by their names.
                if (this._ColecaoStateRule != value)
                {
                    this._ColecaoStateRule = value;
                    RaisePropertyChanged("ColecaoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ComprimentoStateRule
        {
            get
            {
                return this._ComprimentoStateRule;
            }
            set
            {
                // With XmlIgnore and IgnoreDataMember, the rule stays on this instance. A copy
                // made through serialization comes back without it.
                if (this._ComprimentoStateRule != value)
                {
                    this._ComprimentoStateRule = value;
                    RaisePropertyChanged("ComprimentoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ConsumoTecidoLisoStateRule
        {
            get
            {
                return this._ConsumoTecidoLisoStateRule;
            }
            set
            {
                if (this._ConsumoTecidoLisoStateRule != value)
                {
                    // The rule is stored even while ConsumoTecidoLiso is null; a rule does not
                    // depend on the data property having a value.
                    this._ConsumoTecidoLisoStateRule = value;
                    RaisePropertyChanged("ConsumoTecidoLisoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ConsumoTecidoListraStateRule
        {
            get
            {
                return this._ConsumoTecidoListraStateRule;
            }
            set
            {
                if (this._ConsumoTecidoListraStateRule != value)
                {
                    this._ConsumoTecidoListraStateRule = value;
                    RaisePropertyChanged("ConsumoTecidoListraStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ConsumoTecidoXadrezStateRule
        {
            get
            {
                return this._ConsumoTecidoXadrezStateRule;
            }
            set
            {
                if (this._ConsumoTecidoXadrezStateRule != value)
                {
                    this._ConsumoTecidoXadrezStateRule = value;
                    RaisePropertyChanged("ConsumoTecidoXadrezStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataStateRule
        {
            get
            {
                return this._DataStateRule;
            }
            set
            {
                if (this._DataStateRule != value)
                {
                    // Changing DataStateRule does not touch _Data, and setting Data does not touch
                    // this rule.
                    this._DataStateRule = value;
                    RaisePropertyChanged("DataStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataAprovacaoClienteStateRule
        {
            get
            {
                return this._DataAprovacaoClienteStateRule;
            }
            set
            {
                if (this._DataAprovacaoClienteStateRule != value)
                {
                    this._DataAprovacaoClienteStateRule = value;
                    RaisePropertyChanged("DataAprovacaoClienteStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataCadastramentoStateRule
        {
            get
            {
                return this._DataCadastramentoStateRule;
            }
            set
            {
                if (this._DataCadastramentoStateRule != value)
                {
                    this._DataCadastramentoStateRule = value;
                    RaisePropertyChanged("DataCadastramentoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataConclusaoStateRule
        {
            get
            {
                return this._DataConclusaoStateRule;
            }
            set
            {
                if (this._DataConclusaoStateRule != value)
                {
                    this._DataConclusaoStateRule = value;
                    RaisePropertyChanged("DataConclusaoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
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
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule DescModeloStateRule
        {
            get
            {
                return this._DescModeloStateRule;
            }
            set
            {
                if (this._DescModeloStateRule != value)
                {
                    // Assigning a rule to a required property such as DescModelo does not change
                    // what the DescModelo setter accepts, since that setter never looks at the
                    // rule.
                    this._DescModeloStateRule = value;
                    RaisePropertyChanged("DescModeloStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EmpilhamentoMaximoStateRule
        {
            get
            {
                return this._EmpilhamentoMaximoStateRule;
            }
            set
            {
                if (this._EmpilhamentoMaximoStateRule != value)
                {
                    this._EmpilhamentoMaximoStateRule = value;
                    RaisePropertyChanged("EmpilhamentoMaximoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EmpresaStateRule
        {
            get
            {
                return this._EmpresaStateRule;
            }
            set
            {
                if (this._EmpresaStateRule != value)
                {
                    // Each state-rule property raises its notice after the store, so a handler
                    // reading EmpresaStateRule already sees the new rule.
                    this._EmpresaStateRule = value;
                    RaisePropertyChanged("EmpresaStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule EspessuraStateRule
        {
            get
            {
                return this._EspessuraStateRule;
            }
            set
            {
                if (this._EspessuraStateRule != value)
                {
                    this._EspessuraStateRule = value;
                    RaisePropertyChanged("EspessuraStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FotoDianteiroStateRule
        {
            get
            {
                return this._FotoDianteiroStateRule;
            }
            set
            {
                if (this._FotoDianteiroStateRule != value)
                {
                    this._FotoDianteiroStateRule = value;
                    RaisePropertyChanged("FotoDianteiroStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FotoTraseiroStateRule
        {
            get
            {
                return this._FotoTraseiroStateRule;
            }
            set
            {
                if (this._FotoTraseiroStateRule != value)
                {
                    this._FotoTraseiroStateRule = value;
                    RaisePropertyChanged("FotoTraseiroStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule GiroEntregaStateRule
        {
            get
            {
                return this._GiroEntregaStateRule;
            }
            set
            {
                if (this._GiroEntregaStateRule != value)
                {
                    this._GiroEntregaStateRule = value;
                    RaisePropertyChanged("GiroEntregaStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule GradeStateRule
        {
            get
            {
                return this._GradeStateRule;
            }
            set
            {
                if (this._GradeStateRule != value)
                {
                    // GradeStateRule is not part of the data contract, so it does not travel with
                    // Grade to or from the server.
                    this._GradeStateRule = value;
                    RaisePropertyChanged("GradeStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule GriffeStateRule
        {
            get
            {
                return this._GriffeStateRule;
            }
            set
            {
                if (this._GriffeStateRule != value)
                {
                    this._GriffeStateRule = value;
                    RaisePropertyChanged("GriffeStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule GrupoProdutoStateRule
        {
            get
            {
                return this._GrupoProdutoStateRule;
            }
            set
            {
                if (this._GrupoProdutoStateRule != value)
                {
                    this._GrupoProdutoStateRule = value;
                    RaisePropertyChanged("GrupoProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdAtributoStateRule
        {
            get
            {
                return this._IdAtributoStateRule;
            }
            set
            {
                if (this._IdAtributoStateRule != value)
                {
                    this._IdAtributoStateRule = value;
                    RaisePropertyChanged("IdAtributoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IdExcecaoGrupoStateRule
        {
            get
            {
                return this._IdExcecaoGrupoStateRule;
            }
            set
            {
                if (this._IdExcecaoGrupoStateRule != value)
                {
                    this._IdExcecaoGrupoStateRule = value;
                    RaisePropertyChanged("IdExcecaoGrupoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return this._PrefixoErpOrigemStateRule;
            }
            set
            {
                if (this._PrefixoErpOrigemStateRule != value)
                {
                    // The key property has a rule like any other. This class does not consult it
                    // when OnAfterAdd assigns the key, so the rule has no effect on that
                    // assignment.
                    this._PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule IndicadorCfopStateRule
        {
            get
            {
                return this._IndicadorCfopStateRule;
            }
            set
            {
                if (this._IndicadorCfopStateRule != value)
                {
                    this._IndicadorCfopStateRule = value;
                    RaisePropertyChanged("IndicadorCfopStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LarguraStateRule
        {
            get
            {
                return this._LarguraStateRule;
            }
            set
            {
                if (this._LarguraStateRule != value)
                {
                    this._LarguraStateRule = value;
                    RaisePropertyChanged("LarguraStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule LinhaStateRule
        {
            get
            {
                return this._LinhaStateRule;
            }
            set
            {
                if (this._LinhaStateRule != value)
                {
                    this._LinhaStateRule = value;
                    RaisePropertyChanged("LinhaStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ModelagemStateRule
        {
            get
            {
                return this._ModelagemStateRule;
            }
            set
            {
                if (this._ModelagemStateRule != value)
                {
                    // Rules for the two key properties behave like the rest. A locked or hidden
                    // state set here is only data for whoever reads it, because this class never
                    // checks it before a key changes.
                    this._ModelagemStateRule = value;
                    RaisePropertyChanged("ModelagemStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ModeloBaseStateRule
        {
            get
            {
                return this._ModeloBaseStateRule;
            }
            set
            {
                if (this._ModeloBaseStateRule != value)
                {
                    this._ModeloBaseStateRule = value;
                    RaisePropertyChanged("ModeloBaseStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ObsStateRule
        {
            get
            {
                return this._ObsStateRule;
            }
            set
            {
                if (this._ObsStateRule != value)
                {
                    // No validation runs on a rule assignment, so any VisualStateRule object, or
                    // null, is accepted as is.
                    this._ObsStateRule = value;
                    RaisePropertyChanged("ObsStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule OrcamentoStateRule
        {
            get
            {
                return this._OrcamentoStateRule;
            }
            set
            {
                if (this._OrcamentoStateRule != value)
                {
                    this._OrcamentoStateRule = value;
                    RaisePropertyChanged("OrcamentoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule ParteTipoStateRule
        {
            get
            {
                return this._ParteTipoStateRule;
            }
            set
            {
                if (this._ParteTipoStateRule != value)
                {
                    this._ParteTipoStateRule = value;
                    RaisePropertyChanged("ParteTipoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule PonteiroPrecoTamStateRule
        {
            get
            {
                return this._PonteiroPrecoTamStateRule;
            }
            set
            {
                if (this._PonteiroPrecoTamStateRule != value)
                {
                    // Independent of the PonteiroPrecoTam value; a rule can be set before the
                    // value exists.
                    this._PonteiroPrecoTamStateRule = value;
                    RaisePropertyChanged("PonteiroPrecoTamStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule SexoTipoStateRule
        {
            get
            {
                return this._SexoTipoStateRule;
            }
            set
            {
                if (this._SexoTipoStateRule != value)
                {
                    this._SexoTipoStateRule = value;
                    RaisePropertyChanged("SexoTipoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule SomenteMaterialModeloStateRule
        {
            get
            {
                return this._SomenteMaterialModeloStateRule;
            }
            set
            {
                if (this._SomenteMaterialModeloStateRule != value)
                {
                    // Raising PropertyChanged under the rule's own name lets UI bindings on this
                    // name refresh without touching the bool flag's bindings.
                    this._SomenteMaterialModeloStateRule = value;
                    RaisePropertyChanged("SomenteMaterialModeloStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule SomenteModeloBaseStateRule
        {
            get
            {
                return this._SomenteModeloBaseStateRule;
            }
            set
            {
                if (this._SomenteModeloBaseStateRule != value)
                {
                    this._SomenteModeloBaseStateRule = value;
                    RaisePropertyChanged("SomenteModeloBaseStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule SubgrupoProdutoStateRule
        {
            get
            {
                return this._SubgrupoProdutoStateRule;
            }
            set
            {
                if (this._SubgrupoProdutoStateRule != value)
                {
                    this._SubgrupoProdutoStateRule = value;
                    RaisePropertyChanged("SubgrupoProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TabelaMedidasStateRule
        {
            get
            {
                return this._TabelaMedidasStateRule;
            }
            set
            {
                if (this._TabelaMedidasStateRule != value)
                {
                    this._TabelaMedidasStateRule = value;
                    RaisePropertyChanged("TabelaMedidasStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TabelaOperacoesStateRule
        {
            get
            {
                return this._TabelaOperacoesStateRule;
            }
            set
            {
                if (this._TabelaOperacoesStateRule != value)
                {
                    // Each rule has its own field, so a change to TabelaOperacoesStateRule never
                    // raises a notice for TabelaMedidasStateRule.
                    this._TabelaOperacoesStateRule = value;
                    RaisePropertyChanged("TabelaOperacoesStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TipoProdutoStateRule
        {
            get
            {
                return this._TipoProdutoStateRule;
            }
            set
            {
                if (this._TipoProdutoStateRule != value)
                {
                    this._TipoProdutoStateRule = value;
                    RaisePropertyChanged("TipoProdutoStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TributOrigemStateRule
        {
            get
            {
                return this._TributOrigemStateRule;
            }
            set
            {
                if (this._TributOrigemStateRule != value)
                {
                    this._TributOrigemStateRule = value;
                    RaisePropertyChanged("TributOrigemStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VariaCustoCorStateRule
        {
            get
            {
                return this._VariaCustoCorStateRule;
            }
            set
            {
                if (this._VariaCustoCorStateRule != value)
                {
                    // Setting the same rule object again is a no-op, and no notice is raised.
                    this._VariaCustoCorStateRule = value;
                    RaisePropertyChanged("VariaCustoCorStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VariaGradesStateRule
        {
            get
            {
                return this._VariaGradesStateRule;
            }
            set
            {
                if (this._VariaGradesStateRule != value)
                {
                    this._VariaGradesStateRule = value;
                    RaisePropertyChanged("VariaGradesStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VariaPrecoCorStateRule
        {
            get
            {
                return this._VariaPrecoCorStateRule;
            }
            set
            {
                if (this._VariaPrecoCorStateRule != value)
                {
                    this._VariaPrecoCorStateRule = value;
                    RaisePropertyChanged("VariaPrecoCorStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule VariaPrecoTamStateRule
        {
            get
            {
                return this._VariaPrecoTamStateRule;
            }
            set
            {
                if (this._VariaPrecoTamStateRule != value)
                {
                    this._VariaPrecoTamStateRule = value;
                    RaisePropertyChanged("VariaPrecoTamStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    // FiltroRep has a rule even though it is not a column-backed property; the
                    // rule field works the same way regardless.
                    this._FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// See the online help for detailed information about the state rules.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.IgnoreDataMember()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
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
                    // Last state-rule notice. Like the other forty-nine, it names the rule
                    // property, never the data property it sits beside.
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        
        #endregion
    }
}
