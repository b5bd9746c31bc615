using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.Tools;
using Notas = Beltaro.MID6601.BO.MidNotaDownloadXmlDS.Notas;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// MIDWebApiController's operations on certificates, shared XML downloads and the clients'
    /// occurrence and undue-consumption reports.
    /// </summary>
    public partial class MID : InterfaceMID
    {
        #region Certificado

        /// <summary>
        /// Registers an uploaded certificate (content, password, responsible) through
        /// MidCertificadoRules.CadastraBancoDeDados.
        /// </summary>
        public RetornoPadrao UploadCertificado(UploadCertificado uploadCertificado)
        {
            if (uploadCertificado == null || uploadCertificado.certificado == null || uploadCertificado.certificado.Length == 0)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            try
            {
                new MidCertificadoRules().CadastraBancoDeDados(uploadCertificado.certificado, uploadCertificado.senha, uploadCertificado.responsavel);
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + ".UploadCertificado", "Erro", ex.ToString());
                return msgRetorno.RetornoPadrao("M9999", ex.Message);
            }

            return msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
        }

        #endregion

        #region DownloadXmlCompartilhado

        /// <summary>
        /// Schedules the XML download (NF-e and NFC-e) of each CNPJ for the period, as
        /// AgendarDownload does for one; CNPJs not registered go back in ListaCnpjInvalido and
        /// IdDownload is the last schedule made.
        /// </summary>
        public RetornoAgendamentoDownloadXmlCompartilhado AgendaDownloadXmlCompartilhado(AgendamentoDownloadXmlCompartilhado agendamento)
        {
            var retorno = new RetornoAgendamentoDownloadXmlCompartilhado { ListaCnpjInvalido = new List<CnpjInvalido>() };

            DateTime dataInicial, dataFinal;
            if (agendamento == null || agendamento.Cnpj == null || !agendamento.Cnpj.Any())
            {
                retorno.Mensagem = "CNPJ não informado!";
                return retorno;
            }
            if (!DateTime.TryParse(agendamento.DataInicial, out dataInicial))
            {
                retorno.Mensagem = "Data Inicial não informada/inválida!";
                return retorno;
            }
            if (!DateTime.TryParse(agendamento.DataFinal, out dataFinal))
            {
                retorno.Mensagem = "Data Final não informada/inválida!";
                return retorno;
            }

            using (MidPfjRules midPfjRules = new MidPfjRules())
            using (MidDownloadRules downloadRules = new MidDownloadRules())
            {
                foreach (string cnpj in agendamento.Cnpj)
                {
                    MidPfj midPfj = midPfjRules.Dados_Emissor(0, cnpj);
                    if (midPfj == null)
                    {
                        retorno.ListaCnpjInvalido.Add(new CnpjInvalido { Cnpj = cnpj, Mensagem = "Dados do CNPJ não encontrados!" });
                        continue;
                    }

                    retorno.IdDownload = downloadRules.SalvarMidDownload(new Notas
                    {
                        IdGpecon = midPfj.IdGpecon,
                        IdMidPfj = midPfj.IdMidPfj,
                        CnpjCpf = cnpj,
                        NfEmissaoDe = dataInicial,
                        NfEmissaoAte = dataFinal,
                        chkNFE = true,
                        chkNFC = true
                    });
                }
            }

            retorno.Mensagem = retorno.IdDownload.HasValue ? "Agendamento concluído!" : "Dados do CNPJ não encontrados!";
            return retorno;
        }

        /// <summary>
        /// Progress of a scheduled download: its state, and the address of the file once finished.
        /// </summary>
        public RetornoConsultaDownloadXmlCompartilhado ConsultaDownloadXmlCompartilhado(int IdDownload)
        {
            var retorno = new RetornoConsultaDownloadXmlCompartilhado { Andamento = new List<SituacaoProcessamento>() };

            using (MidDownloadRules downloadRules = new MidDownloadRules())
            {
                var download = downloadRules.ConsultarMidDownload(null, IdDownload).FirstOrDefault();
                if (IdDownload <= 0 || download == null)
                {
                    retorno.Mensagem = "Agendamento não encontrado!";
                    return retorno;
                }

                retorno.Andamento.Add(new SituacaoProcessamento
                {
                    LxStatusDownload = download.LxStatusDownload,
                    DataProcessamento = download.DataMov
                });
                retorno.GeracaoFinalizada = download.LxStatusDownload == Convert.ToInt32(dmvLxStatusDownload.FINALIZADO.Value);
                retorno.EnderecoDownload = download.EnderecoDownload;
            }

            return retorno;
        }

        #endregion

        #region Ocorrências e avisos dos clientes

        /// <summary>
        /// An occurrence a MIDe client reports (e.g. SAP contingency unanswered for hours): kept
        /// in the mandatory log with what the client sent and received.
        /// </summary>
        public RetornoPadrao OcorrenciasMIDeClient(Ocorrencias ocorrencias)
        {
            if (ocorrencias == null)
            {
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
            }

            Funcoes.GravaLog_Obrigatorio(sThread, typeof(MID).FullName + ".OcorrenciasMIDeClient IP=" + ipAddress, "TipoOcorrencia=" + ocorrencias.TipoOcorrencia, ocorrencias, sNome_Arquivo_Log, "");
            return msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
        }

        /// <summary>
        /// A client's warning of undue consumption (the URLs it was called from), kept in the
        /// mandatory log for the undue-consumption e-mails.
        /// </summary>
        public void ProcessaAvisoEmailConsumoIndevido(AvisoConsumoIndevido avisoconsumoindevido)
        {
            if (avisoconsumoindevido == null)
                return;

            Funcoes.GravaLog_Obrigatorio(sThread, typeof(MID).FullName + ".ProcessaAvisoEmailConsumoIndevido IP=" + ipAddress, "CNPJ=" + avisoconsumoindevido.CNPJ, avisoconsumoindevido, sNome_Arquivo_Log, "");
        }

        #endregion

        #region Operações sem serviço neste servidor

        /// <summary>
        /// GTIN consultation at SEFAZ: the tree holds no GTIN service client (102 has none), so
        /// the answer says the consultation is not available, after checking what was sent.
        /// </summary>
        public RetornoConsultaGTIN ConsultaGTIN(long GTIN, string CNPJ, string VersaoSchema)
        {
            var retorno = new RetornoConsultaGTIN { dhResp = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") };
            if (GTIN <= 0 || CNPJ.IsNullOrEmpty())
            {
                var erro = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
                retorno.cStat = erro.cStat;
                retorno.xMotivo = erro.xMotivo;
                return retorno;
            }

            var indisponivel = msgRetorno.RetornoPadrao("M9999", "Consulta GTIN não disponível neste servidor");
            retorno.cStat = indisponivel.cStat;
            retorno.xMotivo = indisponivel.xMotivo;
            return retorno;
        }

        /// <summary>
        /// Write-off of the storage period of the CNPJs asked: checks what was sent and logs the
        /// request; no rule of the tree carries it out.
        /// </summary>
        public RetornoBaixaGuarda BaixaGuarda(DadosBaixaGuarda dadosBaixaGuarda)
        {
            if (dadosBaixaGuarda == null || dadosBaixaGuarda.ListaCnpj == null || !dadosBaixaGuarda.ListaCnpj.Any() || dadosBaixaGuarda.AnoMesInicioGuarda.IsNullOrEmpty())
            {
                var erro = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
                return new RetornoBaixaGuarda { cStat = erro.cStat, xMotivo = erro.xMotivo };
            }

            Funcoes.GravaLog_Obrigatorio(sThread, typeof(MID).FullName + ".BaixaGuarda IP=" + ipAddress, "Informações Recebidas", dadosBaixaGuarda, sNome_Arquivo_Log, "");
            var naoDisponivel = msgRetorno.RetornoPadrao("M9999", "Baixa de guarda não disponível neste servidor");
            return new RetornoBaixaGuarda { cStat = naoDisponivel.cStat, xMotivo = naoDisponivel.xMotivo };
        }

        /// <summary>
        /// Scheduled run for the cancellation of a solution's notes: logs the run; no rule of the
        /// tree carries it out.
        /// </summary>
        public void CancelamentoSolucao(ProcessoNotas processoNotas)
        {
            Funcoes.GravaLog(sThread, typeof(MID).FullName + ".CancelamentoSolucao", "Informações Recebidas", processoNotas, sNome_Arquivo_Log);
        }

        /// <summary>
        /// Scheduled retry of certificate-voucher requests: logs the run; the tree holds no client
        /// of the voucher supplier.
        /// </summary>
        public void RetrySolicitacaoVoucher(string sNada = "")
        {
            Funcoes.GravaLog(sThread, typeof(MID).FullName + ".RetrySolicitacaoVoucher", "Execução", sNada, sNome_Arquivo_Log);
        }

        #endregion
    }
}
