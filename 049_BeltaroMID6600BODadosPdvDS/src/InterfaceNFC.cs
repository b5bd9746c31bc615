using System;
using System.Collections.Generic;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Contract of the NFC-e and CF-e operations (send, consult, cancel, void, XML sharing) that
    /// NFCWebApiController exposes; 048's NFC implements it and is exported under it
    /// (repository "NFC"). Lists the operations the controller calls.
    /// </summary>
    public interface InterfaceNFC
    {
        StatusSAT Atualiza_Status_CFe(StatusSAT dadosAtualizacao);
        RetornoPadrao CancelaCFe(DadosXml dadosPDV);
        RetornoPadrao CancelaCFeCompactado(string jsonCompactado);
        RetornoPadrao CancelaNFCe(DadosEvento dadosCancelamento);
        RetornoPadrao CancelaNFCeXml(DadosXml dadosXml);
        RetornoPadrao ConsultaCFe(DadosConsulta dadosConsulta);
        RetornoPadrao ConsultaNFCeLocal(DadosConsulta dadosConsulta);
        RetornoPadrao ConsultaNFCe(DadosConsulta dadosConsulta);
        RetornoPadrao ConsultaNFCeNumeroLocal(DadosConsulta dadosConsulta);
        RetornoPadrao ConsultaNFCeNumero(DadosConsulta dadosConsulta);
        RetornoPadrao ConsultaNFCeRejeitada(DadosConsulta dadosConsulta);
        RetornoPadrao ConsultaNFCeSefaz(DadosConsulta dadosConsulta);
        RetornoPadrao ConsultaNFCeXml(DadosXml dadosXml);
        RetornoPadrao EnviaCFe(DadosXml dadosPDV);
        RetornoPadrao EnviaCFeCompactado(string jsonCompactado);
        RetornoPadrao EnviaNFCe(DadosNFCe dadosPDV);
        RetornoPadrao EnviaNFCeJsonCompactado(string jsonCompactado);
        RetornoPadrao EnviaNFCeXml(DadosXml dadosPDV);
        RetornoPadrao EnviaNFCeXmlCompactado(string xmlCompactado);
        IEnumerable<NotaDetalheRetorno> GetByStatusAlterado(DadosConsulta dadosConsulta);
        IList<string> GetXmlCompartilhamentoHistorico(DadosConsulta dadosConsulta);
        IList<string> GetXmlCompartilhamentoUltimaSituacao(DadosConsulta dadosConsulta);
        RetornoPadrao InutilizaNFCe(DadosInutilizacao dadosInutilizacao);
        RetornoPadrao InutilizaNFCeXml(DadosXml dadosXml);
        DadosAgendamentoCancelamento ConsultaNFCeCancelada(DadosConsulta dadosConsulta);
        RetornoPadrao GuardaNFCeIntegrador(string xmlCompactado);
    }
}
