using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO;
using Beltaro.ETL9001.BO;


namespace Beltaro.ETL9001.BO.LjEtlLjTransacao
{
	// ==================== Interface de Permissionamento ====================
	// Utilize os atributos customizáveis se precisar definir algum tipo de permissão customizada
	// ou verifique o método IsAuthorized que é chamado em todas as operações dessa DomainService
	// Este código será gerado apenas uma vez, caso deseje regerar apague o arquivo.
	//
	// Para verificar se há permissões para realizar uma operação utilize os métodos:
	// Domain.GetAuthorization().IsAuthorization(AuthorizationType);
	// Domain.GetAuthorization().IsAuthorization(String, AuthorizationType);

	/// <summary>
	/// Atributo de customização da DomainService LjEtlLjTransacaoDomainService
	/// </summary>
	public class LjEtlLjTransacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Valida a permissão para usuários via metodo remoto
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext">Contém o domainService</param>
		/// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every operation of LjEtlLjTransacaoDomainService that carries this attribute is
            // allowed unconditionally, because the principal and the context are never read.
            // Service-wide rules belong here, and they would apply to all of its operations at
            // once.
            return AuthorizationResult.Allowed;
        }
    }

}
