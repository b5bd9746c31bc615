/*
 * Serves paged, filtered reads of promotion rows and promotion-coupon rows, and a count of
 * finalized payment rows. Each method turns a serialized list of EntitySearch criteria into an
 * Entity SQL where clause with ObjectParameter values and applies it to the matching ObjectContext
 * set. It then adds its own fixed filters. The two paged queries sort on a multi-column key,
 * project onto DTOs and apply Skip and Take. The count builds its filter the same way against the
 * payment set.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
    {
        
        #region Queries
                /// <summary>
                /// Rows are ordered by filial, sale date, promotion id, item and ticket, so Skip
                /// and Take page over a fixed sequence. Rows with a null promotion id are dropped
                /// after ordering and before paging. With skip 20 and take 10, the 21st through
                /// 30th remaining rows are returned.
                /// </summary>
                [LojaVendaPromocaoQueryCustomAuthorization][Query(HasSideEffects = true)] 
        public IQueryable<LojaVendaPromocao> GetPagedLojaVendaPromocao(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty string gives an empty list, so no criteria means no filter from the
            // caller.
            List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var search_whereClause = string.Empty;
            var search_parameters = new List<ObjectParameter>();
            // The criteria go through ReplaceFieldToFilterDataKey with the DTO type before the
            // clause is built. GetEntityQueryExpression then fills search_whereClause by ref and
            // appends values to search_parameters.
            var search_list = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaVendaPromocao));
            ObjectContextExtensions.GetEntityQueryExpression(search_list, ref search_whereClause, search_parameters);
            if (search_whereClause.IsNullOrEmpty())
            {
                // When the criteria produce no clause, the literal "true" is used. This gives the
                // string-based Where a valid predicate that keeps every row.
                search_whereClause = "true";
            }
        
            return this.ObjectContext.LOJA_VENDA_PROMOCAO.Where(search_whereClause, search_parameters.ToArray()).OrderBy(entity => entity.CODIGO_FILIAL).ThenBy(entity => entity.DATA_VENDA).ThenBy(entity => entity.ID_PROMOCAO).ThenBy(entity => entity.ITEM).ThenBy(entity => entity.TICKET).Where(entity => entity.ID_PROMOCAO != null).Select(entity => new LojaVendaPromocao
            {
                BaseCalculo = entity.BASE_CALCULO,
                Campanha = entity.CAMPANHA,
                CodigoFilial = entity.CODIGO_FILIAL,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity.DATA_VENDA,
                DescPromocao = entity.DESC_PROMOCAO,
                IdBeneficio = entity.ID_BENEFICIO,
                IdPromocao = entity.ID_PROMOCAO,
                Item = entity.ITEM,
                NsuTransacao = entity.NSU_TRANSACAO,
                PrecoUnitario = entity.PRECO_UNITARIO,
                Qtde = entity.QTDE,
                Ticket = entity.TICKET,
                TipoMotor = entity.TIPO_MOTOR,
                ValorDesconto = entity.VALOR_DESCONTO,
                VersaoMapa = entity.VERSAO_MAPA,
            }).Skip(skip).Take(take);
        }
                
        /// <summary>
        /// Returns the same query as GetPagedLojaVendaPromocaoCupom but is declared without side
        /// effects, which in RIA Services lets clients call it over HTTP GET rather than POST.
        /// </summary>
        [LojaVendaPromocaoCupomQueryCustomAuthorization] 
        [Query(HasSideEffects = false)] 
        public IQueryable<LojaVendaPromocaoCupom> GetJsonPagedLojaVendaPromocaoCupom(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLojaVendaPromocaoCupom(serializedEntitySearch, skip, take);
        }                
        [LojaVendaPromocaoCupomQueryCustomAuthorization][Query(HasSideEffects = true)] 
        public IQueryable<LojaVendaPromocaoCupom> GetPagedLojaVendaPromocaoCupom(string serializedEntitySearch, int skip, int take)
        {
            List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var search_whereClause = string.Empty;
            var search_parameters = new List<ObjectParameter>();
            var search_list = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaVendaPromocaoCupom));
            ObjectContextExtensions.GetEntityQueryExpression(search_list, ref search_whereClause, search_parameters);
            if (search_whereClause.IsNullOrEmpty())
            {
                search_whereClause = "true";
            }
        
            // Ordering by coupon code, filial, sale date, promotion id and ticket gives Skip and
            // Take a fixed order. Unlike the promotion query, no rows are excluded beyond the
            // search filter.
            return this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(search_whereClause, search_parameters.ToArray()).OrderBy(entity => entity.CODIGO_CUPOM).ThenBy(entity => entity.CODIGO_FILIAL).ThenBy(entity => entity.DATA_VENDA).ThenBy(entity => entity.ID_PROMOCAO).ThenBy(entity => entity.TICKET).Select(entity => new LojaVendaPromocaoCupom
            {
                CodigoCupom = entity.CODIGO_CUPOM,
                CodigoFilial = entity.CODIGO_FILIAL,
                CouponId = entity.COUPON_ID,
                DataHora = entity.DATA_HORA,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity.DATA_VENDA,
                IdPromocao = entity.ID_PROMOCAO,
                MensagemRetorno = entity.MENSAGEM_RETORNO,
                PrefixoCupom = entity.PREFIXO_CUPOM,
                StatusCupom = entity.STATUS_CUPOM,
                Terminal = entity.TERMINAL,
                Ticket = entity.TICKET,
                VoucherNumber = entity.VOUCHER_NUMBER,
            }).Skip(skip).Take(take);
        }
        #endregion
        
        #region Invokes
        /// <summary>
        /// Counts payment rows that match serialized criteria built the same way as in the paged
        /// queries. Count executes in the database, so only the number is returned.
        /// </summary>
        [Invoke(HasSideEffects = true)] 
        public int GetLojaVendaPgtoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var search_whereClause = string.Empty;
            var search_parameters = new List<ObjectParameter>();
            var search_list = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LojaVendaPgto));
            ObjectContextExtensions.GetEntityQueryExpression(search_list, ref search_whereClause, search_parameters);
            if (search_whereClause.IsNullOrEmpty())
            {
                search_whereClause = "true";
            }
        
            // Only rows with VENDA_FINALIZADA true are counted. An empty criteria list therefore
            // counts every finalized row.
            return this.ObjectContext.LOJA_VENDA_PGTO.Where(search_whereClause, search_parameters.ToArray()).Where(entity => entity.VENDA_FINALIZADA == true).Select(entity => 1).Count();
        }  
        #endregion
    }
}
