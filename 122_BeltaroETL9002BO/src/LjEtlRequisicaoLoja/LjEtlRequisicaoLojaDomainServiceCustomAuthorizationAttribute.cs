using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlRequisicaoLoja
{
	/// <summary>
	/// A classe <see cref="LjEtlRequisicaoLojaDomainServiceCustomAuthorizationAttribute"/> é responsável por determinar se o usuário tem acesso para (ou não) os dados da classe <see cref="LjEtlRequisicaoLojaDomainService"/>.
	/// Esse atributo está associado a todos os métodos da classe <see cref="LjEtlRequisicaoLojaDomainService"/>.
	/// Para que este atributo seja utilizado, ele deve ser devidamente registrado, o que pode ser feito ao implementar o método IsAutenticaLjEtlRequisicaoLojaDomainServiceCustomValid na parcial da classe <see cref="LjEtlRequisicaoLojaDomainService"/>.
	/// Além disso, a funcionalidade deste atributo pode ser ampliada sobrescrevendo o método IsAuthorized.
	/// Caso seja desejado aproveitar a implementação do método IsAuthorized que utiliza os parâmetros configurados no Beltaro POS Manager, deve-se acrescentar ao método IsAuthorized a seguinte instrução: base.IsAuthorized(principal, authorizationContext);
	/// </summary>	
	public class LjEtlRequisicaoLojaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This single attribute covers every method of LjEtlRequisicaoLojaDomainService. It
		/// ignores the principal and the context and always allows access, so no permission
		/// settings are consulted for store requests.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
