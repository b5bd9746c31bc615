/*
 * Builds a filtered query of LjvEcfConfig rows for a domain service call. It decodes a serialized
 * list of EntitySearch filters, turns them into an Entity SQL where-clause with parameters, and
 * optionally joins on a second filter from jEntitySearch. It then projects each LJV_ECF_CONFIG row
 * and its related LJV_ECF row into a new LjvEcfConfig that carries scalar fields only.
 */
namespace SolsaDex.BV.LjvEtlEcf
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.BM;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.LinqExtensions.Dynamic;

	public partial class LjvEtlEcfDomainService : DomainService, IDataServiceContext
    {
        [LjvEcfConfigQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs by hand unless IsSecure is already set, or there is an
            // AuthorizationContext and the current operation is this method by name, so a call
            // from other server code is still authorized.
            if (!this.IsSecure &&
                ((base.AuthorizationContext == null) ||
                 (!((base.ServiceContext != null) &&
                    (base.ServiceContext.Operation != null)) ||
                  (base.ServiceContext.Operation.Name != "GetLjvEcfConfigByEntitySearchNoAssociations"))))
            {
                AuthorizationResult authResult =
                    new LjvEcfConfigQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authResult != AuthorizationResult.Allowed))
                    throw new DomainException(authResult.ErrorMessage);
                // IsSecure is set so later calls on this instance skip the check.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty filter list instead of a deserialization call.
            List<EntitySearch> __filter =
                (serializedEntitySearch.IsNullOrEmpty() ?
                 new List<EntitySearch>() :
                 SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));           
            string __entityQueryWhere = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> __objectParams = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(__filter, GetExcludedFilters());
            __filter = EntitySearch.ReplaceFieldToFilterDataKey(__filter, typeof(LjvEcfConfig), true);
			
            // Fills __entityQueryWhere and adds to __objectParams by ref, so the jEntitySearch
            // clause below can append its own parameters to the same list.
            __filter.GetEntityQueryExpression(ref __entityQueryWhere, __objectParams, "");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jQuery = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, __objectParams);
                if (!jQuery.IsNullOrEmpty())
                    __entityQueryWhere =
                        __entityQueryWhere + (__entityQueryWhere.IsNullOrEmpty() ? "" : " And ") + jQuery;
            }
            // With no filters at all, the literal "true" keeps Where valid and returns every row.
            if (__entityQueryWhere.IsNullOrEmpty())
                __entityQueryWhere = "true";
            // IdEcf is read from the related LJV_ECF row, so the projection goes through that
            // association.
            var result = DbContext.LJV_ECF_CONFIG.Where(__entityQueryWhere, __objectParams.ToArray()).Select(c => new
            {
                entity0 = c,
                entity0Al1 = c.LJV_ECF
            }).Select(_0 => new LjvEcfConfig()
            {
                CroUsuario = (short)(_0.entity0.CRO_USUARIO),
                DataHoraSb = (DateTime?)(_0.entity0.DATA_HORA_SB),
                DataHoraUsuario = (DateTime?)(_0.entity0.DATA_HORA_USUARIO),
                EstadoOperacao = (byte?)(_0.entity0.ESTADO_OPERACAO),
                GtUsuario = (decimal?)(_0.entity0.GT_USUARIO),
                IdEcf = (Guid)(_0.entity0Al1.ID_ECF),
                IdEcfConfig = (short)(_0.entity0.ID_ECF_CONFIG),
                NumeroUsuario = (short)(_0.entity0.NUMERO_USUARIO),
                VersaoBiblioteca = (string)(_0.entity0.VERSAO_BIBLIOTECA),
                VersaoSb = (string)(_0.entity0.VERSAO_SB)
            });
            // The query is returned as an IQueryable and is not run here, so the caller can still
            // compose on it.
            return result;
        }
    }
}
