namespace Beltaro.ETL9001.BO.LjEtlClienteVarBloq
{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.SqlClient;
    using System.Data.Linq.SqlClient;
    using Beltaro.Tools; 
    using Beltaro.Business.Tools; 
    using Beltaro.Branding; 
    using Beltaro.Products; 
    using Beltaro.SalesManage; 
    using Beltaro.Financial; 
    using Beltaro.Inventory; 
    using Beltaro.Invoices; 
    using Beltaro.Orders; 
    using Beltaro.Sustentation; 
    using Beltaro.Transactions; 
    using Beltaro.Services; 
    using Beltaro.Administration; 
    using Beltaro.Rubix; 
    using Beltaro.Fiscal; 
    /// <summary>
    /// Returns Allowed unconditionally. The Update decision is made by the Auto attribute.
    /// </summary>
    public class ClienteVarBloqUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
