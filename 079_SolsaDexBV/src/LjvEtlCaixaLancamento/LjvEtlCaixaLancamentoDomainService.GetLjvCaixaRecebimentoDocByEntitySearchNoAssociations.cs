/*
 * Builds a filtered, projected query over the LJV_CAIXA_RECEBIMENTO_DOC set. Unless the call is
 * secure or arrives as the service operation of the same name, it first runs the query
 * authorization attribute by hand. It then deserializes the search list, trims excluded filters,
 * maps field names to data keys, and turns the result into an Entity SQL condition with
 * parameters. An optional JSON-style search is appended with " And ". Matching rows are projected
 * into LjvCaixaRecebimentoDoc, with the parent receipt's id filled in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Transactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SolsaDex.BM;
using System.Data.Entity.Core.Objects;
using Beltaro.LinqExtensions.Dynamic;
using ETL = SolsaDex.BM;


namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
	[System.ServiceModel.DomainServices.Hosting.EnableClientAccess]
	[System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjvEtlCaixaLancamentoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class LjvEtlCaixaLancamentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{


        [LjvCaixaRecebimentoDocQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<LjvCaixaRecebimentoDoc> GetLjvCaixaRecebimentoDocByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check also runs when AuthorizationContext, ServiceContext or its
            // Operation is null.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvCaixaRecebimentoDocByEntitySearchNoAssociations"))
            {
                var __isAuthorized = new LjvCaixaRecebimentoDocQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (__isAuthorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(__isAuthorized.ErrorMessage);
            }
            // A null or empty string gives an empty list, so without jEntitySearch the condition
            // ends up as "true".
            var __entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var __entitySearchExpression = string.Empty;
            // This one list collects parameters from both expression builders, so every
            // placeholder is present in the single array passed to Where.
            var __objectParameter = new List<ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(__entitySearch, GetExcludedFilters());

            var __entitySearchReplaced = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(__entitySearch, typeof(LjvCaixaRecebimentoDoc), true);

            // The condition string is filled through ref, and its parameters are appended to
            // __objectParameter.
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(__entitySearchReplaced, ref __entitySearchExpression, __objectParameter);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var __jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, __objectParameter);
                // Parts are joined only when both are non-empty. For example, "A" and "B" give "A
                // And B", while an empty first part leaves just "B".
                if (!__jEntitySearchExpression.IsNullOrEmpty())
                    __entitySearchExpression += (__entitySearchExpression.IsNullOrEmpty() ? "" : " And ") + __jEntitySearchExpression;
            }

            // "true" lets Where accept every row when no filter applies.
            if (__entitySearchExpression.IsNullOrEmpty())
                __entitySearchExpression = "true";

            // IdCaixaRecebimento is read through the LJV_CAIXA_RECEBIMENTO navigation rather than
            // from a column on the document row.
            var __ljvCaixaRecebimentoDoc = DbContext.LJV_CAIXA_RECEBIMENTO_DOC.Where(__entitySearchExpression, __objectParameter.ToArray()).Select(entity0 => new
            {
                entity0,
                entity0Al1 = entity0.LJV_CAIXA_RECEBIMENTO,
            }).Select(item => new LjvCaixaRecebimentoDoc
            {
                ChequeCartao = item.entity0.CHEQUE_CARTAO,
                DataHoraTef = item.entity0.DATA_HORA_TEF,
                IdBandeiraTef = item.entity0.ID_BANDEIRA_TEF,
                IdCaixaRecebimento = item.entity0Al1.ID_CAIXA_RECEBIMENTO,
                IdCaixaRecebimentoDoc = item.entity0.ID_CAIXA_RECEBIMENTO_DOC,
                IdRedeControladora = item.entity0.ID_REDE_CONTROLADORA,
                LxCodTefRede = item.entity0.LX_COD_TEF_REDE,
                NsuTef = item.entity0.NSU_TEF,
                ValorDesconto = item.entity0.VALOR_DESCONTO,
                ValorEncargo = item.entity0.VALOR_ENCARGO,
                ValorOriginal = item.entity0.VALOR_ORIGINAL,
                ValorTotal = item.entity0.VALOR_TOTAL,
                Vencimento = item.entity0.VENCIMENTO,
            });

            // The query is still unexecuted, so the caller can compose on it before it runs in the
            // database.
            return __ljvCaixaRecebimentoDoc;
        }
	}
}
