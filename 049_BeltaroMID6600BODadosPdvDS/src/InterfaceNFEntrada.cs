/*
 * Declares operations for incoming documents, each returning a RetornoPadrao except one that lists
 * MidHostEntrada entries; the manifestation call has four forms, taking DadosXml or DadosEvento,
 * each with a "SemNFe" variant.
 */
using System.Collections.Generic;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public interface InterfaceNFEntrada
    {
        RetornoPadrao RecebeNFeEntrada(DadosXml dadosXML);
        List<MidHostEntrada> GetEmailsParaEntradaDocumentos();
        RetornoPadrao EnviaManifestacaoNFeEntradaXml(DadosXml dadosXml);
        RetornoPadrao ProcessaNFesEntrada(List<DadosXml> dadosXML);
        RetornoPadrao EnviaManifestacaoNFeEntrada(DadosEvento dadosManifestacao);
        RetornoPadrao EnviaManifestacaoNFeEntradaXmlSemNFe(DadosXml dadosXml);
        RetornoPadrao EnviaManifestacaoNFeEntradaSemNFe(DadosEvento dadosManifestacao);
    }
}
