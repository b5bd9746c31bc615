// Process codes of the server process log (MID_PROCESSO_SERVIDOR_LOG.LX_TIPO_PROCESSO_SERVIDOR_LOG),
// under the names 048's callers give them. Codes 1 to 3 and 101 to 109 are 168's
// dmvLxTipoProcessoServidorLog; the MID's processes log 4 to 65 as literal numbers. Every value below
// is chosen (no file gives them): 66 to 93, one code each, clear of those; 110, an error kind,
// is above 100 like the other error codes, so it is logged whatever the configuration says.

namespace Beltaro.MID6600.BO.MIDe.Common.Enums
{
    /// <summary>
    /// Entry points of the NF-e (NF) and NFC-e/CF-e (NFC) services. NFC named it
    /// LxTipoProcessoServidorLog, after the log's column.
    /// </summary>
    public enum TipoProcessoServidorLog
    {
        AutorizarNota = 66,
        CancelarNota = 67,
        InutilizarNota = 68,
        Consultar = 69,
        CartaCorrecao = 70,
        InicioEnvioNota = 71,
        CancelamentoNota = 72,
        InutilizacaoNota = 73,
        InicioConsultaNota = 74,
        EnvioCFENota = 75,
        CancelamentoCFENota = 76,
        ConsultaCFENota = 77,
        AtualizacaoStatusCFe = 78,
        ChaveSATUrlDanfeIncorreta = 110
    }

    /// <summary>
    /// NF-e entry processes.
    /// </summary>
    public enum LogTitulo
    {
        ProcessoConsultaNotaEntrada = 79,
        EnviaConsultaNotaEntrada = 80
    }

    /// <summary>
    /// Processes whose codes are passed as numbers.
    /// </summary>
    public static class TipoProcesso
    {
        public const int TempoMedioAutorizacao = 81;
        public const int ConsultaDestinacao = 82;
    }
}

namespace Beltaro.MID6600.BO.MIDe.Enums
{
    public enum LogProcessoServidor
    {
        ProcessaEmailAvisos = 83
    }
}

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public enum TipoLogProcessoServidor
    {
        CorrecaoCest = 84
    }

    public enum EnumMIDeLogProcesso
    {
        ObterBilhetagem = 85
    }

    public enum FuncaoServidor
    {
        Produto_NFCe_Busca_Detalhes_Notas = 86,
        Produto_CFe_Consulta_CFe = 87,
        Produto_CFe_Envia_Consulta_CFe = 88
    }

    public enum ProcessoServidor
    {
        ExportaXml = 89
    }

    public enum eLogProcessoServidor
    {
        Ws_Consulta_Validade_Certificado = 90,
        Botao_Exclusao_Xml_Null = 91
    }
}
