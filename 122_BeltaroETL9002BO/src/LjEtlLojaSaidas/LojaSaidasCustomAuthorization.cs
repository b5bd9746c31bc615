using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlLojaSaidas
{
    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasUpdateCustom.
    /// </summary>
    public class LojaSaidasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasUpdateCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasInsertCustom.
    /// </summary>
    public class LojaSaidasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasInsertCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasDeleteCustom.
    /// </summary>
    public class LojaSaidasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasDeleteCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasQueryCustom.
    /// </summary>
    public class LojaSaidasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasQueryCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasOrigemUpdateCustom.
    /// </summary>
    public class LojaSaidasOrigemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasOrigemUpdateCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasOrigemInsertCustom.
    /// </summary>
    public class LojaSaidasOrigemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasOrigemInsertCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasOrigemDeleteCustom.
    /// </summary>
    public class LojaSaidasOrigemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasOrigemDeleteCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasOrigemQueryCustom.
    /// </summary>
    public class LojaSaidasOrigemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasOrigemQueryCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasProdutoUpdateCustom.
    /// </summary>
    public class LojaSaidasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasProdutoUpdateCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasProdutoInsertCustom.
    /// </summary>
    public class LojaSaidasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasProdutoInsertCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasProdutoDeleteCustom.
    /// </summary>
    public class LojaSaidasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasProdutoDeleteCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    ///  Personnaliza a autorização de registros, referente ao método LojaSaidasProdutoQueryCustom.
    /// </summary>
    public class LojaSaidasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        ///  Faz a autorização de acesso ao método  LojaSaidasProdutoQueryCustom.
        ///       Uma classe que realize esta autorização deverá implementar esse método conforme regras de negócio da aplicação porém a assinatura NÃO poderá ser alterada.
        /// </summary> 
        /// <param name="principal">Dados do Perfil com direitos de acesso.</param>
        /// <param name="authorizationContext">Informação referente a autorização parcial que está sendo solicitada, para cada método de domínio, deve-se criar uma condição para cada caso.</param>
        /// <returns>Retorna um objeto AuthorizationResult, se a operação for Allowed, será permitido o acesso, caso contrário, será negado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Regras de autorização devem ser colocadas neste método, permitindo um controle amplo do DomainMethod
            return AuthorizationResult.Allowed;
        }
    }
}
