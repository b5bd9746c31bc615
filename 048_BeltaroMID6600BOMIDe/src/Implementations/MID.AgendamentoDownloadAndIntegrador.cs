/*
 * Schedules XML download requests, processes pending ones, and stores or reads integrator
 * reconciliation records. AgendarDownload validates a request, finds the issuer by CNPJ and saves
 * a Notas row whose product flags come from IdProduto. GetAgendamentosDownloadPendente lists the
 * Ids of pending schedules, and ProcessaAgendamentoDownload takes one such Id and dispatches to
 * the routine for its product. GetRetornoConciliacaoByChaveNota maps the reconciliation rows for
 * an access key to RetornoIntegrador items. SincronizaRequisicoesIntegradorMFE finds the note for
 * a list's access key and stores each item against it, with logging through the class's sThread
 * field.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Composition;
using Beltaro.MID6601.BO.MidPfjDS;
using System.Data.SqlClient;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        /// <summary>
        /// Checks run in the order written, and the first failure returns a new object with only
        /// Mensagem set, so callers read Mensagem to learn the outcome. On success the same input
        /// instance comes back with a completion message.
        /// </summary>
        public DadosAgendamentoDownloadXML AgendarDownload(DadosAgendamentoDownloadXML dadosAgendamentoDownloadXML)
        {
            try
            {
                if (dadosAgendamentoDownloadXML == null)
                    return new DadosAgendamentoDownloadXML() { Mensagem = "Dados do agendamento não informados!" };

                DateTime dataInicial = DateTime.MinValue;
                // DataInicial and DataFinal arrive as strings and are parsed with
                // DateTime.TryParse under the current culture, so an empty or unparseable value
                // stops the request here.
                if (!DateTime.TryParse(dadosAgendamentoDownloadXML.DataInicial, out dataInicial))
                    return new DadosAgendamentoDownloadXML() { Mensagem = "Data Inicial não informada/inválida!" };

                DateTime dataFinal = DateTime.MinValue;
                if (!DateTime.TryParse(dadosAgendamentoDownloadXML.DataFinal, out dataFinal))
                    return new DadosAgendamentoDownloadXML() { Mensagem = "Data Final não informada/inválida!" };

                if (string.IsNullOrEmpty(dadosAgendamentoDownloadXML.CNPJ))
                    return new DadosAgendamentoDownloadXML() { Mensagem = "CNPJ não informado!" };

                // Only zero counts as missing; any other IdProduto passes, even one that sets none
                // of the product flags below.
                if (dadosAgendamentoDownloadXML.IdProduto == 0)
                    return new DadosAgendamentoDownloadXML() { Mensagem = "Id do Produto não informado!" };

                if (string.IsNullOrEmpty(dadosAgendamentoDownloadXML.Email))
                    return new DadosAgendamentoDownloadXML() { Mensagem = "E-mail não informado!" };

                // Built only for the start log line; Email is not part of it.
                string origemparametro = $"CNPJ={dadosAgendamentoDownloadXML.CNPJ.ToString()}|DataInicial={dadosAgendamentoDownloadXML.DataInicial.ToString()}|DataFinal={dadosAgendamentoDownloadXML.DataFinal.ToString()}|IdProduto={dadosAgendamentoDownloadXML.IdProduto.ToString()}";

                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AgendarDownload", "Inicio em " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " | " + origemparametro);

                MidPfj midPfj = new MidPfj();

                using (MidPfjRules midPfjRules = new MidPfjRules())
                {
                    //Obter o id gpecon por cnpj/cpf
                    midPfj = midPfjRules.Dados_Emissor(0, dadosAgendamentoDownloadXML.CNPJ);
                }
                // A null result from Dados_Emissor means the CNPJ has no issuer record, so nothing
                // is saved.
                if (midPfj == null)
                    return new DadosAgendamentoDownloadXML() { Mensagem = "Dados do CNPJ não encontrados!" };


                using (MidDownloadRules midAgendamentoDownloadXMLRules = new MidDownloadRules())
                {
                    //salva na midsNotaDownload
                    Notas nota = new Notas();
                    nota.IdGpecon = midPfj.IdGpecon;
                    nota.IdMidPfj = midPfj.IdMidPfj;
                    nota.CnpjCpf = dadosAgendamentoDownloadXML.CNPJ;                    
                    nota.NfEmissaoDe = dataInicial;
                    nota.NfEmissaoAte = dataFinal;
                    // IdProduto 2 or 7 marks NFC-e, 1 marks NF-e and 5 marks NF-e Entrada. For
                    // example, 7 gives chkNFC true and the other two false, while 3 saves a row
                    // with all three flags false.
                    nota.chkNFC = (dadosAgendamentoDownloadXML.IdProduto == 2 || dadosAgendamentoDownloadXML.IdProduto == 7);
                    nota.chkNFE = (dadosAgendamentoDownloadXML.IdProduto == 1);
                    nota.chkNFEntrada = (dadosAgendamentoDownloadXML.IdProduto == 5);
                    nota.EmailSolicitante = dadosAgendamentoDownloadXML.Email;

                    midAgendamentoDownloadXMLRules.SalvarMidDownload(nota);
                }
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AgendarDownload", "Fim em " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));

                if (dadosAgendamentoDownloadXML != null)
                    dadosAgendamentoDownloadXML.Mensagem = "Agendamento concluído!";
                return dadosAgendamentoDownloadXML;
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.AgendarDownload", "Erro", ex.ToString());

                // Unlike the other methods here, the error is logged and then rethrown, so the
                // caller sees the failure.
                throw ex;
            }
        }

        /// <summary>
        /// Agendamentos de download de XML pendentes (ou presos em GERANDO há mais de 60 minutos),
        /// um por item, com o IdDownload em Id. Erros são gravados no log e dão lista vazia.
        /// </summary>
        public List<DadosProcessar> GetAgendamentosDownloadPendente()
        {
            try
            {
                using (MidNotaDownloadXmlRules rules = new MidNotaDownloadXmlRules())
                {
                    // Only IdDownload is copied; each DadosProcessar carries just the Id that
                    // ProcessaAgendamentoDownload later receives.
                    return rules.GetMidDownloadPendente().Select(d => new DadosProcessar { Id = d.IdDownload }).ToList();
                }
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.GetAgendamentosDownloadPendente", "Erro", ex.ToString());
            }

            // Reached only when an exception was caught above.
            return new List<DadosProcessar>();
        }

        /// <summary>
        /// Processa o agendamento de download cujo IdDownload vem em processoNotas.Id, pelo produto
        /// marcado nele (NF-e, NF-e Entrada ou NFC-e; a NFC-e pelo link quando há diretório e
        /// endereço de download configurados).
        /// </summary>
        public void ProcessaAgendamentoDownload(ProcessoNotas processoNotas)
        {
            try
            {
                MidDownload download;
                string enderecoAgendaDownloadXML;
                using (MidNotaDownloadXmlRules rules = new MidNotaDownloadXmlRules())
                {
                    // Both values are read inside the same using block, before the rules object is
                    // disposed.
                    download = rules.GetMidDownloadDados(processoNotas.Id, true);
                    enderecoAgendaDownloadXML = rules.GetEnderecoDownload();
                }
                // An Id with no record ends the call without logging.
                if (download == null)
                    return;

                // The flags are tested in order NF-e, NF-e Entrada, NFC-e, so only the first set
                // flag runs. A record with none set does nothing.
                if (download.IndicaNfe)
                    ProcessaAgendamentoDownloadNF(processoNotas, download);
                else if (download.IndicaNfeEntrada)
                    ProcessaAgendamentoDownloadNFEntrada(processoNotas, download);
                else if (download.IndicaNfc)
                {
                    string diretorioAgendaDownloadXML = util.DiretorioAgendaDownloadXML(true);
                    // The link variant needs both a directory from util and an address from the
                    // rules. If either is null or empty, the plain NFC-e routine runs instead.
                    if (!string.IsNullOrEmpty(diretorioAgendaDownloadXML) && !string.IsNullOrEmpty(enderecoAgendaDownloadXML))
                        ProcessaAgendamentoDownloadNFC_Link(processoNotas, download, enderecoAgendaDownloadXML, diretorioAgendaDownloadXML);
                    else
                        ProcessaAgendamentoDownloadNFC(processoNotas, download);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a loop over pending Ids can go on to the
                // next one.
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.ProcessaAgendamentoDownload", "Erro", ex.ToString());
            }
        }

        public string GetVersao_MIDe()
        {
            // Returns a fixed literal.
            return "1.0.27.00";
        }

        public RetornoPadrao GetRetornoConciliacaoByChaveNota(string chaveAcesso)
        {
            RetornoPadrao retorno = new RetornoPadrao();
            MidConcilicacaoIntegradorRules conciliacao = new MidConcilicacaoIntegradorRules();
            var concilicacaoLista = conciliacao.GetByChaveNota(chaveAcesso);
            // With a null or empty result, RetornoIntegradorList is left as the new RetornoPadrao
            // sets it.
            if (concilicacaoLista != null && concilicacaoLista.Any())
            {
                var retornoLista = new List<RetornoIntegrador>();

                foreach (var item in concilicacaoLista)
                {
                    // A null IdFila becomes 0, and the fiscal response is passed on as its
                    // ToString text.
                    retornoLista.Add(new RetornoIntegrador { IdReferenciaClient = item.IdReferencia, IdPagamento = item.IdPagamento, IdFila = item.IdFila ?? 0, Retorno = item.RetornoRespostaFiscal.ToString() });
                }
                retorno.RetornoIntegradorList = retornoLista;
            }

            return retorno;
        }

        /// <summary>
        /// Returns true when the list is null, since nothing is done. Returns false when the first
        /// item's key is blank or no note matches it.
        /// </summary>
        public bool SincronizaRequisicoesIntegradorMFE(List<DadosPdvDS.MidConcilicacaoIntegrador> listaMidConcilicacaoIntegrador)
        {
            if (listaMidConcilicacaoIntegrador != null)
            {
                MidConcilicacaoIntegradorRules crudConciliacaoIntegrador = new MidConcilicacaoIntegradorRules();
                var nfc = new MidNotaNfcRules(true);
                var nfe = new MidNotaNfeRules(true);
                // Only the first item's access key is used, and every item is stored under the
                // note found for it.
                var chaveNota = listaMidConcilicacaoIntegrador.Select(o => o.ChaveAcessoNota).FirstOrDefault();
                if (string.IsNullOrWhiteSpace(chaveNota))
                {
                    return false;
                }
                // NFC-e notes are searched first, matching the key against either ChaveAcessoMid
                // or ChaveAcessoRecebida. FirstOrDefault yields 0 when none match, which the next
                // check treats as not found.
                var idNota = nfc.GetNotas().Where(o => o.ChaveAcessoMid.Equals(chaveNota) || o.ChaveAcessoRecebida.Equals(chaveNota)).Select(o => o.IdNota).FirstOrDefault();
                if (idNota == 0)
                {
                    // NF-e notes are searched only when no NFC-e note matched.
                    idNota = nfe.GetNotas().Where(o => o.ChaveAcessoMid.Equals(chaveNota) || o.ChaveAcessoRecebida.Equals(chaveNota)).Select(o => o.IdNota).FirstOrDefault();
                }
                if (idNota == 0)
                {
                    return false;
                }
                listaMidConcilicacaoIntegrador.ForEach(
                    o =>
                    {
                        // Each item is added separately with the resolved idNota, so the IdNota of
                        // the incoming object plays no part.
                        crudConciliacaoIntegrador.Add(
                        new Beltaro.MID6601.BO.Classes.MidConcilicacaoIntegrador()
                        {
                            IdReferencia = o.IdReferencia,
                            IdNota = idNota,
                            IdPagamento = o.IdPagamento,
                            IdFila = o.IdFila,
                            RetornoRespostaFiscal = o.RetornoRespostaFiscal
                        }
                    );
                    }
                    );
            }
            return true;
        }
    }
}
