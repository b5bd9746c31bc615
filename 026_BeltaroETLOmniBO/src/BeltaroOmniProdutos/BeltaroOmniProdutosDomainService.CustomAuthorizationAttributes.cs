/*
 * Declares the product domain service over the Omni_Stage_ERP entity context and defines one
 * authorization attribute for each product-related entity set and each operation kind: update,
 * insert, delete and query. Every attribute overrides IsAuthorized and returns
 * AuthorizationResult.Allowed without reading the principal or the context. Wherever one is
 * attached to a domain operation, the RIA Services pipeline therefore lets the call proceed for
 * any caller. The classes share no state, need no call order and differ only in name. The Tamanhos
 * family appears here only in its Update variant.
 */
using Beltaro.Data;
using Beltaro.ETLOmni.BO.BeltaroOmniProdutos;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.Transactions;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
    }

    #region Authorization Methods

    /// <summary>
    /// Update attribute for ProdutoCores. The framework builds it from its attribute usage and
    /// calls the public Authorize method, which delegates to this IsAuthorized override to get the
    /// decision.
    /// </summary>
    public class ProdutoCoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither parameter is read, so a null principal, an unauthenticated identity and an
        /// authenticated one all get the same answer, and so does any operation or entity carried
        /// in the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed lets the domain service go on with the operation. Any other
            // AuthorizationResult would make the framework reject the call and report that
            // result's error message.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert checks sit in their own class, separate from update and delete. A rule for one kind
    /// of change can be written here without changing the other two.
    /// </summary>
    public class ProdutoCoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // New ProdutoCores entities pass unconditionally; nothing in the changeset is
            // inspected before the grant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete variant for ProdutoCores, and just as unconditional. A condition added later would
    /// run once per delete operation in a submitted changeset.
    /// </summary>
    public class ProdutoCoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query variant. An authorization attribute can only allow or deny the whole operation. It
    /// cannot narrow which rows a query returns, so any filtering per user would have to happen in
    /// the query itself.
    /// </summary>
    public class ProdutoCoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every ProdutoCores query is granted, whatever the caller's identity or roles.
            return AuthorizationResult.Allowed;
        }
    }


    /// <summary>
    /// Starts the Produtos family, which follows the same four-class pattern as ProdutoCores: one
    /// class per operation kind, each granting access outright.
    /// </summary>
    public class ProdutosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Updates to Produtos are allowed for any principal.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Any caller may insert Produtos.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes pass without reading the entity being removed, which the context would make
            // available.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Produtos queries are granted to everyone, including anonymous callers.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Attributes for ProdutosBarra. Each overrides the same protected method and returns the same
    /// shared result value, so the four classes behave identically.
    /// </summary>
    public class ProdutosBarraUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosBarraInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserting ProdutosBarra is granted without any check.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosBarraDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Querying ProdutosBarra needs no role or identity.
    /// </summary>
    public class ProdutosBarraQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosCategoria attributes. Renaming a class means renaming it wherever it is used as an
    /// attribute, because the framework finds these attributes by type.
    /// </summary>
    public class ProdutosCategoriaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosCategoriaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Categoria inserts always return Allowed.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosCategoriaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Categoria queries are open to every caller.
    /// </summary>
    public class ProdutosCategoriaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosFoto attributes, built on the same four-operation pattern.
    /// </summary>
    public class ProdutosFotoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosFotoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts for ProdutosFoto are allowed regardless of the principal.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosFotoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosFoto queries are granted without inspecting the context.
    /// </summary>
    public class ProdutosFotoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosGriffes family. A change to one operation's rule affects only operations decorated
    /// with that specific class.
    /// </summary>
    public class ProdutosGriffesUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosGriffesInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Griffes inserts pass unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosGriffesDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosGriffesQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosGrupo attributes, one per operation kind.
    /// </summary>
    public class ProdutosGrupoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosGrupoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosGrupoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grupo deletes are granted to any caller.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosGrupoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosLinhas attributes. They follow the same pattern and carry no fields, so an instance
    /// holds no per-request data.
    /// </summary>
    public class ProdutosLinhasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosLinhasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosLinhasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosLinhasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Linhas queries return Allowed for every principal.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosModelo family, again one class per operation.
    /// </summary>
    public class ProdutosModeloUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosModeloInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosModeloDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Modelo deletes are not restricted by identity or role.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosModeloQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosSegmento attributes, with the same unconditional grant as the other families.
    /// </summary>
    public class ProdutosSegmentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSegmentoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Segmento inserts are always allowed.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSegmentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSegmentoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosSolucao attributes, identical in behaviour to the rest.
    /// </summary>
    public class ProdutosSolucaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSolucaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSolucaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSolucaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Solucao queries are granted without reading the principal.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosSubcategoria family. Like Categoria, it has separate classes for each operation.
    /// </summary>
    public class ProdutosSubcategoriaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSubcategoriaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSubcategoriaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Subcategoria deletes are allowed for every caller.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSubcategoriaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// ProdutosSubgrupo attributes, following the shared pattern.
    /// </summary>
    public class ProdutosSubgrupoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSubgrupoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSubgrupoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosSubgrupoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Subgrupo queries return Allowed unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update attribute for ProdutosTamanhos. It is the only Tamanhos attribute defined here, so
    /// any insert, delete or query authorization for that set would need its own class.
    /// </summary>
    public class ProdutosTamanhosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Tamanhos updates are granted to any principal, exactly as in every other class in
            // this list.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion
}
