/*
 * Declares internal delegate signatures for SAT commands, each returning nint, a native-sized
 * integer whose width follows the process, 32 or 64 bits.
 */
namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    /// <summary>
    /// Parameter order mirrors IMFe.AssociarAssinatura, but the return is nint rather than string.
    /// </summary>
    internal delegate nint AssociarAssinaturaDelegate(int numeroSessao, string codigoAtivacao, string CNPJ, string assinaturaCNPJs);

    internal delegate nint AtivarSATDelegate(int numeroSessao, int subComando, string codigoAtivacao, string CNPJ, int cUF);

    internal delegate nint AtualizarSoftwareSATDelegate(int numeroSessao, string codigoAtivacao);

    internal delegate nint BloquearSATDelegate(int numeroSessao, string codigoAtivacao);

    internal delegate nint CancelarUltimaVendaDelegate(int numeroSessao, string codigoAtivacao, string chaveAcesso, string dadosCancelamento);

    internal delegate nint ComunicarCertificadoICPBRASILDelegate(int numeroSessao, string codigoAtivacao, string certificado);

    internal delegate nint ConfigurarInterfaceDeRedeDelegate(int numeroSessao, string codigoAtivacao, string dadosConfiguracao);

    /// <summary>
    /// The leading parameter is nSessionRandom and the third numeroSessao, unlike
    /// IMFe.ConsultarNumeroSessao, whose leading parameter is numeroSessao and third
    /// cNumeroDeSessao.
    /// </summary>
    internal delegate nint ConsultarNumeroSessaoDelegate(int nSessionRandom, string codigoAtivacao, int numeroSessao);

    internal delegate nint ConsultarSATDelegate(int nSessionRandom);

    internal delegate nint ConsultarStatusOperacionalDelegate(int numeroSessao, string codigoDeAtivacao);

    internal delegate nint ConsultarUltimaSessaoFiscalDelegate(int numeroSessao, string codigoAtivacao);

    internal delegate nint DesbloquearSATDelegate(int numeroSessao, string codigoAtivacao);

    /// <summary>
    /// Takes three parameters, while IMFe.EnviarDadosVenda adds an nrDocumento as a fourth.
    /// </summary>
    internal delegate nint EnviarDadosVendaDelegate(int numeroSessao, string codigoAtivacao, string dadosVenda);

    internal delegate nint ExtrairLogsDelegate(int numeroSessao, string codigoDeAtivacao);

    internal delegate nint TesteFimAFimDelegate(int numeroSessao, string codigoAtivacao, string dadosVenda);

    internal delegate nint TrocarCodigoDeAtivacaoDelegate(int numeroSessao, string codigoAtivacao, int opcao, string novoCodigo, string confNovoCodigo);
}
