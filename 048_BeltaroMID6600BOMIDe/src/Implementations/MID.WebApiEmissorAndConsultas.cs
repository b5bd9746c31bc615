using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Beltaro.MID6600.BO.Common;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// The central operations MIDWebApiController calls that the other parts of MID do not hold:
    /// each hands on to the rules that keep the data (emitter, parameters, incomplete-process
    /// queue, notes, SAT signature, e-mails) or to MID's own operation of the same kind.
    /// </summary>
    public partial class MID : InterfaceMID
    {
        #region Emissor e parâmetros

        /// <summary>
        /// Records the SAP connection of an emitter's economic group (MidParamRules.ConfiguracoesSAP);
        /// Sucesso/Erro tell the caller how it went.
        /// </summary>
        public Configuracoes_SAP ConfigurarSAP(Configuracoes_SAP Config)
        {
            if (Config == null || Config.CNPJ.IsNullOrEmpty())
            {
                return new Configuracoes_SAP { Sucesso = false, Erro = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo).xMotivo };
            }

            try
            {
                MidPfj emissor;
                using (MidPfjRules pfjRules = new MidPfjRules())
                {
                    emissor = pfjRules.GetPfj(new MidPfj { CnpjCpf = Config.CNPJ });
                }

                if (emissor == null)
                {
                    Config.Sucesso = false;
                    Config.Erro = msgRetorno.RetornoPadrao(StatusMID.CNPJNaoCadastradoEmissao).xMotivo;
                    return Config;
                }

                string erro = "";
                using (MidParamRules paramRules = new MidParamRules())
                {
                    paramRules.ConfiguracoesSAP(emissor.IdGpecon, Config.CNPJ, Config.Endereco, Config.Usuario, Config.Senha, ref erro);
                }

                Config.Sucesso = erro.IsNullOrEmpty();
                Config.Erro = erro;
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + ".ConfigurarSAP", "Erro", ex.ToString());
                Config.Sucesso = false;
                Config.Erro = ex.Message;
            }

            return Config;
        }

        /// <summary>
        /// The SAT signature (signAC) stored for the emitter; empty when the emitter or its
        /// signature is not registered.
        /// </summary>
        public string GetAssinaturaSAT(string cnpj)
        {
            if (cnpj.IsNullOrEmpty())
                return string.Empty;

            using (MidPfjRules pfjRules = new MidPfjRules())
            {
                MidPfj emissor = pfjRules.GetPfj(new MidPfj { CnpjCpf = cnpj });
                return emissor == null || emissor.Signac.IsNullOrEmpty() ? string.Empty : emissor.Signac;
            }
        }

        /// <summary>
        /// Contingency parameters of an emitter; erro says why none could be read.
        /// </summary>
        public RetornoParametrosContingencia ParametrosContingencia(string cnpj)
        {
            var retorno = new RetornoParametrosContingencia();
            if (cnpj.IsNullOrEmpty())
            {
                retorno.erro = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo).xMotivo;
                return retorno;
            }

            using (MidPfjRules pfjRules = new MidPfjRules())
            {
                if (pfjRules.GetPfj(new MidPfj { CnpjCpf = cnpj }) == null)
                    retorno.erro = msgRetorno.RetornoPadrao(StatusMID.CNPJNaoCadastradoEmissao).xMotivo;
            }

            return retorno;
        }

        /// <summary>
        /// Whether this machine is a MID server registered and not inactive (MID_SERVIDOR).
        /// </summary>
        public bool GetServidorAtivo()
        {
            string host = Dns.GetHostName().ToUpper();
            using (MidServidorRules servidorRules = new MidServidorRules())
            {
                return servidorRules.GetServidores(false)
                    .Any(s => !s.Inativo && string.Equals(s.Servidor, host, StringComparison.OrdinalIgnoreCase));
            }
        }

        #endregion

        #region Processo incompleto

        /// <summary>
        /// Queues a range of notes for the incomplete-process run, as RecebeNotasProcessoIncompleto does.
        /// </summary>
        public RetornoPadrao SaveNotaProcessoIncompleto(DadosAgendamento dadosAgendamento)
        {
            return RecebeNotasProcessoIncompleto(dadosAgendamento);
        }

        /// <summary>
        /// The queued incomplete-process records of the emitter for the numbers nNF..nNF_Fim
        /// (nNF alone when no end is given) of the series and product asked.
        /// </summary>
        public List<DadosAgendamento> GetNotaProcessoIncompleto(DadosAgendamento dadosAgendamento)
        {
            var lista = new List<DadosAgendamento>();
            if (dadosAgendamento == null || dadosAgendamento.CNPJ.IsNullOrEmpty() || dadosAgendamento.nNF <= 0)
                return lista;

            MidPfj emissor;
            using (MidPfjRules pfjRules = new MidPfjRules())
            {
                emissor = pfjRules.GetPfj(new MidPfj { CnpjCpf = dadosAgendamento.CNPJ });
            }
            if (emissor == null)
                return lista;

            long fim = dadosAgendamento.nNF_Fim < dadosAgendamento.nNF ? dadosAgendamento.nNF : dadosAgendamento.nNF_Fim;
            using (MidNotaProcessoIncompletoRules rules = new MidNotaProcessoIncompletoRules())
            {
                for (long numero = dadosAgendamento.nNF; numero <= fim; numero++)
                {
                    var registro = rules.Seleciona_Nota(numero, dadosAgendamento.serie.ToString(), emissor.IdMidPfj, dadosAgendamento.IdProduto);
                    if (registro == null)
                        continue;

                    lista.Add(new DadosAgendamento
                    {
                        CNPJ = dadosAgendamento.CNPJ,
                        IdProduto = registro.IdProduto,
                        serie = dadosAgendamento.serie,
                        nNF = registro.NfNumero,
                        nNF_Fim = registro.NfNumeroFim,
                        xJust = registro.Justificativa,
                        permiteInutilizarContingencia = registro.PermiteInutCont,
                        IndicaInutilizacao = registro.IndicaInutilizacao
                    });
                }
            }

            return lista;
        }

        #endregion

        #region Consultas de notas

        /// <summary>
        /// SEFAZ status of each note asked (series and number) of the emitter and product; a note
        /// not found is left out.
        /// </summary>
        public RetornoNotasRangeStatus ConsultaNotasRange(DadosConsultaRange dados)
        {
            var retorno = new RetornoNotasRangeStatus { RetornoNotasRangeJson = new List<RetornoNotasRange>() };
            if (dados == null || dados.cnpj.IsNullOrEmpty() || dados.listaNotas == null)
            {
                var erro = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
                retorno.Status = erro.cStat;
                retorno.Status_Descricao = erro.xMotivo;
                return retorno;
            }

            using (MidNotaRules notaRules = new MidNotaRules())
            {
                foreach (var nota in dados.listaNotas)
                {
                    var encontrada = notaRules.Get(dados.cnpj, DateTime.MinValue, DateTime.MaxValue, (int)nota.numeroNF, (int)nota.numeroNF, nota.serieNF, null, dados.produto).FirstOrDefault();
                    if (encontrada == null)
                        continue;

                    retorno.RetornoNotasRangeJson.Add(new RetornoNotasRange
                    {
                        numeroNF = encontrada.Nota,
                        serieNF = encontrada.Serie,
                        cod_status = encontrada.StatusMID,
                        descr_status = encontrada.Motivo
                    });
                }
            }

            var ok = msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
            retorno.Status = ok.cStat;
            retorno.Status_Descricao = ok.xMotivo;
            return retorno;
        }

        /// <summary>
        /// The cancelled and/or voided notes of the emitter's series asked.
        /// </summary>
        public RetornoNotasCanceladasInutilizadas ConsultaNotasInutilizadasCanceladas(DadosConsultaCanceladaInutilizada dados)
        {
            var retorno = new RetornoNotasCanceladasInutilizadas { RetornoNotas = new List<RetornoNotasCanceladasInutilizadasRange>() };
            if (dados == null || dados.cnpj.IsNullOrEmpty() || dados.serieNfs == null)
            {
                var erro = msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
                retorno.Status = erro.cStat;
                retorno.Status_Descricao = erro.xMotivo;
                return retorno;
            }

            using (MidNotaRules notaRules = new MidNotaRules())
            {
                foreach (var serie in dados.serieNfs)
                {
                    var notas = notaRules.Get(dados.cnpj, DateTime.MinValue, DateTime.MaxValue, null, null, serie.serieNF, null, dados.produto)
                        .Where(n => (dados.canceladas && n.DataCancelamento.HasValue) || (dados.inutilizadas && n.DataInutilizacao.HasValue));
                    foreach (var nota in notas)
                    {
                        retorno.RetornoNotas.Add(new RetornoNotasCanceladasInutilizadasRange
                        {
                            numeroNF = nota.Nota,
                            serieNF = nota.Serie,
                            cod_status = nota.StatusMID,
                            descr_status = nota.Motivo
                        });
                    }
                }
            }

            var ok = msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
            retorno.Status = ok.cStat;
            retorno.Status_Descricao = ok.xMotivo;
            return retorno;
        }

        #endregion

        #region DF-e e e-mails

        /// <summary>
        /// The emitters whose DF-e distribution is to be read, as GetTerceirosNFeDistribuicaoDFe.
        /// </summary>
        public List<DadosProcessar> GetTerceirosDistribuicaoDFeParcial()
        {
            return GetTerceirosNFeDistribuicaoDFe();
        }

        /// <summary>
        /// Reads the DF-e distribution of the emitter (NF.NFeDistribuicaoDFe), as NFeDistribuicaoDFe.
        /// </summary>
        public void NFeDistribuicaoDFeParcial(ProcessoNotas procNotas)
        {
            NFeDistribuicaoDFe(procNotas);
        }

        /// <summary>
        /// E-mails of CF-e SAT notes: EnviaEmailNotas sends NFC-e and CF-e SAT alike.
        /// </summary>
        public void EnviaEmailNotasSAT(ProcessoNotas processoNotas)
        {
            EnviaEmailNotas(processoNotas);
        }

        /// <summary>
        /// Sends the undue-consumption e-mails (EmailConsumoIndevido) through the first e-mail
        /// server registered.
        /// </summary>
        public void ProcessaEmailConsumoIndevido(ProcessoNotas processoNotas)
        {
            try
            {
                using (MidServidorRules servidorRules = new MidServidorRules())
                using (MidNotaConsumoRules consumoRules = new MidNotaConsumoRules())
                using (MidParamRules paramRules = new MidParamRules())
                {
                    var servidorEmail = servidorRules.GetServidoresEmail(false).FirstOrDefault();
                    if (servidorEmail == null)
                    {
                        Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + ".ProcessaEmailConsumoIndevido", "Erro", msgRetorno.RetornoPadrao(StatusMID.DadosServidorEmailIncompleto).xMotivo);
                        return;
                    }

                    IEmail email = new Email(new SmtpSettings
                    {
                        SmtpHost = servidorEmail.SmtpHost,
                        SmtpPort = servidorEmail.SmtpPorta ?? 25,
                        SmtpEnableSSL = servidorEmail.SmtpIndicaSsl,
                        SmtpUseCredentials = servidorEmail.SmtpIndicaCredencial,
                        SmtpUserName = servidorEmail.SmtpUsuario,
                        SmtpPassword = servidorEmail.SmtpSenhaUsuario.IsNullOrEmpty() ? servidorEmail.SmtpSenhaUsuario : Criptografia.Descriptografa(servidorEmail.SmtpSenhaUsuario)
                    });

                    new EmailConsumoIndevido(sThread, sNome_Arquivo_Log, consumoRules, paramRules, servidorRules,
                        new CvsConverter<DadosEmailConsumoIndevido>(), email).ProcessarEmails();
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + ".ProcessaEmailConsumoIndevido", "Erro", ex.ToString());
            }
        }

        #endregion
    }
}
