/*
 * Authorizes and applies inserts and deletes of wLojaTransitoEntradasProdutos rows for
 * LorveRexLojaTransitoEntradasDomainService, and declares the authorization attributes for
 * LojaEntradas, LojaEntradasDif, LojaEntradasProduto and LojaTransitoEntradas. Each of the two
 * operations runs its matching Auto attribute by hand unless it is itself the current domain
 * operation. A passed check is recorded in the service's IsSecure flag, so later calls on the same
 * service instance skip the check. Each Auto attribute passes an operation type, an entity name
 * and request headers to BeltaroAutorization.ValidateAuthorization; the headers come from the
 * service's Headers, or from ServiceHelper.GetHttpHeaders() when there is no service. The non-Auto
 * attributes declared here ignore their inputs and return Allowed, and the private predicates
 * recognise EntitySearch entries and field expressions by exact text.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    #region  Classe DomainService

    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        /// <summary>
        /// Checks permission unless this method is already the running operation, then applies the
        /// row to ObjectContext as an insert, linked to its parent, unless that parent is being
        /// deleted in the same change set.
        /// </summary>
        [wLojaTransitoEntradasProdutosInsertCustomAuthorizationAuto()]
        /// <summary>
        /// Método para inserir wLojaTransitoEntradasProdutos na base de dados.
        /// </summary>
        /// <param name="entity">Entidade wLojaTransitoEntradasProdutos a ser inserida</param>
        [Insert()]
        [wLojaTransitoEntradasProdutosInsertCustomAuthorization()]
        public void InsertwLojaTransitoEntradasProdutos(wLojaTransitoEntradasProdutos entity)
        {
            // IsSecure is state shared by every operation of this service instance: once any
            // manual check has passed, it stays true, and both checks below are skipped for the
            // rest of that instance's life.
            if
            (!IsSecure)
            {
                // The manual check is skipped only when AuthorizationContext, ServiceContext and
                // Operation are all set and the operation's name is exactly
                // InsertwLojaTransitoEntradasProdutos, which is the case where this method is the
                // operation being executed and its own attributes apply. Example: when it is
                // called from inside an operation named differently, or when no service context
                // exists, the condition is true and the Auto attribute runs.
                if
                (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (ServiceContext.Operation.Name == "InsertwLojaTransitoEntradasProdutos")))
                {
                    // Passing this makes the attribute read the headers from this service instance
                    // rather than from the current HTTP request.
                    AuthorizationResult ar = new wLojaTransitoEntradasProdutosInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed ends the method here, before ApplyChanges, so
                    // nothing is attached to ObjectContext.
                    if
                    (ar != AuthorizationResult.Allowed)
                    {
                        // The caller receives the attribute's own error message inside the
                        // DomainException.
                        throw new DomainException(ar.ErrorMessage);
                    }

                    // Reached only after an Allowed result, because a denial throws first, so a
                    // failed check never marks the instance as secure.
                    IsSecure = true;
                }
            }

            // The order matters: the null tests on the parent and on ChangeSet short-circuit, so
            // GetChangeOperation is never called with a null parent or a null ChangeSet. The row
            // is applied when it has no parent, when there is no ChangeSet, or when the parent's
            // entry in the set is anything other than Delete. Only a child whose parent is marked
            // Delete in this change set is left untouched.
            if
            (entity.wLojaTransitoEntradas.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.wLojaTransitoEntradas) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.wLojaTransitoEntradas);
            }
        }

        /// <summary>
        /// Follows InsertwLojaTransitoEntradasProdutos step by step, but checks with the Delete
        /// Auto attribute, compares the operation name with DeletewLojaTransitoEntradasProdutos and
        /// applies ChangeOperation.Delete.
        /// </summary>
        [wLojaTransitoEntradasProdutosDeleteCustomAuthorization()]
        /// <summary>
        /// Método para remover wLojaTransitoEntradasProdutos da base de dados.
        /// </summary>
        /// <param name="entity">Entidade wLojaTransitoEntradasProdutos a ser deletada</param>
        [Delete()]
        [wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAuto()]
        public void DeletewLojaTransitoEntradasProdutos(wLojaTransitoEntradasProdutos entity)
        {
            // This is the same IsSecure flag the insert path sets, so a check that passed earlier
            // in either method on this instance also lets this one through without a new check,
            // and the reverse holds too.
            if
            (!IsSecure)
            {
                // As in the insert, the check is bypassed only when this very method is the
                // current operation.
                if
                (!(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && (ServiceContext.Operation.Name == "DeletewLojaTransitoEntradasProdutos")))
                {
                    // The Delete Auto attribute validates AuthorizationType.Delete, using this
                    // service's headers.
                    AuthorizationResult ar = new wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    // A denial stops the method before the row is marked for deletion.
                    if
                    (ar != AuthorizationResult.Allowed)
                    {
                        // The exception carries the attribute's ErrorMessage unchanged.
                        throw new DomainException(ar.ErrorMessage);
                    }

                    // Set only after an Allowed result, and it then also covers later inserts on
                    // this instance.
                    IsSecure = true;
                }
            }

            // This uses the same parent test as the insert. When the parent is itself marked
            // Delete in this change set, the child is not applied separately; a missing parent or
            // a missing ChangeSet still leads to the delete.
            if
            (entity.wLojaTransitoEntradas.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.wLojaTransitoEntradas) != ChangeOperation.Delete)
            {
                // The child is applied as a Delete, with its parent passed as the related entity.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.wLojaTransitoEntradas);
            }
        }

        /// <summary>
        /// Selects the search entry for LojaEntradas. The C# string == compares ordinally and is
        /// case-sensitive, so a name that differs only in casing does not match.
        /// </summary>
        private static bool IsLojaEntradasSearch(EntitySearch e)
        {
            return e.EntityName == "LojaEntradas";
        }

        /// <summary>
        /// Only expressions named Field are considered. Their Value matches either as the alias
        /// FiltroRep or as the full expression text that builds the key. The Name test runs first,
        /// so the ToString call, which throws on a null Value, is reached only for Field
        /// expressions.
        /// </summary>
        private static bool IsLojaEntradasFiltroRepExpression(EntitySearchExpression e)
        {
            // In the matched text, FILIAL is padded with 25 spaces and cut to its leftmost 25
            // characters. Example: LJ01 becomes LJ01 followed by 21 spaces, which gives FILIAL=<25
            // characters>{#}ROMANEIO_PRODUTO=<value>. Because the comparison is exact, any change
            // in spacing or wording in the incoming expression prevents a match.
            return ((e.Name == "Field") && ((((Object)e.Value).ToString() == "FiltroRep") || ((Object)e.Value).ToString() == "'FILIAL=' + System.Data.Objects.EntityFunctions.Left(LOJA_ENTRADAS.FILIAL + '                         ',25) + '{#}ROMANEIO_PRODUTO=' + LOJA_ENTRADAS.ROMANEIO_PRODUTO"));
        }

        /// <summary>
        /// Recognises a TabelaRep field either by its alias or by the quoted table literal it
        /// stands for.
        /// </summary>
        private static bool IsLojaEntradasTabelaRepExpression(EntitySearchExpression e)
        {
            // The literal includes its single quotes, so an unquoted LOJA_ENTRADAS value does not
            // match.
            return ((e.Name == "Field") && ((((Object)e.Value).ToString() == "TabelaRep") || ((Object)e.Value).ToString() == "'LOJA_ENTRADAS'"));
        }

        /// <summary>
        /// Selects the search entry named wLojaTransitoEntradas by exact, case-sensitive
        /// comparison.
        /// </summary>
        private static bool IsLojaTransitoEntradasSearch(EntitySearch e)
        {
            return e.EntityName == "wLojaTransitoEntradas";
        }

        /// <summary>
        /// Matches a Field expression whose value is the LancadoLoja alias or the literal false.
        /// </summary>
        private static bool IsLancadoLojaExpression(EntitySearchExpression e)
        {
            // Because the value goes through ToString, a boxed bool false would produce False with
            // a capital F and fail the comparison, so the second branch matches only a value whose
            // text is exactly lowercase false.
            return ((e.Name == "Field") && ((((Object)e.Value).ToString() == "LancadoLoja") || ((Object)e.Value).ToString() == "false"));
        }

        /// <summary>
        /// This is the same test as the LojaEntradas FiltroRep predicate, but the expression text
        /// refers to W_ETL_LOJA_TRANSITO_ENTRADAS.
        /// </summary>
        private static bool IsLojaTransitoEntradasFiltroRepExpression(EntitySearchExpression e)
        {
            // Unlike the LojaEntradas text, this one has no space between FILIAL and the following
            // plus sign. Only an expression written with exactly that spacing matches.
            return ((e.Name == "Field") && ((((Object)e.Value).ToString() == "FiltroRep") || ((Object)e.Value).ToString() == "'FILIAL=' + System.Data.Objects.EntityFunctions.Left(W_ETL_LOJA_TRANSITO_ENTRADAS.FILIAL+ '                         ',25) + '{#}ROMANEIO_PRODUTO=' + W_ETL_LOJA_TRANSITO_ENTRADAS.ROMANEIO_PRODUTO"));
        }

        /// <summary>
        /// Recognises the TabelaRep field for W_ETL_LOJA_TRANSITO_ENTRADAS by alias or by its
        /// quoted literal.
        /// </summary>
        private static bool IsLojaTransitoEntradasTabelaRepExpression(EntitySearchExpression e)
        {
            // The quotes are part of the compared text, as in the LojaEntradas variant.
            return ((e.Name == "Field") && ((((Object)e.Value).ToString() == "TabelaRep") || ((Object)e.Value).ToString() == "'W_ETL_LOJA_TRANSITO_ENTRADAS'"));
        }

        /// <summary>
        /// Mutable holder with only public fields. A new instance has every field null until a
        /// caller assigns it.
        /// </summary>
        private sealed class LojaEntradasFiltroRepScope
        { //Armazena os valores do escopo (atributos) atual para utilizá-los internamente na expressão call.
            /// <summary>
            /// The slots are numbered 1, 2, 7, 8 and 9, exactly as declared, and they are written
            /// and read by name.
            /// </summary>
            public string tmpFiltroRep1;
            public string tmpFiltroRep2;
            public string tmpFiltroRep7;
            public string tmpFiltroRep8;
            public string tmpFiltroRep9;

            /// <summary>
            /// The empty constructor leaves every field at its default value.
            /// </summary>
            public LojaEntradasFiltroRepScope()//construtor
            {
            }
        }

        /// <summary>
        /// Same shape as LojaEntradasFiltroRepScope, but the five string slots are for TabelaRep
        /// values.
        /// </summary>
        private sealed class LojaEntradasTabelaRepScope
        { //Armazena os valores do escopo (atributos) atual para utilizá-los internamente na expressão call.
            public string tmpTabelaRep1;
            public string tmpTabelaRep2;
            public string tmpTabelaRep7;
            public string tmpTabelaRep8;
            public string tmpTabelaRep9;

            /// <summary>
            /// All five fields start as null.
            /// </summary>
            public LojaEntradasTabelaRepScope()//construtor
            {
            }
        }

        /// <summary>
        /// Holds two boolean slots, and both start as false in a new instance.
        /// </summary>
        private sealed class LancadoLojaScope
        { //Armazena os valores do escopo (atributos) atual para utilizá-los internamente na expressão call.
            public bool tmpLancadoLoja1;
            public bool tmpLancadoLoja2;

            /// <summary>
            /// No initialisation beyond the default false values.
            /// </summary>
            public LancadoLojaScope()//construtor
            {
            }
        }

        /// <summary>
        /// Five string slots for FiltroRep values on the transit-entries side, laid out like the
        /// LojaEntradas holder.
        /// </summary>
        private sealed class LojaTransitoEntradasFiltroRepScope
        { //Armazena os valores do escopo (atributos) atual para utilizá-los internamente na expressão call.
            public string tmpFiltroRep1;
            public string tmpFiltroRep2;
            public string tmpFiltroRep7;
            public string tmpFiltroRep8;
            public string tmpFiltroRep9;

            /// <summary>
            /// Fields start as null.
            /// </summary>
            public LojaTransitoEntradasFiltroRepScope()//construtor
            {
            }
        }

        /// <summary>
        /// Five string slots for TabelaRep values on the transit-entries side.
        /// </summary>
        private sealed class LojaTransitoEntradasTabelaRepScope
        { //Armazena os valores do escopo (atributos) atual para utilizá-los internamente na expressão call.
            public string tmpTabelaRep1;
            public string tmpTabelaRep2;
            public string tmpTabelaRep7;
            public string tmpTabelaRep8;
            public string tmpTabelaRep9;

            /// <summary>
            /// Fields start as null.
            /// </summary>
            public LojaTransitoEntradasTabelaRepScope()//construtor
            {
            }
        }
    }
    #endregion

    #region  Classes de autorização customizadas da aplicação

    /// <summary>
    /// Representa a autorização para atualização em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas
    /// </summary>
    public class LojaEntradasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Ignores both the principal and the context, so every LojaEntradas update passes this
        /// attribute. The permission check itself is done by
        /// LojaEntradasUpdateCustomAuthorizationAutoAttribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returned unconditionally, with no lookup.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para inserção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas
    /// </summary>
    public class LojaEntradasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lets every LojaEntradas insert through without reading the principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para remoção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas
    /// </summary>
    public class LojaEntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lets every LojaEntradas delete through without reading the principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para consultas Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas
    /// </summary>
    public class LojaEntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Lets every LojaEntradas query through without reading the principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para atualização em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to the most recent Authorize call. IsAuthorized reads it before
        /// it tries the authorization context.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up from
        /// the context of each call and not kept on the attribute instance, which the framework
        /// shares between requests.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            // The field is null when Authorize was called without a service, or when the framework
            // calls IsAuthorized on an instance whose Authorize was never called.
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            // With no service, the headers come from ServiceHelper.GetHttpHeaders(); otherwise
            // they come from the service's Headers. Example: Authorize() without an argument
            // leaves both the field and the context null, so the current HTTP headers are
            // validated for an Update of LojaEntradas.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// This is the entry point for a manual check, as the domain service methods use it. It
        /// passes a null principal and a null context, so only the stored service or the
        /// HTTP-header fallback can supply the headers.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para inserção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call, as in the Update variant.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same service lookup and header fallback as the Update Auto attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            // The operation checked is Insert, against the LojaEntradas entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and then validates with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para remoção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same service lookup and header fallback as the other LojaEntradas Auto attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            // The operation checked is Delete, against the LojaEntradas entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and then validates with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para consultas em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same service lookup and header fallback as the other LojaEntradas Auto attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            // The operation checked is Query, against the LojaEntradas entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and then validates with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para atualização em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif
    /// </summary>
    public class LojaEntradasDifUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaEntradasDif update passes; the actual check is in the matching Auto attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para inserção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif
    /// </summary>
    public class LojaEntradasDifInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaEntradasDif insert passes without any lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para remoção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif
    /// </summary>
    public class LojaEntradasDifDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaEntradasDif delete passes without any lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para consultas Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif
    /// </summary>
    public class LojaEntradasDifQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaEntradasDif query passes without any lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para atualização em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasDifUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call for the LojaEntradasDif check.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Uses the stored service first, then the context's service, then the HTTP headers, as the
        /// LojaEntradas attributes do.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            // Validates an Update against the LojaEntradasDif entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Manual entry point, used with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para inserção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasDifInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same lookup order as the LojaEntradasDif Update attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            // Validates an Insert against the LojaEntradasDif entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para remoção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasDifDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same lookup order as the LojaEntradasDif Update attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            // Validates a Delete against the LojaEntradasDif entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para consultas em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasDifQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same lookup order as the LojaEntradasDif Update attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            // Validates a Query against the LojaEntradasDif entity name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasDif", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para atualização em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasProduto
    /// </summary>
    public class LojaEntradasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaEntradasProduto update passes without any lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para inserção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasProduto
    /// </summary>
    public class LojaEntradasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaEntradasProduto insert passes without any lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para remoção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasProduto
    /// </summary>
    public class LojaEntradasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaEntradasProduto delete passes without any lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para consultas Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasProduto
    /// </summary>
    public class LojaEntradasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaEntradasProduto query passes without any lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a autorização para atualização em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasProduto que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Uses the stored service, then the context's service, then the HTTP headers, and checks
        /// the Update operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Manual entry point, used with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para inserção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasProduto que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same lookup order, and checks the Insert operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para remoção em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasProduto que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same lookup order, and checks the Delete operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para consultas em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradasProduto que valida a permissão do usuário nessa entidade
    /// </summary>
    public class LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call.
        /// </summary>
        private LorveRexLojaTransitoEntradasDomainService _domainService;

        /// <summary>
        /// Same lookup order, and checks the Query operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if
            (domainService.IsNull())
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaEntradas", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a autorização para atualização em Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.LojaTransitoEntradas
    /// </summary>
    public class LojaTransitoEntradasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every LojaTransitoEntradas update passes, since neither the principal nor the context is
        /// read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

}
