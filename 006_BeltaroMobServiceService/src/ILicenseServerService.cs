using System.Net.Http;
using Beltaro.MobService.Model;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço para licenciamento no ambiente do Beltaro Gestão
    /// </summary>
    public interface ILicenseServerService
    {
        /// <summary>
        /// Este método envia para o Licence Server a solicitação de manipulação do inventário dos computadores da rede.
        /// </summary>
        /// <param name="codigoFilial">CodigoFilial da loja.</param>
        /// <param name="usuario">Nome do usuario.</param>
        /// <param name="terminal">ID do Terminal do aplicativo.</param>
        /// <param name="produto">Tipo do produto de mobilidade.</param>
        /// <param name="prop">Objeto com as propriedades de Anexo do Produto.</param>
        /// <returns>Resultado da solicitação.</returns>
        HttpResponseMessage PostLicensingInventory(string codigoFilial, string usuario, string terminal, int produto, object prop);

        /// <summary>
        /// Este método envia para o Licence Server a solicitação de credenciamento do aplicativo móvel.
        /// </summary>
        void PostAuthentication();

        /// <summary>
        /// Obtém os dados da loja.
        /// </summary>
        /// <param name="codigoFilial">CodigoFilial da loja.</param>
        /// <param name="produto">Tipo do produto de mobilidade.</param>
        /// <returns>Objeto DadosLoja com os dados da Loja.</returns>
        DadosLoja ObterDadosLoja(string codigoFilial, int produto);
    }
}
