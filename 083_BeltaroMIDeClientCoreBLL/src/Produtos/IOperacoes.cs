using System;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// The operations a product (NFC-e, NF-e, NF-e de entrada) offers to Contexto, which hands each
    /// call on to it. An operation a product does not offer throws NotSupportedException, as 129's
    /// NFEntrada (the net48 twin) writes out one by one: here once, as the interface's default, so
    /// each product holds only what it does. Written from its callers; no file held it.
    /// </summary>
    public interface IOperacoes : ICancela, ICancelaXml, IConsulta, IConsultaXml, IInutiliza, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        RetornoPadrao ICancela.Cancela(DadosEvento dadosCancelamento) => throw new NotSupportedException();

        RetornoPadrao ICancelaXml.CancelaXml(DadosXml dadosXml) => throw new NotSupportedException();

        RetornoPadrao IConsulta.Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta, bool verificaProcessoIncompleto, bool consultaExterna, bool consultaGeral) => throw new NotSupportedException();

        RetornoPadrao IConsulta.GetUltimaNota(string CNPJ, string serie) => throw new NotSupportedException();

        RetornoPadrao IConsulta.GetValidadeCertificado(DadosConsulta dadosConsulta) => throw new NotSupportedException();

        RetornoPadrao IConsultaXml.ConsultaXml(DadosXml dadosXml) => throw new NotSupportedException();

        RetornoPadrao IInutiliza.Inutiliza(DadosInutilizacao dadosInutilizacao) => throw new NotSupportedException();

        RetornoPadrao IInutilizaXml.InutilizaXml(DadosXml dadosXml) => throw new NotSupportedException();

        RetornoPadrao IManifesta.Manifesta(DadosEvento dadosManifestacao) => throw new NotSupportedException();

        RetornoPadrao IManifesta.ManifestaSemNFe(DadosEvento dadosManifestacao) => throw new NotSupportedException();

        RetornoPadrao IManifestaXml.ManifestaXml(DadosXml dadosXml) => throw new NotSupportedException();

        RetornoPadrao IManifestaXml.ManifestaXmlSemNFe(DadosXml dadosXml) => throw new NotSupportedException();

        RetornoPadrao IRecebeNF.RecebeNF(DadosXml dadosXML) => throw new NotSupportedException();
    }
}
