using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.ETL9004.BO.LjEtlProdutosImpostos;
using Beltaro.Tools;

/*  -- CUIDADO --
 *  As alterações manuais efetuadas neste arquivo podem ser perdidas ao regenerar o
 *  código a partir do modelo. Para evitar esse tipo de perda, copie o conteúdo 
 *  necessário deste arquivo e inclúa-o no outro arquivo, que será gerado novamente
 *  sem as suas alterações. Estes arquivos são mantidos separadamente para que as 
 *  alterações manuais efetuadas sejam preservadas durante a regeneração.   -- CUIDADO --
 */
namespace Beltaro.ETL9004.BO.LjEtlProdutosImpostos
{
   /// <summary>
   /// Custom `AuthorizationAttribute` allowing you 
   /// implement the authorization logic used for access
   /// `LjEtlProdutosImpostos` `[Update()]`.
   /// </summary>
   public class LjEtlProdutosImpostosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
   {
      /// <summary>
      /// Always returns Allowed for the product tax update, whatever the principal or context.
      /// Unlike the automatic attributes in the other file, no header-based central permission
      /// check is made here.
      /// </summary>
      protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
      {
         return AuthorizationResult.Allowed;
      }
   }
}
