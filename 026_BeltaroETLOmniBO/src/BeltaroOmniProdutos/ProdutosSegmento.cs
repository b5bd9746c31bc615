// The photo, segment and solution entities of the products service: their queries, business filters and
// insert/update/delete operations are in the service's slices, the class itself in no file; written in the shape
// of its siblings (ProdutosTipos) from the Omni_Stage_ERP model's PRODUTOS_SEGMENTO table and the service's filter keys.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    [Serializable()]
    [DataContract(IsReference = false, Name = "ProdutosSegmento")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_SEGMENTO.COD_PRODUTO_SEGMENTO,PRODUTOS_SEGMENTO.ID_BELTARO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosSegmento];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_SEGMENTO];EdmParentEntityName[];IsIQueryable[true]")]
    public class ProdutosSegmento : Beltaro.Data.Entity
    {
        #region Primitive Properties

        private int _CodProdutoSegmento;
        [Key()]
        [DataMember(IsRequired = true, Name = "CodProdutoSegmento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cod Produto Segmento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SEGMENTO.COD_PRODUTO_SEGMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SEGMENTO.COD_PRODUTO_SEGMENTO")]
        public int CodProdutoSegmento
        {
            get { return _CodProdutoSegmento; }
            set
            {
                if (_CodProdutoSegmento != value)
                {
                    ValidateProperty("CodProdutoSegmento",value);
                    RaiseDataMemberChanging("CodProdutoSegmento");
                    _CodProdutoSegmento = value;
                    RaiseDataMemberChanged("CodProdutoSegmento");
                }
            }
        }

        private string _DescProdutoSegmento;
        [DataMember(IsRequired = true, Name = "DescProdutoSegmento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Desc Produto Segmento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SEGMENTO.DESC_PRODUTO_SEGMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SEGMENTO.DESC_PRODUTO_SEGMENTO")]
        public string DescProdutoSegmento
        {
            get { return _DescProdutoSegmento; }
            set
            {
                if (_DescProdutoSegmento != value)
                {
                    ValidateProperty("DescProdutoSegmento",value);
                    RaiseDataMemberChanging("DescProdutoSegmento");
                    _DescProdutoSegmento = value;
                    RaiseDataMemberChanged("DescProdutoSegmento");
                }
            }
        }

        private System.Nullable<int> _CbdCodSolucao;
        [DataMember(Name = "CbdCodSolucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cbd Cod Solucao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SEGMENTO.CBD_COD_SOLUCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SEGMENTO.CBD_COD_SOLUCAO")]
        public System.Nullable<int> CbdCodSolucao
        {
            get { return _CbdCodSolucao; }
            set
            {
                if (_CbdCodSolucao != value)
                {
                    ValidateProperty("CbdCodSolucao",value);
                    RaiseDataMemberChanging("CbdCodSolucao");
                    _CbdCodSolucao = value;
                    RaiseDataMemberChanged("CbdCodSolucao");
                }
            }
        }

        private System.Nullable<int> _CbdCodSobrenome;
        [DataMember(Name = "CbdCodSobrenome", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cbd Cod Sobrenome", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SEGMENTO.CBD_COD_SOBRENOME]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SEGMENTO.CBD_COD_SOBRENOME")]
        public System.Nullable<int> CbdCodSobrenome
        {
            get { return _CbdCodSobrenome; }
            set
            {
                if (_CbdCodSobrenome != value)
                {
                    ValidateProperty("CbdCodSobrenome",value);
                    RaiseDataMemberChanging("CbdCodSobrenome");
                    _CbdCodSobrenome = value;
                    RaiseDataMemberChanged("CbdCodSobrenome");
                }
            }
        }

        private string _CbdDescSobrenome;
        [DataMember(Name = "CbdDescSobrenome", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cbd Desc Sobrenome", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SEGMENTO.CBD_DESC_SOBRENOME]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SEGMENTO.CBD_DESC_SOBRENOME")]
        public string CbdDescSobrenome
        {
            get { return _CbdDescSobrenome; }
            set
            {
                if (_CbdDescSobrenome != value)
                {
                    ValidateProperty("CbdDescSobrenome",value);
                    RaiseDataMemberChanging("CbdDescSobrenome");
                    _CbdDescSobrenome = value;
                    RaiseDataMemberChanged("CbdDescSobrenome");
                }
            }
        }

        private bool _Inativo;
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SEGMENTO.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SEGMENTO.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo",value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        private System.Nullable<int> _IdAtributo;
        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Atributo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SEGMENTO.ID_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SEGMENTO.ID_ATRIBUTO")]
        public System.Nullable<int> IdAtributo
        {
            get { return _IdAtributo; }
            set
            {
                if (_IdAtributo != value)
                {
                    ValidateProperty("IdAtributo",value);
                    RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    RaiseDataMemberChanged("IdAtributo");
                }
            }
        }

        private int _PrefixoErpOrigem;
        [Key()]
        [DataMember(IsRequired = true, Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Beltaro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SEGMENTO.ID_BELTARO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SEGMENTO.ID_BELTARO")]
        public int PrefixoErpOrigem
        {
            get { return _PrefixoErpOrigem; }
            set
            {
                if (_PrefixoErpOrigem != value)
                {
                    ValidateProperty("PrefixoErpOrigem",value);
                    RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }

        private string _FiltroRep;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COD_PRODUTO_SEGMENTO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_SEGMENTO.COD_PRODUTO_SEGMENTO)).Trim()")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COD_PRODUTO_SEGMENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_SEGMENTO.COD_PRODUTO_SEGMENTO)).Trim()]")]
        public string FiltroRep
        {
            get { return _FiltroRep; }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep",value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        private string _TabelaRep;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_SEGMENTO\"")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_SEGMENTO']")]
        public string TabelaRep
        {
            get { return _TabelaRep; }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep",value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region Metadata Maps
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            EdmEntityMetaData entity = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_SEGMENTO").FirstOrDefault();
            if (entity == null)
            {
                entity = new EdmEntityMetaData();
                entity.CheckExistence = true;
                entity.EdmEntityType = typeof(PRODUTOS_SEGMENTO);
                entity.QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO";
                result.Add(entity);
            }

            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodProdutoSegmento", Target = "COD_PRODUTO_SEGMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO", RelationPropertyName = "PRODUTOS_SEGMENTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescProdutoSegmento", Target = "DESC_PRODUTO_SEGMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO", RelationPropertyName = "PRODUTOS_SEGMENTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CbdCodSolucao", Target = "CBD_COD_SOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO", RelationPropertyName = "PRODUTOS_SEGMENTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CbdCodSobrenome", Target = "CBD_COD_SOBRENOME", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO", RelationPropertyName = "PRODUTOS_SEGMENTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CbdDescSobrenome", Target = "CBD_DESC_SOBRENOME", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO", RelationPropertyName = "PRODUTOS_SEGMENTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO", RelationPropertyName = "PRODUTOS_SEGMENTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO", RelationPropertyName = "PRODUTOS_SEGMENTO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SEGMENTO", RelationPropertyName = "PRODUTOS_SEGMENTO" });

            return result;
        }
        #endregion

        #region Extensibility Method

        public static void OnSearching(ref IQueryable<ProdutosSegmento> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            ExtendedOmni_Stage_ERP context = searchDefinition.GetPropertyValue("Context") as ExtendedOmni_Stage_ERP;
            EntitySearch entityExports = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            int take = 0;
            if (!entityExports.IsNullOrEmpty())
            {
                take = (int)entityExports.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            if (!entityExports.IsNullOrEmpty())
            {
                var dtHrLeituraRepositorio = (DateTime)entityExports.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                var versao = (string)entityExports.GetExpressionValue("VERSAO", 1);
                searchDefinition = from entity0 in searchDefinition
                                   join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                                    where entityA0.TABELA == "OMNI_PRODUTOS_SEGMENTO"
                                                          && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                                          && entityA0.VERSAO == versao
                                                    orderby entityA0.ID
                                                    group entityA0 by new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA } into rg0
                                                    select new
                                                    {
                                                        FILTRO = rg0.Key.FiltroRep,
                                                        TABELA = rg0.Key.TabelaRep
                                                    })
                                    .Take(take)
                                    on new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep } equals new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }
                                   where entity1.TABELA == entity0.TabelaRep
                                   select entity0;
            }
        }

        public static IQueryable<ProdutosSegmento> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<ProdutosSegmento> result = from entity0 in context.PRODUTOS_SEGMENTO.Where(dynQuery, parameters.ToArray())
                               orderby entity0.COD_PRODUTO_SEGMENTO
                               select new ProdutosSegmento()
                               {
                                   CodProdutoSegmento = entity0.COD_PRODUTO_SEGMENTO,
                                   DescProdutoSegmento = entity0.DESC_PRODUTO_SEGMENTO,
                                   CbdCodSolucao = entity0.CBD_COD_SOLUCAO,
                                   CbdCodSobrenome = entity0.CBD_COD_SOBRENOME,
                                   CbdDescSobrenome = entity0.CBD_DESC_SOBRENOME,
                                   Inativo = entity0.INATIVO,
                                   IdAtributo = entity0.ID_ATRIBUTO,
                                   PrefixoErpOrigem = entity0.ID_BELTARO,
                                   FiltroRep = "COD_PRODUTO_SEGMENTO=" + (SqlFunctions.StringConvert((decimal)entity0.COD_PRODUTO_SEGMENTO)).Trim(),
                                   TabelaRep = "OMNI_PRODUTOS_SEGMENTO",
                               };
            return result;
        }

        public void OnAfterAdd()
        {
            PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }

        [XmlIgnore]
        [IgnoreDataMember]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get { return null; }
        }
        #endregion
    }
}
