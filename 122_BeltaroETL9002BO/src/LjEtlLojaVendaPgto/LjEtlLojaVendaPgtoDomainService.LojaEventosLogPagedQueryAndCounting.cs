/*
 * Counts promotion, promotion coupon and store event log rows, and returns pages of event log
 * rows, as RIA Services operations. Each operation turns a serialized list of EntitySearch filters
 * into an Entity SQL where string plus ObjectParameter values and applies it to an ObjectContext
 * entity set. It then either counts the matching rows or projects them into LojaEventosLog
 * objects. The event log paging and counting build their where clause in the same way. Paged
 * results pass through SetLojaEventosLogBusinessFilter before paging and
 * LojaEventosLog.OnSearching after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    // Contém metodos que habilita a classe a ser usada pela configuração do RIA.
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {








        /// <summary>
        /// Counts promotion rows that match the filters and leaves out rows whose ID_PROMOCAO is
        /// null, a condition the coupon count does not add.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaPromocaoCounting(string serializedEntitySearch)
        {
            // A null or empty string means no filters, so an empty list is used; otherwise the
            // string is deserialized into the filter list.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaPromocao), true);

            // GetEntityQueryExpression fills queryWhere through ref and adds the values the string
            // refers to into parameters, so both must be passed together to Where.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref queryWhere, parameters, "");
            if (queryWhere.IsNullOrEmpty())
            {
                // With no filters the expression stays empty, and the Entity SQL literal true
                // keeps Where valid while matching every row.
                queryWhere = "true";
            }

            // The string Where runs as Entity SQL, and the lambda Where then narrows that result
            // before the count.
            return this.ObjectContext.LOJA_VENDA_PROMOCAO.Where(queryWhere, parameters.ToArray()).Where(entity => entity.ID_PROMOCAO != null).Select(entity => 1).Count();
        }








        /// <summary>
        /// Counts coupon rows through the same filter path as the promotion count, with no extra
        /// condition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaVendaPromocaoCupomCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaPromocaoCupom), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref queryWhere, parameters, "");
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }

            // where (queryWhere)
            ObjectQuery<POS9502.EDM.LOJA_VENDA_PROMOCAO_CUPOM> query = this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(queryWhere, parameters.ToArray());
            return query.Select(entity => 1).Count();
        }





        /// <summary>
        /// Delegates to GetPagedLojaEventosLog unchanged, and only the HasSideEffects flag differs,
        /// which lets RIA Services serve this operation through HTTP GET while the other is called
        /// through POST.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEventosLogQueryCustomAuthorizationAttribute()]
        public IQueryable<LojaEventosLog> GetJsonPagedLojaEventosLog(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojaEventosLog(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LojaEventosLogQueryCustomAuthorizationAttribute()]
        public IQueryable<LojaEventosLog> GetPagedLojaEventosLog(string serializedEntitySearch, int skip, int take)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEventosLog), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref queryWhere, parameters, "");
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }
            // The four sort keys give Skip a stable row order, and LINQ to Entities rejects Skip
            // on an unordered query. In the projection that follows, FiltroRep joins key=value
            // pairs with {#}. StringConvert pads numbers with leading spaces, hence each Trim, and
            // the date parts carry no zero padding, so day 5 of month 3 becomes 5/3 followed by
            // the year.
            var bak = (this.ObjectContext.LOJA_EVENTOS_LOG.Where(queryWhere, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_EVENTO).ThenBy(entity0 => entity0.ID_EVENTO).ThenBy(entity0 => entity0.TERMINAL));
            // OrderBy and ThenBy to Skip and Take return properly results!
            IQueryable<LojaEventosLog> query = bak.Select(entity0 => new LojaEventosLog
            {
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CodigoGerente = entity0.CODIGO_GERENTE,
                CodigoVendedor = entity0.CODIGO_VENDEDOR,
                DataEvento = entity0.DATA_EVENTO,
                DataItem = entity0.DATA_ITEM,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Historico = entity0.HISTORICO,
                IdEvento = entity0.ID_EVENTO,
                LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
                Terminal = entity0.TERMINAL,
                Ticket = entity0.TICKET,
                TipoEvento = entity0.TIPO_EVENTO,
                ValorAtual = entity0.VALOR_ATUAL,
                ValorOriginal = entity0.VALOR_ORIGINAL,
                FiltroRep = "CODIGO_FILIAL=" + entity0.CODIGO_FILIAL
                    + "{#}TERMINAL=" + entity0.TERMINAL
                    + "{#}DATA_EVENTO=" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("day", entity0.DATA_EVENTO)).Trim()
                    + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("month", entity0.DATA_EVENTO)).Trim()
                    + "/" + SqlFunctions.StringConvert((decimal)SqlFunctions.DatePart("year", entity0.DATA_EVENTO)).Trim()
                    + "{#}ID_EVENTO=" + SqlFunctions.StringConvert((decimal)entity0.ID_EVENTO).Trim(),
                TabelaRep = "LOJA_EVENTOS_LOG"
            });

            // The business filter runs before Skip and Take, so anything it adds to the query
            // applies before paging rather than within the requested page.
            SetLojaEventosLogBusinessFilter(ref query, entitySearch);
            // With skip 20 and take 10 this yields the 21st to 30th rows of the sorted, filtered
            // sequence.
            query = query.Skip(skip).Take(take);
            // OnSearching receives the already paged query and the raw filter list rather than the
            // mapped one, as SetLojaEventosLogBusinessFilter does, so anything it adds acts within
            // the page.
            LojaEventosLog.OnSearching(ref query, true, entitySearch);
            return query;
        }





        /// <summary>
        /// Counts event log rows with the same where string construction as GetPagedLojaEventosLog,
        /// but without the business filter or the OnSearching hook.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLojaEventosLogCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryWhere = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            var entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEventosLog), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref queryWhere, parameters, "");
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }

            // where (queryWhere)
            ObjectQuery<POS9502.EDM.LOJA_EVENTOS_LOG> query = this.ObjectContext.LOJA_EVENTOS_LOG.Where(queryWhere, parameters.ToArray());
            // Projecting each row to the constant 1 leaves only the row count to be computed by
            // the store query.
            return query.Select(entity => 1).Count();
        }
    }
}
