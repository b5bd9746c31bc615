using System;
using System.ComponentModel.Composition;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes;
using System.IO.Compression;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        #region Processo Incompleto
        private void ConsultaNotaProcessoIncompleto_5h(int idNota, int? idProduto)
        {
            // Zero is not a valid invoice id; nothing is queried or logged for it.
            if (idNota == 0)
            {
                return;
            }

            // The log file is chosen per product; any value other than NFCe, including null, logs
            // under NFe.
            if (idProduto == (int)TipoProduto.NFCe)
            {
                sNome_Arquivo_Log = TipoProduto.NFCe.ToString() + "_#DATA#";
            }
            else
            {
                sNome_Arquivo_Log = TipoProduto.NFe.ToString() + "_#DATA#";
            }

            DateTime dtHoraLimite = util.Hora_Limite(false);

            try
            {
                //Consultar Nota na Sefaz
                RetornoPadrao retNota = null;
                using (MidNotaRules midNotaRules = new MidNotaRules())
                {
                    var clsNota = (from f in midNotaRules.GetNotas()
                                   .Where(f => f.IdNota == idNota)
                                   select new { f.IdCadastro, Serie = f.NfSerie, NfNumero = f.NfNumero }).FirstOrDefault();

                    using (MidCadastroRules midCadastroRules = new MidCadastroRules())
                    {
                        // Indexing [0] throws when no emitter matches; if no invoice matched
                        // above, clsNota is null and reading IdCadastro throws too. Both land in
                        // the catch below and are logged, not rethrown.
                        var clsEmissorXML = midCadastroRules.GetEmissores().Where(f => f.IdCadastro == clsNota.IdCadastro).ToList()[0];
                        DadosConsulta dadosConsulta = new DadosConsulta
                        {
                            CNPJ = clsEmissorXML.CnpjCpf,
                            nNF = clsNota.NfNumero,
                            serie = Convert.ToInt32(clsNota.Serie),
                            ConsultaSefaz = true,
                            Consulta_entre_Servidores = true
                        };

                        bool geraFalhaConsulta = false;
                        if (idProduto == (int)TipoProduto.NFe)
                        {
                            retNota = new NF() { sThread = this.sThread }.ConsultaNFe(dadosConsulta);
                        }
                        else if (idProduto == (int)TipoProduto.NFCe)
                        {
                            //VERIFICA SE JA PASSOU 5 HORAS E A NOTA JA TEM MAIS DE 1 LOTE GERADO
                            //1 LOTE - ENVIA AUTORIZACAO 
                            //2 LOTE - CONSULTA AUTORIZACAO
                            //3 LOTE - ENVIA CONTINGENCIA
                            //4 LOTE - CONSULTA CONTINGENCIA
                            //OS LOTES 3 E 4 NAO SERAO BLOQUEADOS ENQUANTO NAO PASSAR 5h
                            //ISSO PERMITIR EM CASOS DE INDISPONIBILIDADE DA SEFAZ CONSEGUIMOS TENTAR ENVIAR AUTORIZACAO NOVAMENTE
                            if (!dtHoraLimite.Equals(DateTime.MinValue) && 
                                DateTime.Now > dtHoraLimite)
                            {
                                // The re-queue path is only reached for NFCe, when a time limit is
                                // set (not DateTime.MinValue) and it has already passed; before
                                // that, contingency lots are left alone so authorization can still
                                // be retried.
                                geraFalhaConsulta = PodeReenviarProcessoIncompleto(idNota);
                            }

                            bool reenviouNota = false;
                            if (geraFalhaConsulta)
                            {
                                //REENVIA A NOTA CASO POSSA
                                //EXISTE UM PROBLEMA QUE EM CERTAS SITUACOES O CARA CONSEGUE USAR UM LOTE QUE ESTA EM ESPERA PARA GERAR
                                //A AUTORIZACAO
                                reenviouNota = ReenviarNota(idNota);
                            }

                            // When a lot is pending, no status request is made; a fixed reason is
                            // recorded instead so the log still shows why this pass skipped the
                            // query.
                            if (reenviouNota)
                            {
                                retNota = new RetornoPadrao();
                                retNota.xMotivo = "Existem lotes pendentes";
                            }
                            else
                            {
                                retNota = new NFC() { sThread = this.sThread }.ConsultaNFCe(dadosConsulta);
                            }
                        }

                        // A null result, possible for an unknown product type that falls through
                        // both branches, records nothing.
                        if (retNota != null)
                        {
                            //INSERE MENSAGEM DE LOG
                            using (MidControleIncompletoRules controleIncompletoRules = new MidControleIncompletoRules())
                            {
                                // The stored text joins the timestamp, ToString() of the result
                                // and its JSON with nulls left out, so only fields the result
                                // actually set show up.
                                controleIncompletoRules.Insert_Update(
                                    idNota,
                                    DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") +
                                    retNota.ToString() +
                                    Newtonsoft.Json.JsonConvert.SerializeObject(
                                    retNota, new Newtonsoft.Json.JsonSerializerSettings
                                    {
                                        NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                                    }),
                                    0);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged here per invoice and not rethrown, so one failing invoice does
                // not stop the calling loop.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ConsultaNotaProcessoIncompleto_5h", "ID_NOTA=" + idNota + " Erro", e.ToString(), true, sNome_Arquivo_Log);
            }
        }

        private bool ReenviarNota(int idNota)
        {
            //SE O LOTE DE CONTINGENCIA NAO ESTIVER EM IMPORTADO NEM EM FALHA, ELE VOLTA PARA IMPORTADO
            //DE FORMA QUE O SERVICO CONSIGA PEGAR ESTE LOTE E ENVIAR NOVAMENTE.
            //SE JA ESTIVER EM IMPORTADO OU EM FALHA, CONSIDERA QUE JA EXISTE LOTE PARA ENVIAR
            bool jaTemLoteParaEnviar = false;
            using (MidNotaLoteRules midNotaLoteRules = new MidNotaLoteRules())
            {
                var notaLote = midNotaLoteRules.BuscaLoteEnvioContingencia(idNota);
                // A contingency lot in any status other than AGUARDANDO_PROCESSAMENTO or ERRO_PROCESSO is moved back to
                // AGUARDANDO_PROCESSAMENTO so the sending service picks it up again; a null lot or a null status
                // leaves nothing to re-queue and the result stays false.
                if (notaLote != null && notaLote.LxStatusLote != null && 
                    !notaLote.LxStatusLote.Equals(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value)) && 
                    !notaLote.LxStatusLote.Equals(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.ERRO_PROCESSO.Value)))
                {
                    // Dating the lot ten minutes in the past, rather than now, gives it an age
                    // before it is picked up again.
                    notaLote.DataLote = DateTime.Now.AddMinutes(-10);
                    notaLote.LxStatusLote = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

                    MidNotaLoteRules.UpdateNotaLote(notaLote, true);
                    jaTemLoteParaEnviar = true;
                }

                // This check runs after the update above, so a lot just moved to AGUARDANDO_PROCESSAMENTO also
                // matches here; the result is true whenever a lot is already waiting in AGUARDANDO_PROCESSAMENTO
                // or ERRO_PROCESSO, whether or not it was changed.
                if (notaLote != null && notaLote.LxStatusLote != null &&
                    (notaLote.LxStatusLote.Equals(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value)) ||
                     notaLote.LxStatusLote.Equals(Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusLote.ERRO_PROCESSO.Value))))
                {
                    jaTemLoteParaEnviar = true;
                }
            }

            return jaTemLoteParaEnviar;
        }

        /// <summary>
        /// Only the count of consultation lots is checked: more than 3 means a re-queue may be
        /// tried. At exactly 3 or fewer this returns false and the invoice is queried normally.
        /// </summary>
        private bool PodeReenviarProcessoIncompleto(int idNota)
        {
            //SE A QUANTIDADE DE LOTES DE CONSULTA FOR MAIOR QUE 3 - 2 CONSULTA E 2 CONTINGENCIA, PODE VERIFICAR SE ESTA STUCK
            //E GERA UMA FALHA DE CONSULTA NA PROPRIA NOTA PERMITINDO QUE REENVIE A NOTA NOVAMENTE NA EXECUCAO DA CONSULTA
            //EXPLICACAO - EM CASOS DE PERDA DO PONTEIRO DE CONSULTA NO JSON O SISTEMA NUNCA RESOLVIA, PORTANTO EH PRECISO IDENTIFICAR PELA QUANTIDADE DE LOTES
            using (MidNotaLoteMovRules midNotaLoteMovRules = new MidNotaLoteMovRules())
            {
                if (midNotaLoteMovRules.QuantidadeLotesConsulta(idNota) > 3)
                {
                    return true;
                }
            }

            return false;
        }

        public void EnviaNotasProcessoIncompleto_5h(ProcessoNotas processoNotas)
        {
            Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaNotasProcessoIncompleto_5h", "Notas para Consulta", processoNotas);

            bool primeira = true;

            // This computes a limit with true while the per-invoice method recomputes it with
            // false; the value here is not read again.
            var dtHoraLimite = util.Hora_Limite(true);
            foreach (int item in processoNotas.NotaList.Select(f => f.IdNota))
            {
                // The server process log entry is written once per batch, and only when the list
                // has at least one invoice; an empty list writes only the opening log line.
                if (primeira)
                {
                    primeira = false;
                    // The service id is the base incomplete-process service plus the product id,
                    // so each product logs under its own service.
                    int idServico_MID_LOG = (int)LogDS.Servico.ConsultaNotaProcessoIncompleto + (int)processoNotas.Processo.IdProduto;

                    InsereLogProcessoServidor(idServico_MID_LOG);
                }

                try
                {
                    ConsultaNotaProcessoIncompleto_5h(item, processoNotas.Processo.IdProduto);
                }
                catch (Exception e)
                {
                    // Covers anything thrown outside the inner try, so the loop moves on to the
                    // next invoice.
                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.EnviaNotasProcessoIncompleto_5h", "ID_NOTA=" + item + " Erro", e.ToString(), true);
                }
            }
        }
        #endregion

        #region Banco para gerar LOG
        public List<DadosProcessar> GetLotesAguardandoGeracaoLog(int idProduto)
        {
            return null;
        }
        #endregion
    }
}
