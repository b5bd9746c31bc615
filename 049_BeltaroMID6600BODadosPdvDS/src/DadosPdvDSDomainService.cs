#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    /// <summary>
    /// Implementa operações customizadas para a entidade 'Configuracoes_PDV' para o contexto de Serviço de Domínio 'DadosPdvDSDomainService'.
    /// </summary>
    public partial class DadosPdvDSDomainService
    {
        #region Métodos de Inserir

        /// <summary>
        /// Implementa a regra de Autorização para Inserir a entidade 'Configuracoes_PDV'.
        /// Método pode ser decorado com os atributos 'Insert', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Insert' invoca implicitamente a regra de Autorização 'Authorize_InsertConfiguracoes_PDV'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_InsertConfiguracoes_PDV'
        /// Para uma nova regra de Autorização para esta operação, deve ser criada uma classe do tipo 'Configuracoes_PDVInsertCustomAuthorizationAttribute'
        /// </summary>
        [Configuracoes_PDVInsertCustomAuthorization()]
        [RequiresAuthentication()]
        [Insert(IsDefault = true)]
        public void InsertConfiguracoes_PDV_SC_Auth(Configuracoes_PDV configuracoes_PDV)
        {
            // Runs only after every authorization attribute on this method has allowed the call.
            // RequiresAuthentication rejects anonymous callers, and the custom attribute checks
            // the insert right for Configuracoes_PDV. The write itself is done by
            // InsertConfiguracoes_PDV.
            this.InsertConfiguracoes_PDV(configuracoes_PDV);
        }

        #endregion

        #region Métodos de Atualizar

        /// <summary>
        /// Implementa a regra de Autorização para Atualizar a entidade 'Configuracoes_PDV'.
        /// Método pode ser decorado com os atributos 'Update', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Update' invoca implicitamente a regra de Autorização 'Authorize_UpdateConfiguracoes_PDV'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_UpdateConfiguracoes_PDV'
        /// Para uma nova regra de Autorização para esta operação, deve ser criada uma classe do tipo 'Configuracoes_PDVUpdateCustomAuthorizationAttribute'
        /// </summary>
        [Configuracoes_PDVUpdateCustomAuthorization()]
        [RequiresAuthentication()]
        [Update(IsDefault = true)]
        public void UpdateConfiguracoes_PDV_SC_Auth(Configuracoes_PDV configuracoes_PDV)
        {
            // Reached only when the caller is authenticated and holds the update right. A denial
            // from either attribute stops the request before this line, so nothing is written.
            this.UpdateConfiguracoes_PDV(configuracoes_PDV);
        }

        #endregion

        #region Métodos de Excluir

        /// <summary>
        /// Implementa a regra de Autorização para Excluir a entidade 'Configuracoes_PDV'.
        /// Método pode ser decorado com os atributos 'Delete', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Delete' invoca implicitamente a regra de Autorização 'Authorize_DeleteConfiguracoes_PDV'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_DeleteConfiguracoes_PDV'
        /// Para uma nova regra de Autorização para esta operação, deve ser criada uma classe do tipo 'Configuracoes_PDVDeleteCustomAuthorizationAttribute'
        /// </summary>
        [Configuracoes_PDVDeleteCustomAuthorization()]
        [RequiresAuthentication()]
        [Delete(IsDefault = true)]
        public void DeleteConfiguracoes_PDV_SC_Auth(Configuracoes_PDV configuracoes_PDV)
        {
            // The same gate applies to delete. The custom attribute checks the delete right and
            // RequiresAuthentication checks the identity, and both must allow before the entity is
            // removed.
            this.DeleteConfiguracoes_PDV(configuracoes_PDV);
        }

        #endregion

        #region Métodos de Consultar

        /// <summary>
        /// Consulta a entidade 'Configuracoes_PDV'.
        /// </summary>
        /// <returns>Entidade 'Configuracoes_PDV'.</returns>
        /// <remarks>
        ///  Método pode ser decorado com os atributos 'Query', 'RequiresAuthentication' ou 'RequiresRole'
        ///  Método decorado com o atributo 'Query' invoca implicitamente a regra de Autorização 'Authorize_GetConfiguracoes_PDV'
        ///  Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_GetConfiguracoes_PDV'
        ///  Para uma nova regra de Autorização para esta operação, deve ser criada uma classe do tipo 'Configuracoes_PDVQueryCustomAuthorizationAttribute'
        /// </remarks> 
        [Configuracoes_PDVQueryCustomAuthorization()]
        [RequiresAuthentication()]
        [Query(IsDefault = true)]
        public IQueryable<Configuracoes_PDV> GetConfiguracoes_PDV_Auth()
        {
            // Query(IsDefault = true) makes this the default query for Configuracoes_PDV, so
            // clients reach the data through this authorized wrapper. The check runs once per
            // request, before the query is built, and not once per returned row.
            return this.GetConfiguracoes_PDV().AsQueryable();
        }

        #endregion
    }
}
#pragma warning restore 1591
