namespace Beltaro.MID6601.BO.MidNotaNfcEventoDS
{
    using System.ComponentModel.DataAnnotations;    
    using System.Security.Principal;

    /// <summary>
    /// Atributo que permite que o
    /// desenvolvedor implemente os critérios de autorização
    /// para uso no custom query filter.
    /// </summary>
    public class MidNotaNfcEventoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods
      
        /// <summary>
        /// Esse método representa o custom query filter e deve ser usado pelo
        /// desenvolvedor para implementação de seus critérios
        /// de autorização.
        /// </summary>
        /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allows every request to this domain service regardless of principal or context.
            // Anything this attribute guards is open until criteria are added here.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
}
