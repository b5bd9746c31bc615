namespace Beltaro.MID6600.BO.Comunicacao
{
    /// <summary>
    /// Operation a fiscal document goes through with the government services (048's processes pick the
    /// SEFAZ call and the note's next state by it). Written from its callers in 048 and 130, which name
    /// these members; nothing stores or converts their values.
    /// </summary>
    public enum TipoOperacaoEnum
    {
        // Authorization
        Envio,
        Autoriza,
        Autorizar,
        Autorizacao,
        AUTORIZACAO,
        AutorizaAss,
        AutorizaCtg,
        AutorizaCtgRetorno,
        AutorizacaoSincrona,
        AutorizacaoContingencia,
        AutorizaNfeSincrono,
        AutorizaNfeSincronoCCStatusIncompleto,
        AutorizaNfeAssincrono,
        AutorizaNfeAssincronoCCStatusIncompleto,
        AutorizarAssincrono,
        AutorizarContingenciaOfflineAssincrono,
        AutorizarLote,
        SolicitacaoAutorizacao,
        SolicitacaoAutorizacaoOffline,
        Processar,
        Retorno,
        Guardar,

        // Queries
        Consulta,
        Consultar,
        ConsultarRecibo,
        ConsultaEnvioLote,
        ConsultaEnvioLoteContingencia,
        ConsultaProtocolo,
        ConsultaAutorizacaoAssincrona,
        ConsultaAutorizacaoContingencia,
        ConsultaAutorizacaoIntermediaria,
        ConsultaTodasAssincrono,
        ConsultaTodasContingenciaOfflineAssincrono,
        ConsultaSituacaoNota,
        ConsultaSituacaoDaNota,
        ConsultaSituacaoId,
        CONSULTA_NOTA,
        ConsultaCadastral,
        CONSULTA_CADASTRAL,
        ConsultaCFe,
        ConsultaDestinacao,
        DistribuicaoDFe,

        // Events
        Evento,
        Cancela,
        Cancelar,
        Cancelamento,
        PedidoCancelamento,
        EnviaEventoNfeCancelamento,
        CartaCorrecao,
        Cce,
        PedidoCartaCorrecao,
        CorrecaoEnvioLoteXML,
        EnviaEventoCCe,
        Epec,
        EPEC,
        EnviaEventoEPEC,
        IntegraDPEC,
        EnviaEventoFimOperacao,
        Manifestacao,
        ManifestacaoDestinatario,
        EnviaManifestacao,

        // Voiding
        Inutilizacao,
        Inutilizar,
        InutilizarLote,
        SolicitacaoInutilizacao,
        InutilizacaoNfeComPedido,
        AtualizaInutiliza,

        // Contingency
        Contingencia,
        ContingenciaOffline,
        NotificarContingencia,
        SVC_CONTINGENCIA
    }
}
