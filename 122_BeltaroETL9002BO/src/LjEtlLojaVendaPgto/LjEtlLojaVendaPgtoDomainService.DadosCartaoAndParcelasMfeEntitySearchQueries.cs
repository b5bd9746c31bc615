/*
 * Exposes read-only, filterable queries over two payment-detail tables of a store sale, card data
 * and installment records, through a RIA domain service. Each query takes a serialized list of
 * search filters and turns it into an Entity SQL predicate with positional ObjectParameters. It
 * applies that predicate to the matching ObjectContext set and projects each row into a
 * service-facing DTO through a hand-built expression tree. The result is returned as an unexecuted
 * IQueryable. Each Json-prefixed method forwards its argument unchanged to the matching plain
 * query; the pair differ only in the HasSideEffects flag on their Query attribute.
 */
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    /// <summary>
    /// Implementation of DomainService 'LjEtlLojaVendaPgtoDomainService'
    /// </summary>
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Metodo de consulta para Loja Venda Dados Cartao
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros serializados a serem aplicados na consulta</param>
        /// <returns>Lista de dados de cartao</returns>
        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaDadosCartaoQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaDadosCartao> GetJsonLojaVendaDadosCartaoByEntitySearch(string serializedEntitySearch)
        {
            // Passes the serialized filter through untouched, so filtering, projection and its
            // edge cases all live in GetLojaVendaDadosCartaoByEntitySearch.
            return this.GetLojaVendaDadosCartaoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Metodo de consulta para Loja Venda Dados Cartao
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros serializados a serem aplicados na consulta</param>
        /// <returns>Lista de dados de cartao</returns>
        [LojaVendaDadosCartaoQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaDadosCartao> GetLojaVendaDadosCartaoByEntitySearch(string serializedEntitySearch)
        {
            // A null or empty argument becomes an empty filter list, which later yields the
            // match-all predicate; any other string must deserialize to a List of EntitySearch.
            var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Starts empty and is filled by reference in the expression-building call below; it
            // stays empty when there are no filters.
            var strFilter = string.Empty;
            // Collects the ObjectParameter values that the generated predicate refers to; they are
            // passed to Where in the order they were added.
            var entityParameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The converted list, not the raw one, feeds the expression builder, and
            // LojaVendaDadosCartao is the type it is checked against, the DTO rather than the
            // table entity.
            var listEntitySearchConvert = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LojaVendaDadosCartao), true);

            // The "it" alias must match the default row alias that ObjectQuery uses in Entity SQL
            // predicates, or the generated filter text would refer to an unknown name.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchConvert, ref strFilter, entityParameters, "", "it", 0);

            // ObjectQuery.Where rejects an empty predicate, so with no filters the Entity SQL
            // literal true is used, which keeps every row.
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";
            // This only composes an ObjectQuery; no SQL runs here, and the predicate text is
            // parsed against LOJA_VENDA_DADOS_CARTAO column names.
            var result = this.ObjectContext.LOJA_VENDA_DADOS_CARTAO.Where(strFilter, entityParameters.ToArray());
            // Declared separately because it is assigned the projected query built from the typed
            // expression tree below.
            IQueryable<LojaVendaDadosCartao> queryResult;
            // Converter no tipo certo para exposição no serviço([RIA Service not support Linq.Select])
            ParameterExpression left = Expression.Parameter(typeof(LOJA_VENDA_DADOS_CARTAO), "entity0");

            // Builds new LojaVendaDadosCartao { CodigoFilial = entity0.CODIGO_FILIAL, ... } as an
            // expression tree through reflection. Each setter is looked up with an exact parameter
            // type. If a DTO property is renamed or its type changes, for example string to
            // DateTime?, GetMethod returns null and Expression.Bind throws when the query is
            // built. A setter type that differs from the getter's return type also makes Bind
            // throw.
            queryResult = result.Select(Expression.Lambda<Func<LOJA_VENDA_DADOS_CARTAO, LojaVendaDadosCartao>>(

                Expression.MemberInit(
                Expression.New(typeof(LojaVendaDadosCartao).GetConstructor(new Type[] { })),
                new MemberBinding[] { 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_CodigoFilial", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_CODIGO_FILIAL", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_DataExpiracaoCartao", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_DATA_EXPIRACAO_CARTAO", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime?) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_DATA_PARA_TRANSFERENCIA", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_LancamentoCaixa", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_LANCAMENTO_CAIXA", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_NumeroFinalCartao", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_NUMERO_FINAL_CARTAO", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_NumeroInicialCartao", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_NUMERO_INICIAL_CARTAO", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_Parcela", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_PARCELA", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_Terminal", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_TERMINAL", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_TitularCartao", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_TITULAR_CARTAO", new Type[] { }))), 
        }), left));

            // Returned unexecuted; the database is queried only when the caller enumerates it, so
            // both the filter and the nine-column projection run in the same SQL statement.
            return queryResult;
        }

        /// <summary>
        /// Metodo de consulta para Loja Venda Parcelas MFE
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros serializados a serem aplicados na consulta</param>
        /// <returns>Lista de parcelas</returns>
        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaParcelasMfe> GetJsonLojaVendaParcelasMfeByEntitySearch(string serializedEntitySearch)
        {
            // Same forwarding pattern as the card query: all behaviour comes from
            // GetLojaVendaParcelasMfeByEntitySearch.
            return this.GetLojaVendaParcelasMfeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Metodo de consulta para Loja Venda Parcelas MFE
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros serializados a serem aplicados na consulta</param>
        /// <returns>Lista de parcelas</returns>
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByEntitySearch(string serializedEntitySearch)
        {
            // As in the card query, an empty or null argument means no filters; otherwise the
            // string is deserialized into EntitySearch items.
            var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<EntitySearch>() : SerializationManager<System.Collections.Generic.List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Filled by reference below; left empty when the filter list is empty.
            var strFilter = string.Empty;
            // Parameter list shared with the predicate text; the two must stay paired when passed
            // to Where.
            var entityParameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // Conversion is done against LojaVendaParcelasMfe, the exposed DTO type, before the
            // expression builder sees the filters.
            var listEntitySearchConvert = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LojaVendaParcelasMfe), true);

            // Uses the same "it" alias and starting arguments as the card query, so predicates for
            // both tables are built the same way.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchConvert, ref strFilter, entityParameters, "", "it", 0);

            // Falls back to the literal true so that Where receives a non-empty predicate that
            // keeps every installment row.
            if (strFilter.IsNullOrEmpty())
                strFilter = "true";
            // Composes the filtered ObjectQuery over LOJA_VENDA_PARCELAS_MFE; execution is still
            // deferred.
            var result = this.ObjectContext.LOJA_VENDA_PARCELAS_MFE.Where(strFilter, entityParameters.ToArray());
            // Will hold the projection into the DTO that the service exposes.
            IQueryable<LojaVendaParcelasMfe> queryResult;
            // Converter no tipo certo para exposição no serviço([RIA Service not support Linq.Select])
            ParameterExpression left = Expression.Parameter(typeof(LOJA_VENDA_PARCELAS_MFE), "entity0");

            // Maps fourteen columns through reflection. Eight of the setters, including IdFila,
            // IdPagamento, IndicaCartaoConciliado and Pendente, are looked up with int?, so each
            // matching entity getter must also return int?. If it does not, Bind throws, or
            // GetMethod returns null when the DTO property type differs.
            queryResult = result.Select(Expression.Lambda<Func<LOJA_VENDA_PARCELAS_MFE, LojaVendaParcelasMfe>>(

                Expression.MemberInit(
                Expression.New(typeof(LojaVendaParcelasMfe).GetConstructor(new Type[] { })),
                new MemberBinding[] { 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_CodigoFilial", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_CODIGO_FILIAL", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Cstat", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_CSTAT", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_DataParaTransferencia", new Type[] { typeof(DateTime?) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_DATA_PARA_TRANSFERENCIA", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdFila", new Type[] { typeof(int?) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_FILA", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdPagamento", new Type[] { typeof(int?) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_PAGAMENTO", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdPagamentoFinal", new Type[] { typeof(int?) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_PAGAMENTO_FINAL", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdReferenciaClient", new Type[] { typeof(int?) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_REFERENCIA_CLIENT", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdReferenciaClientInicial", new Type[] { typeof(int?) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_REFERENCIA_CLIENT_INICIAL", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IndicaCartaoConciliado", new Type[] { typeof(int?) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_INDICA_CARTAO_CONCILIADO", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_LancamentoCaixa", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_LANCAMENTO_CAIXA", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Parcela", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_PARCELA", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Pendente", new Type[] { typeof(int?) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_PENDENTE", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Retorno", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_RETORNO", new Type[] { }))), 
              Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Terminal", new Type[] { typeof(string) }), Expression.Property(left, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_TERMINAL", new Type[] { }))), 
        }), left));

            // Hands back the composed, unexecuted query; enumeration triggers a single database
            // round trip for the filter and projection.
            return queryResult;
        }

        /// <summary>
        /// Metodo de consulta para Loja Venda
        /// </summary>
        /// <param name="serializedEntitySearch">Filtros serializados a serem aplicados na consulta</param>
        /// <returns>Lista de vendas</returns>
        [LojaVendaQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9002.BO.LjEtlLojaVendaPgto.LojaVenda> GetJsonLojaVendaByEntitySearch(string serializedEntitySearch)
        {
            // Forwards the serialized filter unchanged to GetLojaVendaByEntitySearch, following
            // the same Json-to-plain delegation as the two queries above.
            return this.GetLojaVendaByEntitySearch(serializedEntitySearch);
        }
    }
}
