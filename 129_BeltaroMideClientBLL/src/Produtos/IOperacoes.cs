using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// The operations every product (NF-e, NFC-e, incoming NF-e) offers, which Contexto hands on
    /// unchanged. Written from Contexto, its caller; no file held it.
    /// </summary>
    public interface IOperacoes
    {
        RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao);

        RetornoPadrao Cancela(DadosEvento dadosCancelamento);

        RetornoPadrao ConsultaXml(DadosXml dadosXml);

        RetornoPadrao InutilizaXml(DadosXml dadosXml);

        RetornoPadrao CancelaXml(DadosXml dadosXml);

        RetornoPadrao Manifesta(DadosEvento dadosManifestacao);

        RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao);

        RetornoPadrao ManifestaXml(DadosXml dadosXml);

        RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml);

        RetornoPadrao RecebeNF(DadosXml dadosXML);

        RetornoPadrao GetUltimaNota(string CNPJ, string serie);

        RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta);
    }
}
