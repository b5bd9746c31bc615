/*
 * Exposes paged, filtered read queries over the store sales tables LOJA_VENDA_VENDEDORES and
 * LOJA_VENDA_TROCA as WCF RIA Services domain operations. Each paged method deserializes a list of
 * EntitySearch conditions, turns it into a string predicate plus ObjectParameters, and applies it
 * to the entity set. It then sorts the rows, projects them into a DTO and applies Skip/Take. The
 * GetJsonPaged methods take the same arguments and only delegate to their GetPaged counterparts,
 * differing in the HasSideEffects flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.ETL9002.BO;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {

        [Query(HasSideEffects=true)]
        [LojaVendaVendedoresQueryCustomAuthorization]
        public IQueryable<LojaVendaVendedores> GetPagedLojaVendaVendedores(string serializedEntitySearch, int skip, int take)
        {
            // An empty serialized string gives an empty condition list, so no filter is built;
            // otherwise the string is deserialized into EntitySearch entries.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // The entries pass through ReplaceFieldToFilterDataKey with the DTO type before the
            // expression is built, and the reassigned list is what feeds the predicate.
            entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaVendedores), true);
            // GetEntityQueryExpression writes into where by reference and adds to
            // objectParameterList, so the parameters must go to Where together with the string.
            entitySearchList.GetEntityQueryExpression(ref where, objectParameterList, string.Empty);
            // With no conditions the predicate is the literal "true", so Where still gets a valid
            // expression and matches every row.
            if (where.IsNullOrEmpty()) where = "true";
            // The sort comes before Skip/Take because Entity Framework requires ordered input for
            // Skip, and a fixed order keeps pages from overlapping. For example, skip=20 and
            // take=10 return rows 21 to 30 of that ordering. The projection into
            // LojaVendaVendedores is part of the store query.
            var queryResult = base.ObjectContext.LOJA_VENDA_VENDEDORES.Where(where, objectParameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.ID_VENDEDOR).ThenBy(entity0 => entity0.TICKET).ThenBy(entity0 => entity0.VENDEDOR).Select(entity0 => new LojaVendaVendedores() {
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
            }).Skip(skip).Take(take);
            // The query is returned without being executed, so filtering, sorting and paging run
            // when the caller enumerates it.
            return queryResult;
        }

        /// <summary>
        /// HasSideEffects=false lets RIA Services call this by HTTP GET. Filtering and paging are
        /// the same as in GetPagedLojaVendaTroca.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaVendaTrocaQueryCustomAuthorization]
        public IQueryable<LojaVendaTroca> GetJsonPagedLojaVendaTroca(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojaVendaTroca(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Uses the same pipeline as the vendedores query, but sorts by filial, sale date, item and
        /// ticket before paging.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaVendaTrocaQueryCustomAuthorization]
        public IQueryable<LojaVendaTroca> GetPagedLojaVendaTroca(string serializedEntitySearch, int skip, int take)
        {
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var where = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaTroca), true);
            entitySearchList.GetEntityQueryExpression(ref where, objectParameterList, string.Empty);
            if (where.IsNullOrEmpty()) where = "true";
            var queryResult = base.ObjectContext.LOJA_VENDA_TROCA.Where(where, objectParameterList.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.ITEM).ThenBy(entity0 => entity0.TICKET).Select(entity0 => new LojaVendaTroca() {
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
            }).Skip(skip).Take(take);
            return queryResult;
        }

        
        /// <summary>
        /// Passes the same arguments on to GetPagedLojaVendaTrocaOrigem under its own authorization
        /// attribute.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaVendaTrocaOrigemQueryCustomAuthorization]
        public IQueryable<LojaVendaTrocaOrigem> GetJsonPagedLojaVendaTrocaOrigem(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojaVendaTrocaOrigem(serializedEntitySearch, skip, take);
        }
    }
}
