namespace Beltaro.Mid_e.Client.BLL.Common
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

        // Used by this client's (net48) callers only; numbers from the unused 74-85 range.
        InformacaoNFCeInvalida = 74,
        Autorizado = 75,
        Duplicidade_Uso_Denegado = 76,
        CNPJ_Divergencia = 77,
        Falha_Validacao = 78,
        Falha_Pesquisa = 79,
        Numeracao_Serie_Invalida = 80,
        Serie_Fora_Faixa = 81,
        NAO_CADASTRADO = 82,
        LOJA_NAO_CADASTRADA_NA_AUTORIZADORA = 83,
        CARREGAEMISSORES = 84,
        SAT_SECID_INVALIDO = 85

    }
}
