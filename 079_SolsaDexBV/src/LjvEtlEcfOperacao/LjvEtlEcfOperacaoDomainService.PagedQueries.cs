/*
 * Two paged queries, one for ECF operation records and one for their detail records, share the
 * same path. Each runs an authorization check when needed, turns serialized search criteria into
 * an Entity SQL filter with parameters, and optionally adds a second filter built from
 * jEntitySearch. It then projects the matching rows into new objects ordered by their ID column
 * and cut by skip and take. IsSecure is shared instance state: once a call passes the check it
 * stays true, so later calls on the same service instance skip authorization.
 */
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    public partial class LjvEtlEcfOperacaoDomainService : DomainService, IDataServiceContext    {
        [LjvEcfOperacaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfOperacao> GetPagedLjvEcfOperacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check runs only when IsSecure is still false and the current service
            // operation is missing or is not this method. When this method is the invoked
            // operation, the attribute on it is left to the domain service pipeline.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvEcfOperacao"))
            {
                // A failed result throws DomainException with the attribute's message, so no query
                // is built.
                AuthorizationResult authorizationResult = new LjvEcfOperacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Setting this flag lets later calls on this instance skip the check.
                IsSecure = true;
            }

            //Inicio - Processar parâmetros --------------------------------------------
            List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Both helper calls below add to this one parameter list. That way the criteria filter
            // and the jEntitySearch filter can live in one Where call.
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before fields are mapped to data keys, so the mapping
            // only sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());
            filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvEcfOperacao), true);
            // The filter refers to the current row as "it", which is the default row alias in an
            // Entity SQL builder predicate.
            filters.GetEntityQueryExpression(ref filter, parameters, string.Empty, "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jEntitySearch text is converted against the model's DbContext, adding to the
                // same parameter list. For example, a filter of "it.A = @p0" and a jFilter of
                // "it.B > @p1" give "it.A = @p0 And it.B > @p1".
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // With no criteria, the predicate "true" lets the query return every row instead of
            // passing an empty filter to Where.
            if (filter.IsNullOrEmpty())
                filter = "true";

            //Fim - Processar parâmetros -----------------------------------------------
             return DbContext.LJV_ECF_OPERACAO.Where(filter,parameters.ToArray()).OrderBy(entity0 => entity0.ID_ECF_OPERACAO).Select(entity0 => new LjvEcfOperacao()
            {
				Cancelado = entity0.CANCELADO,
				Ccf = entity0.CCF,
				Cdc = entity0.CDC,
				Coo = entity0.COO,
				Crz = entity0.CRZ,
				DataHoraEmissao = entity0.DATA_HORA_EMISSAO,
				DenominacaoDocumento = entity0.DENOMINACAO_DOCUMENTO,
				Ecf = entity0.ECF,
				Gnf = entity0.GNF,
				Grg = entity0.GRG,
				IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
				IdEcf = entity0.ID_ECF,
				IdEcfOperacao = entity0.ID_ECF_OPERACAO,
				LxStatusRegistro = entity0.LX_STATUS_REGISTRO
            }).Skip(skip).Take(take);
		}
        /// <summary>
        /// This repeats the previous method for detail rows. IdEcfOperacao is read through the
        /// LJV_ECF_OPERACAO navigation on each detail row.
        /// </summary>
        [LjvEcfOperacaoDetalheQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfOperacaoDetalhe> GetPagedLjvEcfOperacaoDetalhe(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Same guard as above, keyed to this method's own operation name.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvEcfOperacaoDetalhe"))
            {
                AuthorizationResult authorizationResult = new LjvEcfOperacaoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            //Inicio - Processar parâmetros --------------------------------------------
            List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(filters, this.GetExcludedFilters());
            // Data keys are mapped against LjvEcfOperacaoDetalhe, so field names resolve for the
            // detail type rather than the parent.
            filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvEcfOperacaoDetalhe), true);
            filters.GetEntityQueryExpression(ref filter, parameters, string.Empty, "it");

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // This conversion writes into the same parameter list filled by the criteria
                // filter, so parameter names from both filters must not clash.
                string jFilter = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }

            // As above, an empty filter becomes "true", so every detail row matches before paging.
            if (filter.IsNullOrEmpty())
                filter = "true";

            //Fim - Processar parâmetros -----------------------------------------------
             return DbContext.LJV_ECF_OPERACAO_DETALHE.Where(filter,parameters.ToArray())
			.Select(entity0 => new{entity0, operacao = entity0.LJV_ECF_OPERACAO})
			.OrderBy( item => item.entity0.ID_ECF_OPERACAO_DETALHE).Select( item => new LjvEcfOperacaoDetalhe()
            {
				DataHora = item.entity0.DATA_HORA,
				IdCaixaLancamento = item.entity0.ID_CAIXA_LANCAMENTO,
				IdEcfOperacao = item.operacao.ID_ECF_OPERACAO,
				IdEcfOperacaoDetalhe = item.entity0.ID_ECF_OPERACAO_DETALHE,
				IdGerente = item.entity0.ID_GERENTE,
				IdOperador = item.entity0.ID_OPERADOR,
				IdTerminal = item.entity0.ID_TERMINAL,
				LxAplicacaoExterna = item.entity0.LX_APLICACAO_EXTERNA,
				LxHash = item.entity0.LX_HASH,
				LxStatusRegistro = item.entity0.LX_STATUS_REGISTRO,
				Motivo = item.entity0.MOTIVO,
				RequerSenhaGerente = item.entity0.REQUER_SENHA_GERENTE,
				TipoOperacao = item.entity0.TIPO_OPERACAO
            }).Skip(skip).Take(take);
		}
    }
}
