using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// NFCWebApiController's operations on the scheduled cancellation of a note and the keeping of
    /// notes authorized through the Integrador.
    /// </summary>
    public partial class NFC
    {
        /// <summary>
        /// The scheduled cancellation (incomplete-process queue) of the note of the emitter, series
        /// and number asked: when it was queued, last run and the state it reached; an empty
        /// listaStatus when none is queued.
        /// </summary>
        public DadosAgendamentoCancelamento ConsultaNFCeCancelada(DadosConsulta dadosConsulta)
        {
            var retorno = new DadosAgendamentoCancelamento { listaStatus = new List<StatusCancelamento>() };
            if (dadosConsulta == null || dadosConsulta.CNPJ.IsNullOrEmpty())
                return retorno;

            MidPfj emissor;
            using (MidPfjRules pfjRules = new MidPfjRules())
            {
                emissor = pfjRules.GetPfj(new MidPfj { CnpjCpf = dadosConsulta.CNPJ });
            }
            if (emissor == null)
            {
                var erro = msgRetorno.RetornoPadrao(StatusMID.CNPJNaoCadastradoEmissao);
                retorno.listaStatus.Add(new StatusCancelamento { cStat = erro.cStat, xMotivo = erro.xMotivo, Data = DateTime.Now });
                return retorno;
            }

            using (MidNotaProcessoIncompletoRules rules = new MidNotaProcessoIncompletoRules())
            {
                var agendamento = rules.Seleciona_Nota(dadosConsulta.nNF, dadosConsulta.serie.ToString(), emissor.IdMidPfj, (int)TipoProduto.NFCe);
                if (agendamento == null)
                    return retorno;

                retorno.Inclusao = agendamento.DataInclusao;
                retorno.UltimaExecucao = agendamento.DataAlteracao;
                if (agendamento.DataAlteracao != agendamento.DataInclusao)
                    retorno.PrimeiraExecucao = agendamento.DataAlteracao;
                retorno.listaStatus.Add(new StatusCancelamento
                {
                    cStat = agendamento.LxStatusProcessoIncompleto.ToString(),
                    xMotivo = agendamento.Mensagem,
                    Data = agendamento.DataAlteracao
                });
            }

            return retorno;
        }

        /// <summary>
        /// Receives an NFC-e (or its event) already authorized through the Integrador, zipped,
        /// for the central to keep: checks it opens as XML and records it in the mandatory log.
        /// </summary>
        public RetornoPadrao GuardaNFCeIntegrador(string xmlCompactado)
        {
            if (xmlCompactado.IsNullOrEmpty())
                return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);

            string xml;
            try
            {
                xml = utilcomunicacao.DecodeFromZIP(xmlCompactado);
                XElement.Parse(xml);
            }
            catch (Exception erro)
            {
                var retorno = new RetornoPadrao { cStat = "M9999", xMotivo = "Falha ao descompactar o conteúdo da requisição.\n" + erro.Message };
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GuardaNFCeIntegrador", "Erro", retorno, true, sNome_Arquivo_Log);
                return retorno;
            }

            Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFC.GuardaNFCeIntegrador IP=" + ipAddress, "Usuário=" + GetNomeUsuarioLOG() + " Informações Recebidas", xml, sNome_Arquivo_Log);
            return msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
        }
    }
}
