/*
 * Declares manifestation from DadosEvento, with a separate ManifestaSemNFe variant returning
 * RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IManifesta
    {
        RetornoPadrao Manifesta(DadosEvento dadosManifestacao);

        RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao);
    }
}
