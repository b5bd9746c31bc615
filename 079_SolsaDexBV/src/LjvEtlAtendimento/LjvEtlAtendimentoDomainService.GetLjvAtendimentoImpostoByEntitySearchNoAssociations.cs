/*
 * Builds a deferred query of LjvAtendimentoImposto rows filtered by caller-supplied search
 * criteria. It first runs an authorization check unless the service is already marked secure. It
 * then deserializes the criteria, turns them and an optional second expression into one Entity SQL
 * filter with shared parameters, and projects the matching rows into LjvAtendimentoImposto
 * objects. Finally it hands the query to the business filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Entity.Infrastructure;
using Beltaro.Data;
using SolsaDex.BM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// No associations
        /// </summary>
        [LjvAtendimentoImpostoQueryCustomAuthorizationAuto()]
        [Ignore]
        public IQueryable<LjvAtendimentoImposto> GetLjvAtendimentoImpostoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Aplica autorização
            // The check runs only when not yet secure and a context exists. The operation must not
            // be "IgnoreAuthorization" unless a referer is present, and entity authorization must
            // neither always allow nor be switched off.
            if (!IsSecure && AuthorizationContext != null && (ServiceContext != null && ServiceContext.Operation != null && (ServiceContext.Operation.Name != "IgnoreAuthorization" || !String.IsNullOrEmpty(AuthorizationContext.Referer))) &&
                 (!AuthorizationContext.EntityAuthorization.AlwaysAllow && AuthorizationContext.EntityAuthorization.ApplyAutorizationSecurity))
            {
                // When the running operation is this method itself, the explicit Authorize call is
                // skipped and only IsSecure is set.
                if (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != "GetLjvAtendimentoImpostoByEntitySearchNoAssociations")
                {
                    var authorizationResult = new LjvAtendimentoImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query with a DomainException
                    // carrying its error message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                }
                // Because IsSecure is set, later calls on this service instance fail the first
                // condition and skip authorization.
                IsSecure = true;
            }
            #endregion

            // A null or empty string yields an empty criteria list, so no filter comes from it.
            List<EntitySearch> ent = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(ent, GetExcludedFilters());
            List<EntitySearch> entFinal = EntitySearch.ReplaceFieldToFilterDataKey(ent, typeof(LjvAtendimentoImposto));

            // Fills filter and parameters by reference; the same parameter list is then extended
            // by the expression conversion below.
            DbContextExtensions.GetEntityQueryExpression(entFinal, ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var j = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // For example, filter "A" and j "B" combine to "A And B"; with an empty filter the
                // result is just "B".
                if (!j.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + j;
            }
            // "true" keeps the Where clause valid and matches every row when no criteria were
            // given.
            if (filter.IsNullOrEmpty()) filter = "true";

            // IdImpostoCst and IdImpostoModalidadeBase are always -1 here, and IdAtendimentoItem
            // comes through the LJV_ATENDIMENTO_ITEM navigation.
            var queryParametrized =
            DbContext.LJV_ATENDIMENTO_IMPOSTO
              .Where(filter, parameters.ToArray())
              .Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_ATENDIMENTO_ITEM })
              .Select(d => new LjvAtendimentoImposto()
              {
                  BaseImposto = d.entity0.BASE_IMPOSTO,
                  CodModalidadeBase = d.entity0.COD_MODALIDADE_BASE,
                  CodSituacaoTributaria = d.entity0.COD_SITUACAO_TRIBUTARIA,
                  FatorUnidadeTributavel = d.entity0.FATOR_UNIDADE_TRIBUTAVEL,
                  IdAtendimentoImposto = d.entity0.ID_ATENDIMENTO_IMPOSTO,
                  IdAtendimentoItem = d.entity0Al1.ID_ATENDIMENTO_ITEM,
                  IdImposto = d.entity0.ID_IMPOSTO,
                  IdImpostoCst = -1,
                  IdImpostoModalidadeBase = -1,
                  IdImpostoRegra = d.entity0.ID_IMPOSTO_REGRA,
                  IdUnidadeTributavel = d.entity0.ID_UNIDADE_TRIBUTAVEL,
                  LegendaFiscal = d.entity0.LEGENDA_FISCAL,
                  PorcMargemAgregada = d.entity0.PORC_MARGEM_AGREGADA,
                  PorcReducaoBase = d.entity0.PORC_REDUCAO_BASE,
                  TaxaImposto = d.entity0.TAXA_IMPOSTO,
                  TextoLegalComplementarNf = d.entity0.TEXTO_LEGAL,
                  ValorImposto = d.entity0.VALOR_IMPOSTO,
              }
          );
            // Receives the query by reference, so the returned query may differ from the one built
            // above.
            SetLjvAtendimentoImpostoBusinessFilter(ref queryParametrized, entFinal);
            return queryParametrized;
        }
    }
}
