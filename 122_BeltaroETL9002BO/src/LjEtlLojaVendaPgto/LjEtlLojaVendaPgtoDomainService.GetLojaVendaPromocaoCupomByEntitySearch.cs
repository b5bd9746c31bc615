/*
 * Exposes two read queries on a domain service over the POS9502 entity context, each taking a
 * serialized filter list. The coupon query turns the filters into an Entity SQL predicate with
 * parameters, applies it to LOJA_VENDA_PROMOCAO_CUPOM and projects each row into a
 * LojaVendaPromocaoCupom. The payment query forwards its filter string to another query of this
 * class.
 */
#region Usings
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.ETL9002.BO;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

#endregion Usings

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{	
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        #region Queries

        /// <summary>
        ///	Retorna os cupons de promoção usados nas vendas da loja, conforme os filtros informados.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendaPromocaoCupomQueryCustomAuthorization]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty filter string gives an empty filter list, which leads to no
            // filtering.
            var searchEntity = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The filters are rewritten against the LojaVendaPromocaoCupom type before the
            // predicate is built from them.
            var search = EntitySearch.ReplaceFieldToFilterDataKey(searchEntity, typeof(LojaVendaPromocaoCupom), true);
            // The predicate text is appended through ref and its values go into parameters; "it"
            // is the alias ObjectQuery.Where uses for the current row.
            search.GetEntityQueryExpression(ref whereClause, parameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty())
            {
                // With no filters the predicate stays empty, so "true" is used to match every row.
                whereClause = "true";
            }
            // Only builds the query; the database is not read until the result is enumerated.
            var query = this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(whereClause, parameters.ToArray());
            var result =
                from entity0 in (from entity0 in query
                                 select new LojaVendaPromocaoCupom
                                 {
                                     // Each entity column is copied to the property of the same
                                     // meaning, column by column.
                                     CodigoCupom = entity0.CODIGO_CUPOM,
                                     CodigoFilial = entity0.CODIGO_FILIAL,
                                     CouponId = entity0.COUPON_ID,
                                     DataHora = entity0.DATA_HORA,
                                     DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                     DataVenda = entity0.DATA_VENDA,
                                     IdPromocao = entity0.ID_PROMOCAO,
                                     MensagemRetorno = entity0.MENSAGEM_RETORNO,
                                     PrefixoCupom = entity0.PREFIXO_CUPOM,
                                     StatusCupom = entity0.STATUS_CUPOM,
                                     Terminal = entity0.TERMINAL,
                                     Ticket = entity0.TICKET,
                                     VoucherNumber = entity0.VOUCHER_NUMBER
                                 })
                select entity0;
            // The query is returned unexecuted, so the caller decides when it runs.
            return result;
        }

        /// <summary>
        /// Retorna as formas de pagamento recebidas nas vendas da loja, sem associações, conforme os filtros informados.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaPgtoQueryCustomAuthorization]
        public IQueryable<LojaVendaPgto> GetJsonLojaVendaPgtoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the filter string through unchanged and returns that query as is.
            return (this.GetLojaVendaPgtoByEntitySearchNoAssociations(serializedEntitySearch));
        }
        #endregion Queries
    }
}
