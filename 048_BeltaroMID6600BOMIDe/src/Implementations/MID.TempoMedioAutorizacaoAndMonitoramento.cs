/*
 * Computes, stores and serves average note authorization times, and handles several scheduled or
 * client-driven jobs of the MID class. ProcessaTempoMedioAutorizacao reads recent timings through
 * MidNotaRules and saves a general, a per-UF and a per-server average through
 * MidTempoMedioAutorizacaoRules. GetTempoMedioAutorizacao later reads one saved average back,
 * compares it with the configured maximum and logs a diversion record when it is exceeded.
 * GetTempoMedioAutorizacaoCalculoDireto instead computes the general average from notes on demand.
 * Incomplete-process requests are stored by RecebeNotasProcessoIncompleto and worked through in
 * batches by AgendamentoCancelamentos, while in-progress flags on the instance keep a second run
 * of the averaging or scheduling job from starting on top of one already running.
 */
#region Referências

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidPfjDS;
using Newtonsoft.Json;
using Beltaro.MID6600.BO.SEFAZ;
using System.ComponentModel.Composition;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO.MidLogMotivoDesvio;
using mm = Beltaro.MID6601.BO.VisoesNFCeDS;
using m = Beltaro.MID6601.BO.VisoesNFCeDS.MidServico;
using Beltaro.Tools;

#endregion

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
   public partial class MID : InterfaceMID
   {
      #region ProcessaTempoMedioAutorizacao
      /// <summary>
      /// Recalculates and saves all averages, and returns the general one with DesviarPDE set when
      /// it exceeds the maximum. The result starts as zero with no diversion and stays that way
      /// when the run is skipped, when configuration is missing, or when an exception occurs before
      /// it is filled, since exceptions are only logged.
      /// </summary>
      private TempoMedioAutorizacao ProcessaTempoMedioAutorizacao()
      {
         TempoMedioAutorizacao tempoMedioAutorizacao = new TempoMedioAutorizacao
         {
            TempoMedio = 0,
            DesviarPDE = false,
            MotivoDesvio = "TempoMedioExcedido"
         };

         // Guards against overlapping runs: while the flag is set, this call returns the default
         // result at once and only logs when the run in progress started.
         if (ATUALIZA_TEMPO_MEDIO_EM_PROCESSAMENTO)
         {
            Funcoes.GravaLog(sThread
               , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
               , "Processo de Atualização do tempo médio de autorização em processamento"
               , HORA_INICIAL_TEMPO_MEDIO.ToString("dd-MM-yyyy HH:mm:ss")
               );

            return tempoMedioAutorizacao;
         }

         // The start time and flag are set before the try, so the finally block clears the flag on
         // every exit path, including the early return for missing configuration and any
         // exception.
         HORA_INICIAL_TEMPO_MEDIO = DateTime.Now;
         ATUALIZA_TEMPO_MEDIO_EM_PROCESSAMENTO = true;

         try
         {
            // The cutoff is taken once, two minutes before now, before any averaging starts; it is
            // passed to DeletarMidTempoMedioAutorizacao at the very end of the run.
            DateTime dataParFim = DateTime.Now.AddMinutes(-2);
            Funcoes.GravaLog(sThread
               , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
               , "Inicio do Processo de Atualização do tempo médio de autorização"
               , HORA_INICIAL_TEMPO_MEDIO.ToString("dd-MM-yyyy HH:mm:ss")
               );

            InsereLogProcessoServidor(TipoProcesso.TempoMedioAutorizacao);

            try
            {
               int tempoMedioUltimosMinutos = util.TempoMedioAutorizacaoUltimosMinutos();
               bool filtrarPorEmissor = util.TempoMedioAutorizacaoFiltrarPorEmissor();
               bool filtrarPorUF = util.TempoMedioAutorizacaoFiltrarPorUF();
               bool filtrarPorServidor = util.TempoMedioAutorizacaoFiltrarPorServidor();
               double tempoMedioMaximo = util.TempoMedioAutorizacaoMaximo();

               // A window or maximum of zero switches averaging off. The return still passes
               // through the finally block, so the flag is cleared and the end of the run is
               // logged.
               if (tempoMedioUltimosMinutos == 0 || tempoMedioMaximo == 0)
               {
                  tempoMedioAutorizacao.TempoMedio = 0;
                  tempoMedioAutorizacao.DesviarPDE = false;
                  tempoMedioAutorizacao.MotivoDesvio = "TempoMedioExcedido";
                  Funcoes.GravaLog(sThread
                     , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
                     , "Parâmetros não configurados", "tempoMedioAutorizacaoUltimosMinutos: "
                     + tempoMedioUltimosMinutos + " | " + "tempoMedioAutorizacaoMaximo: "
                     + tempoMedioMaximo);
                  return tempoMedioAutorizacao;
               }

               using (MidNotaRules nota = new MidNotaRules())
               {
                  int nQtdGeral;
                  // nQtdGeral receives the sample count from the same query and is saved together
                  // with the average.
                  double tempoMedioGeral = nota.GetTempoMedioAutorizacaoGeral(tempoMedioUltimosMinutos, out nQtdGeral);
                  // Only positive values are scaled, so zero stays zero. For example, 2500 becomes
                  // 2.5, and that scaled value is what gets compared with tempoMedioMaximo and
                  // saved.
                  if (tempoMedioGeral > 0)
                  {
                     tempoMedioGeral = tempoMedioGeral / 1000;
                  }

                  tempoMedioAutorizacao.TempoMedio = tempoMedioGeral;
                  // The comparison is strict: with a maximum of 3, an average of exactly 3 does
                  // not divert, while 3.01 does.
                  tempoMedioAutorizacao.DesviarPDE = tempoMedioAutorizacao.TempoMedio > tempoMedioMaximo;
                  tempoMedioAutorizacao.MotivoDesvio = "TempoMedioExcedido";

                  // Each save opens its own MidTempoMedioAutorizacaoRules and disposes it right
                  // after, here and in both loops below.
                  using (var tRules = new MidTempoMedioAutorizacaoRules(true))
                  {
                     tRules.SalvaTempoMedioAutorizacaoRulesGeral(tempoMedioGeral, nQtdGeral);
                  }

                  Dictionary<string, int> dicUFQtd;
                  // Averages come back keyed by UF, and dicUFQtd holds the count for each key. A
                  // key missing from dicUFQtd throws inside the loop, which ends the whole run in
                  // the outer catch and skips the server averages and the cleanup.
                  Dictionary<string, double> listaTempoMedioUF = nota.GetTempoMedioAutorizacaoUF(tempoMedioUltimosMinutos, out dicUFQtd);

                  foreach (KeyValuePair<string, double> item in listaTempoMedioUF)
                  {
                     double tempoMedioUF = item.Value;
                     if (item.Value > 0)
                     {
                        tempoMedioUF = (tempoMedioUF) / 1000;
                     }

                     using (var tRules = new MidTempoMedioAutorizacaoRules(true))
                     {
                        tRules.SalvaTempoMedioAutorizacaoRulesUF(item.Key, tempoMedioUF, dicUFQtd[item.Key]);
                     }
                  }

                  // dicUFQtd is filled again, now with the count per server. The indexer below
                  // throws KeyNotFoundException if a server key is missing from it.
                  Dictionary<string, double> listaTempoMedioServidor = nota.GetTempoMedioAutorizacaoServidor(tempoMedioUltimosMinutos, out dicUFQtd);

                  // Server averages are scaled and saved the same way as the UF ones, one rules
                  // instance per key.
                  foreach (KeyValuePair<string, double> item in listaTempoMedioServidor)
                  {
                     double tempoMedioServidor = item.Value;
                     if (item.Value > 0)
                     {
                        tempoMedioServidor = (tempoMedioServidor) / 1000;
                     }

                     using (var tRules = new MidTempoMedioAutorizacaoRules(true))
                     {
                        tRules.SalvaTempoMedioAutorizacaoRulesServidor(item.Key, tempoMedioServidor, dicUFQtd[item.Key]);
                     }
                  }

                  // The cleanup runs last, so it happens only when every save before it succeeded.
                  // It uses the cutoff captured at the start rather than the current time.
                  using (var tRules = new MidTempoMedioAutorizacaoRules(true))
                  {
                     tRules.DeletarMidTempoMedioAutorizacao(dataParFim);
                  }
               }

            }
            catch (Exception ex)
            {
               // The error is only logged. The method still returns what the result held at that
               // point; for example, if a UF save failed, the general average and its DesviarPDE
               // are already set.
               Funcoes.GravaLog_Erro(sThread
                  , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                  "Erro", ex.ToString());
            }
         }
         finally
         {
            // Clearing the flag here lets the next call run even after an exception.
            ATUALIZA_TEMPO_MEDIO_EM_PROCESSAMENTO = false;
            Funcoes.GravaLog(sThread
               , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
               , "Fim do Processo de Atualização do tempo médio de autorização"
               , DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss")
               );
         }

         return tempoMedioAutorizacao;
      }
      #endregion

      #region GetTempoMedioAutorizacao

      /// <summary>
      /// Reads a previously saved average instead of computing one, chooses the grouping from
      /// configuration, and writes a diversion log row when the average exceeds the maximum. Any
      /// exception is logged, and the default or partly filled result is returned.
      /// </summary>
      public TempoMedioAutorizacao GetTempoMedioAutorizacao(string cnpj)
      {
         TempoMedioAutorizacao tempoMedioAutorizacao = new TempoMedioAutorizacao
         {
            TempoMedio = 0,
            DesviarPDE = false,
            MotivoDesvio = "TempoMedioExcedido"
         };

         // This is the reason text for the diversion log. Below, the grouping and its key are
         // appended, giving for example TempoMedioExcedido|UF: followed by the issuer's UF.
         string sMotivoDesvio = "TempoMedioExcedido";

         try
         {
            string UF = string.Empty;
            int IdMidPfj = 0;
            string ultimoServidorUtilizado = "";
            int tempoMedioUltimosMinutos = util.TempoMedioAutorizacaoUltimosMinutos();
            bool filtrarPorEmissor = util.TempoMedioAutorizacaoFiltrarPorEmissor();
            bool filtrarPorUF = util.TempoMedioAutorizacaoFiltrarPorUF();
            bool filtrarPorServidor = util.TempoMedioAutorizacaoFiltrarPorServidor();
            double tempoMedioMaximo = util.TempoMedioAutorizacaoMaximo();

            if (tempoMedioUltimosMinutos == 0 || tempoMedioMaximo == 0)
            {
               tempoMedioAutorizacao.TempoMedio = 0;
               tempoMedioAutorizacao.DesviarPDE = false;
               tempoMedioAutorizacao.MotivoDesvio = "TempoMedioExcedido";
               return tempoMedioAutorizacao;
            }

            // The issuer lookup by CNPJ fills UF and IdMidPfj. With an empty CNPJ or an unknown
            // issuer, both keep their empty or zero defaults, so the UF or server key used below
            // is empty.
            if (!string.IsNullOrEmpty(cnpj))
            {
               using (MidPfjRules ordemServico = new MidPfjRules())
               {
                  MidPfj dadosEmissor = ordemServico.Dados_Emissor(0, cnpj);
                  if (dadosEmissor != null)
                  {
                     int IdUF = dadosEmissor.IdUf;
                     UF = dadosEmissor.SiglaUf;
                     IdMidPfj = dadosEmissor.IdMidPfj;
                  }
               }

               if (IdMidPfj != 0)
               {
                  // The last server used is looked up only for a known issuer and only when server
                  // grouping is configured.
                  if (filtrarPorServidor)
                  {
                     using (MidNotaRules nota = new MidNotaRules())
                     {
                        ultimoServidorUtilizado = nota.GetUltimoServidorUtilizado(IdMidPfj);
                     }
                  }
               }
            }

            // By default the general average is read with an empty key. Because of the else if, UF
            // grouping takes precedence when both the UF and server flags are set.
            DomainKeyPair tipoTempoMedioGeral = dmvLxTipoTempoMedio.GERAL;

            byte tipoTempoMedio = Convert.ToByte(tipoTempoMedioGeral.Value);
            string siglaKey = string.Empty;
            if (filtrarPorUF)
            {
               DomainKeyPair tipoTempoMedioPorUF = dmvLxTipoTempoMedio.UF;

               tipoTempoMedio = Convert.ToByte(tipoTempoMedioPorUF.Value);
               siglaKey = UF;

               sMotivoDesvio = sMotivoDesvio + "|UF:" + siglaKey;
            }
            else if (filtrarPorServidor)
            {
               DomainKeyPair tipoTempoMedioPorServidor = dmvLxTipoTempoMedio.SERVIDOR;

               tipoTempoMedio = Convert.ToByte(tipoTempoMedioPorServidor.Value);
               siglaKey = ultimoServidorUtilizado;

               sMotivoDesvio = sMotivoDesvio + "|Servidor:" + siglaKey;
            }

            using (var tRules = new MidTempoMedioAutorizacaoRules(true))
            {
               // A zero or negative value leaves the default result, so nothing is diverted and no
               // log row is written when no positive average is stored.
               double tempoMedio = tRules.GetTempoMedioAutorizacaoPesquisa(tipoTempoMedio, siglaKey);

               if (tempoMedio > 0)
               {
                  tempoMedioAutorizacao.TempoMedio = tempoMedio;
                  // The comparison is strict, as in the recalculation: equal to the maximum means
                  // no diversion.
                  tempoMedioAutorizacao.DesviarPDE = tempoMedioAutorizacao.TempoMedio > tempoMedioMaximo;
                  tempoMedioAutorizacao.MotivoDesvio = "TempoMedioExcedido";
               }
            }

            // A log row records the configured maximum and the measured average as decimals, plus
            // the reason text. IdCadastroEmissor stays null when no issuer was found for the CNPJ.
            if (tempoMedioAutorizacao != null && tempoMedioAutorizacao.DesviarPDE)
            {
               using (MidLogMotivoDesvioRules lNota = new MidLogMotivoDesvioRules(true))
               {
                  int? idMidPFJ = null;

                  if (IdMidPfj != 0)
                  {
                     idMidPFJ = IdMidPfj;
                  }

                  lNota.InsertMidLogMotivoDesvio(new MidLogMotivoDesvio()
                  {
                     LxTipoLogMotivoDesvio = Convert.ToByte(dmvLxTipoLogMotivoDesvio.TEMPO_MAXIMO_EXCEDIDO.Value),
                     DataHora = Funcoes.GetDateTimeBD(),
                     Endereco = urlEntrada,
                     ValorParametro = Convert.ToDecimal(tempoMedioMaximo),
                     ValorMedido = Convert.ToDecimal(tempoMedioAutorizacao.TempoMedio),
                     Motivo = sMotivoDesvio,
                     IdCadastroEmissor = idMidPFJ
                  });
               }
            }

            string sTempoMedio = "";
            try
            {
               // Serialization feeds only the log line below. If it fails, sTempoMedio stays empty
               // and the returned result is unaffected.
               sTempoMedio = (tempoMedioAutorizacao != null ? JsonConvert.SerializeObject(tempoMedioAutorizacao, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, }) : "");
            }
            catch (Exception exJson)
            {

            }

            Funcoes.GravaLog(sThread
               , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
               , "tempoMedioAutorizacaoMaximo:" + tempoMedioMaximo + "|" + "tempoMedioAutorizacaoFiltrarPorUF:" + filtrarPorUF + "|" + "tempoMedioAutorizacaoFiltrarPorServidor:" + filtrarPorServidor + " | Retorno: " + sTempoMedio);
         }
         catch (Exception ex)
         {
            Funcoes.GravaLog_Erro(sThread
               , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
               "Erro", ex.ToString());
         }

         return tempoMedioAutorizacao;
      }
      #endregion

      #region GetTempoMedioAutorizacaoCalculoDireto
      /// <summary>
      /// Computes the general average directly from notes over the configured window, without
      /// saving it or writing a diversion log. This method has no try block, so exceptions from
      /// configuration or rules calls reach the caller.
      /// </summary>
      public TempoMedioAutorizacao GetTempoMedioAutorizacaoCalculoDireto(string cnpj, bool pesquisar)
      {
         TempoMedioAutorizacao tempoMedioAutorizacao = new TempoMedioAutorizacao
         {
            TempoMedio = 0,
            DesviarPDE = false,
            MotivoDesvio = "TempoMedioExcedido"
         };

         int tempoMedioUltimosMinutos = util.TempoMedioAutorizacaoUltimosMinutos();
         bool filtrarPorEmissor = util.TempoMedioAutorizacaoFiltrarPorEmissor();
         bool filtrarPorUF = util.TempoMedioAutorizacaoFiltrarPorUF();
         bool filtrarPorServidor = util.TempoMedioAutorizacaoFiltrarPorServidor();
         double tempoMedioMaximo = util.TempoMedioAutorizacaoMaximo();

         if (tempoMedioUltimosMinutos == 0 || tempoMedioMaximo == 0)
         {
            tempoMedioAutorizacao.TempoMedio = 0;
            tempoMedioAutorizacao.DesviarPDE = false;
            tempoMedioAutorizacao.MotivoDesvio = "TempoMedioExcedido";
            return tempoMedioAutorizacao;
         }

         if (!string.IsNullOrEmpty(cnpj))
         {
            using (MidPfjRules ordemServico = new MidPfjRules())
            {
               MidPfj dadosEmissor = ordemServico.Dados_Emissor(0, cnpj);
               if (dadosEmissor != null)
               {
                  int IdUF = dadosEmissor.IdUf;
                  int IdMidPfj = dadosEmissor.IdMidPfj;
               }
            }
         }

         using (MidNotaRules nota = new MidNotaRules())
         {
            double tempoMedio = nota.GetTempoMedioAutorizacao(tempoMedioUltimosMinutos);
            // Only a positive average is scaled by 1000 and compared strictly with the maximum.
            // Otherwise the zero, no-diversion defaults are returned.
            if (tempoMedio > 0)
            {
               tempoMedio = tempoMedio / 1000;
               tempoMedioAutorizacao.TempoMedio = tempoMedio;
               tempoMedioAutorizacao.DesviarPDE = tempoMedioAutorizacao.TempoMedio > tempoMedioMaximo;
               tempoMedioAutorizacao.MotivoDesvio = "TempoMedioExcedido";
            }
         }

         return tempoMedioAutorizacao;
      }
      #endregion

      #region RecebeNotasProcessoIncompleto
      /// <summary>
      /// Validates a request for an incomplete range of notes and stores it as a pending record,
      /// returning a status object rather than throwing.
      /// </summary>
      public RetornoPadrao RecebeNotasProcessoIncompleto(DadosAgendamento dadosProcessoIncompleto)
      {
         if (dadosProcessoIncompleto == null)
         {
            return msgRetorno.RetornoPadrao(StatusMID.DadosJsonNulo);
         }

         Funcoes.GravaLog(sThread, typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " IP=" + ipAddress, "Informações Recebidas", dadosProcessoIncompleto, sNome_Arquivo_Log);

         RetornoPadrao retorno = null;

         try
         {
            // A non-positive start or end number is not treated as an error. The call reports
            // Processamento_OK and stores nothing, for example when nNF is 0.
            if (dadosProcessoIncompleto.nNF <= 0 || dadosProcessoIncompleto.nNF_Fim <= 0)
            {
               return msgRetorno.RetornoPadrao(StatusMID.Processamento_OK);
            }

            using (MidPfjRules pfjRules = new MidPfjRules())
            {
               var dadosPFJ = pfjRules.GetPfj(new MidPfj
               {
                  CnpjCpf = dadosProcessoIncompleto.CNPJ
               });

               //Verifica se o CNPJ/CPF está cadastrado
               if (dadosPFJ.IsNullOrEmpty())
               {
                  return msgRetorno.RetornoPadrao(StatusMID.CNPJNaoCadastradoEmissao);
               }

               // A RetornoPadraoException raised anywhere inside this try, including during this
               // access check, is caught below, and its RetornoPadrao becomes the returned status
               // instead of OK.
               Verifica_Acesso_Servidor(dadosPFJ.IdSolucao);

               byte status = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
               using (MidNotaProcessoIncompletoRules rules = new MidNotaProcessoIncompletoRules())
               {
                  var registro = new Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto()
                  {
                     IdNotaProcessoIncompleto = 0,
                     IdCadastroEmissor = dadosPFJ.IdMidPfj,
                     NfNumero = dadosProcessoIncompleto.nNF,
                     NfNumeroFim = dadosProcessoIncompleto.nNF_Fim,
                     NfSerie = dadosProcessoIncompleto.serie.ToString(),
                     IdProduto = dadosProcessoIncompleto.IdProduto,
                     Justificativa = dadosProcessoIncompleto.xJust,
                     PermiteInutCont = dadosProcessoIncompleto.permiteInutilizarContingencia,
                     IndicaInutilizacao = dadosProcessoIncompleto.IndicaInutilizacao
                  };

                  // A range covering more than one number is always marked IndicaInutilizacao,
                  // whatever the client sent. For example, 10 to 12 forces true, while 10 to 10
                  // keeps the client's value.
                  if (registro.NfNumero != registro.NfNumeroFim)
                  {
                     registro.IndicaInutilizacao = true;
                  }

                  rules.Insert_Update(true, 0, status, registro, null, false, 0);
               }
            }
         }
         catch (RetornoPadraoException re)
         {
            retorno = re.RetornoPadrao;
         }
         catch (Exception ex)
         {
            // Any other exception is logged together with the request, and Processamento_Erro is
            // returned.
            Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, "Erro=" + ex.ToString(), dadosProcessoIncompleto);
            return msgRetorno.RetornoPadrao(StatusMID.Processamento_Erro);
         }

         // A null retorno means no RetornoPadraoException was caught, so the request was stored
         // and OK is returned.
         retorno = retorno == null ? msgRetorno.RetornoPadrao(StatusMID.Processamento_OK) : retorno;
         return retorno;
      }
      #endregion

      #region AgendamentoCancelamentos
      /// <summary>
      /// Works through pending incomplete-process records in batches until a selection comes back
      /// empty. Each record is handed to ProcessoIncompleto.Executa_Agendamento.
      /// </summary>
      public void AgendamentoCancelamentos(string sNada = "")
      {
         // This sets the instance's log file name, so later log calls made through this MID
         // instance also write to the scheduling log.
         sNome_Arquivo_Log = "Agendamento_Cancelamento_#DATA#";

         // The lock makes the check and the set of the running flag a single step between threads.
         // The processing itself runs outside the lock.
         lock (lockAgendamentoCancelamentos)
         {
            if (AGENDAMENTO_CANCELAMENTO_EM_PROCESSAMENTO)
            {
               Funcoes.GravaLog_Obrigatorio(sThread
                  , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
                  , "Agendamento de Cancelamento ainda em processamento"
                  , HORA_INICIAL_AGENDAMENTO_CANCELAMENTO.ToString("HH:mm:ss") + " Situação="
                  + AGENDAMENTO_CANCELAMENTO_SITUACAO
                  , sNome_Arquivo_Log
                  );

               // A run already marked in progress blocks this one unless Tempo_Minutos reports
               // more than 180 for its start time. In that case it is treated as stale and this
               // call takes over; for example, a run started 200 minutes earlier no longer blocks.
               if (!(Funcoes.Tempo_Minutos(HORA_INICIAL_AGENDAMENTO_CANCELAMENTO) > 180))
               {
                  return;
               }
            }

            HORA_INICIAL_AGENDAMENTO_CANCELAMENTO = DateTime.Now;
            AGENDAMENTO_CANCELAMENTO_EM_PROCESSAMENTO = true;
            AGENDAMENTO_CANCELAMENTO_SITUACAO = sThread + "-Iniciando Processamento";
         }

         ProcessoIncompleto processoIncompleto = new ProcessoIncompleto(sThread, sNome_Arquivo_Log);
         Funcoes.GravaLog_Obrigatorio(sThread
            , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
            , "Iniciando Processamento"
            , "", sNome_Arquivo_Log
            );

         string sSql = "";
         // primeira_vez is true only for the first selection. dataBase stays fixed for the whole
         // run and is passed with every selection.
         bool primeira_vez = true;
         DateTime dataBase = DateTime.Now;

         using (var rules = new MidNotaProcessoIncompletoRules())
         {
            while (true)
            {
               AGENDAMENTO_CANCELAMENTO_SITUACAO = sThread + "-Selecionando registros";
               var listaRegistros = rules.Seleciona_Registros_Processamento(primeira_vez, dataBase, ref sSql);
               // A SQL problem is reported through the ref string and is only logged. The loop
               // continues with whatever list the selection returned.
               if (sSql != "")
               {
                  Funcoes.GravaLog_Erro(sThread
                     , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
                     , "Erro no SQL"
                     , sSql, true, sNome_Arquivo_Log
                     );
               }

               primeira_vez = false;

               // The loop ends when a selection returns null or an empty list.
               if (listaRegistros.IsNullOrEmpty() || listaRegistros.Count() == 0)
               {
                  break;
               }

               foreach (var item in listaRegistros)
               {
                  AGENDAMENTO_CANCELAMENTO_SITUACAO = sThread + "-Processando id=" + item.IdNotaProcessoIncompleto;
                  // Each record has its own try, so a failing record is logged and the rest of the
                  // batch continues.
                  try
                  {
                     Funcoes.GravaLog_Obrigatorio(sThread
                        , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
                        , "Processando"
                        , "id=" + item.IdNotaProcessoIncompleto.ToString()
                        , sNome_Arquivo_Log
                        );
                     processoIncompleto.Executa_Agendamento(item, false);
                  }
                  catch (Exception ex)
                  {
                     Funcoes.GravaLog_Erro(sThread
                        , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
                        , "Erro"
                        , ex.ToString()
                        , true
                        , sNome_Arquivo_Log
                        );
                  }
               }
            }
         }

         Funcoes.GravaLog_Obrigatorio(sThread
            , typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name
            , "Finalizando Processamento"
            , "", sNome_Arquivo_Log
            );

         // Clearing the status text and flag lets the next call start without waiting for the
         // 180-minute limit.
         AGENDAMENTO_CANCELAMENTO_SITUACAO = "";
         AGENDAMENTO_CANCELAMENTO_EM_PROCESSAMENTO = false;
      }
      #endregion

      #region GerarAssinaturaSAT
      /// <summary>
      /// Returns the issuer's SAT signature together with the software-house CNPJ that was passed
      /// in. Any exception is logged and then rethrown to the caller.
      /// </summary>
      public DadosEmissor GerarAssinaturaSAT(string cnpj, string cnpjSoftwareHouse)
      {
         try
         {
            string signAC = string.Empty;

            MidPfjRules rules = new MidPfjRules();
            MidPfj dados = rules.GetPfj(new MidPfj { CnpjCpf = cnpj });
            // A stored signature is reused. A new one is generated and saved only when the issuer
            // exists and has none. If dados is null an empty signature is returned.
            if (dados != null && dados.Signac.IsNullOrEmpty())
            {
               signAC = new MidAssinaturaSATRules().GerarAssinaturaRet(cnpj, cnpjSoftwareHouse);
               rules.Salva_Assinatura(cnpj, signAC, cnpjSoftwareHouse);
            }
            else
            {
               signAC = dados != null ? dados.Signac : string.Empty;
            }

            return new DadosEmissor
            {
               SignAC = signAC,
               CNPJ_Software_House = cnpjSoftwareHouse
            };
         }
         catch (Exception ex)
         {
            Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name,
                "Erro", ex.ToString());
            throw ex;
         }
      }
      #endregion

      #region SalvarTempoMedioClient
      /// <summary>
      /// Saves each client-side timing through one MidNotaRules and marks the same list items with
      /// Sucesso and Obs, returning the list it received. A failing item does not stop the rest.
      /// </summary>
      public List<TempoMedioClient> SalvarTempoMedioClient(List<TempoMedioClient> listaTempoMedioClient)
      {
         try
         {
            // Qtd only feeds the log line. With a null list it is 0, but the foreach below then
            // throws, and the outer catch logs and rethrows.
            int Qtd = listaTempoMedioClient != null && listaTempoMedioClient.Any() ? listaTempoMedioClient.Count() : 0;

            Funcoes.GravaLog(sThread, typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, "Inicio em " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " | Itens=" + Qtd.ToString());
            string sItem = "";

            using (MidNotaRules nRules = new MidNotaRules())
            {
               foreach (TempoMedioClient itemTRegistro in listaTempoMedioClient)
               {
                  // sItem is built before the save, so both the false-return message and the
                  // exception log can name the item.
                  sItem = string.Format("IdProduto={0}|CNPJ={1}|Serie={2}|NumeroNota={3}"
                     , itemTRegistro.IdProduto.ToString()
                     , itemTRegistro.CNPJ
                     , itemTRegistro.Serie
                     , itemTRegistro.NumeroNota.ToString()
                     );
                  try
                  {
                     if (nRules.SalvaTempoMedioClient(itemTRegistro.IdProduto, itemTRegistro.CNPJ,
                         itemTRegistro.Serie, itemTRegistro.NumeroNota, itemTRegistro.DataInicio,
                         itemTRegistro.DataFim)
                     )
                     {
                        itemTRegistro.Sucesso = true;
                     }
                     else
                     {
                        // A false return from SalvaTempoMedioClient stores the item description in
                        // Obs. An exception stores the full exception text instead.
                        itemTRegistro.Sucesso = false;
                        itemTRegistro.Obs = "Erro no Item = " + sItem;
                     }
                  }
                  catch (Exception ex)
                  {
                     itemTRegistro.Sucesso = false;
                     itemTRegistro.Obs = ex.ToString();
                     Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, "Item = " + sItem + " | Erro", ex.ToString());
                  }
               }
            }

            Funcoes.GravaLog(sThread, typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, "Fim em " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
            return listaTempoMedioClient;
         }
         catch (Exception ex)
         {
            Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + "."
               + System.Reflection.MethodBase.GetCurrentMethod().Name, "Erro", ex.ToString());
            throw ex;
         }
      }
      #endregion

      #region ConsultaDestinacao
      /// <summary>
      /// Builds the list of NFe issuers due for a destination query, one DadosProcessar per issuer
      /// id. On error it logs and returns an empty list instead of throwing.
      /// </summary>
      public List<DadosProcessar> GetConsultaDestinacao()
      {
         InsereLogProcessoServidor(TipoProcesso.ConsultaDestinacao);

         sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";

         List<DadosProcessar> lista = new List<DadosProcessar>();
         try
         {
            // For an int-backed enum, GetHashCode returns the underlying value, so this is the
            // numeric value of TipoProduto.NFe.
            int IdProduto = TipoProduto.NFe.GetHashCode();

            using (MidCadastroProdutoRules rules = new MidCadastroProdutoRules())
            {
               // Only the step that prepares issuers for a new query round runs under
               // lockDestinacao. The selection that follows, which is given
               // util.QuantidadeEmissores(), runs outside the lock.
               lock (lockDestinacao)
               {
                  rules.Seleciona_Emissores_Nova_Consulta(IdProduto);
               }

               List<int> listaEmissores = rules.Seleciona_Emissor_ConsultaDestinacao(IdProduto, util.QuantidadeEmissores());

               foreach (var IdCadastroEmissor in listaEmissores)
               {
                  DadosProcessar item = new DadosProcessar();
                  item.IdCadastroEmissor = IdCadastroEmissor;
                  lista.Add(item);
               }
            }

            Funcoes.GravaLog(sThread, typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, "", lista, sNome_Arquivo_Log);

            return lista;
         }
         catch (Exception ex)
         {
            Funcoes.GravaLog_Erro(sThread, typeof(MID).FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, "Erro", ex.ToString(), true, sNome_Arquivo_Log);
         }

         return new List<DadosProcessar>();
      }

      /// <summary>
      /// Runs the destination query for the single issuer in processoNotas with a new NFEntrada.
      /// There is no error handling here, so exceptions reach the caller.
      /// </summary>
      public void ConsultaDestinacao(ProcessoNotas processoNotas)
      {
         NFEntrada nFEntrada = new NFEntrada();
         nFEntrada.ConsultaDestinacao((int)processoNotas.IdCadastroEmissor);
      }
      #endregion

      #region Monitoramento
      /// <summary>
      /// Returns null whatever ParametrosConsulta holds, so callers receive no Monitoramento
      /// object.
      /// </summary>
      public Monitoramento MonitoramentoNotas(NotaDetalhePesquisa ParametrosConsulta)
      {
         return null;
      }
      #endregion
   }
}
