/*
 * Builds a filtered, projected query over the LJV_ECF_OPERACAO_DETALHE rows. The method first
 * authorizes the caller unless the instance is already marked secure. It then deserializes a list
 * of search criteria, adjusts it, and turns it into an Entity SQL predicate with parameters,
 * optionally ANDing a second expression built from a separate search string. Each matching row is
 * mapped to a LjvEcfOperacaoDetalhe, and the query is returned without being executed.
 */
using Beltaro.LinqExtensions.Dynamic;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;
using Beltaro.Data;
using Beltaro.Tools;

// Implements application logic using the SolsaDex context.

namespace SolsaDex.BV.LjvEtlEcfOperacao
{
    public partial class LjvEtlEcfOperacaoDomainService : DomainService, IDataServiceContext
    {
        [LjvEcfOperacaoDetalheQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvEcfOperacaoDetalhe> GetLjvEcfOperacaoDetalheByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Authorization

            // The authorization attribute is run by hand only when IsSecure is false and the
            // current service operation is missing or has a different name. A direct call from
            // other code therefore still gets checked.
            if (!IsSecure &&
                (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvEcfOperacaoDetalheByEntitySearchNoAssociations"))
            {
                var authorizationResult = new LjvEcfOperacaoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Later calls on this same instance skip the check once this flag is set.
                IsSecure = true;
            }

            #endregion

            // A null or empty string yields an empty list, which leaves the predicate empty and
            // lets it fall back to "true" below.
            var serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Usado com EntitySql
            string entityFilterString = string.Empty;
            // Os Parâmetros do EntitySql são adicionados na lista.
            var objectParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(serializedEntitySearchList, this.GetExcludedFilters());
            // Field names in the criteria are remapped against LjvEcfOperacaoDetalhe after the
            // excluded filters have been adjusted in place.
            var serializedEntitySearchListAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(LjvEcfOperacaoDetalhe));

            // Writes the predicate into entityFilterString by ref and appends its parameters to
            // objectParameters.
            DbContextExtensions.GetEntityQueryExpression(serializedEntitySearchListAdjusted, ref entityFilterString, objectParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Passing the same parameter list lets both predicates share one parameter array
                // in the Where call.
                var jEntitySearchExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, objectParameters);
                if (!jEntitySearchExpression.IsNullOrEmpty())
                {
                    // For example, "A" plus "B" gives "A And B", while an empty first predicate
                    // gives just "B".
                    entityFilterString += (entityFilterString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchExpression;
                }
            }
            if (entityFilterString.IsNullOrEmpty())
                entityFilterString = "true"; // Traz a entidade inteira

            // The let reads the parent LJV_ECF_OPERACAO, so IdEcfOperacao comes from the related
            // row and not from a column on the detail row.
            var LjvEcfOperacaoDetalhe = from entity0 in DbContext.LJV_ECF_OPERACAO_DETALHE.Where(entityFilterString, objectParameters.ToArray())
                                        let entity0Al1 = entity0.LJV_ECF_OPERACAO
                                        select new LjvEcfOperacaoDetalhe
                                        {
                                            DataHora = entity0.DATA_HORA,
                                            IdCaixaLancamento = entity0.ID_CAIXA_LANCAMENTO,
                                            IdEcfOperacao = entity0Al1.ID_ECF_OPERACAO,
                                            IdEcfOperacaoDetalhe = entity0.ID_ECF_OPERACAO_DETALHE,
                                            IdGerente = entity0.ID_GERENTE,
                                            IdOperador = entity0.ID_OPERADOR,
                                            IdTerminal = entity0.ID_TERMINAL,
                                            LxAplicacaoExterna = entity0.LX_APLICACAO_EXTERNA,
                                            LxHash = entity0.LX_HASH,
                                            LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                                            Motivo = entity0.MOTIVO,
                                            RequerSenhaGerente = entity0.REQUER_SENHA_GERENTE,
                                            TipoOperacao = entity0.TIPO_OPERACAO,
                                        };


            // Because the query is deferred, the database runs it only when the caller enumerates
            // the result.
            return LjvEcfOperacaoDetalhe;
        }
    }
}
