namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    /// <summary>
    /// Operations of the fiscal device. Each call takes a session number and returns the device's
    /// raw response text.
    /// </summary>
    public interface IMFe
    {
        string AssociarAssinatura(int numeroSessao, string codigoDeAtivacao, string cnpjValue, string assinaturaCNPJs);

        string AtivarSAT(int numeroSessao, int subComando, string codigoDeAtivacao, string cnpj, int cUf);

        string AtualizarSoftwareSAT(int numeroSessao, string codigoDeAtivacao);

        string BloquearSAT(int numeroSessao, string codigoDeAtivacao);

        string CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);

        string ComunicarCertificadoIcpbrasil(int numeroSessao, string codigoDeAtivacao, string certificado);

        /// <summary>
        /// numeroSessao identifies this call, and cNumeroDeSessao is the earlier session being
        /// queried.
        /// </summary>
        string ConsultarNumeroSessao(int numeroSessao, string codigoDeAtivacao, int cNumeroDeSessao);

        string ConsultarSAT(int numeroSessao);

        string ConsultarStatusOperacional(int numeroSessao, string codigoDeAtivacao);

        string DesbloquearSAT(int numeroSessao, string codigoDeAtivacao);

        string EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda, string nrDocumento);

        string ExtrairLogs(int numeroSessao, string codigoDeAtivacao);

        string TesteFimAFim(int numeroSessao, string codigoDeAtivacao, string dadosVenda);

        /// <summary>
        /// The new code and its confirmation are passed separately, and opcao selects which code is
        /// being changed.
        /// </summary>
        string TrocarCodigoDeAtivacao(int numeroSessao, string codigoDeAtivacao, int opcao, string novoCodigo, string confNovoCodigo);
    }
}
