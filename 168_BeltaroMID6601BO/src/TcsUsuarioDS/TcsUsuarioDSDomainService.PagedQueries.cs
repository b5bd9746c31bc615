/*
 * Exposes query operations that turn a serialized list of search criteria into a filtered,
 * projected IQueryable over the object context's entity sets. A query method runs its automatic
 * authorization itself when IsSecure is false and the current operation is not one of that query's
 * own names, throwing DomainException unless the result is Allowed. The criteria are deserialized,
 * rewritten against the target type and turned into a predicate string with ObjectParameter
 * values, which Where applies before rows are projected into DTOs. The Json-named methods only
 * forward to their paged counterparts.
 */
namespace Beltaro.MID6601.BO.TcsUsuarioDS
{
    using System;
    using Beltaro.Tools;
    using System.Linq;
    using Beltaro.Data;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Collections.Generic;
    using System.Data.Objects;
    using Beltaro.TCS0101_AUTORIZACAO.EDM;
    

    partial class TcsUsuarioDSDomainService 
    {

        [Query(HasSideEffects = true)]
        [TcsAplicacaoQueryCustomAuthorization]
        [TcsAplicacaoQueryCustomAuthorizationAuto]
        public IQueryable<TcsAplicacao> GetTcsAplicacaoByEntitySearchNoAssociations(string serializedEntitySearch) {
            AuthorizationResult resultTcsAplicacaoQueryAutomatico;
            if (!IsSecure) {
                // Names are wrapped in commas on both sides so only whole names match: an
                // operation named GetJsonTcsAplicacaoByEntitySearchNoAssociations becomes
                // ",GetJsonTcsAplicacaoByEntitySearchNoAssociations," and is found, so the manual
                // check is skipped. A missing context or any other operation name runs the check.
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetTcsAplicacaoByEntitySearchNoAssociations,GetJsonTcsAplicacaoByEntitySearchNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    // A new attribute instance is created and asked to authorize this service, so
                    // the same rule applies when the query is reached from another operation.
                    resultTcsAplicacaoQueryAutomatico = new TcsAplicacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultTcsAplicacaoQueryAutomatico != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultTcsAplicacaoQueryAutomatico.ErrorMessage);
                    }
                }
            }

            // A null or empty string means no criteria, and so no filtering.
            List<EntitySearch> localEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var parametersValues = new List<ObjectParameter>();
            List<EntitySearch> newLocalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(localEntitySearch, typeof(Beltaro.MID6601.BO.TcsUsuarioDS.TcsAplicacao), true);
            // The expression is built with the alias "it", which is the default name ObjectQuery
            // gives the current row in a string predicate; the parameter list is filled in step
            // with the placeholders.
            ObjectContextExtensions.GetEntityQueryExpression(newLocalEntitySearch, ref entityQueryExpression, parametersValues, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                // With no criteria, the predicate "true" lets Where accept every row instead of
                // receiving an empty string.
                entityQueryExpression = "true";
            }
            // The query is only composed here. Nothing runs against the database until the caller
            // enumerates it.
            IQueryable<TcsAplicacao> queryReturn = ObjectContext.TCS_APLICACAO.Where(entityQueryExpression, parametersValues.ToArray()).Select(entity0 => new TcsAplicacao
            {
                DescricaoAplicacao = entity0.DESCRICAO_APLICACAO,
                EmDesenvolvimento = entity0.EM_DESENVOLVIMENTO,
                IdAplicativo = entity0.ID_APLICATIVO,
                UidAplicacao = entity0.UID_APLICACAO,
                Url = entity0.URL
            });
            return queryReturn;
        }

        [Query(HasSideEffects = false)]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization]
        [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto]
        public IQueryable<TcsUsuarioAutenticacao> GetJsonPagedTcsUsuarioAutenticacao(string serializedEntitySearch, int skip, int take) {
            // Shares all filtering, ordering and paging with GetPagedTcsUsuarioAutenticacao. Only
            // the operation name and HasSideEffects differ, and both names are accepted by that
            // method's name check.
            return this.GetPagedTcsUsuarioAutenticacao(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [TcsUsuarioAutenticacaoQueryCustomAuthorization]
        [TcsUsuarioAutenticacaoQueryCustomAuthorizationAuto]
        public IQueryable<TcsUsuarioAutenticacao> GetPagedTcsUsuarioAutenticacao(string serializedEntitySearch, int skip, int take) {
            AuthorizationResult resultTcsUsuarioAutenticacaoQueryAutomatico;
            if (!IsSecure) {
                if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetPagedTcsUsuarioAutenticacao,GetJsonPagedTcsUsuarioAutenticacao,".Contains(string.Concat(",", ServiceContext.Operation.Name, ","))))
                {
                    resultTcsUsuarioAutenticacaoQueryAutomatico = new TcsUsuarioAutenticacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultTcsUsuarioAutenticacaoQueryAutomatico != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultTcsUsuarioAutenticacaoQueryAutomatico.ErrorMessage);
                    }
                    // After a successful check the instance is marked secure, so any later
                    // IsSecure-guarded check in this instance is skipped.
                    IsSecure = true;
                }
            }

            List<EntitySearch> localEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var parametersValues = new List<ObjectParameter>();
            List<EntitySearch> newLocalEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(localEntitySearch, typeof(Beltaro.MID6601.BO.TcsUsuarioDS.TcsUsuarioAutenticacao), true);
            ObjectContextExtensions.GetEntityQueryExpression(newLocalEntitySearch, ref entityQueryExpression, parametersValues, "", "it", 0);
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }
            // The OrderBy on UID_USUARIO comes before Skip, which LINQ to Entities requires, and
            // it keeps page boundaries stable between calls. ConfirmacaoUsuario, CriaUsuario,
            // QtdeCopias, IdGpecon and DataCriacao are filled with fixed or current-time values
            // rather than read from the row.
            IQueryable<TcsUsuarioAutenticacao> queryReturn = ObjectContext.TCS_USUARIO_AUTENTICACAO.Where(entityQueryExpression, parametersValues.ToArray()).OrderBy(entity0 => (entity0.UID_USUARIO)).Select(entity0 => new TcsUsuarioAutenticacao
            {
                ConfirmacaoUsuario = "",
                CriaUsuario = false,
                DataExpiracaoSenha = entity0.DATA_EXPIRACAO_SENHA,
                Email = entity0.EMAIL,
                Inativo = entity0.INATIVO,
                NomeAutenticacao = entity0.NOME_AUTENTICACAO,
                NomeCurtoUsuario = entity0.NOME_CURTO_USUARIO,
                NomeUsuario = entity0.NOME_USUARIO,
                QtdeCopias = 0,
                UidUsuario = entity0.UID_USUARIO,
                VigenciaFinal = entity0.VIGENCIA_FINAL,
                VigenciaInicial = entity0.VIGENCIA_INICIAL,
                IdGpecon = 0,
                DataCriacao = System.DateTime.Now
            });
            // The business filter receives the deserialized criteria before they are rewritten. It
            // runs before paging, so pages are cut from rows that already passed it.
            SetTcsUsuarioAutenticacaoBusinessFilter(ref queryReturn, localEntitySearch);
            // For example, skip 20 and take 10 return the 21st to 30th matching users in UID
            // order.
            queryReturn = queryReturn.Skip(skip).Take(take);
            // The hook gets the query after paging, with true and the original criteria, and can
            // replace it through the ref argument.
            TcsUsuarioAutenticacao.OnSearching(ref queryReturn, true, localEntitySearch);
            return queryReturn;
        }

        [Query(HasSideEffects = false)]
        [TcsUsuarioAcessoQueryCustomAuthorization]
        [TcsUsuarioAcessoQueryCustomAuthorizationAuto]
        public IQueryable<TcsUsuarioAcesso> GetJsonPagedTcsUsuarioAcesso(string serializedEntitySearch, int skip, int take) {
            // Forwards the criteria and paging values unchanged; only the operation name reaching
            // the service differs.
            return this.GetPagedTcsUsuarioAcesso(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = false)]
        [TcsIdentidadeExternaQueryCustomAuthorization]
        [TcsIdentidadeExternaQueryCustomAuthorizationAuto]
        public IQueryable<TcsIdentidadeExterna> GetJsonPagedTcsIdentidadeExterna(string serializedEntitySearch, int skip, int take) {
            return this.GetPagedTcsIdentidadeExterna(serializedEntitySearch, skip, take);
        }


    }
}
