/*
 * Exposes filtered, read-only queries over the store's sales-seller and sales-exchange tables as
 * flat DTOs without navigation properties. Each query deserializes a list of EntitySearch
 * criteria, rewrites key fields for the target DTO type, and turns the criteria into an Entity SQL
 * predicate with ObjectParameters over the alias "it". That predicate filters the ObjectContext
 * entity set, and a projection copies columns into the DTO. The Json-prefixed methods delegate to
 * their counterparts, differing only in HasSideEffects.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Business.Tools;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using POS9502DomainService = Beltaro.POS9502.EDM.POS9502;


namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    // Implements application logic using the POS9502DomainService.
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502DomainService>, Beltaro.Data.IDataServiceContext
    {
        #region Overrided methods

        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query by HTTP POST rather
        /// than GET, so a long serialized search string is not carried in the URL.
        /// </summary>
        [LojaVendaVendedoresQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Prepara a variável de retorno
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by GetEntityQueryExpression through ref. It must start empty so the fallback
            // check below can tell whether any predicate text was produced.
            string entitySQLQuery = String.Empty;
            // Receives the ObjectParameters that the predicate text refers to. They are passed in
            // order to Where, so the text and the list must come from the same builder call.
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            // Replace key fields by filter fields that are not conditions
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaVendedores), true);
            // Build string and parameters query
            entitySearchList.GetEntityQueryExpression(ref entitySQLQuery, filterParameters, String.Empty, "it", 0);
            // When the criteria produce no text, for example after an empty input string gave an
            // empty list, the literal "true" keeps the Where call valid and matches every row.
            if (entitySQLQuery.IsNullOrEmpty())
                entitySQLQuery = "true";

            // Entity SQL Where on an ObjectQuery. Field references in the predicate must use the
            // "it" alias passed to the builder above.
            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LOJA_VENDA_VENDEDORES> objectQuery = ObjectContext.LOJA_VENDA_VENDEDORES.Where(entitySQLQuery, filterParameters.ToArray());

            // The projection is deferred. Nothing runs against the database until the domain
            // service enumerates the result, after applying any client-side sorting or paging.
            IQueryable<LojaVendaVendedores> loja_venda_vendedores = objectQuery.Select(entity0 => new LojaVendaVendedores()
            {
                Ausente = entity0.AUSENTE,
                CodigoClienteFk = entity0.CODIGO_CLIENTE_FK,
                CodigoFilial = entity0.CODIGO_FILIAL,
                Comissao = entity0.COMISSAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                IdVendedor = entity0.ID_VENDEDOR,
                Ticket = entity0.TICKET,
                TipoVendedor = entity0.TIPO_VENDEDOR,
                Vendedor = entity0.VENDEDOR
            }
            );

            // Returns an unexecuted IQueryable, so the framework can still compose it before
            // execution.
            return loja_venda_vendedores;
        }

        /// <summary>
        /// With HasSideEffects = false the query may be invoked by GET. The body is the same as the
        /// POST variant.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaTrocaQueryCustomAuthorization]
        public System.Linq.IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Delegates with the same string, so both entry points always give identical results.
            return GetLojaVendaTrocaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [LojaVendaTrocaQueryCustomAuthorization]
        public System.Linq.IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Prepara a variável de retorno
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty for the same fallback test used in the seller query.
            string entitySQLQuery = String.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();

            // Replace key fields by filter fields that are not conditions
            List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaTroca), true);
            // Build string and parameters query
            entitySearchList.GetEntityQueryExpression(ref entitySQLQuery, filterParameters, String.Empty, "it", 0);
            // Same fallback as in the seller query: empty predicate text becomes "true", selecting
            // all exchange rows.
            if (entitySQLQuery.IsNullOrEmpty())
                entitySQLQuery = "true";

            // Filters LOJA_VENDA_TROCA with the built Entity SQL text. The parameter array must
            // match the names used in that text.
            System.Data.Objects.ObjectQuery<Beltaro.POS9502.EDM.LOJA_VENDA_TROCA> objectQuery = ObjectContext.LOJA_VENDA_TROCA.Where(entitySQLQuery, filterParameters.ToArray());

            // Copies each exchange column into LojaVendaTroca with no associations loaded, keeping
            // the result flat.
            IQueryable<LojaVendaTroca> loja_venda_troca = objectQuery.Select(entity0 => new LojaVendaTroca()
            {
                CodigoBarraFk = entity0.CODIGO_BARRA_FK,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProdutoFk = entity0.COR_PRODUTO_FK,
                Custo = entity0.CUSTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoItem = entity0.DESCONTO_ITEM,
                FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                Ipi = entity0.IPI,
                Item = entity0.ITEM,
                ItemExcluido = entity0.ITEM_EXCLUIDO,
                NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                OrigemOms = entity0.ORIGEM_OMS,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                ProdutoFk = entity0.PRODUTO_FK,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                Tamanho = entity0.TAMANHO,
                Ticket = entity0.TICKET
            }
            );

            // Still deferred, just like the seller query's result.
            return loja_venda_troca;
        }

        /// <summary>
        /// The GET-capable variant for exchange origins. Authorization uses the origin-specific
        /// attribute.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaTrocaOrigemQueryCustomAuthorization]
        public System.Linq.IQueryable<LojaVendaTrocaOrigem> GetJsonLojaVendaTrocaOrigemByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            // Passes the serialized search through unchanged, so filtering follows the non-Json
            // origin query.
            return GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
