namespace Beltaro.ETL9001.BO.LjEtlLojaStatusConserto
{
	/// <summary>
	/// Validação de acesso para os métodos do serviço LjEtlLojaStatusConsertoDomainService do modelo ETL.EDM.
	/// </summary>	
	public class LjEtlLojaStatusConsertoDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute 
	{

    #region Métodos de Override
        
    /// <summary>
    /// Validador de Acesso.
    /// </summary> 
    protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
          System.Security.Principal.IPrincipal principal,
          System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
    {
      //Retorno de autorização
      return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
    }

    #endregion

  }
}
