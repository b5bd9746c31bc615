namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Value 4 is not used; Consulta is 5.
    /// </summary>
    public enum Tipo_Processamento
    {
        Autorizacao = 1,
        Cancelamento = 2,
        Inutilizacao = 3,
        Consulta = 5,
        // The SAP integration's sends: a note's event XML, and its distribution XML (the note with its protocol).
        Evento = 6,
        Distribuicao = 7,
        // Other spellings of the members above.
        AUTORIZACAO_ONLINE = Autorizacao,
        Versao_4x = Autorizacao,
        processamento = Autorizacao,
        Venda = Autorizacao,
        Autorizado = Autorizacao,
        CANCELAMENTO = Cancelamento,
        cancelamento = Cancelamento,
        INUTILIZACAO = Inutilizacao,
        inutilizacao = Inutilizacao,
        Inutilizado = Inutilizacao,
        CONSULTA = Consulta,
        // The SAP integration sends a cancelled note's event XML.
        Cancelado = Evento,
        // Chosen value (no file gives one): the SAT's CF-e sent to SAP.
        SAT = 8
    }
}
