namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecosOn
{
    /// <summary>
    /// The service's class-level authorization, which its slices name: as its siblings' service-level attributes, every
    /// caller passes (the entities' attributes check the operations). It stands also in LjEtlDataAccessAdapter.cs, which
    /// stays out with LjEtlProdutosPrecos, the service its adapter serves.
    /// </summary>
    public class LjEtlProdutosPrecosOnDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
