// The photo, segment and solution entities of the products service: their queries, business filters and
// insert/update/delete operations are in the service's slices, the class itself in no file; written in the shape
// of its siblings (ProdutosTipos) from the Omni_Stage_ERP model's PRODUTOS_SOLUCAO table and the service's filter keys.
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
    [DataContract(IsReference = false, Name = "ProdutosSolucao")]
    [BeltaroPublicationView(PrimaryKeys = "PRODUTOS_SOLUCAO.COD_PRODUTO_SOLUCAO,PRODUTOS_SOLUCAO.ID_BELTARO", IsUpdatable = false, EdmName = "Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosSolucao];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_SOLUCAO];EdmParentEntityName[];IsIQueryable[true]")]
    public class ProdutosSolucao : Beltaro.Data.Entity
    {
        #region Primitive Properties

        private int _CodProdutoSolucao;
        [Key()]
        [DataMember(IsRequired = true, Name = "CodProdutoSolucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cod Produto Solucao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SOLUCAO.COD_PRODUTO_SOLUCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SOLUCAO.COD_PRODUTO_SOLUCAO")]
        public int CodProdutoSolucao
        {
            get { return _CodProdutoSolucao; }
            set
            {
                if (_CodProdutoSolucao != value)
                {
                    ValidateProperty("CodProdutoSolucao",value);
                    RaiseDataMemberChanging("CodProdutoSolucao");
                    _CodProdutoSolucao = value;
                    RaiseDataMemberChanged("CodProdutoSolucao");
                }
            }
        }

        private string _DescProdutoSolucao;
        [DataMember(IsRequired = true, Name = "DescProdutoSolucao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Desc Produto Solucao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SOLUCAO.DESC_PRODUTO_SOLUCAO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SOLUCAO.DESC_PRODUTO_SOLUCAO")]
        public string DescProdutoSolucao
        {
            get { return _DescProdutoSolucao; }
            set
            {
                if (_DescProdutoSolucao != value)
                {
                    ValidateProperty("DescProdutoSolucao",value);
                    RaiseDataMemberChanging("DescProdutoSolucao");
                    _DescProdutoSolucao = value;
                    RaiseDataMemberChanged("DescProdutoSolucao");
                }
            }
        }

        private bool _Inativo;
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SOLUCAO.INATIVO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SOLUCAO.INATIVO")]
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
        [Display(Name = @"Id Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SOLUCAO.ID_ATRIBUTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SOLUCAO.ID_ATRIBUTO")]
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
        [Display(Name = @"Id Beltaro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_SOLUCAO.ID_BELTARO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRODUTOS_SOLUCAO.ID_BELTARO")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"COD_PRODUTO_SOLUCAO=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_SOLUCAO.COD_PRODUTO_SOLUCAO)).Trim()")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['COD_PRODUTO_SOLUCAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_SOLUCAO.COD_PRODUTO_SOLUCAO)).Trim()]")]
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
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"PRODUTOS_SOLUCAO\"")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal()]
        [BeltaroRequired(ErrorMessage = "RequiredMessage")]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_SOLUCAO']")]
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
            EdmEntityMetaData entity = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_SOLUCAO").FirstOrDefault();
            if (entity == null)
            {
                entity = new EdmEntityMetaData();
                entity.CheckExistence = true;
                entity.EdmEntityType = typeof(PRODUTOS_SOLUCAO);
                entity.QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SOLUCAO";
                result.Add(entity);
            }

            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodProdutoSolucao", Target = "COD_PRODUTO_SOLUCAO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SOLUCAO", RelationPropertyName = "PRODUTOS_SOLUCAO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescProdutoSolucao", Target = "DESC_PRODUTO_SOLUCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SOLUCAO", RelationPropertyName = "PRODUTOS_SOLUCAO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SOLUCAO", RelationPropertyName = "PRODUTOS_SOLUCAO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SOLUCAO", RelationPropertyName = "PRODUTOS_SOLUCAO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_SOLUCAO", RelationPropertyName = "PRODUTOS_SOLUCAO" });

            return result;
        }
        #endregion

        #region Extensibility Method

        public static void OnSearching(ref IQueryable<ProdutosSolucao> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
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
                                                    where entityA0.TABELA == "OMNI_PRODUTOS_SOLUCAO"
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

        public static IQueryable<ProdutosSolucao> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<ProdutosSolucao> result = from entity0 in context.PRODUTOS_SOLUCAO.Where(dynQuery, parameters.ToArray())
                               orderby entity0.COD_PRODUTO_SOLUCAO
                               select new ProdutosSolucao()
                               {
                                   CodProdutoSolucao = entity0.COD_PRODUTO_SOLUCAO,
                                   DescProdutoSolucao = entity0.DESC_PRODUTO_SOLUCAO,
                                   Inativo = entity0.INATIVO,
                                   IdAtributo = entity0.ID_ATRIBUTO,
                                   PrefixoErpOrigem = entity0.ID_BELTARO,
                                   FiltroRep = "COD_PRODUTO_SOLUCAO=" + (SqlFunctions.StringConvert((decimal)entity0.COD_PRODUTO_SOLUCAO)).Trim(),
                                   TabelaRep = "OMNI_PRODUTOS_SOLUCAO",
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
