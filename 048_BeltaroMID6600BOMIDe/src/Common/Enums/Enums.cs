/*
 * Defines the status codes and small option sets shared by the fiscal-document layer. StatusMID
 * pairs each returned number with a Portuguese message held in a Description attribute from
 * System.ComponentModel, which is why that namespace is imported. The validators in this document
 * throw RetornoPadraoException built from these values: ValidaToken uses 36 to 38, and
 * ValidaVinculoAoProduto uses 10 to 12 and 49. TipoEnvio, TipoDataHoraRecRet and
 * TipoDataConsultaAtivacao are plain numbered choices with no attached text.
 */
using System.ComponentModel;

namespace Beltaro.MID6600.BO.MIDe.Common.Enums
{
    /// <summary>
    /// Return statuses. The Description text is the message shown to callers. The numbers form the
    /// returned code, so existing values must not be renumbered. There is no 8, and
    /// DataEmissaoAtrasada is 704, outside the 1 to 80 sequence.
    /// </summary>
    public enum StatusMID
    {
        /// <summary>
        /// Codes 1 to 5 cover the issuer's registration and its certificate: not found, inactive,
        /// or outside its validity period.
        /// </summary>
        [Description("CNPJ não encontrado.")]
        CNPJNaoCadastradoEmissao = 1,
        [Description("CNPJ inativo.")]
        CNPJInativoEmissao = 2,
        [Description("Certificado não encontrado.")]
        CertificadaoNaoCadastrado = 3,
        [Description("Certificado inativo.")]
        CertificadoInativo = 4,
        [Description("Certificado fora da validade.")]
        CertificadoForaValidade = 5,
        /// <summary>
        /// Code 6 is the single schema failure code; its text lists the E002 to E004 sub-errors
        /// rather than giving each one its own value.
        /// </summary>
        [Description("O XML de envio não é válido. Possíveis erros: E002 (Tamanho de campo incorreto), E003 (Valor inválido), E004 (Tamanho de campo incorreto).")]
        XmlInvalido = 6,
        [Description("WebService Sefaz não encontrado.")]
        WebServiceNaoEncontrado = 7,
        /// <summary>
        /// Code 9 follows 7 directly. Because no member carries 8, casting 8 to StatusMID yields a
        /// value with no name.
        /// </summary>
        [Description("Cupom ou Nota Fiscal já autorizada pela SEFAZ.")]
        NotaJaAutorizada = 9,
        /// <summary>
        /// ValidaVinculoAoProduto throws 10 to 12 in this order: no product link, a link that
        /// exists but is inactive, and an active link outside its start and end dates.
        /// </summary>
        [Description("Produto não está vinculado aos dados do Emissor.")]
        ProdutoNaoVinculadoAoCNPJ = 10,
        [Description("Produto vinculado ao emissor inativo.")]
        ProdutovinculadoInativo = 11,
        [Description("Produto vinculado ao emissor está fora do período de validade.")]
        ProdutoVinculadoForaValidade = 12,
        /// <summary>
        /// Code 13 applies to retransmission; its text rejects notes whose emission date is more
        /// than 30 calendar days before the retransmission date.
        /// </summary>
        [Description("Não é permitido retransmitir um Cupom ou Nota Fiscal cuja data de emissão é anterior a 30 dias corridos em relação a data de retransmissão.")]
        NotaJaAutorizadaDataEmissao = 13,
        /// <summary>
        /// Codes 14, 15 and 34 track contingency: waiting for a contingency reply, added to the
        /// contingency list, and waiting to be sent in contingency.
        /// </summary>
        [Description("Cupom ou Nota Fiscal aguardando retorno da Contingência.")]
        NotaAguardandoRetornoContingencia = 14,
        [Description("Cupom ou Nota Fiscal incluido na lista de Contingências.")]
        NotaIncluidaParaContingencia = 15,
        [Description("Servidor do WebService de comunicação com a SEFAZ não pode ser encontrado, checar em internet se o WebServer está online")]
        NaoExisteServidorIIS = 16,
        /// <summary>
        /// Codes 17 and 23 to 27 refuse to return the DANFE. Each of 23 to 27 names one note
        /// situation: denied, rejected, voided, cancelled or authorised.
        /// </summary>
        [Description("O id do serviço da situação da nota está como cancelada ou inutilizada ou sujeita a autorização,e esta tentando exibir a danfe, impedindo de retorna a danfe.")]
        SituacaoServicoInvalidaNFCe = 17,
        [Description("Cupom ou Nota Fiscal não encontrada")]
        NotaNaoEncontrada = 18,
        /// <summary>
        /// Codes 19, 20 and 22 report a SEFAZ exchange that is already running or did not finish.
        /// The text for 20 asks the caller to repeat the same service.
        /// </summary>
        [Description("Operação atual já esta em processo de troca lote com a SEFAZ.")]
        ProcesseEnvioLoteIniciado = 19,
        [Description("Processo incompleto,deveser repetido o mesmo serviço para,envio ou retorno de NFCe.")]
        ProcessoIncompleto = 20,
        [Description("Cupom ou Nota Fiscal já existe na Midtax, somente atualizado a nota")]
        NotaJaExisteMid = 21,
        [Description("Cupom ou Nota Fiscal processo já iniciado para envio a SEFAZ, aguarde.")]
        NotaProcessoEnvioSefaz = 22,
        [Description("Cupom ou Nota Fiscal esta com situação DENEGADA, não podendo retornar DANFE.")]
        NotaDenegada = 23,
        [Description("Cupom ou Nota Fiscal esta com situação REJEITADA, não podendo retornar DANFE.")]
        NotaRejeitada = 24,
        [Description("Cupom ou Nota Fiscal esta com situação INUTILIZADA, não podendo retornar DANFE.")]
        NotaInutilizada = 25,
        [Description("Cupom ou Nota Fiscal esta com situação CANCELADA, não podendo retornar DANFE.")]
        NotaCancelada = 26,
        [Description("Cupom ou Nota Fiscal esta com situação AUTORIZADA, não podendo retornar DANFE.")]
        NotaAutorizada = 27,
        /// <summary>
        /// Code 28 covers e-mail sending; its text lists the client address, SMTP server, user and
        /// password as the fields that may be missing.
        /// </summary>
        [Description("Alguns parâmetros não poderem ser preenchido para geração do E-mail. Possíveis erros: Faltou Email do cliente, Faltou o endereco do Servidor SMTP, Faltou o Usuário do E-mail, Faltou a senha do usuário.")]
        DadosServidorEmailIncompleto = 28,
        /// <summary>
        /// Codes 29 to 33, 56 and 62 concern voiding a range of note numbers. Their texts say 30
        /// and 32 are returned only together with tag 101.
        /// </summary>
        [Description("Notas fiscais informadas neste intervalo já inutilizado anteriormente.")]
        NotaExisteIntervaloInutilizacao = 29,
        [Description("Somente retorna esse status em conjunto com a tag 101-Não inutilizado, está tag informa que a inutilização esta em processo em outra maquina, repita o comando daqui alguns minutos.")]
        IntervaloInutilizacaoConflitaOutroIntervalo = 30,
        [Description("Para esse intervalo existe nota associada, mas foi rejeitado pela SEFAZ, não pode inutilizar a faixa de número. Possível erro: A nota esta nessa faixa começa de 1 a 10 e emitidas é a nota 4, e também a nota 8, se ela recusar pela SEFAZ esses erros impedem de poder inutilizar.")]
        NotaEstaIntervaloInutilizacaoReprovada = 31,
        [Description("Somente retorna esse status em conjunto com a tag 101-Não inutilizado, está nota esta aguardando o processo para inutilizar.Provavelmente em final de chave ESERCERP..")]
        NotaAguardandoInutilizacao = 32,
        [Description("Notas fiscais informadas neste intervalo contém notas ativas já emitidas, por este motivo a faixa não pode ser inutilizada.")]
        NotaInutilizacaoReprovada = 33,
        [Description("Cupom ou Nota Fiscal aguardando envio da Contingência.")]
        NotaAguardandoEnvioContingencia = 34,
        /// <summary>
        /// Codes 35, 39 and 40 concern the correction letter. Code 40 requires event 110110, which
        /// is the TipoEventoNFe.CartaDeCorrecao value.
        /// </summary>
        [Description("Já autorizada uma Carta de Correção para esta nota.")]
        CartaCorrecaoJaAprovada = 35,
        /// <summary>
        /// ValidaToken throws 36 to 38 in this order: no token for the issuer and product, no
        /// active token, and no token that is both active and within its validity date.
        /// </summary>
        [Description("Não existem tokens cadastrados")]
        NaoExistemTokensCadastrados = 36,
        [Description("Existem tokens cadastrados mas estão inativos")]
        TokenInativo = 37,
        [Description("Existem tokens cadastrados mas estão fora da validade")]
        TokenForaDaValidade = 38,
        [Description("Os dados informados estão divergentes, não autorizado correção da nota fiscal.")]
        DadosInformadosparaCartaCorrecaoInvalidos = 39,
        [Description("O Evento e o valor do ID não podem ser diferentes de 110110-Carta de Correção.")]
        TipodoEventoCartaCorrecaoInvalido = 40,
        /// <summary>
        /// Codes 41 and 42 mirror 39 and 40 for cancellation, using event 110111, which is
        /// TipoEventoNFe.Cancelamento.
        /// </summary>
        [Description("Os dados informados estão divergentes, não autorizado o cancelamento da nota fiscal")]
        DadosInformadosparaCancelamentoInvalidos = 41,
        [Description("O Evento e o valor do ID não podem ser diferentes de 110111-Cancelamento.")]
        TipodoEventoCancelamentoInvalido = 42,
        /// <summary>
        /// Codes 43 and 44 report a DigestValue in the XML that differs from a computed one or from
        /// the one sent to SEFAZ.
        /// </summary>
        [Description("Existe divergência entre o DigestValue do XML para o DigestValue do XML calculado. Consulte o suporte Beltaro MIDAS para uma análise.")]
        DigestValueXMLdiferenteCalculado = 43,
        [Description("Existe divergência entre o DigestValue do XML para o DigestValue do XML enviado para SEFAZ. Consulte o suporte Beltaro MIDAS para uma análise.")]
        DigestValueXMLdiferenteSEFAZ = 44,
        [Description("Nota Fiscal aguardando processamento, consulte novamente em alguns segundos.")]
        NotaAguardandoRetornoAutorizacaoSefaz = 45,
        [Description("URL Da Danfe não foi informada corretamente.")]
        URLDanfenaofoiInformada = 46,
        /// <summary>
        /// Codes 47 and 48 report a null Json or XML input parameter.
        /// </summary>
        [Description("Erro nos dados aplicados no serviço de consulta de porvidência. O parâmetro Json veio nulo.")]
        DadosJsonNulo = 47,
        [Description("Erro nos dados aplicados no serviço de consulta nota fiscal de conversão. O parâmetro XML veio nulo.")]
        DadosXMLNulo = 48,
        /// <summary>
        /// ValidaVinculoAoProduto throws 49 when the caller supplies an LxAmbiente that differs
        /// from the one on the valid product row.
        /// </summary>
        [Description("O ambiente informado no parâmetro lxAmbiente difere do ambiente definido no cadastro.")]
        TpAmbInformadoDifereCadastro = 49,
        /// <summary>
        /// Codes 50 and 72 are success codes, so not every member is an error.
        /// </summary>
        [Description("Nota fiscal recebida com sucesso.")]
        NotaRecebidaComSucesso = 50,
        /// <summary>
        /// Code 51 is returned when ret_XML is S, asking for the XML back, but SchemaDistribuicao
        /// is null.
        /// </summary>
        [Description("O parâmetro ret_XML esta marcado como S, ou seja,deve retornar o XML mais o parâmetro SchemaDistribuicao esta nulo.")]
        XmlNaoDistribuicao = 51,
        /// <summary>
        /// Codes 52 to 54, 69 to 71 and 79 are access refusals: expired authorisation token, access
        /// denied, wrong credentials, unauthorised IP, unregistered application, schema version not
        /// released, and a solution the emitter must request.
        /// </summary>
        [Description("O Token de autorização informado no parâmetro TokenAutorizacao expirou.")]
        TokenAutorizacaoExpirado = 52,
        [Description("Acesso não permitido.")]
        AcessoNaoPermitido = 53,
        [Description("Usuário ou senha incorretos.")]
        UsuarioSenhaIncorretos = 54,
        [Description("Gerar em Contingência.")]
        Gerar_em_Contingecia = 55,
        [Description("Rejeição de intervalo de inutilizacao de numero: intervalo de numeros contido em um processo sem rejeicao.")]
        Nota_Inutilizacao_Intervalo_Rejeitado = 56,
        /// <summary>
        /// Codes 57, 58, 64 and 68 name CF-e or SAT outcomes and conditions.
        /// </summary>
        [Description("CF-e Autorizado")]
        CFe_Autorizado = 57,
        [Description("CF-e Cancelado")]
        CFe_Cancelado = 58,
        /// <summary>
        /// Codes 59 and 63 concern EPEC. Code 59 means an invalid recipient CNPJ or CPF; code 63
        /// means a record already sent and authorised, which the caller should query instead.
        /// </summary>
        [Description("CNPJ/CPF do destinatário inválido. Deve ser conhecido e ter padrão válido.")]
        EPEC_DestInvalido = 59,
        /// <summary>
        /// Codes 60 and 61 reject offline contingency for the destination state, and a key that is
        /// not an NFC-e from this issuer.
        /// </summary>
        [Description("Contingência OffLine não permitida pelo UF destino")]
        ContOffNaoPermitida = 60,
        [Description("Chave deve ser uma NFC-e gerada por este emissor")]
        ChaveNFCeInvalida = 61,
        [Description("Já contém nota fiscal autorizada na faixa informada, não é permitido inutilizar")]
        ImpossivelInutilizar = 62,
        [Description("Registro já enviado e autorizado anteriormente, a aplicação deve contemplar meio de fazer a consulta: Resposta Retorna todas as TAGs padrão do registro consultado e o par de TAGs <chNFe> e <nProt> para relacionar o registro consultado com o protocolo retornado na consulta.")]
        EpecJaRegistrado = 63,
        [Description("Esse método não deve ser utilizado quando o equipamento possuir recursos de comunicação direta com a SEFAZ")]
        InformacoesGuardaSAT = 64,
        [Description("Como o método utilizado não é o P2 Existe pendência de comunicação com a SEFAZ, para que essa venda seja enviada corréctamente, deve-se proceder a sincronização.")]
        NaoPermiteServico = 65,
        [Description("Para essa consulta, as informações de Chave da NFe, lxEmissor e lxSerial são obrigatórias.")]
        InformacaoesIncorretas = 66,
        [Description("Retornando justamente quando o nome do arquivo (E-mail) enviado a MidTax não coincide com o conteúdo de el Consulta registro tag no método .")]
        IdNotanaoCoincide = 67,
        [Description("Isso em caso de restart do Serviço de Distribuição ou reinício da Virtual.")]
        Redefinir_Pesquisa_SAT = 68,
        [Description("Acesso IP não autorizado.")]
        IP_nao_Autorizado = 69,
        [Description("Erro de Acesso não permitido, não registrado o aplicativo na MidTax.")]
        Nao_Autorizado_Solucao = 70,
        [Description("Aplicação possui essa versao de schema não configurada para Acesso Liberado, entrar em contato com a Midtax para liberação.")]
        Acesso_nao_Autorizado = 71,
        [Description("Processamento realizado com sucesso.")]
        Processamento_OK = 72,
        /// <summary>
        /// Code 73 asks the caller to check processing dependencies after a run that ended in
        /// error.
        /// </summary>
        [Description("Processamento finalizado com erro, consultar dependencias de processamento.")]
        Processamento_Erro = 73,
        /// <summary>
        /// 74 to 80: values chosen (no file gives them), next in the sequence; the texts are
        /// written from the callers' checks.
        /// </summary>
        [Description("Dados informados com comprimento ou valor incorreto.")]
        ComprimentoIncorreto = 74,
        [Description("Os dados informados para a inutilização são inválidos.")]
        DadosInformadosInutilizacaoinvalido = 75,
        [Description("Falha na validação da data de emissão (dhEmi) com a chave de acesso.")]
        FalhaValidacaoDhEmiChaveAcesso = 76,
        [Description("Cupom ou Nota Fiscal já autorizada com data de emissão diferente.")]
        NotaJaAutorizadaEDataEmissaoDiferente = 77,
        [Description("Nota de serviço em NFC-e não permitida pela UF do emissor.")]
        NotadeServicoNFCENaoPermitidaUFEmissor = 78,
        [Description("Acesso não permitido para esta solução, solicitar a solução do emissor.")]
        Solicitar_Solucao_do_Emissor = 79,
        /// <summary>
        /// Code 80 reports input above the allowed size, whereas 74 covers a wrong length or value
        /// in general.
        /// </summary>
        [Description("Tamanho máximo dos dados excedido.")]
        TamanhoMaximoDadosExcedido = 80,
        /// <summary>
        /// Keep this value at 704. It is the only code outside the sequence, so a range check on 1
        /// to 80 would miss it.
        /// </summary>
        [Description("Data de Emissão retroativa")]
        DataEmissaoAtrasada = 704
    }
    /// <summary>
    /// Sending mode, where 1 is normal and 2 is contingency. No member has 0, so default(TipoEnvio)
    /// has no name.
    /// </summary>
    public enum TipoEnvio
    {
        Normal = 1,
        Contingencia = 2
    }

    /// <summary>
    /// Types the DataHoraRec and DataHoraRet pair on IOperacoesProduto. Nenhum is 0, so an unset
    /// value means none; 1 to 4 match authorisation, cancellation, voiding and denial.
    /// </summary>
    public enum TipoDataHoraRecRet
    {
        Nenhum = 0,
        Autorizacao = 1,
        Cancelamento = 2,
        Inutilizacao = 3,
        Denegacao = 4
    }
    /// <summary>
    /// Two-way choice between registration date (1) and activation date (2). No member has 0, so
    /// default(TipoDataConsultaAtivacao) has no name.
    /// </summary>
    public enum TipoDataConsultaAtivacao
    {
        DataCadastro = 1,
        DataAtivacao = 2
    }

    
}
