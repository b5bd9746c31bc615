using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    /// <summary>
    /// Classe de autorizacao customizada padrao para operacao de Update
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos de cada operação
    /// </summary>
    public class ProdutosTamanhosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        #region Properties

        #endregion Properties

        #region Methods

        /// <summary>
        /// Metodo que e invocado a cada chamada do servico para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// </summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Returns Allowed for every principal and context, so this attribute never refuses an
            // Update. Any refusal comes from the automatic profile attribute.
            return AuthorizationResult.Allowed;


        }


        #endregion Methods
    }

    /// <summary>
    /// Classe de autorizacao customizada padrao para operacao de Insert
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos de cada operação
    /// </summary>
    public class ProdutosTamanhosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        #region Properties

        #endregion Properties

        #region Methods

        /// <summary>
        /// Metodo que e invocado a cada chamada do servico para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// </summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Returns Allowed for every principal and context, so whether an Insert is permitted
            // rests on ProdutosTamanhosInsertCustomAuthorizationAutoAttribute.
            return AuthorizationResult.Allowed;


        }


        #endregion Methods
    }

    /// <summary>
    /// Classe de autorizacao customizada padrao para operacao de Delete
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos de cada operação
    /// </summary>
    public class ProdutosTamanhosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        #region Properties

        #endregion Properties

        #region Methods

        /// <summary>
        /// Metodo que e invocado a cada chamada do servico para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// </summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Returns Allowed for every principal and context. For Delete, only the automatic
            // profile attribute can turn the request away.
            return AuthorizationResult.Allowed;


        }


        #endregion Methods
    }

    /// <summary>
    /// Classe de autorizacao customizada padrao para operacaode Query
    /// Os atributos devem ser herdados de AuthorizationAttribute e estar presentes no início da lista de atributos de cada operação
    /// </summary>
    public class ProdutosTamanhosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {


        #region Propriedades



        #endregion Propriedades

        #region Métodos

        /// <summary>
        /// Metodo que e invocado a cada chamada do servico para verificar se o mesmo deve responder ou nao a requisicao
        /// Deve retornar AuthorizationResult.Allowed caso o principal tenha permissao para executar a operacao e AuthorizationResult.Disallowed caso seja proibido
        /// </summary>
        /// <param name="principal">Informacoes do usuario logado</param>
        /// <param name="authorizationContext">Informacoes da operacao e da entidade utilizadas</param>
        /// <returns>Allowed se o principal tem acesso, caso contrario Disallowed</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {



            // Returns Allowed for every principal and context. The class is not applied to any
            // operation in the service shown here.
            return AuthorizationResult.Allowed;


        }



        #endregion Métodos
    }
}
