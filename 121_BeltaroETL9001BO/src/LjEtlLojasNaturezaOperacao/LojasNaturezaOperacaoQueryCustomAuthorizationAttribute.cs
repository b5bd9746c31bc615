namespace Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao
{
	/// <summary>
	/// Validação de acesso para os métodos de leitura de tipo a partir do serviço LjEtlLojasNaturezaOperacao do modelo ETL.EDM.
	/// </summary>	
	public class LojasNaturezaOperacaoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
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
