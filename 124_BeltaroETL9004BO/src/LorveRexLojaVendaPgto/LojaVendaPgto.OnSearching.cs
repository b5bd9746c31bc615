/*
 * Narrows a payment query for an export run by joining it to ETL repository entries. OnSearching
 * looks in the search list for an "Exporting" entry and reads its CARGA flag and PAGINACAO_TAKE
 * limit. When the entry exists and CARGA is false, the method reads a cutoff time and a version.
 * It then keeps only payments whose FiltroRep and TabelaRep match a repository group for
 * LOJA_VENDA_PGTO. The narrowed query is handed back through the ref parameter.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    
    
    [DataContractAttribute(IsReference=false, Name="LojaVendaPgto")]
    [Serializable()]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LOJA_VENDA_PGTO.CODIGO_FILIAL,LOJA_VENDA_PGTO.LANCAMENTO_CAIXA,LOJA_VENDA_PGTO.TERMINAL", IsUpdatable=false, EdmName="Beltaro.POS9508.EDM.POS9508")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LorveRexLojaVendaPgtoDomainService:LxStatusVenda];" +
        "CompositionHierarchy[LojaVendaPgto,LojaVendaPgto.LojaVendaParcelas,LojaVendaParcelas.LojaVendaDadosCartao,LojaVendaParcelas.LojaVendaParcelasMfe," +
        "LojaVendaPgto.LojaVenda,LojaVenda.LojaVendaTroca,LojaVendaTroca.LojaVendaTrocaOrigem,LojaVendaTroca.LojaVendaTrocaOms,LojaVenda.LojaVendaProduto," +
        "LojaVenda.LojaVendaVendedores,LojaVenda.LojaVendaPromocao,LojaVendaPromocao.LojaVendaPromocaoCupom];" +
        "IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];" +
        "TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_VENDA_PGTO];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_lancamentoCaixa == null) _lancamentoCaixa =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    public partial class LojaVendaPgto : Beltaro.Data.Entity {
        
        #region Linq Support
        /// <summary>
        /// The caller's query is replaced through the ref parameter, so any later composition by
        /// the caller builds on the filtered query. When no join is applied, the query is left
        /// unchanged.
        /// </summary>
        public static void OnSearching(ref System.Linq.IQueryable<LojaVendaPgto> searchDefinition, bool noAssociations, System.Collections.Generic.List<EntitySearch> searchList) {
            // The data context is read from the query's "Context" property, so the repository set
            // is queried in the same context as the payments.
            ExtendedPOS9508 priviNia9508Context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508;
            // A null searchList is treated as empty, so entityExporting is null and no filtering
            // happens.
            EntitySearch entityExporting = (searchList ?? new List<EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults mean a missing "Exporting" entry counts as a non-full-load run with no take
            // limit. The join still needs the entry, so nothing is filtered in that case.
            bool carga = false;
            int paginacaoTop = 0;
            if (!entityExporting.IsNullOrEmpty()) {
                carga = (bool)entityExporting.GetExpressionValue("CARGA");
                // Take limits the number of distinct filter and table groups, not payment
                // rows: with a value of 100, up to 100 groups are joined, and each may match
                // several payments.
                paginacaoTop = (int)entityExporting.GetExpressionValue("PAGINACAO_TAKE");
            }
            // CARGA true marks a full load, so the query keeps every payment. For example, CARGA
            // false with PAGINACAO_TAKE 50 limits the result to payments matching one of at most
            // 50 repository groups.
            if (!entityExporting.IsNullOrEmpty() && (carga == false)) {
                // The cutoff time and version are captured in an anonymous object so the query
                // expression can compare against them.
                var extParameters = new
                {
                    dtHrLeituraRepositorio = ((DateTime)(entityExporting.GetExpressionValue("DATA_HORA_CRIACAO"))),
                    versao = ((string)(entityExporting.GetExpressionValue("VERSAO")))
                };
                 // Grouping by filter and table makes the repository keys distinct, so each
                 // payment joins at most one group and is never duplicated. Repository rows must
                 // be for LOJA_VENDA_PGTO, created at or before the cutoff, and carry the same
                 // version. Selecting entity0 keeps the result typed as LojaVendaPgto.
                 searchDefinition = searchDefinition.Join(
                                    priviNia9508Context.LJ_ETL_REPOSITORIO.Where(
                                        entityA0 => (((entityA0.TABELA == "LOJA_VENDA_PGTO") 
                                                    && (entityA0.DATA_HORA_CRIACAO <= extParameters.dtHrLeituraRepositorio)) 
                                                    && (entityA0.VERSAO == extParameters.versao)))
                                        .OrderBy(entityA0 => entityA0.ID)
                                        .GroupBy(entityA0 => new { 
                                            FiltroRep = entityA0.FILTRO, 
                                            TabelaRep = entityA0.TABELA})
                                        .Select(rg0 => new { 
                                            FILTRO = rg0.Key.FiltroRep, 
                                            TABELA = rg0.Key.TabelaRep})
                                        .Take(paginacaoTop), 
                                    entity0 => new { 
                                        FiltroRep = entity0.FiltroRep, 
                                        TabelaRep = entity0.TabelaRep}, 
                                    entity1 => new { 
                                        FiltroRep = entity1.FILTRO, 
                                        TabelaRep = entity1.TABELA}, 
                                    (entity0, entity1) => new { 
                                        entity0 = entity0, 
                                        entity1 = entity1}).Where(
                                            pair => (pair.entity1.TABELA == pair.entity0.TabelaRep))
                                .Select(pair => pair.entity0);
            }
        }
        #endregion
    }
}
