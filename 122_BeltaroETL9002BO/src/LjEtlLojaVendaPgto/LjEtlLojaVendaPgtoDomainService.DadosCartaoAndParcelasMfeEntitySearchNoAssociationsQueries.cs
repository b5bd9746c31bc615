/*
 * Exposes filtered, flat read queries over the POS9502 object context for a domain service. Each
 * full query turns a serialized list of EntitySearch filters into an Entity SQL predicate plus
 * ObjectParameters, applies it to one table, and then projects every row into a DTO through an
 * expression tree built by hand. The IQueryable that comes back is deferred, so the filter and the
 * projection run as one database query only when the caller enumerates it. The Json methods are
 * GET-friendly (HasSideEffects = false) entry points that forward unchanged to the matching
 * POST-only (HasSideEffects = true) method.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Collections.Generic;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [LojaVendaDadosCartaoQueryCustomAuthorization]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string becomes an empty filter list, so the query then matches every
            // row; anything else must deserialize to a List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // command and parameters are output buffers: GetEntityQueryExpression writes the
            // predicate text into command by ref and appends the values it refers to into
            // parameters, so the two stay paired.
            string command = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The search is rewritten against the DTO type, with the flag passed as true, before
            // any predicate text is produced from it.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaDadosCartao), true);
            newEntitySearch.GetEntityQueryExpression(ref command, parameters);

            // An empty filter list leaves command empty, and ObjectQuery.Where does not accept an
            // empty predicate, so the always-true literal is used to select all rows.
            if (command.IsNullOrEmpty())
            {
                command = "true";
            }

            // This only composes Entity SQL on the ObjectQuery and sends nothing to the database;
            // parameter names in command must match those in the array.
            ObjectQuery<LOJA_VENDA_DADOS_CARTAO> linqTable = ObjectContext.LOJA_VENDA_DADOS_CARTAO.Where(command, parameters.ToArray());

            IQueryable<LojaVendaDadosCartao> result;

            #region Select

            // The lambda parameter that every property access in the projection below reads from.
            var t1ParameterExpression = Expression.Parameter(typeof(LOJA_VENDA_DADOS_CARTAO), "entity0");

            // Builds the equivalent of entity0 => new LojaVendaDadosCartao { CodigoFilial =
            // entity0.CODIGO_FILIAL, ... } with nine bindings. Getters are looked up including
            // non-public ones, while setters come from a public-only GetMethod. A renamed property
            // yields a null MethodInfo and makes Bind or Property throw at call time. A type
            // mismatch between getter and setter makes Bind throw ArgumentException.
            var expression = Expression.MemberInit(Expression.New(typeof(LojaVendaDadosCartao).GetConstructor(new Type[] { })),
                Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_CodigoFilial"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_CODIGO_FILIAL", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_DataExpiracaoCartao"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_DATA_EXPIRACAO_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_DataParaTransferencia"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_LancamentoCaixa"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_LANCAMENTO_CAIXA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_NumeroFinalCartao"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_NUMERO_FINAL_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_NumeroInicialCartao"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_NUMERO_INICIAL_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_Parcela"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_PARCELA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_Terminal"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_TERMINAL", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaDadosCartao).GetMethod("set_TitularCartao"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_DADOS_CARTAO).GetMethod("get_TITULAR_CARTAO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))));

            // Because the selector is an expression tree rather than a delegate, LINQ to Entities
            // translates the projection into SQL, so only the nine mapped columns are read.
            result = linqTable.Select<LOJA_VENDA_DADOS_CARTAO, LojaVendaDadosCartao>(Expression.Lambda<Func<LOJA_VENDA_DADOS_CARTAO, LojaVendaDadosCartao>>(expression, t1ParameterExpression));

            #endregion

            // Returned without executing, so further operators the caller composes, such as paging
            // or sorting, become part of the same SQL query.
            return result;
        }

        /// <summary>
        /// Marked free of side effects so clients may call it with GET; it performs no work of its
        /// own.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelasMfe> GetJsonLojaVendaParcelasMfeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards the same serialized search, so both entry points produce identical results.
            return this.GetLojaVendaParcelasMfeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaVendaParcelasMfeQueryCustomAuthorization]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // An empty filter list results here as well when the input is null or empty.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string command = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // The search is rewritten against LojaVendaParcelasMfe before the predicate text and
            // parameters are generated from it.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaParcelasMfe), true);
            newEntitySearch.GetEntityQueryExpression(ref command, parameters);

            // Example: with no filters, command stays empty, becomes "true", and every
            // LOJA_VENDA_PARCELAS_MFE row is selected.
            if (command.IsNullOrEmpty())
            {
                command = "true";
            }

            // Composes the filter on the MFE installments table; execution is still deferred.
            ObjectQuery<LOJA_VENDA_PARCELAS_MFE> linqTable = ObjectContext.LOJA_VENDA_PARCELAS_MFE.Where(command, parameters.ToArray());

            IQueryable<LojaVendaParcelasMfe> result;

            #region Select

            // The lambda parameter for the projection that follows.
            var t1ParameterExpression = Expression.Parameter(typeof(LOJA_VENDA_PARCELAS_MFE), "entity0");

            // Maps fourteen columns (CodigoFilial, Cstat, DataParaTransferencia, IdFila,
            // IdPagamento, IdPagamentoFinal, IdReferenciaClient, IdReferenciaClientInicial,
            // IndicaCartaoConciliado, LancamentoCaixa, Parcela, Pendente, Retorno, Terminal) from
            // the entity's upper-case getters to the DTO setters. Adding a column means adding
            // both a getter and a setter binding here.
            var expression = Expression.MemberInit(Expression.New(typeof(LojaVendaParcelasMfe).GetConstructor(new Type[] { })),
            Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_CodigoFilial"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_CODIGO_FILIAL", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Cstat"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_CSTAT", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_DataParaTransferencia"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_DATA_PARA_TRANSFERENCIA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdFila"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_FILA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdPagamento"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_PAGAMENTO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdPagamentoFinal"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_PAGAMENTO_FINAL", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdReferenciaClient"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_REFERENCIA_CLIENT", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IdReferenciaClientInicial"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_ID_REFERENCIA_CLIENT_INICIAL", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_IndicaCartaoConciliado"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_INDICA_CARTAO_CONCILIADO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_LancamentoCaixa"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_LANCAMENTO_CAIXA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Parcela"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_PARCELA", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Pendente"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_PENDENTE", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Retorno"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_RETORNO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))), Expression.Bind(typeof(LojaVendaParcelasMfe).GetMethod("set_Terminal"), Expression.Property(t1ParameterExpression, typeof(LOJA_VENDA_PARCELAS_MFE).GetMethod("get_TERMINAL", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null))));

            // The expression lambda keeps the projection translatable, so the DTO is filled
            // straight from the SQL result rather than from materialized entities.
            result = linqTable.Select<LOJA_VENDA_PARCELAS_MFE, LojaVendaParcelasMfe>(Expression.Lambda<Func<LOJA_VENDA_PARCELAS_MFE, LojaVendaParcelasMfe>>(expression, t1ParameterExpression));

            #endregion

            // The deferred query is handed to the service pipeline, which enumerates it.
            return result;
        }

        /// <summary>
        /// GET-friendly entry point guarded by the LojaVenda authorization attribute rather than an
        /// MFE or card one.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaQueryCustomAuthorization]
        public IQueryable<LojaVenda> GetJsonLojaVendaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Forwards to GetLojaVendaByEntitySearchNoAssociations with the serialized search
            // unchanged.
            return this.GetLojaVendaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
