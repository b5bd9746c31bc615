#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    // <summary>
    // Local type Etl03ProdutosBarra: one PRODUTOS_BARRA row, a child of Produtos (written in the generated shape of its sibling Etl02ProdutoCores).
    // </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "Etl03ProdutosBarra")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_BARRA.CODIGO_BARRA", IsUpdatable = false, EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From PRODUTOS_BARRA as #Alias#  where #Alias#.PRODUTO == #ParentAlias#.PRODUTO];EdmEntityName[PRODUTOS_BARRA];EdmParentEntityName[PRODUTOS];IsIQueryable[true]")]
    public class Etl03ProdutosBarra : Entity
    {
        private string _CodigoBarra;
        private bool? _CodigoBarraPadrao;
        private string _CorProduto;
        private DateTime? _DataParaTransferencia;
        private string _Grade;
        private int? _IdSku;
        private Boolean _Inativo;
        private byte[] _LxHash;
        private string _Produto;
        private int? _Tamanho;
        private byte? _TipoCodBar;
        private Produtos _Produtos;

        /// <summary>
        /// This row has no children: nothing to load.
        /// </summary>
        public virtual void FillDetails(LjEtlProdutosDomainService context, String serializedEntitySearch = null)
        {
        }

        /// <summary>
        /// This row has no children: nothing to link.
        /// </summary>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            return false;
        }

        /// <summary>
        /// Atributo CODIGO_BARRA
        /// </summary>
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [DataMember(IsRequired = true, Name = "CodigoBarra", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.CODIGO_BARRA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.CODIGO_BARRA]")]
        public string CodigoBarra
        {
            get
            {
                return _CodigoBarra;
            }
            set
            {
                if (_CodigoBarra != value)
                {
                    ValidateProperty("CodigoBarra", value);
                    RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
                    RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

        /// <summary>
        /// Atributo CODIGO_BARRA_PADRAO
        /// </summary>
        [DataMember(Name = "CodigoBarraPadrao", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.CODIGO_BARRA_PADRAO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Barra Padrao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.CODIGO_BARRA_PADRAO]")]
        public bool? CodigoBarraPadrao
        {
            get
            {
                return _CodigoBarraPadrao;
            }
            set
            {
                if (_CodigoBarraPadrao != value)
                {
                    ValidateProperty("CodigoBarraPadrao", value);
                    RaiseDataMemberChanging("CodigoBarraPadrao");
                    _CodigoBarraPadrao = value;
                    RaiseDataMemberChanged("CodigoBarraPadrao");
                }
            }
        }

        /// <summary>
        /// Atributo COR_PRODUTO
        /// </summary>
        [DataMember(Name = "CorProduto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.COR_PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cor Produto", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.COR_PRODUTO]")]
        public string CorProduto
        {
            get
            {
                return _CorProduto;
            }
            set
            {
                if (_CorProduto != value)
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Atributo DATA_PARA_TRANSFERENCIA
        /// </summary>
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.DATA_PARA_TRANSFERENCIA")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.DATA_PARA_TRANSFERENCIA]")]
        public DateTime? DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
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
        /// Atributo GRADE
        /// </summary>
        [DataMember(Name = "Grade", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.GRADE")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.GRADE]")]
        public string Grade
        {
            get
            {
                return _Grade;
            }
            set
            {
                if (_Grade != value)
                {
                    ValidateProperty("Grade", value);
                    RaiseDataMemberChanging("Grade");
                    _Grade = value;
                    RaiseDataMemberChanged("Grade");
                }
            }
        }

        /// <summary>
        /// Atributo ID_SKU
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.ID_SKU")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.ID_SKU]")]
        public int? IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Atributo INATIVO
        /// </summary>
        [DataMember(Name = "Inativo", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.INATIVO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.INATIVO]")]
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
        /// Atributo LX_HASH
        /// </summary>
        [DataMember(Name = "LxHash", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.LX_HASH")]
        [Editable(true)]
        [Display(Name = "Lx Hash", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.LX_HASH]")]
        public byte[] LxHash
        {
            get
            {
                return _LxHash;
            }
            set
            {
                if (_LxHash != value)
                {
                    ValidateProperty("LxHash", value);
                    RaiseDataMemberChanging("LxHash");
                    _LxHash = value;
                    RaiseDataMemberChanged("LxHash");
                }
            }
        }

        /// <summary>
        /// Atributo PRODUTO
        /// </summary>
        [DataMember(Name = "Produto", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.PRODUTO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.PRODUTO]")]
        public string Produto
        {
            get
            {
                return _Produto;
            }
            set
            {
                if (_Produto != value)
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

        /// <summary>
        /// Atributo TAMANHO
        /// </summary>
        [DataMember(Name = "Tamanho", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.TAMANHO")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tamanho", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.TAMANHO]")]
        public int? Tamanho
        {
            get
            {
                return _Tamanho;
            }
            set
            {
                if (_Tamanho != value)
                {
                    ValidateProperty("Tamanho", value);
                    RaiseDataMemberChanging("Tamanho");
                    _Tamanho = value;
                    RaiseDataMemberChanged("Tamanho");
                }
            }
        }

        /// <summary>
        /// Atributo TIPO_COD_BAR
        /// </summary>
        [DataMember(Name = "TipoCodBar", EmitDefaultValue = true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_BARRA.TIPO_COD_BAR")]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Cod Bar", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        [FunctionalPoint("IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_BARRA.TIPO_COD_BAR]")]
        public byte? TipoCodBar
        {
            get
            {
                return _TipoCodBar;
            }
            set
            {
                if (_TipoCodBar != value)
                {
                    ValidateProperty("TipoCodBar", value);
                    RaiseDataMemberChanging("TipoCodBar");
                    _TipoCodBar = value;
                    RaiseDataMemberChanged("TipoCodBar");
                }
            }
        }

        /// <summary>
        /// The parent product.
        /// </summary>
        [XmlAttribute]
        [Include]
        [DataMember(Name = "Produtos", EmitDefaultValue = true)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_Produtos_Etl03ProdutosBarra", "Produto", "Produto", IsForeignKey = true)]
        [Display(AutoGenerateField = false)]
        public Produtos Produtos
        {
            get
            {
                return _Produtos;
            }
            set
            {
                if (!ReferenceEquals(_Produtos, value))
                {
                    _Produtos = value;
                    RaisePropertyChanged("Produtos");
                }
            }
        }

        /// <summary>
        /// Maps each entity property (Source) to its PRODUTOS_BARRA column (Target).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadata = base.CreateMetaDataMaps();
            var edmMeta = metadata.Where(e => e.QualifiedEntitySetName == "POS9531.PRODUTOS_BARRA").FirstOrDefault();
            if (edmMeta == null)
            {
                edmMeta = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.POS9531.EDM.PRODUTOS_BARRA), QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", CheckExistence = false };
                metadata.Add(edmMeta);
            }
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoBarra", Target = "CODIGO_BARRA", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA", TargetKeyName = "" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoBarraPadrao", Target = "CODIGO_BARRA_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Grade", Target = "GRADE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdSku", Target = "ID_SKU", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxHash", Target = "LX_HASH", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Tamanho", Target = "TAMANHO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            edmMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoCodBar", Target = "TIPO_COD_BAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.PRODUTOS_BARRA", RelationPropertyName = "PRODUTOS_BARRA" });
            return metadata;
        }

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [XmlIgnore]
        public IBusinessContextControl BusinessControl { get { return null; } }
    }
}
