/*
 * Builds a paged query over the context's LJV_ATENDIMENTO_ACAO_PROMOCAO set, projected into
 * Etl06_LjvAtendimentoAcaoPromocao objects. A serialized search list and an optional second search
 * expression are merged into one Entity SQL filter with a shared parameter list. The rows are then
 * filtered, ordered, optionally limited by group, projected and sliced. Authorization runs first
 * unless the call is already secured.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using Beltaro.Tools;
    using Beltaro.Data;
    using SolsaDex.BM;

    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /* Método: GetPagedEtl06_LjvAtendimentoAcaoPromocao */

        [Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetPagedEtl06_LjvAtendimentoAcaoPromocao(string serializedEntitySearch, Int32 skip, Int32 take, string jEntitySearch = "")
        {
            // The attribute check is skipped when IsSecure is already set, or when this exact
            // operation is being dispatched with an authorization context.
            if (IsSecure == false && !((AuthorizationContext != null) && ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedEtl06_LjvAtendimentoAcaoPromocao"))
            {
                AuthorizationResult authorizationResult = new Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                { throw new DomainException(authorizationResult.ErrorMessage); }
                // Later calls on the same service instance then skip the check.
                IsSecure = true;
            }

            // A null or empty string gives an empty list, so this source adds no criteria.
            List<Beltaro.Tools.EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));

            string filter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearches, this.GetExcludedFilters());

            // Writes a predicate over alias it into filter and adds its values to
            // objectParameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(global::SolsaDex.BV.LjvEtlAtendimento.Etl06_LjvAtendimentoAcaoPromocao), true), ref filter, objectParameters, "", "it", 0);

            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                string stringJEntitySearch = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameters);
                // And is added only between two parts: A plus B gives A And B.
                if (stringJEntitySearch.IsNullOrEmpty() == false) { filter += (filter.IsNullOrEmpty() ? "" : " And ") + stringJEntitySearch; }
            }

            // With no criteria, the literal true keeps Where valid and matches every row.
            if (filter.IsNullOrEmpty()) { filter = "true"; }

            IQueryable<LJV_ATENDIMENTO_ACAO_PROMOCAO> join0 = DbContext.LJV_ATENDIMENTO_ACAO_PROMOCAO.Where(filter, objectParameters.ToArray());

            // The fixed order makes Skip and Take repeatable, and the group test applies only when
            // HasGpeconControl is set.
            IQueryable<Etl06_LjvAtendimentoAcaoPromocao> join1 = from entity0 in join0 
                select new { entity0, entity0Al1 = entity0.LJV_ATENDIMENTO } into i
                orderby i.entity0.ID_ATENDIMENTO_ACAO_PROMOCAO
                where !HasGpeconControl || (i.entity0Al1.ID_GPECON == DbContext.IdGpecon)
                select new Etl06_LjvAtendimentoAcaoPromocao() { CodigoCupom = i.entity0.CODIGO_CUPOM, IdAcaoCampanha = i.entity0.ID_ACAO_CAMPANHA, IdAtendimento = i.entity0Al1.ID_ATENDIMENTO, IdAtendimentoAcaoPromocao = i.entity0.ID_ATENDIMENTO_ACAO_PROMOCAO, IdPromocao = i.entity0.ID_PROMOCAO, IndicaAtendimentoOffline = i.entity0.INDICA_ATENDIMENTO_OFFLINE, QtdePincodes = i.entity0.QTDE_PINCODES };

            // With skip 20 and take 10, rows 21 to 30 of that order are returned.
            return join1.Skip(skip).Take(take);
        }
    }
}
