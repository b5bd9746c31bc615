/*
 * Declares the MID's operations as one interface, so callers depend only on this contract and any
 * implementing class can stand behind it. Members exchange data types from the imported Classes,
 * MidLogDS and MidNotaEntradaDS namespaces. The contract holds no state and sets no call order
 * between its query methods and its processing methods.
 */
using System;
using System.Collections.Generic;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidLogDS;
using Beltaro.MID6601.BO.MidNotaEntradaDS;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Contract of the MID's central operations (schedules and server processes, contingency,
    /// e-mail of notes, DF-e distribution, logs, status queries) that MIDWebApiController
    /// exposes; 048's MID implements it and is exported under it (repository "MID").
    /// Lists the operations the controller calls.
    /// </summary>
    public interface InterfaceMID
    {
        /// <summary>
        /// The optional string parameter has a default, so callers through this interface may call
        /// with no argument. In C#, the default declared here applies only to calls made through an
        /// InterfaceMID reference; calls made through the implementing class use that class's own
        /// default.
        /// </summary>
        void AgendamentoCancelamentos(string sNada = "");
        DadosAgendamentoDownloadXML AgendarDownload(DadosAgendamentoDownloadXML dadosAgendamentoDownloadXML);
        void AtualizaAgendaProcesso(string nomeServidor);
        RetornoPadrao AtualizaStatusNFes(ProcessoNotas processoNotas);
        void AtualizaTerceiroEmContingenciaParaNormal(ProcessoNotas processoNotas);
        /// <summary>
        /// Returns an int-keyed dictionary of strings built from four string inputs. The contract
        /// does not define the keys, so callers must match what the implementation puts in them.
        /// </summary>
        Dictionary<int, string> AutenticacaoCriptografada(string userName, string password, string applicationId, string address);
        RetornoPadrao AutorizaLotePosNotificacaoDPEC(ProcessoNotas processoNotas);
        /// <summary>
        /// Like the other methods returning List&lt;DadosProcessar&gt;, this returns work items for
        /// a later step. This one takes no filter, while several Get methods below narrow the list
        /// by product id.
        /// </summary>
        List<DadosProcessar> BuscaNFeAguardandoConsulta();
        IList<MidNotaEntradaDTO> BuscaNotasDeEntrada(FiltroNotaEntrada filtro);
        RetornoPadrao Consulta_Status_Sefaz(StatusSefaz dadosConsulta);
        IList<DadosRetornoAtivacao> ConsultaAtivacoes(DadosConsultaAtivacao dadosConsulta);
        IList<DadosRetornoBilhetagem> ConsultaBilhetagem(DadosConsultaBilhetagem dadosConsulta);
        RetornoConsultaCadastral ConsultaDadosCadastrais(DadosConsultaCadastral dadosConsulta);
        void ConsultaDestinacao(ProcessoNotas processoNotas);
        IList<DadosConsultaFechamento> ConsultaFechamento(DadosConsultaFechamento dadosConsulta);
        IList<DadosConsultaNF> ConsultaNfSintetico(DadosConsultaNF dadosConsulta);
        RetornoPadrao ConsultaNotasEntrada(ProcessoNotas processoNotas);
        void CorrecaoNotas(string sNada = "");
        bool DeleteLog(string sNada = "");
        bool DeleteLogProcessoServidor(string sNada = "");
        void EnviaConsultaCFe(ProcessoNotas processoNotas);
        void EnviaConsultaLoteContingenciaOFFLine(ProcessoNotas processoNotas);
        void EnviaDadosPdv(DadosPdv dadosPdv);
        /// <summary>
        /// The parameter is an untyped string-to-string dictionary, so its key names are not
        /// checked at compile time. The caller and the implementation must agree on them, and the
        /// same holds for GerarDanfe.
        /// </summary>
        string EnviaEmailManual(Dictionary<string, string> dic);
        void EnviaEmailNotas(ProcessoNotas processoNotas);
        void EnviaEmailNotasNFe(ProcessoNotas processoNotas);
        void EnviaLoteParaContingenciaOFFLine(ProcessoNotas processoNotas);
        void EnviaNotasProcessoIncompleto_5h(ProcessoNotas processoNotas);
        RetornoPadrao GerarDanfe(Dictionary<string, string> dic);
        string GetChavePublica();
        List<DadosProcessar> GetConsultaCFe();
        List<DadosProcessar> GetConsultaDestinacao();
        List<DadosProcessar> GetLotesAguardandoGeracaoLog(int idProduto);
        bool GetMid();
        RetornoPadrao GetNotaDetalhes(NotaDetalhePesquisa notaDetalhePesquisa);
        List<DadosProcessar> GetNotasAguardandoEnvioContingenciaEPEC(int idProduto);
        /// <summary>
        /// Unlike the other contingency and e-mail queries, this one takes a DadosProcesso object
        /// instead of a bare product id.
        /// </summary>
        List<DadosProcessar> GetNotasAguardandoEnvioContingenciaOFFLine(DadosProcesso dadosProcesso);
        List<DadosProcessar> GetNotasAguardandoEnvioEmail(int idProduto);
        List<DadosProcessar> GetNotasAguardandoProcessoIncompleto_5h(int idProduto);
        List<DadosProcessar> GetNotasAguardandoRetornoContingencia();
        List<DadosProcessar> GetNotasEntradaAguardandoConsulta();
        /// <summary>
        /// Takes a server name, as AtualizaAgendaProcesso does, so processes and schedules can be
        /// handled per server.
        /// </summary>
        List<Processo> GetProcessosParaExecucao(string nomeServidor);
        RetornoPadrao GetRetornoConciliacaoByChaveNota(string chaveAcesso);
        List<DadosProcessar> GetTerceirosNFeDistribuicaoDFe();
        /// <summary>
        /// Int32 and String are the same types as int and string. The result is a long, keyed by
        /// product id, CNPJ and series together.
        /// </summary>
        long GetUltimaNota(Int32 idProduto, String CNPJ, Int32 serie);
        string GetVersao_MIDe();
        RetornoPadrao InformaNotasConsultadas(List<NotaConsultaExterna> notasConsultaExterna);
        void InsereLog(MidLog log);
        void InsereLogProcessoServidor(LogProcessoServidor logProcessoServidor);
        void NFeDistribuicaoDFe(ProcessoNotas procNotas);
        void ProcessaAlertaNotasRejeitadas(ProcessoNotas processoNotas);
        void ProcessaAtualizaStatusCFe();
        void ProcessaDownloadNotaXml();
        string ProcessaEmailAvisos(ProcessoNotas processoNotas);
        void ProcessaExclusaoAgenda(ProcessoNotas processoNotas);
        RetornoPadrao RecebeNotasProcessoIncompleto(DadosAgendamento dadosProcessoIncompleto);
        /// <summary>
        /// Takes and returns a list of the same element type, so the returned list can differ from
        /// the one passed in.
        /// </summary>
        List<TempoMedioClient> SalvarTempoMedioClient(List<TempoMedioClient> listaTempoMedioClient);
        /// <summary>
        /// Reports the result of synchronizing the given integrator reconciliation records only as
        /// a bool.
        /// </summary>
        bool SincronizaRequisicoesIntegradorMFE(List<MidConcilicacaoIntegrador> listaMidConcilicacaoIntegrador);
        /// <summary>
        /// Returns a bool rather than a RetornoPadrao, so callers get a flag but no message.
        /// </summary>
        bool TransformaLotesemLog(ProcessoNotas processoGeracaoLog);
        RetornoPadrao ValidadeCertificado(DadosConsulta dadosConsulta);
        void InformaEntradaDeNotas(List<MidNotaEntradaDTO> notas);
        Monitoramento MonitoramentoNotas(NotaDetalhePesquisa ParametrosConsulta);
        RetornoAgendamentoDownloadXmlCompartilhado AgendaDownloadXmlCompartilhado(AgendamentoDownloadXmlCompartilhado agendamento);
        RetornoBaixaGuarda BaixaGuarda(DadosBaixaGuarda dadosBaixaGuarda);
        void CancelamentoSolucao(ProcessoNotas processoNotas);
        Configuracoes_SAP ConfigurarSAP(Configuracoes_SAP Config);
        /// <summary>
        /// Looks up a shared XML download by the int id that is returned in
        /// RetornoAgendamentoDownloadXmlCompartilhado from AgendaDownloadXmlCompartilhado.
        /// </summary>
        RetornoConsultaDownloadXmlCompartilhado ConsultaDownloadXmlCompartilhado(int IdDownload);
        RetornoConsultaGTIN ConsultaGTIN(long GTIN, string CNPJ, string VersaoSchema);
        RetornoNotasCanceladasInutilizadas ConsultaNotasInutilizadasCanceladas(DadosConsultaCanceladaInutilizada dados);
        RetornoNotasRangeStatus ConsultaNotasRange(DadosConsultaRange dados);
        void EnviaEmailNotasSAT(ProcessoNotas processoNotas);
        string GetAssinaturaSAT(string cnpj);
        List<DadosAgendamento> GetNotaProcessoIncompleto(DadosAgendamento dadosAgendamento);
        bool GetServidorAtivo();
        List<DadosProcessar> GetTerceirosDistribuicaoDFeParcial();
        void NFeDistribuicaoDFeParcial(ProcessoNotas procNotas);
        RetornoPadrao OcorrenciasMIDeClient(Ocorrencias ocorrencias);
        RetornoParametrosContingencia ParametrosContingencia(string cnpj);
        void ProcessaAvisoEmailConsumoIndevido(AvisoConsumoIndevido avisoconsumoindevido);
        void ProcessaEmailConsumoIndevido(ProcessoNotas processoNotas);
        /// <summary>
        /// Has the same optional-parameter pattern as AgendamentoCancelamentos, so the
        /// interface-level default rule applies here too.
        /// </summary>
        void RetrySolicitacaoVoucher(string sNada = "");
        RetornoPadrao SaveNotaProcessoIncompleto(DadosAgendamento dadosAgendamento);
        RetornoPadrao UploadCertificado(UploadCertificado uploadCertificado);
    }
}
