namespace Beltaro.MIDe.Client.Core.BLL.Common
{
    /// <summary>
    /// Numeric values are not in declaration order and are not contiguous. Add new codes only with
    /// unused numbers.
    /// </summary>
    public enum CodErro
    {
        /// <summary>
        /// 68 and 69 are declared first but sit numerically apart from the 1–48 block.
        /// </summary>
        XmlGeradoComSucesso = 68,
        XmlNaoGerado = 69,

        DadosJsonNulo = 1,
        XmlNaoInformado = 2,
        EmissorNaoExiste = 3,
        URLComunicacaoNaoExiste = 4,
        ErroComunicacaoMID = 5,
        NotaNaoEncontradaClient = 6,
        ChavedaNFNaoInformada = 7,
        DadosAutorizacaoNaoExistem = 8,
        CertificadonaoCadastrado = 70,
        SemRetornoDoIntegrador = 9,
        IntegradorSemComunicacaoSEFAZ = 10,
        NaoePossivelCancelar = 88,
        IdReferenciaClientNaoInformado = 11,
        InformacaoInvalida = 61,
        FaltaNotaAutorizacao = 45,
        ContingenciaNaoPermitida = 71,
        //Reimprimir
        NaoPermiteServico = 65,
        //Carregarclient
        Carregar_Novo_CNPJ = 66,
        Opcao_Invalida = 67,
        ValorInformadoNaoBateComValidador = 12,
        ParametrosNaoInformados = 13,
        ChaveAcessoValidadorNaoInformado = 14,
        NotaIncluidaParaContingencia = 15,
        CnpjDiferenteDasEtapasIniciais = 16,
        EtapaRequisicaoNaoEhPagamento = 17,
        ValidacaoPagamentoJaGeradoParaEnviarPagamento = 18,
        MFEViaRede = 19,
        SalvoEmArmazenamentoLocal = 74,
        ProcessamentoOK = 72,
        ProcessamentoFalha = 73,
        ProcessoIncompleto = 20,
        NotaEmProcessoIncompleto = 21,
        UsuarioSenhaInvalidos = 22,
        NotaAguardandoEnvioContingencia = 34,

        SemAcessoAInternetOffLineDesabilitado = 35,
        ClientInativo = 36,
        //SAT
        NotajaEnviadaSAT = 37,

        OpcaoInexistenteSAT = 38,
        CancelamentoAgendado = 39,
        InutilizacaoAgendada = 40,
        ConsultaSucesso = 41,
        ErroComunicacaoSAT = 42,
        CaixaNaoInformado = 43,
        FaixaInutilizacao = 224,
        FalhaSchema = 225,

        ProtocoloNaoInformado = 44,
        ProtocoloInexistente = 46,
        NotaEmProcessamento = 47,
        SettingsFailure = 48,
        /// <summary>
        /// Largest value here. Callers that cast codes must allow three digits.
        /// </summary>
        DataEmissaoAtrasada = 704,
        // 060's names for the codes above (the same message).
        emitenteNaoCadastrado = EmissorNaoExiste,
        ERRO_CARREGANDO_DADOS_EMISSOR = EmissorNaoExiste,
        erroAutorizacao = ProcessamentoFalha,
        ERR_XML_SCHEMA = FalhaSchema,
        // Chosen mappings (no file gives them): the driver's failure is the SAT's MC042, a general
        // error (its text replaced by the exception's) the integration's failure, a numbering error
        // the voided range's.
        DriverNaoInstalado = ErroComunicacaoSAT,
        erroGeral = ProcessamentoFalha,
        ERR_NUMERACAO = FaixaInutilizacao,
        // Chosen values (no file gives them): the status list's codes, after the rejections 224/225.
        ERR_INUTILIZACAO = 226,
        ERR_SERVICO_CONSULTA_REGISTRO = 227,
        ERR_ASSINATURA = 228,
        ERR_CSOSN = 229,
        ERR_NOTA_ENCONTRADA = 230

    }
}
