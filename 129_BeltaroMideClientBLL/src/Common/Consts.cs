namespace Beltaro.Mid_e.Client.BLL.Common
{
    /// <summary>
    /// Contem constantes do agente fiscal
    /// </summary>
    public class Consts
    {
        /// <summary>
        /// Resultado de sucesso da Autorização de Enio de NFCE.
        /// </summary>
        public const string CodigoRetornoAutorizacao = "06000";

        /// <summary>
        /// Resultado de sucesso da Cancelamento.
        /// </summary>
        public const string CodigoRetornoCancelamento = "07000";

        /// <summary>
        /// Resultado de sucesso da Consulta Número Sessão.
        /// </summary>
        public const string CodigoRetornoConsultaNumeroSessao = "11000";

        /// <summary>
        /// Resultado de sucesso da Consultar.
        /// </summary>
        public const string CodigoRetornoConsultar = "08000";

        /// <summary>
        /// Resultado de sucesso da Consultar Status
        /// </summary>
        public const string CodigoRetornoConsultarStatus = "10000";

        /// <summary>
        /// Resultado de sucesso do Teste Fim a Fim.
        /// </summary>
        public const string CodigoRetornoTesteFimAFim = "09000";

        /// <summary>
        /// Modelo do CFe
        /// </summary>
        public const string ModeloCfe = "59";

        /// <summary>
        /// Modelo da Nfce
        /// </summary>
        public const string ModeloNfce = "65";

        /// <summary>
        /// Only this name is declared here; what the value 1 selects is not defined in this class.
        /// </summary>
        public const int Staging = 1;

        #region Parametros Transacao

        /// <summary>
        /// Tipo de Pagamento Boleto
        /// </summary>
        public const string TPagBoleto = "15";

        /// <summary>
        /// Tipo de Pagamento Pix Dinâmico
        /// </summary>
        public const string TPagPixDinamico = "17";

        /// <summary>
        /// Tipo de Pagamento Pix Estático
        /// </summary>
        public const string TPagPixEStatico = "20";

        #endregion Parametros Transacao

        #region Códigos de Retorno

        /// <summary>
        /// Erro de validação do conteúdo na autorização.
        /// </summary>
        public const string CodigoRetornoAutorizacaoErroValidacaoConteudo = "06010";

        /// <summary>
        /// O arquivo de venda que está sendo enviado para este equipamento SAT está divergente do arquivo de venda que foi enviado anteriormente para este mesmo equipamento SAT.
        /// </summary>
        public const string CodigoRetornoAutorizacaoRejeitada = "06099";

        /// <summary>
        /// O arquivo de venda que está sendo enviado para este equipamento SAT está em processamento, envie uma nova solicitação até ser retornado o CF-e emitido.
        /// </summary>
        public const string CodigoRetornoAutorizacaoEmProcessamento = "06098";

        /// <summary>
        /// A geração do Token a partir do AC informado é inválida, o estabelecimento informado está divergente do informado no SAT (verificar estabelecimento informado e AC).
        /// </summary>
        public const string CodigoRetornoAutorizacaoNaoVinculadoAoAC = "06003";

        // Vinculação do AC não confere
        public const string CodigoRetornoAutorizacaoVinculacaoACNaoConfere = "06004";

        // Utilizado quando não é possivel processar a NFCe (Número de caracteres no arquivo de Venda (874 caracteres(mínimo) a 600.000 caracteres(máximo)))
        public const string CodigoRetornoAutorizacaoXmlGrande = "06005";

        /// <summary>
        /// Cancelamento duplicado.
        /// </summary>
        public const string CodigoRetornoCancelamentoDuplicado = "07010";

        /// <summary>
        /// A Assinatura do AC informada no arquivo de cancelamento possui 342 caracteres, o tamanho mínimo é de 63 e máximo de 342 (verificar assinatura).
        /// </summary>
        public const string CodigoRetornoCancelamentoErroValidacaoConteudo = "07007";

        /// <summary>
        /// O documento de cancelamento não pode ser atendida porque o sistema está sendo executado em uma versão incompatível com a que foi utilizada para a geração do CF-e a ser cancelado, a versão é 02.
        /// </summary>
        public const string CodigoRetornoCancelamentoRejeitado = "07099";

        /// <summary>
        /// A solicitação de cancelamento está em processamento, envie uma nova solicitação até ser retornado o CF-e cancelado.
        /// </summary>
        public const string CodigoRetornoCancelamentoEmProcessamento = "07098";

        #endregion Códigos de Retorno
    }
}
