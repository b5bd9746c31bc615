/*
 * Declares manifestation from DadosXml, with a separate ManifestaXmlSemNFe variant returning
 * RetornoPadrao.
 */
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IManifestaXml
    {
        RetornoPadrao ManifestaXml(DadosXml dadosXml);

        RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml);
    }
}
