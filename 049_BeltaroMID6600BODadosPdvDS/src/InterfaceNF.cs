using System;
using System.Collections.Generic;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Contract of the NF-e operations (send, consult, cancel, void, correction letter, events)
    /// that NFWebApiController exposes; 048's NF implements it and is exported under it
    /// (repository "NF"). Lists the operations the controller calls.
    /// </summary>
    public interface InterfaceNF
    {
        RetornoPadrao CancelaNFe(DadosEvento dadosCancelamento);
        RetornoPadrao CancelaNFeXml(DadosXml dadosXml);
        RetornoPadrao CartaCorrecaoNFe(DadosEvento dadosEvento);
        RetornoPadrao CartaCorrecaoNFeXml(DadosXml dadosXml);
        CabecalhoChavesDestinacao Chaves_Destinacao(ConsultaDestinacao consultaDestinacao);
        RetornoPadrao ConsultaNFe(DadosConsulta dadosConsulta);
        string RetornaTpNF(string xmlCompactado);
        RetornoPadrao ConsultaNFeRejeitada(DadosConsulta dadosConsulta);
        RetornoPadrao ConsultaNFeXml(DadosXml dadosXml);
        RetornoPadrao EnviaNFe(DadosXml dadosPDV);
        RetornoPadrao EnviaNFeJson(DadosNFe dadosNFe);
        RetornoPadrao EnviaNFeJsonCompactado(String jsonCompactado);
        RetornoPadrao EnviaNFeXmlCompactado(String xmlCompactado);
        IEnumerable<NotaDetalheRetorno> GetByStatusAlterado(DadosConsulta dadosConsulta);
        RetornoPadrao GetEventosNFe(string xml);
        RetornoPadrao InutilizaNFe(DadosInutilizacao dadosInutilizacao);
        RetornoPadrao InutilizaNFeXml(DadosXml dadosXml);
        RetornoPadrao AssinarXML(DadosXml dadosXml);
        AssinaturaReinf AssinarXMLReinf(AssinaturaReinf assinaturaReinf);
        RetornoPadrao AtorInteressado(DadosEvento dadosEvento);
        CabecalhoChavesDestinacao Chaves_Manifestacao(ConsultaDestinacao consultaManifestacao);
        List<Retorno_EDFReinf> Envia_EFD_Reinf(Dados_EDFReinf dadosEDFReinf);
    }
}
