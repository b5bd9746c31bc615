/*
 * Holds one PRM_PROMOCAO_FILTRO_PRODUTO row as a serializable entity. It also flattens in columns
 * of the parent PRM_PROMOCAO and its PRM_PROMOCAO_GRUPO, plus a group of decimal, string and bool
 * values whose EdmKey is a literal rather than a column path. Every property setter follows the
 * same sequence: return early when the value is equal, otherwise call ValidateProperty, raise the
 * changing notification, store the field and raise the changed notification. The attributes on
 * each property carry the serialization, display and filtering metadata. CreateMetaDataMaps adds
 * to the base list the entry that ties nine of these properties to columns of the filter table and
 * to its foreign keys into CAT_SKU, CAT_ARTIGO, CAT_ATRIBUTO and PRM_PROMOCAO.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{

    #region Using


    using System;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Data;
    using BM = Beltaro.UXPromocao.BM;
    using System.Collections.Generic;
    using System.Linq;
    #endregion Using

    #region Class PrmPromocaoFiltroProdutoParentComposition


    /// <summary>
    /// Class representing the PrmPromocaoFiltroProduto
    /// </summary>
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoFiltroProduto];ReadOnly[false];Entities[PRM_PROMOCAO_FILTRO_PRODUTO:IdPromocaoFiltroProduto|CAT_ARTIGO:IdArtigo|CAT_ATRIBUTO:IdAtributo|CAT_SKU:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_FILTRO_PRODUTO_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_FILTRO_PRODUTO];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#CAT_ARTIGO(CAT_ARTIGO)#CAT_ATRIBUTO(CAT_ATRIBUTO)#CAT_ATRIBUTO1(CAT_ATRIBUTO)#CAT_ATRIBUTO2(CAT_ATRIBUTO)#CAT_ATRIBUTO3(CAT_ATRIBUTO)#CAT_ATRIBUTO4(CAT_ATRIBUTO)#CAT_ATRIBUTO5(CAT_ATRIBUTO)#CAT_ATRIBUTO6(CAT_ATRIBUTO)#CAT_ATRIBUTO7(CAT_ATRIBUTO)#CAT_ATRIBUTO8(CAT_ATRIBUTO)#CAT_ATRIBUTO9(CAT_ATRIBUTO)#CAT_SKU(CAT_SKU)];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrmPromocaoFiltroProduto")]
    public class PrmPromocaoFiltroProdutoParentComposition : Entity
    {
    
        #region [ Constructors ]
        
        /// <summary>
        /// Constructor
        /// </summary>
        public PrmPromocaoFiltroProdutoParentComposition()
            : base()
        {
        }
        #endregion Constructors
    
        #region [ Properties ]
        
        /// <summary>
        /// Backing field for IdArtigo, null on a new instance, so no CAT_ARTIGO reference exists
        /// until one is assigned. The FunctionalPoint metadata marks it IsNull[true], in line with
        /// the nullable type, and CreateMetaDataMaps maps it to column ID_ARTIGO as a foreign key
        /// into ConectorPRM.CAT_ARTIGO.
        /// </summary>
        private System.Nullable<int> _IdArtigo;
        
        /// <summary>
        /// There are no comments for IdArtigo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdArtigo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Artigo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ARTIGO.ID_ARTIGO")]
        public System.Nullable<int> IdArtigo
        {
            get
            {
                // Returns the stored value with no lazy loading or lookup, so it reflects only
                // what was last assigned or deserialized.
                return _IdArtigo;
            }
            set
            {
                // This is the lifted comparison on int?: null against null is equal and does
                // nothing, while null against 5, or 5 against null, is a change. Clearing the
                // reference therefore still runs validation and both notifications.
                if ((_IdArtigo != value))
                {
                    // Validation runs before any state changes; if ValidateProperty throws, the
                    // statements after it never run, so the field keeps its old value and no
                    // notification is raised.
                    ValidateProperty("IdArtigo", value);
                    // Raised while _IdArtigo still holds the old value, so a handler of the
                    // changing notification can read what is about to be replaced.
                    this.RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    // Raised only after the store, so handlers that read IdArtigo here already see
                    // the new value.
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        /// <summary>
        /// Null by default like IdArtigo. The class metadata lists relations CAT_ATRIBUTO and
        /// CAT_ATRIBUTO1 through CAT_ATRIBUTO9, but this is the one property whose EdmKey points
        /// into CAT_ATRIBUTO, through ID_ATRIBUTO.
        /// </summary>
        private System.Nullable<int> _IdAtributo;
        
        /// <summary>
        /// There are no comments for IdAtributo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdAtributo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Atributo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ATRIBUTO.ID_ATRIBUTO")]
        public System.Nullable<int> IdAtributo
        {
            get
            {
                return _IdAtributo;
            }
            set
            {
                // Example: assigning 7 when 7 is stored returns at once; assigning 8 runs the four
                // steps below in order.
                if ((_IdAtributo != value))
                {
                    // The property name is passed as a string literal in this call and the next
                    // two; the compiler does not check it, so renaming the property means updating
                    // these literals and the Source name in CreateMetaDataMaps together.
                    ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    // The assignment sits between the two notifications; moving it before
                    // RaiseDataMemberChanging would make changing handlers see the new value
                    // instead of the old one.
                    _IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new instance holds 0 rather than a missing value. DataMember
        /// IsRequired=true makes DataContractSerializer reject an incoming payload that omits
        /// IdPromocao.
        /// </summary>
        private int _IdPromocao;
        
        /// <summary>
        /// There are no comments for IdPromocao in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPromocao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO")]
        public int IdPromocao
        {
            get
            {
                return _IdPromocao;
            }
            set
            {
                // Plain int comparison: assigning 0 to a new instance is a no-op, so that first
                // write neither validates nor notifies.
                if ((_IdPromocao != value))
                {
                    ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    // In CreateMetaDataMaps this value goes to column ID_PROMOCAO and is flagged
                    // IsFK toward ConectorPRM.PRM_PROMOCAO, the entity named EdmParentEntityName
                    // at class level.
                    _IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        
        /// <summary>
        /// Identity of the row. It is the only property carrying KeyAttribute and
        /// IsAutomaticSequency[true]; it is named as TemporaryKeyName at class level and is the one
        /// map with IsKey true in CreateMetaDataMaps. Its Display Order is 1.
        /// </summary>
        private int _IdPromocaoFiltroProduto;
        
        /// <summary>
        /// There are no comments for IdPromocaoFiltroProduto in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdPromocaoFiltroProduto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao Filtro Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO")]
        public int IdPromocaoFiltroProduto
        {
            get
            {
                return _IdPromocaoFiltroProduto;
            }
            set
            {
                // Until a key is assigned, every new instance holds 0 here, so two unsaved
                // instances carry the same key value.
                if ((_IdPromocaoFiltroProduto != value))
                {
                    // The key takes the same path as any other property; this setter itself adds
                    // no check for negative or repeated keys beyond what ValidateProperty applies.
                    ValidateProperty("IdPromocaoFiltroProduto", value);
                    this.RaiseDataMemberChanging("IdPromocaoFiltroProduto");
                    // Stored as given, for example 0 to 42, with RaiseDataMemberChanged following
                    // so listeners learn about the new identity.
                    _IdPromocaoFiltroProduto = value;
                    this.RaiseDataMemberChanged("IdPromocaoFiltroProduto");
                }
            }
        }
        
        /// <summary>
        /// Null by default. It is the third nullable reference alongside IdArtigo and IdAtributo,
        /// and CAT_SKU appears in the class Entities list with key IdSku. It has Display Order 19,
        /// the highest in the class, and DisplayAttribute orders lower values first.
        /// </summary>
        private System.Nullable<int> _IdSku;
        
        /// <summary>
        /// There are no comments for IdSku in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdSku", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.CAT_SKU.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_SKU.ID_SKU")]
        public System.Nullable<int> IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // Example: 10 to 10 does nothing; 10 to null validates, notifies and stores null.
                if ((_IdSku != value))
                {
                    ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    // CreateMetaDataMaps sends this value to column ID_SKU with
                    // QualifiedEntitySetName ConectorPRM.CAT_SKU and an empty TargetKeyName.
                    _IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false. Its FunctionalPoint ObjectClass is CheckBox and ExcludedAsFilter is
        /// false, like the other eight properties backed by the filter table.
        /// </summary>
        private bool _IndicaExclusao;
        
        /// <summary>
        /// There are no comments for IndicaExclusao in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaExclusao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Exclusao", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO")]
        public bool IndicaExclusao
        {
            get
            {
                return _IndicaExclusao;
            }
            set
            {
                // With a bool, any write that passes this guard flips the flag; writing false to a
                // new instance is skipped.
                if ((_IndicaExclusao != value))
                {
                    ValidateProperty("IndicaExclusao", value);
                    this.RaiseDataMemberChanging("IndicaExclusao");
                    // CreateMetaDataMaps maps this flag to column INDICA_EXCLUSAO on the filter
                    // table itself, not as a foreign key.
                    _IndicaExclusao = value;
                    this.RaiseDataMemberChanged("IndicaExclusao");
                }
            }
        }
        
        /// <summary>
        /// A byte, so the stored range is 0 to 255, matching Precision[3:0]. A caller converting a
        /// wider integer must cast it explicitly; in an unchecked context 300 wraps to 44 before it
        /// reaches this setter.
        /// </summary>
        private byte _LxOperador;
        
        /// <summary>
        /// There are no comments for LxOperador in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxOperador", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Operador", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR")]
        public byte LxOperador
        {
            get
            {
                return _LxOperador;
            }
            set
            {
                // Byte comparison: on a new instance, writing 0 is a no-op, while writing 1
                // validates and notifies.
                if ((_LxOperador != value))
                {
                    ValidateProperty("LxOperador", value);
                    this.RaiseDataMemberChanging("LxOperador");
                    // Mapped by CreateMetaDataMaps to column LX_OPERADOR, the second map it adds.
                    _LxOperador = value;
                    this.RaiseDataMemberChanged("LxOperador");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte, so null or 0 to 255. Unlike LxOperador it is not IsRequired in the data
        /// contract, so a payload may omit it and leave it null.
        /// </summary>
        private System.Nullable<byte> _OrdemFiltro;
        
        /// <summary>
        /// There are no comments for OrdemFiltro in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="OrdemFiltro", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ordem Filtro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO")]
        public System.Nullable<byte> OrdemFiltro
        {
            get
            {
                return _OrdemFiltro;
            }
            set
            {
                // Null against 0 is a change here: writing 0 to a new instance raises both
                // notifications, while the same write to LxOperador does not.
                if ((_OrdemFiltro != value))
                {
                    ValidateProperty("OrdemFiltro", value);
                    this.RaiseDataMemberChanging("OrdemFiltro");
                    // CreateMetaDataMaps maps this value to column ORDEM_FILTRO as a plain,
                    // updatable column.
                    _OrdemFiltro = value;
                    this.RaiseDataMemberChanged("OrdemFiltro");
                }
            }
        }
        
        /// <summary>
        /// Nullable int whose Display Order is 5. It is the first property CreateMetaDataMaps maps,
        /// to column QTDE_PECAS.
        /// </summary>
        private System.Nullable<int> _QtdePecas;
        
        /// <summary>
        /// There are no comments for QtdePecas in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdePecas", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Pecas", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS")]
        public System.Nullable<int> QtdePecas
        {
            get
            {
                return _QtdePecas;
            }
            set
            {
                // A quantity of null and one of 0 are different values to this guard, so moving
                // between them triggers validation and notifications.
                if ((_QtdePecas != value))
                {
                    ValidateProperty("QtdePecas", value);
                    this.RaiseDataMemberChanging("QtdePecas");
                    // No range check is applied here; a negative count is stored unless
                    // ValidateProperty refuses it.
                    _QtdePecas = value;
                    this.RaiseDataMemberChanged("QtdePecas");
                }
            }
        }
        
        /// <summary>
        /// Starts at default(DateTime). It is the first of the properties taken from the parent
        /// PRM_PROMOCAO: its EdmKey begins with PRM_PROMOCAO, and its FunctionalPoint sets
        /// ExcludedAsFilter[true], as for every later property.
        /// </summary>
        private DateTime _DataAtivar;
        
        /// <summary>
        /// There are no comments for DataAtivar in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataAtivar", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Ativar", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.DATA_ATIVAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_ATIVAR")]
        public DateTime DataAtivar
        {
            get
            {
                return _DataAtivar;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind, so replacing a Local
                // value with a Utc value that has the same ticks counts as unchanged and is not
                // stored.
                if ((_DataAtivar != value))
                {
                    ValidateProperty("DataAtivar", value);
                    this.RaiseDataMemberChanging("DataAtivar");
                    // Stored with whatever Kind the caller supplied; this setter does no
                    // conversion between local and universal time.
                    _DataAtivar = value;
                    this.RaiseDataMemberChanged("DataAtivar");
                }
            }
        }
        
        /// <summary>
        /// Same shape as DataAtivar: a required DateTime displayed with DataFormatString d and
        /// reached through PRM_PROMOCAO.DATA_CADASTRAMENTO.
        /// </summary>
        private DateTime _DataCadastramento;
        
        /// <summary>
        /// There are no comments for DataCadastramento in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataCadastramento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Cadastramento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.DATA_CADASTRAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_CADASTRAMENTO")]
        public DateTime DataCadastramento
        {
            get
            {
                return _DataCadastramento;
            }
            set
            {
                // A value one tick away counts as a change, so a time component on an otherwise
                // equal date still fires the notifications.
                if ((_DataCadastramento != value))
                {
                    ValidateProperty("DataCadastramento", value);
                    this.RaiseDataMemberChanging("DataCadastramento");
                    _DataCadastramento = value;
                    this.RaiseDataMemberChanged("DataCadastramento");
                }
            }
        }
        
        /// <summary>
        /// Required DateTime with Display Order 3, read from PRM_PROMOCAO.DATA_DESATIVAR.
        /// </summary>
        private DateTime _DataDesativar;
        
        /// <summary>
        /// There are no comments for DataDesativar in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DataDesativar", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Desativar", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.DATA_DESATIVAR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_DESATIVAR")]
        public DateTime DataDesativar
        {
            get
            {
                return _DataDesativar;
            }
            set
            {
                // The setter compares only against its own old value; any ordering against
                // DataAtivar has to come from ValidateProperty or from callers.
                if ((_DataDesativar != value))
                {
                    ValidateProperty("DataDesativar", value);
                    this.RaiseDataMemberChanging("DataDesativar");
                    _DataDesativar = value;
                    this.RaiseDataMemberChanged("DataDesativar");
                }
            }
        }
        
        /// <summary>
        /// Null on a new instance, even though DataMember IsRequired=true and IsNull[false]
        /// describe it as required; this class never assigns it an initial value.
        /// </summary>
        private string _DescPromocao;
        
        /// <summary>
        /// There are no comments for DescPromocao in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="DescPromocao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Promocao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.DESC_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DESC_PROMOCAO")]
        public string DescPromocao
        {
            get
            {
                return _DescPromocao;
            }
            set
            {
                // String != compares content ordinally, so an equal string from another instance
                // does nothing. "abc" against "ABC" is a change, and so is null against an empty
                // string.
                if ((_DescPromocao != value))
                {
                    ValidateProperty("DescPromocao", value);
                    this.RaiseDataMemberChanging("DescPromocao");
                    // The reference is stored as given; no trimming or length check happens in
                    // this setter.
                    _DescPromocao = value;
                    this.RaiseDataMemberChanged("DescPromocao");
                }
            }
        }
        
        /// <summary>
        /// Optional string reached two levels up, through PRM_PROMOCAO to PRM_PROMOCAO_GRUPO. Its
        /// FunctionalPoint marks IsEditable[false], while EditableAttribute carries true.
        /// </summary>
        private string _DescPromocaoGrupo;
        
        /// <summary>
        /// There are no comments for DescPromocaoGrupo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DescPromocaoGrupo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Promocao Grupo", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO")]
        public string DescPromocaoGrupo
        {
            get
            {
                return _DescPromocaoGrupo;
            }
            set
            {
                // Ordinal comparison as for DescPromocao; null to null is equal and returns early.
                if ((_DescPromocaoGrupo != value))
                {
                    ValidateProperty("DescPromocaoGrupo", value);
                    this.RaiseDataMemberChanging("DescPromocaoGrupo");
                    _DescPromocaoGrupo = value;
                    this.RaiseDataMemberChanged("DescPromocaoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Nullable int from PRM_PROMOCAO.ID_BANDEIRA_REDE. Its ObjectClass is NumericTextBox,
        /// unlike IdPromocaoGrupo, which uses LookUpTextBox.
        /// </summary>
        private System.Nullable<int> _IdBandeiraRede;
        
        /// <summary>
        /// There are no comments for IdBandeiraRede in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.ID_BANDEIRA_REDE")]
        public System.Nullable<int> IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Null against 0 is a change, so clearing or zeroing this value always goes
                // through validation.
                if ((_IdBandeiraRede != value))
                {
                    ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        
        /// <summary>
        /// Pairs with DescPromocaoGrupo: both come through PRM_PROMOCAO.PRM_PROMOCAO_GRUPO. These
        /// setters do not keep the pair in step, so changing one leaves the other as it was.
        /// </summary>
        private System.Nullable<int> _IdPromocaoGrupo;
        
        /// <summary>
        /// There are no comments for IdPromocaoGrupo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="IdPromocaoGrupo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Promocao Grupo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO")]
        public System.Nullable<int> IdPromocaoGrupo
        {
            get
            {
                return _IdPromocaoGrupo;
            }
            set
            {
                // Lifted comparison on int?: 3 to null is a change, and null to null is not.
                if ((_IdPromocaoGrupo != value))
                {
                    ValidateProperty("IdPromocaoGrupo", value);
                    this.RaiseDataMemberChanging("IdPromocaoGrupo");
                    _IdPromocaoGrupo = value;
                    this.RaiseDataMemberChanged("IdPromocaoGrupo");
                }
            }
        }
        
        /// <summary>
        /// Required bool from PRM_PROMOCAO. It opens the run of consecutive Display Orders 7 to 15
        /// that ends with LxStatus.
        /// </summary>
        private bool _IndicaCompulsoria;
        
        /// <summary>
        /// There are no comments for IndicaCompulsoria in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaCompulsoria", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Compulsoria", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.INDICA_COMPULSORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_COMPULSORIA")]
        public bool IndicaCompulsoria
        {
            get
            {
                return _IndicaCompulsoria;
            }
            set
            {
                // Repeated writes of the same flag are filtered out, so only real toggles reach
                // validation and listeners.
                if ((_IndicaCompulsoria != value))
                {
                    ValidateProperty("IndicaCompulsoria", value);
                    this.RaiseDataMemberChanging("IndicaCompulsoria");
                    _IndicaCompulsoria = value;
                    this.RaiseDataMemberChanged("IndicaCompulsoria");
                }
            }
        }
        
        /// <summary>
        /// Required bool with Display Order 8, read from PRM_PROMOCAO.INDICA_EXCLUSIVA and shown as
        /// a CheckBox.
        /// </summary>
        private bool _IndicaExclusiva;
        
        /// <summary>
        /// There are no comments for IndicaExclusiva in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaExclusiva", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Exclusiva", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.INDICA_EXCLUSIVA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_EXCLUSIVA")]
        public bool IndicaExclusiva
        {
            get
            {
                return _IndicaExclusiva;
            }
            set
            {
                // Writing false to a new instance returns early, since the field already defaults
                // to false.
                if ((_IndicaExclusiva != value))
                {
                    ValidateProperty("IndicaExclusiva", value);
                    this.RaiseDataMemberChanging("IndicaExclusiva");
                    _IndicaExclusiva = value;
                    this.RaiseDataMemberChanged("IndicaExclusiva");
                }
            }
        }
        
        /// <summary>
        /// Required bool with Display Order 9 from PRM_PROMOCAO.INDICA_INATIVO. CreateMetaDataMaps
        /// adds no map for it, so that override does not make it a column of the filter table.
        /// </summary>
        private bool _IndicaInativo;
        
        /// <summary>
        /// There are no comments for IndicaInativo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaInativo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Inativo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.INDICA_INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_INATIVO")]
        public bool IndicaInativo
        {
            get
            {
                return _IndicaInativo;
            }
            set
            {
                // Only a flip between true and false reaches the steps below.
                if ((_IndicaInativo != value))
                {
                    ValidateProperty("IndicaInativo", value);
                    this.RaiseDataMemberChanging("IndicaInativo");
                    _IndicaInativo = value;
                    this.RaiseDataMemberChanged("IndicaInativo");
                }
            }
        }
        
        /// <summary>
        /// Required bool with Display Order 10 from PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE.
        /// </summary>
        private bool _IndicaPromocaoPorCliente;
        
        /// <summary>
        /// There are no comments for IndicaPromocaoPorCliente in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaPromocaoPorCliente", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Indica Promocao Por Cliente", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE")]
        public bool IndicaPromocaoPorCliente
        {
            get
            {
                return _IndicaPromocaoPorCliente;
            }
            set
            {
                // Equal writes are skipped; a flip validates, notifies and stores in that order.
                if ((_IndicaPromocaoPorCliente != value))
                {
                    ValidateProperty("IndicaPromocaoPorCliente", value);
                    this.RaiseDataMemberChanging("IndicaPromocaoPorCliente");
                    _IndicaPromocaoPorCliente = value;
                    this.RaiseDataMemberChanged("IndicaPromocaoPorCliente");
                }
            }
        }
        
        /// <summary>
        /// Byte with range 0 to 255 (Precision[3:0]) from PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA; it
        /// defaults to 0.
        /// </summary>
        private byte _LxFiltroTipoLoja;
        
        /// <summary>
        /// There are no comments for LxFiltroTipoLoja in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxFiltroTipoLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Loja", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA")]
        public byte LxFiltroTipoLoja
        {
            get
            {
                return _LxFiltroTipoLoja;
            }
            set
            {
                // On a new instance, writing 0 is a no-op, because 0 is already the field's
                // default.
                if ((_LxFiltroTipoLoja != value))
                {
                    ValidateProperty("LxFiltroTipoLoja", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoLoja");
                    _LxFiltroTipoLoja = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoLoja");
                }
            }
        }
        
        /// <summary>
        /// Byte from PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO with Display Order 12; the setter does no
        /// range check beyond the byte type itself.
        /// </summary>
        private byte _LxFiltroTipoOperacao;
        
        /// <summary>
        /// There are no comments for LxFiltroTipoOperacao in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxFiltroTipoOperacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Operacao", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO")]
        public byte LxFiltroTipoOperacao
        {
            get
            {
                return _LxFiltroTipoOperacao;
            }
            set
            {
                // Compared by value; 5 to 5 does nothing, and 5 to 6 runs the full sequence.
                if ((_LxFiltroTipoOperacao != value))
                {
                    ValidateProperty("LxFiltroTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoOperacao");
                    _LxFiltroTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoOperacao");
                }
            }
        }
        
        /// <summary>
        /// Byte from PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO with Display Order 13 and a NumericTextBox
        /// ObjectClass.
        /// </summary>
        private byte _LxFiltroTipoPgto;
        
        /// <summary>
        /// There are no comments for LxFiltroTipoPgto in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxFiltroTipoPgto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Filtro Tipo Pgto", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO")]
        public byte LxFiltroTipoPgto
        {
            get
            {
                return _LxFiltroTipoPgto;
            }
            set
            {
                // Same byte guard as the other Lx fields; only a different value in 0 to 255
                // passes.
                if ((_LxFiltroTipoPgto != value))
                {
                    ValidateProperty("LxFiltroTipoPgto", value);
                    this.RaiseDataMemberChanging("LxFiltroTipoPgto");
                    _LxFiltroTipoPgto = value;
                    this.RaiseDataMemberChanged("LxFiltroTipoPgto");
                }
            }
        }
        
        /// <summary>
        /// Byte from PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO with Display Order 14. The setter stores
        /// the number as given and does no comparison with other instances.
        /// </summary>
        private byte _LxPrioridadePromocao;
        
        /// <summary>
        /// There are no comments for LxPrioridadePromocao in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxPrioridadePromocao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Prioridade Promocao", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO")]
        public byte LxPrioridadePromocao
        {
            get
            {
                return _LxPrioridadePromocao;
            }
            set
            {
                // Writing the value already held, including 0 on a new instance, does not notify.
                if ((_LxPrioridadePromocao != value))
                {
                    ValidateProperty("LxPrioridadePromocao", value);
                    this.RaiseDataMemberChanging("LxPrioridadePromocao");
                    _LxPrioridadePromocao = value;
                    this.RaiseDataMemberChanged("LxPrioridadePromocao");
                }
            }
        }
        
        /// <summary>
        /// Byte from PRM_PROMOCAO.LX_STATUS. At Display Order 15 it closes the consecutive run that
        /// begins with IndicaCompulsoria.
        /// </summary>
        private byte _LxStatus;
        
        /// <summary>
        /// There are no comments for LxStatus in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxStatus", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Status", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.LX_STATUS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_STATUS")]
        public byte LxStatus
        {
            get
            {
                return _LxStatus;
            }
            set
            {
                // Unchanged values return early; a new status goes through validation before
                // anything is stored.
                if ((_LxStatus != value))
                {
                    ValidateProperty("LxStatus", value);
                    this.RaiseDataMemberChanging("LxStatus");
                    _LxStatus = value;
                    this.RaiseDataMemberChanged("LxStatus");
                }
            }
        }
        
        /// <summary>
        /// Optional int from PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO; null means no value was
        /// supplied, which this type keeps apart from 0.
        /// </summary>
        private System.Nullable<int> _QtdeLimiteAtendimento;
        
        /// <summary>
        /// There are no comments for QtdeLimiteAtendimento in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="QtdeLimiteAtendimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde Limite Atendimento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO")]
        public System.Nullable<int> QtdeLimiteAtendimento
        {
            get
            {
                return _QtdeLimiteAtendimento;
            }
            set
            {
                // null to 0 and 0 to null both count as changes under the lifted comparison.
                if ((_QtdeLimiteAtendimento != value))
                {
                    ValidateProperty("QtdeLimiteAtendimento", value);
                    this.RaiseDataMemberChanging("QtdeLimiteAtendimento");
                    _QtdeLimiteAtendimento = value;
                    this.RaiseDataMemberChanged("QtdeLimiteAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Optional string from PRM_PROMOCAO.URL, IsNull[true] and not IsRequired in the data
        /// contract. The setter does not check its format.
        /// </summary>
        private string _Url;
        
        /// <summary>
        /// There are no comments for Url in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Url", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Url", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.URL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.URL")]
        public string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                // Ordinal comparison, so a change in letter case alone is treated as a new value.
                if ((_Url != value))
                {
                    ValidateProperty("Url", value);
                    this.RaiseDataMemberChanging("Url");
                    _Url = value;
                    this.RaiseDataMemberChanged("Url");
                }
            }
        }
        
        /// <summary>
        /// First of a block of properties whose DisplayAttribute Name is empty and Order is 0.
        /// Their EdmKey and FilterDataKey are literals rather than table paths, and
        /// CreateMetaDataMaps adds no map for them.
        /// </summary>
        private decimal _PorcentagemDesconto;
        
        /// <summary>
        /// There are no comments for PorcentagemDesconto in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="PorcentagemDesconto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal PorcentagemDesconto
        {
            get
            {
                return _PorcentagemDesconto;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale: with 1.0m stored,
                // assigning 1.00m returns early, so the stored scale stays 1.0.
                if ((_PorcentagemDesconto != value))
                {
                    ValidateProperty("PorcentagemDesconto", value);
                    this.RaiseDataMemberChanging("PorcentagemDesconto");
                    // The value is stored as given; no rounding or 0 to 100 range check happens
                    // here.
                    _PorcentagemDesconto = value;
                    this.RaiseDataMemberChanged("PorcentagemDesconto");
                }
            }
        }
        
        /// <summary>
        /// Decimal, 0m on a new instance. It is the one property in the class whose FunctionalPoint
        /// sets a DefaultValue, DefaultValue[0], which the field's own default of 0m already
        /// matches.
        /// </summary>
        private decimal _ValorDesconto;
        
        /// <summary>
        /// There are no comments for ValorDesconto in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorDesconto", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorDesconto
        {
            get
            {
                return _ValorDesconto;
            }
            set
            {
                // 0m against 0.00m is equal, so rewriting zero with a different scale raises
                // nothing.
                if ((_ValorDesconto != value))
                {
                    ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    _ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }
        
        /// <summary>
        /// Decimal with IsEditable[false] in its FunctionalPoint and no table path; it starts at
        /// 0m.
        /// </summary>
        private decimal _ValorDescontoEfetivo;
        
        /// <summary>
        /// There are no comments for ValorDescontoEfetivo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorDescontoEfetivo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorDescontoEfetivo
        {
            get
            {
                return _ValorDescontoEfetivo;
            }
            set
            {
                // Value comparison as for the other decimals: 2.50m and 2.5m are the same here.
                if ((_ValorDescontoEfetivo != value))
                {
                    ValidateProperty("ValorDescontoEfetivo", value);
                    this.RaiseDataMemberChanging("ValorDescontoEfetivo");
                    _ValorDescontoEfetivo = value;
                    this.RaiseDataMemberChanged("ValorDescontoEfetivo");
                }
            }
        }
        
        /// <summary>
        /// Required decimal defaulting to 0m, with the same empty display metadata and literal
        /// EdmKey as the rest of this block.
        /// </summary>
        private decimal _ValorPontuacaoComissao;
        
        /// <summary>
        /// There are no comments for ValorPontuacaoComissao in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorPontuacaoComissao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorPontuacaoComissao
        {
            get
            {
                return _ValorPontuacaoComissao;
            }
            set
            {
                // Only a numerically different value, such as 10m to 10.01m, gets past this check.
                if ((_ValorPontuacaoComissao != value))
                {
                    ValidateProperty("ValorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoComissao");
                    _ValorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("ValorPontuacaoComissao");
                }
            }
        }
        
        /// <summary>
        /// Decimal from the literal-keyed block; the setter applies no rounding, so the full
        /// decimal precision of the assigned value is kept.
        /// </summary>
        private decimal _FatorPontuacaoComissao;
        
        /// <summary>
        /// There are no comments for FatorPontuacaoComissao in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FatorPontuacaoComissao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal FatorPontuacaoComissao
        {
            get
            {
                return _FatorPontuacaoComissao;
            }
            set
            {
                // An equal value with a different scale is skipped, so the old representation is
                // kept.
                if ((_FatorPontuacaoComissao != value))
                {
                    ValidateProperty("FatorPontuacaoComissao", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoComissao");
                    _FatorPontuacaoComissao = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoComissao");
                }
            }
        }
        
        /// <summary>
        /// String declared IsRequired in the data contract but starting as null, since nothing in
        /// this class initializes it. Its FilterDataKey and EdmKey are literals, not column paths.
        /// </summary>
        private string _TextoComprovante;
        
        /// <summary>
        /// There are no comments for TextoComprovante in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TextoComprovante", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string TextoComprovante
        {
            get
            {
                return _TextoComprovante;
            }
            set
            {
                // Ordinal string comparison; null against any non-null text is a change.
                if ((_TextoComprovante != value))
                {
                    ValidateProperty("TextoComprovante", value);
                    this.RaiseDataMemberChanging("TextoComprovante");
                    _TextoComprovante = value;
                    this.RaiseDataMemberChanged("TextoComprovante");
                }
            }
        }
        
        /// <summary>
        /// Required decimal starting at 0m; the setter does not compare it with other amounts in
        /// the class.
        /// </summary>
        private decimal _ValorMinimo;
        
        /// <summary>
        /// There are no comments for ValorMinimo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorMinimo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorMinimo
        {
            get
            {
                return _ValorMinimo;
            }
            set
            {
                // Numeric equality means 0m, 0.0m and 0.00m are all the same value to this guard.
                if ((_ValorMinimo != value))
                {
                    ValidateProperty("ValorMinimo", value);
                    this.RaiseDataMemberChanging("ValorMinimo");
                    _ValorMinimo = value;
                    this.RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }
        
        /// <summary>
        /// Required string that starts as null; it is mapped nowhere by CreateMetaDataMaps.
        /// </summary>
        private string _Mensagem;
        
        /// <summary>
        /// There are no comments for Mensagem in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Mensagem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string Mensagem
        {
            get
            {
                return _Mensagem;
            }
            set
            {
                // Replacing text with an equal string does nothing, while changing only whitespace
                // counts as a change.
                if ((_Mensagem != value))
                {
                    ValidateProperty("Mensagem", value);
                    this.RaiseDataMemberChanging("Mensagem");
                    _Mensagem = value;
                    this.RaiseDataMemberChanged("Mensagem");
                }
            }
        }
        
        /// <summary>
        /// String in the literal-keyed block, null until assigned.
        /// </summary>
        private string _TextoComprovanteEfetivo;
        
        /// <summary>
        /// There are no comments for TextoComprovanteEfetivo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TextoComprovanteEfetivo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"\"")]
        public string TextoComprovanteEfetivo
        {
            get
            {
                return _TextoComprovanteEfetivo;
            }
            set
            {
                // Compared ordinally, as for TextoComprovante; no normalization runs before the
                // comparison.
                if ((_TextoComprovanteEfetivo != value))
                {
                    ValidateProperty("TextoComprovanteEfetivo", value);
                    this.RaiseDataMemberChanging("TextoComprovanteEfetivo");
                    _TextoComprovanteEfetivo = value;
                    this.RaiseDataMemberChanged("TextoComprovanteEfetivo");
                }
            }
        }
        
        /// <summary>
        /// Required bool defaulting to false. Its EdmKey and FilterDataKey are the literal false
        /// rather than a column path.
        /// </summary>
        private bool _IndicaCupomValido;
        
        /// <summary>
        /// There are no comments for IndicaCupomValido in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaCupomValido", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public bool IndicaCupomValido
        {
            get
            {
                return _IndicaCupomValido;
            }
            set
            {
                // Only a flip of the flag passes; writing false to a new instance is skipped.
                if ((_IndicaCupomValido != value))
                {
                    ValidateProperty("IndicaCupomValido", value);
                    this.RaiseDataMemberChanging("IndicaCupomValido");
                    _IndicaCupomValido = value;
                    this.RaiseDataMemberChanged("IndicaCupomValido");
                }
            }
        }
        
        /// <summary>
        /// Required decimal starting at 0m, with IsEditable[false] and the empty display name
        /// shared by this block.
        /// </summary>
        private decimal _FatorPontuacaoEfetivo;
        
        /// <summary>
        /// There are no comments for FatorPontuacaoEfetivo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="FatorPontuacaoEfetivo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal FatorPontuacaoEfetivo
        {
            get
            {
                return _FatorPontuacaoEfetivo;
            }
            set
            {
                // 1m to 1.000m is no change under decimal equality, so no notifications fire.
                if ((_FatorPontuacaoEfetivo != value))
                {
                    ValidateProperty("FatorPontuacaoEfetivo", value);
                    this.RaiseDataMemberChanging("FatorPontuacaoEfetivo");
                    _FatorPontuacaoEfetivo = value;
                    this.RaiseDataMemberChanged("FatorPontuacaoEfetivo");
                }
            }
        }
        
        /// <summary>
        /// Last property of the block; required decimal starting at 0m and absent from the metadata
        /// maps.
        /// </summary>
        private decimal _ValorPontuacaoEfetivo;
        
        /// <summary>
        /// There are no comments for ValorPontuacaoEfetivo in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="ValorPontuacaoEfetivo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorPontuacaoEfetivo
        {
            get
            {
                return _ValorPontuacaoEfetivo;
            }
            set
            {
                // Example: 3m to 4m validates, raises changing, stores 4m and raises changed; 3m
                // to 3.0m returns at once.
                if ((_ValorPontuacaoEfetivo != value))
                {
                    ValidateProperty("ValorPontuacaoEfetivo", value);
                    this.RaiseDataMemberChanging("ValorPontuacaoEfetivo");
                    _ValorPontuacaoEfetivo = value;
                    this.RaiseDataMemberChanged("ValorPontuacaoEfetivo");
                }
            }
        }
        #endregion Properties
        /// <summary>
        /// Create the structure for cache
        /// </summary>
        /// <returns>Meta Data</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base implementation's list, so entries the base already builds are
            // kept and this override only adds to them. The same list object is returned at the
            // end.
            var list = base.CreateMetaDataMaps();
            // Finds the entry for the filter table by its qualified set name. FirstOrDefault
            // yields the first match if several exist and null if none, which the next check
            // handles.
            var promocaoFiltroProduto = list.Where(e => e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO").FirstOrDefault();
            // The entry is created only when the base did not supply one, so this override does
            // not add a second entry for a set the base already has.
            if (promocaoFiltroProduto == null)
            {
                // The new entry sets CheckExistence to false and binds the set name to the BM
                // PRM_PROMOCAO_FILTRO_PRODUTO type. The set-name string must match the one used in
                // the lookup above, or every call would create a fresh entry.
                promocaoFiltroProduto = new EdmEntityMetaData
                                     {
                                         CheckExistence = false,
                                         EdmEntityType = typeof(BM.PRM_PROMOCAO_FILTRO_PRODUTO),
                                         QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO"
                                     };
                // Added to the list before its maps are filled in; because the list holds a
                // reference to the same object, the maps added below still appear through the
                // list.
                list.Add(promocaoFiltroProduto);
            }
            // Plain column map: Source names the property on this class and Target names the
            // column, with IsKey and IsFK both false. The set name and relation are the filter
            // table itself, and Source must match the property name exactly.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS",
                Source = "QtdePecas",
                Target = "QTDE_PECAS",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
            });

            // Second plain column map, for the byte LxOperador, with the same updatable, non-key
            // settings as QTDE_PECAS.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR",
                Source = "LxOperador",
                Target = "LX_OPERADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
            });

            // Third plain column map; OrdemFiltro is nullable, but the map carries no nullability
            // flag of its own.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO",
                Source = "OrdemFiltro",
                Target = "ORDEM_FILTRO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
            });

            // First foreign-key map. EdmKey still starts with the filter table, but
            // QualifiedEntitySetName and RelationPropertyName name CAT_SKU, and TargetKeyName is
            // set explicitly to an empty string, as in the other key-related maps.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_SKU.ID_SKU",
                Source = "IdSku",
                Target = "ID_SKU",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "ConectorPRM.CAT_SKU",
                RelationPropertyName = "CAT_SKU"
            });

            // Plain column map for the flag INDICA_EXCLUSAO on the filter table.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO",
                Source = "IndicaExclusao",
                Target = "INDICA_EXCLUSAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
            });

            // Foreign-key map for IdArtigo into ConectorPRM.CAT_ARTIGO, shaped like the CAT_SKU
            // map.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ARTIGO.ID_ARTIGO",
                Source = "IdArtigo",
                Target = "ID_ARTIGO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "ConectorPRM.CAT_ARTIGO",
                RelationPropertyName = "CAT_ARTIGO"
            });

            // Foreign-key map for IdAtributo into ConectorPRM.CAT_ATRIBUTO; it covers only this
            // single attribute column.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ATRIBUTO.ID_ATRIBUTO",
                Source = "IdAtributo",
                Target = "ID_ATRIBUTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "ConectorPRM.CAT_ATRIBUTO",
                RelationPropertyName = "CAT_ATRIBUTO"
            });

            // Foreign-key map for the parent reference. Although the PRM_PROMOCAO columns
            // flattened into this class get no maps here, IdPromocao does, so it maps to
            // ID_PROMOCAO on the filter table.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO",
                Source = "IdPromocao",
                Target = "ID_PROMOCAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO",
                RelationPropertyName = "PRM_PROMOCAO"
            });

            // Key map, added last. It is the one entry with IsKey true and is not flagged IsFK; it
            // sends IdPromocaoFiltroProduto to ID_PROMOCAO_FILTRO_PRODUTO.
            promocaoFiltroProduto.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO",
                Source = "IdPromocaoFiltroProduto",
                Target = "ID_PROMOCAO_FILTRO_PRODUTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
            });
            // Returns the list received from the base, now including the filter-table entry and
            // its nine added maps.
            return list;
        }
    }


    #endregion Class PrmPromocaoFiltroProdutoParentComposition

}
