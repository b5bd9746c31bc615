using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// The operations a product (NFC-e, NF-e, NF-e de entrada) offers to Contexto, which hands each
    /// call on to it. Consulta is not among them: Contexto reaches it through IConsulta. Written
    /// from its callers; no file held it.
    /// </summary>
    public interface IOperacoes : ICancela, ICancelaXml, IConsultaXml, IInutiliza, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        RetornoPadrao GetUltimaNota(string CNPJ, string serie);

        RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta);
    }
}
