using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using SolsaDex.BM;

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    /// <summary>
    /// The receipt and payment searches the service's other operations and its entities call (ByEntitySearchId,
    /// ByExample, LjvCaixaRecebimento.FillDetails): the client's serialized search, less the filters the service
    /// excludes, with its field names mapped to the columns, and the JSON rules when given, as Entity SQL.
    /// </summary>
    public partial class LjvEtlCaixaLancamentoDomainService
    {
        /// <summary>Receipts matching the search, each with its documents and payments.</summary>
        [LjvCaixaRecebimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaRecebimento> GetLjvCaixaRecebimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvCaixaRecebimentoByEntitySearch", () => new LjvCaixaRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(LjvCaixaRecebimento), parameters);
            return DbContext.LJV_CAIXA_RECEBIMENTO.Where(condition, parameters.ToArray()).Select(p0 => new { p0, p0.LJV_CAIXA_LANCAMENTO }).Select(p0 => new LjvCaixaRecebimento
            {
                IdAdmCartao = p0.p0.ID_ADM_CARTAO,
                IdCaixaLancamento = p0.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO,
                IdCaixaRecebimento = p0.p0.ID_CAIXA_RECEBIMENTO,
                IdCrmPfj = p0.p0.ID_CRM_PFJ,
                IdMoedaIndicador = p0.p0.ID_MOEDA_INDICADOR,
                LxCodTefRede = p0.p0.LX_COD_TEF_REDE,
                ValorDesconto = p0.p0.VALOR_DESCONTO,
                ValorEncargo = p0.p0.VALOR_ENCARGO,
                ValorOriginal = p0.p0.VALOR_ORIGINAL,
                ValorTotal = p0.p0.VALOR_TOTAL,
                LjvCaixaRecebimentoDocList = p0.p0.LJV_CAIXA_RECEBIMENTO_DOC_LISTA.Select(p1 => new { p1, p1.LJV_CAIXA_RECEBIMENTO }).Select(p1 => new LjvCaixaRecebimentoDoc
                {
                    ChequeCartao = p1.p1.CHEQUE_CARTAO,
                    DataHoraTef = p1.p1.DATA_HORA_TEF,
                    IdBandeiraTef = p1.p1.ID_BANDEIRA_TEF,
                    IdCaixaRecebimento = p1.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO,
                    IdCaixaRecebimentoDoc = p1.p1.ID_CAIXA_RECEBIMENTO_DOC,
                    IdRedeControladora = p1.p1.ID_REDE_CONTROLADORA,
                    LxCodTefRede = p1.p1.LX_COD_TEF_REDE,
                    NsuTef = p1.p1.NSU_TEF,
                    ValorDesconto = p1.p1.VALOR_DESCONTO,
                    ValorEncargo = p1.p1.VALOR_ENCARGO,
                    ValorOriginal = p1.p1.VALOR_ORIGINAL,
                    ValorTotal = p1.p1.VALOR_TOTAL,
                    Vencimento = p1.p1.VENCIMENTO
                }),
                LjvCaixaRecebimentoPgtoList = p0.p0.LJV_CAIXA_RECEBIMENTO_PGTO_LISTA.Select(p2 => new { p2, p2.LJV_CAIXA_RECEBIMENTO }).Select(p2 => new LjvCaixaRecebimentoPgto
                {
                    Agencia = p2.p2.AGENCIA,
                    Banco = p2.p2.BANCO,
                    ChequeCartao = p2.p2.CHEQUE_CARTAO,
                    ChequeDigito = p2.p2.CHEQUE_DIGITO,
                    ContaCorrente = p2.p2.CONTA_CORRENTE,
                    Cotacao = p2.p2.COTACAO,
                    DataHoraTef = p2.p2.DATA_HORA_TEF,
                    IdAdmCartao = p2.p2.ID_ADM_CARTAO,
                    IdBandeiraTef = p2.p2.ID_BANDEIRA_TEF,
                    IdCaixaRecebimento = p2.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO,
                    IdCaixaRecebimentoPgto = p2.p2.ID_CAIXA_RECEBIMENTO_PGTO,
                    IdEcfOperacao = p2.p2.ID_ECF_OPERACAO,
                    IdMoedaIndicador = p2.p2.ID_MOEDA_INDICADOR,
                    IdRedeControladora = p2.p2.ID_REDE_CONTROLADORA,
                    LxIdTipoPgto = p2.p2.LX_ID_TIPO_PGTO,
                    NsuTef = p2.p2.NSU_TEF,
                    NumeroTitulo = p2.p2.NUMERO_TITULO,
                    ParcelasCartao = p2.p2.PARCELAS_CARTAO,
                    Troco = p2.p2.TROCO,
                    Valor = p2.p2.VALOR,
                    ValorMoeda = p2.p2.VALOR_MOEDA,
                    Vencimento = p2.p2.VENCIMENTO
                })
            });
        }

        /// <summary>Payments matching the search (a payment has no detail rows).</summary>
        [LjvCaixaRecebimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaRecebimentoPgto> GetLjvCaixaRecebimentoPgtoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvCaixaRecebimentoPgtoByEntitySearch", () => new LjvCaixaRecebimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Payments(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>Payments matching the search, without their receipt.</summary>
        [LjvCaixaRecebimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaRecebimentoPgto> GetLjvCaixaRecebimentoPgtoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            this.Authorize("GetLjvCaixaRecebimentoPgtoByEntitySearchNoAssociations", () => new LjvCaixaRecebimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Payments(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>One page of the payments matching the search, in key order so that pages neither overlap nor skip rows.</summary>
        [LjvCaixaRecebimentoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaRecebimentoPgto> GetPagedLjvCaixaRecebimentoPgto(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            this.Authorize("GetPagedLjvCaixaRecebimentoPgto", () => new LjvCaixaRecebimentoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return this.Payments(serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdCaixaRecebimentoPgto).Skip(skip).Take(take);
        }

        /// <summary>
        /// The authorization of a query called from other server code (IsSecure unset and not this very operation
        /// of the request, whose attribute the framework applied): a refusal stops it.
        /// </summary>
        void Authorize(string operation, Func<AuthorizationResult> authorize)
        {
            if (this.IsSecure || (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                && this.ServiceContext.Operation.Name == operation))
                return;
            AuthorizationResult result = authorize();
            if (result != AuthorizationResult.Allowed)
                throw new DomainException(result.ErrorMessage);
        }

        string SearchCondition(string serializedEntitySearch, string jEntitySearch, Type entityType, List<ObjectParameter> parameters)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string condition = string.Empty;
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, entityType, true);
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref condition, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rules = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rules.IsNullOrEmpty())
                    condition += (condition.IsNullOrEmpty() ? "" : " And ") + rules;
            }
            return condition.IsNullOrEmpty() ? "true" : condition;
        }

        IQueryable<LjvCaixaRecebimentoPgto> Payments(string serializedEntitySearch, string jEntitySearch)
        {
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            string condition = this.SearchCondition(serializedEntitySearch, jEntitySearch, typeof(LjvCaixaRecebimentoPgto), parameters);
            return DbContext.LJV_CAIXA_RECEBIMENTO_PGTO.Where(condition, parameters.ToArray()).Select(p2 => new { p2, p2.LJV_CAIXA_RECEBIMENTO }).Select(p2 => new LjvCaixaRecebimentoPgto
            {
                Agencia = p2.p2.AGENCIA,
                Banco = p2.p2.BANCO,
                ChequeCartao = p2.p2.CHEQUE_CARTAO,
                ChequeDigito = p2.p2.CHEQUE_DIGITO,
                ContaCorrente = p2.p2.CONTA_CORRENTE,
                Cotacao = p2.p2.COTACAO,
                DataHoraTef = p2.p2.DATA_HORA_TEF,
                IdAdmCartao = p2.p2.ID_ADM_CARTAO,
                IdBandeiraTef = p2.p2.ID_BANDEIRA_TEF,
                IdCaixaRecebimento = p2.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO,
                IdCaixaRecebimentoPgto = p2.p2.ID_CAIXA_RECEBIMENTO_PGTO,
                IdEcfOperacao = p2.p2.ID_ECF_OPERACAO,
                IdMoedaIndicador = p2.p2.ID_MOEDA_INDICADOR,
                IdRedeControladora = p2.p2.ID_REDE_CONTROLADORA,
                LxIdTipoPgto = p2.p2.LX_ID_TIPO_PGTO,
                NsuTef = p2.p2.NSU_TEF,
                NumeroTitulo = p2.p2.NUMERO_TITULO,
                ParcelasCartao = p2.p2.PARCELAS_CARTAO,
                Troco = p2.p2.TROCO,
                Valor = p2.p2.VALOR,
                ValorMoeda = p2.p2.VALOR_MOEDA,
                Vencimento = p2.p2.VENCIMENTO
            });
        }
    }
}
