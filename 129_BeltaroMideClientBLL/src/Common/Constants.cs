namespace Beltaro.Mid_e.Client.BLL.Common
{
    public static class StatusBoolToInt
    {
        public const int False = 0;
        public const int True = 1;
    }

    /// <summary>
    /// Card-payment steps in the order they run; the values rise with that order, so comparing two
    /// steps tells which comes first.
    /// </summary>
    public enum EtapaProcessoPagamentoCartao
    {
        EnviarPagamento = 1,
        PagamentoCartao = 2,
        EnviarDadosVenda = 3,
        RespostaFiscal = 4
    }

    public enum Situacao_Nota
    {
        Autorizada = 1,
        Cancelada = 2,
        Inutilizada = 3,
        Denegado = 4,
        Rejeitada = 5,
        Pendente = 6
    }

    public enum Situacao_TempoMedio
    {
        Pendente = 1,
        Enviando = 2,
        Enviado = 3,
        Erro = 4,
        // The service's name for a return recorded on the notes (value chosen: sent).
        RetornoGravadoNotas = Enviado
    }

    public enum Produto
    {
        /// <summary>
        /// Values are fixed codes, not a sequence: 3, 4 and 6 are unused, so casting another number
        /// yields an unnamed member.
        /// </summary>
        NFe = 0x01,
        NFCe = 0x02,
        Entrada = 0x05,
        CFe = 0x07,
        // The service's names: the SAT coupon (the CF-e) and the SAP/ERP integration's product
        // (no file gives its number: chosen).
        CF_eSAT = CFe,
        SQX = 0x08,
    }

    public enum CodigosRetornoConcentradorSAT
    {
        Sucesso = 0,
        ErroComunicacaoSAT = 1,
        ExcessoDeFila = 2,
        ErroNoSAT = 3,
        SimulandoFalha = 4,
        // The concentrator's own answers (values chosen): a request dropped with the queue full,
        // and an exception inside the component.
        RequisicaoCanceladaFilaCheia = ExcessoDeFila,
        FalhaExceptionNoComponente = 5
    }

    public enum IntegradorSefaz
    {
        UtilizaIntegradorSefaz = 1
    }

    public enum ConsultarUltimaSessaoFiscalMetodo : int
    {
        EnviarDadosVenda = 1,
        CancelarUltimaVenda = 2
    }

    public enum Fabricante
    {
        DIMEP = 0,
        URANO = 1,
        SWEDA = 2,
        BEMATECH = 3,
        GERTEC = 4,
        ELGIN = 5,
        KRYPTUS = 6,
        TANCA = 7,
        NITERE = 8,
        DARUMA = 9,
        EPSON = 10,
        SATID = 11,
        BEMATECH_GO = 12,
        /// <summary>
        /// Kept well apart from the maker codes 0-12.
        /// </summary>
        DESABILITADO = 90,
        HOMOLOGACAO = 99,
        // The service's names (values chosen): no SAT maker set, the NFC-e issued by the MID itself.
        Tanca = TANCA,
        Nao_Definido = DESABILITADO,
        Beltaro_MID_SAT = 91
    }

    public enum MetodosSATDisponiveis
    {
        SAT_ConsultarJSON = 0,
        SAT_Consultar = 1,
        SAT_ConsultarStatus = 2,
        SAT_ConsultarNumeroSessao = 3,
        SAT_TesteFimAFim = 4,
        SAT_EnviarDadosVenda = 5,
        SAT_CancelarUltimaVenda = 6
    }
}
