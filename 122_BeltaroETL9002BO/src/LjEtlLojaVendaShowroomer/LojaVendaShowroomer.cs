using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Xml = System.Xml;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer
{
    /// <summary>
    /// A showroom sale (LOJA_VENDA_SHOWROOMER of the POS9502 model: the web order a store sale settles) as the service's queries project it, in the generated shape of the part's other entities: the members are the ones its queries and submits use.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaVendaShowroomer];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDA_SHOWROOMER];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_VENDA_SHOWROOMER.CODIGO_FILIAL,LOJA_VENDA_SHOWROOMER.DATA_VENDA,LOJA_VENDA_SHOWROOMER.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaVendaShowroomer")]
    public partial class LojaVendaShowroomer : Data.Entity
    {
        #region Data storage fields
        private string _CaixaVendedor;
        private string _CodigoFilial;
        private DateTime _DataVenda;
        private string _IdB2c;
        private int _Pedido;
        private int _Status;
        private string _Ticket;
        private string _ValeProdutoGerado;
        private decimal? _ValorPago;
        private string _FiltroRep;
        private string _TabelaRep;
        #endregion Data storage fields

        #region Public Properties

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA_SHOWROOMER.CAIXA_VENDEDOR]")]
        [DataMember(Name = "CaixaVendedor", EmitDefaultValue = true), Editable(true), Display(Name = "Caixa Vendedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.CAIXA_VENDEDOR")]
        public string CaixaVendedor
        {
            get
            {
                return _CaixaVendedor;
            }
            set
            {
                if (_CaixaVendedor != value)
                {
                    this.ValidateProperty("CaixaVendedor", value);
                    this.RaiseDataMemberChanging("CaixaVendedor");
                    _CaixaVendedor = value;
                    this.RaiseDataMemberChanged("CaixaVendedor");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA_SHOWROOMER.CODIGO_FILIAL]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true), Editable(true), Display(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                if (_CodigoFilial != value)
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA_SHOWROOMER.DATA_VENDA]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true), Editable(true), Display(Name = "Data Venda", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.DATA_VENDA")]
        public DateTime DataVenda
        {
            get
            {
                return _DataVenda;
            }
            set
            {
                if (_DataVenda != value)
                {
                    this.ValidateProperty("DataVenda", value);
                    this.RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    this.RaiseDataMemberChanged("DataVenda");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA_SHOWROOMER.ID_B2C]")]
        [DataMember(Name = "IdB2c", EmitDefaultValue = true), Editable(true), Display(Name = "Id B2c", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.ID_B2C")]
        public string IdB2c
        {
            get
            {
                return _IdB2c;
            }
            set
            {
                if (_IdB2c != value)
                {
                    this.ValidateProperty("IdB2c", value);
                    this.RaiseDataMemberChanging("IdB2c");
                    _IdB2c = value;
                    this.RaiseDataMemberChanged("IdB2c");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA_SHOWROOMER.PEDIDO]")]
        [DataMember(Name = "Pedido", EmitDefaultValue = true), Editable(true), Display(Name = "Pedido", Description = "", Order = 5, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.PEDIDO")]
        public int Pedido
        {
            get
            {
                return _Pedido;
            }
            set
            {
                if (_Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    _Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA_SHOWROOMER.STATUS]")]
        [DataMember(Name = "Status", EmitDefaultValue = true), Editable(true), Display(Name = "Status", Description = "", Order = 6, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.STATUS")]
        public int Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    this.ValidateProperty("Status", value);
                    this.RaiseDataMemberChanging("Status");
                    _Status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LOJA_VENDA_SHOWROOMER.TICKET]")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true), Editable(true), Display(Name = "Ticket", Description = "", Order = 7, AutoGenerateField = true, GroupName = ""), Key, RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.TICKET")]
        public string Ticket
        {
            get
            {
                if (_Ticket.IsNullOrEmpty())
                {
                    _Ticket = String.Empty;
                }
                return _Ticket;
            }
            set
            {
                if (_Ticket != value)
                {
                    this.ValidateProperty("Ticket", value);
                    this.RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    this.RaiseDataMemberChanged("Ticket");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA_SHOWROOMER.VALE_PRODUTO_GERADO]")]
        [DataMember(Name = "ValeProdutoGerado", EmitDefaultValue = true), Editable(true), Display(Name = "Vale Produto Gerado", Description = "", Order = 8, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.VALE_PRODUTO_GERADO")]
        public string ValeProdutoGerado
        {
            get
            {
                return _ValeProdutoGerado;
            }
            set
            {
                if (_ValeProdutoGerado != value)
                {
                    this.ValidateProperty("ValeProdutoGerado", value);
                    this.RaiseDataMemberChanging("ValeProdutoGerado");
                    _ValeProdutoGerado = value;
                    this.RaiseDataMemberChanged("ValeProdutoGerado");
                }
            }
        }

        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LOJA_VENDA_SHOWROOMER.VALOR_PAGO]")]
        [DataMember(Name = "ValorPago", EmitDefaultValue = true), Editable(true), Display(Name = "Valor Pago", Description = "", Order = 9, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute, BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_SHOWROOMER.VALOR_PAGO")]
        public decimal? ValorPago
        {
            get
            {
                return _ValorPago;
            }
            set
            {
                if (_ValorPago != value)
                {
                    this.ValidateProperty("ValorPago", value);
                    this.RaiseDataMemberChanging("ValorPago");
                    _ValorPago = value;
                    this.RaiseDataMemberChanged("ValorPago");
                }
            }
        }

        [DataMember(Name = "FiltroRep", EmitDefaultValue = true), Editable(true), Display(Name = "Filtro Rep", Description = "", Order = 10, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        [DataMember(Name = "TabelaRep", EmitDefaultValue = true), Editable(true), Display(Name = "Tabela Rep", Description = "", Order = 11, AutoGenerateField = true, GroupName = ""), RoundtripOriginal, Xml.Serialization.XmlAttribute]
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
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        #endregion Public Properties

        #region Class MetaData

        /// <summary>
        /// The entity's properties and the LOJA_VENDA_SHOWROOMER columns they are saved to (the replication fields have none).
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataList = base.CreateMetaDataMaps();
            var metaDataEntity = metaDataList.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_SHOWROOMER").FirstOrDefault();
            if (metaDataEntity == null)
            {
                metaDataEntity = new EdmEntityMetaData()
                {
                    CheckExistence = true,
                    EdmEntityType = typeof(global::Beltaro.POS9502.EDM.LOJA_VENDA_SHOWROOMER),
                    QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER"
                };
                metaDataList.Add(metaDataEntity);
            }
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CaixaVendedor", Target = "CAIXA_VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataVenda", Target = "DATA_VENDA", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdB2c", Target = "ID_B2C", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pedido", Target = "PEDIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Status", Target = "STATUS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ticket", Target = "TICKET", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValeProdutoGerado", Target = "VALE_PRODUTO_GERADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            metaDataEntity.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorPago", Target = "VALOR_PAGO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_SHOWROOMER", RelationPropertyName = "LOJA_VENDA_SHOWROOMER" });
            return metaDataList;
        }
        #endregion

        #region Metodo_Search

        /// <summary>
        /// Runs for searches only: an export that is not a full load (CARGA false) takes the rows the ETL
        /// repository lists for LOJA_VENDA_SHOWROOMER up to its read time and version, a page of PAGINACAO_TAKE keys, as the
        /// other entities of the part do; any other search (or none, as the full queries pass) is left as it came.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaVendaShowroomer> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            var context = searchDefinition.GetPropertyValue("Context") as global::Beltaro.POS9502.EDM.ExtendedPOS9502;
            var filterExporting = searchList == null ? null : searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            var carga = false;
            int paginacao = 0;
            if (!filterExporting.IsNullOrEmpty())
            {
                carga = (bool)filterExporting.GetExpressionValue("CARGA");
                paginacao = (int)filterExporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            if (!filterExporting.IsNullOrEmpty() && !carga)
            {
                DateTime dtHrLeituraRepositorio = (DateTime)filterExporting.GetExpressionValue("DATA_HORA_CRIACAO");
                string versao = (string)filterExporting.GetExpressionValue("VERSAO");
                searchDefinition = searchDefinition.Join(
                                    context.LJ_ETL_REPOSITORIO.Where(entityR => entityR.TABELA == "LOJA_VENDA_SHOWROOMER" && entityR.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityR.VERSAO == versao).OrderBy(entityA0 => entityA0.ID)
                                        .GroupBy(entityA0 => new { FiltroRep = entityA0.FILTRO, TabelaRep = entityA0.TABELA })
                                        .Select(rg0 => new { FILTRO = rg0.Key.FiltroRep, TABELA = rg0.Key.TabelaRep }).Take(paginacao),
                                    entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep },
                                    entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
                                    (entity0, entity1) => entity0);
            }
        }
        #endregion
    }
}
