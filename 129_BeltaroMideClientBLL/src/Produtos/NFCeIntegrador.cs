/*
 * Runs NFC-e operations through a fiscal integrator by exchanging files, and runs two batch jobs:
 * one repairs pending cancellations, the other pushes stored results to a central web API.
 * Autoriza, Cancelar, Consulta and Inutilizar each build an IntegradorFiscal request with the NFCE
 * component, a production or homologation method name and four parameters. EnviaParaIntegrador
 * then writes that request, reads the reply and removes the exchanged file. CorrecaoCancelamentos
 * rebuilds distribution and event XML for confirmed cancellations and stores them in
 * RetornoAutorizacoes with StatusSincronizacaoMID 1. GuardaNFCeIntegrador later POSTs the stored
 * XML of status-1 records and sets status 2 on success, which lets CorrecaoCancelamentos stop
 * holding those notes back. The log queue, thread name, utilities and communication objects used
 * throughout are inherited members.
 */
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Contracts;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
	/// <summary>
	/// NFC-e implementation of the integrator contract; each public operation is stateless per call
	/// except for the inherited communication and log fields it reuses.
	/// </summary>
	public class NFCeIntegrador : AbstractIntegradorFiscal, INFCeIntegrador
	{
        /// <summary>
        /// Component name written into every request built below.
        /// </summary>
        private const string _COMPONENTE = "NFCE";
        /// <summary>
        /// Each operation has a production method name and a homologation one prefixed with H; the
        /// GetMetodo helpers choose between them.
        /// </summary>
        private const string _METODO_AUTORIZA_NFC = "NfeAutorizacaoLote12";
        private const string _METODO_AUTORIZA_NFC_HML = "HNfeAutorizacaoLote12";
        private const string _METODO_CANCELA_NFC = "RecepcaoEvento";
        private const string _METODO_CANCELA_NFC_HML = "HRecepcaoEvento";
        private const string _METODO_CONSULTA_NFC = "NfeConsulta2Soap12";
        private const string _METODO_CONSULTA_NFC_HML = "HNfeConsulta2Soap12";
        private const string _METODO_INUTILIZA_NFC = "NfeInutilizacao2Soap12";
        private const string _METODO_INUTILIZA_NFC_HML = "HNfeInutilizacao2Soap12";

        /// <summary>
        /// Writes the request under the given identifier, reads the integrator's reply for that
        /// same identifier, and turns it into a RetornoIntegrador. A reply counts as failed when it
        /// is blank or contains "&lt;InnerException&gt;", "ERRO INTERNO" or "ERRO : ". sMetodo is
        /// used both as the log method suffix and to relax the missing-reply exception for
        /// "Consulta".
        /// </summary>
        private RetornoIntegrador EnviaParaIntegrador(String identificador, String xml, DateTime dtInicio, string sMetodo)
		{
            GravaArquivo(identificador, xml);

            string arquivoRetorno = LerArquivo(identificador);

            // Any of these markers sends the call down the failure path, even if the rest of the
            // reply looks well formed.
            if (String.IsNullOrWhiteSpace(arquivoRetorno) || arquivoRetorno.Contains("<InnerException>") || arquivoRetorno.Contains("ERRO INTERNO") || arquivoRetorno.Contains("ERRO : "))
            {
                // "<InnerException>" gets its own log message because it means the integrator
                // rejected the XML's format rather than failing to answer.
                if (!String.IsNullOrWhiteSpace(arquivoRetorno) && arquivoRetorno.Contains("<InnerException>"))
                {
                    geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                    {
                        Arquivo_log = NomeArquivoLog,
                        Thread = sThread,
                        Metodo = "NFCeIntegrador." + sMetodo,
                        Mensagem = proxyutil.TempoRetornoProcessamento(dtInicio) + "Xml retornou com erro de formatação! Veja o log do client para visualizar o xml.",
                    });
                }
                else
                {
                    geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                    {
                        Arquivo_log = NomeArquivoLog,
                        Thread = sThread,
                        Metodo = "NFCeIntegrador." + sMetodo,
                        Mensagem = proxyutil.TempoRetornoProcessamento(dtInicio) + FALHA_COMUNICACAO_INTEGRADOR
                    });
                }

                // The input-side file is removed on failure so the same request is not picked up
                // again; its success flag decides whether to throw below.
                Boolean exclusao = ExcluirArquivo(IntegradorInput, identificador);
                // The check order matters: for any method other than Consulta, a failed removal
                // throws the "no response" exception first, even when the reply held
                // "<InnerException>". Consulta never throws here and falls through to the EE
                // result.
                if (sMetodo != "Consulta" && !exclusao)
                    throw new Exception("O Integrador não gerou uma resposta para a requisição.");
                // Reaching this point means the input file was removed or the method is Consulta;
                // a format error is still raised as an exception rather than returned.
                if (!string.IsNullOrWhiteSpace(arquivoRetorno) && arquivoRetorno.Contains("<InnerException>"))
                    throw new Exception("Xml retornou com erro de formatação! Veja o log do client para visualizar o xml.");

                // Remaining failures are returned, not thrown, as code "EE" with the standard "no
                // reply from integrator" text as the value.
                RetornoPadrao retornoPadrao = msgErros.RetornaErro(CodErro.SemRetornoDoIntegrador, "");
                return new RetornoIntegrador() { CodigoResposta = "EE", ValorReposta = retornoPadrao.xMotivo };
            }

            // Only a reply that passed all checks is parsed; the output-side file is removed after
            // parsing, and that removal's result is ignored.
            RetornoIntegrador retornoIntegrador = GeraRetornoIntegrador(arquivoRetorno);
            ExcluirArquivo(IntegradorOutput, identificador);

            return retornoIntegrador;
        }

        /// <summary>
        /// Serializes an authorization request; the identifier must already be set by Autoriza.
        /// Dados is Base64-encoded so arbitrary XML can travel as one parameter value.
        /// </summary>
        private String GeraXMLAutorizacao(AutorizaNFCeIntegrador autorizaNFCeIntegrador)
        {
            IntegradorFiscal integradorFiscal = new IntegradorFiscal();
            integradorFiscal.Identificador.Valor = autorizaNFCeIntegrador.Identificador;
            integradorFiscal.Componente.Nome = _COMPONENTE;
            integradorFiscal.Componente.Metodo.Nome = GetMetodoAutoriza(autorizaNFCeIntegrador.IndicaHomologacao);
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = autorizaNFCeIntegrador.NumeroSessao });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "versaoDados", Valor = autorizaNFCeIntegrador.VersaoDados });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "cUF", Valor = autorizaNFCeIntegrador.UF });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "dados", Valor = utilRetorno.Base64Encode(autorizaNFCeIntegrador.Dados) });

            return utilRetorno.ObjectToStringXML(integradorFiscal);
        }

        /// <summary>
        /// Same layout as the authorization request, with the cancellation method name;
        /// RecepcaoEvento is the event reception method.
        /// </summary>
        private String GeraXMLCancelamento(CancelaNFCeIntegrador cancelaNFCeIntegrador)
        {
            IntegradorFiscal integradorFiscal = new IntegradorFiscal();
            integradorFiscal.Identificador.Valor = cancelaNFCeIntegrador.Identificador;
            integradorFiscal.Componente.Nome = _COMPONENTE;
            integradorFiscal.Componente.Metodo.Nome = GetMetodoCancela(cancelaNFCeIntegrador.IndicaHomologacao);
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = cancelaNFCeIntegrador.NumeroSessao });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "versaoDados", Valor = cancelaNFCeIntegrador.VersaoDados });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "cUF", Valor = cancelaNFCeIntegrador.UF });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "dados", Valor = utilRetorno.Base64Encode(cancelaNFCeIntegrador.Dados) });

            return utilRetorno.ObjectToStringXML(integradorFiscal);
        }

        /// <summary>
        /// Same layout as the other requests, with the consultation method name.
        /// </summary>
        private String GeraXMLConsulta(ConsultaNFCeIntegrador consultaNFCeIntegrador)
        {
            IntegradorFiscal integradorFiscal = new IntegradorFiscal();
            integradorFiscal.Identificador.Valor = consultaNFCeIntegrador.Identificador;
            integradorFiscal.Componente.Nome = _COMPONENTE;
            integradorFiscal.Componente.Metodo.Nome = GetMetodoConsulta(consultaNFCeIntegrador.IndicaHomologacao);
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = consultaNFCeIntegrador.NumeroSessao });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "versaoDados", Valor = consultaNFCeIntegrador.VersaoDados });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "cUF", Valor = consultaNFCeIntegrador.UF });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "dados", Valor = utilRetorno.Base64Encode(consultaNFCeIntegrador.Dados) });

            return utilRetorno.ObjectToStringXML(integradorFiscal);
        }

        /// <summary>
        /// Unlike the other builders, this one writes NumeroSessao as the identifier value and
        /// reads the lowercase versaoDados member.
        /// </summary>
        private String GeraXMLInutilizacao(InutilizaNFCeIntegrador inutilizaNFCeIntegrador)
        {
            IntegradorFiscal integradorFiscal = new IntegradorFiscal();
            integradorFiscal.Identificador.Valor = inutilizaNFCeIntegrador.NumeroSessao;
            integradorFiscal.Componente.Nome = _COMPONENTE;
            integradorFiscal.Componente.Metodo.Nome = GetMetodoInutilizacao(inutilizaNFCeIntegrador.IndicaHomologacao);
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "numeroSessao", Valor = inutilizaNFCeIntegrador.NumeroSessao });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "versaoDados", Valor = inutilizaNFCeIntegrador.versaoDados });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "cUF", Valor = inutilizaNFCeIntegrador.UF });
            integradorFiscal.Componente.Metodo.Parametros.Parametros.Add(new ParametroIntegrador { Nome = "dados", Valor = utilRetorno.Base64Encode(inutilizaNFCeIntegrador.Dados) });

            return utilRetorno.ObjectToStringXML(integradorFiscal);
        }

        /// <summary>
        /// false selects the production method, true the homologation one.
        /// </summary>
        private String GetMetodoAutoriza(Boolean indicaHomologacao)
        {
            if (!indicaHomologacao)
                return _METODO_AUTORIZA_NFC;

            return _METODO_AUTORIZA_NFC_HML;
        }

        private String GetMetodoCancela(Boolean indicaHomologacao)
        {
            if (!indicaHomologacao)
                return _METODO_CANCELA_NFC;

            return _METODO_CANCELA_NFC_HML;
        }

        private String GetMetodoConsulta(Boolean indicaHomologacao)
        {
            if (!indicaHomologacao)
                return _METODO_CONSULTA_NFC;

            return _METODO_CONSULTA_NFC_HML;
        }

        private String GetMetodoInutilizacao(Boolean indicaHomologacao)
        {
            if (!indicaHomologacao)
                return _METODO_INUTILIZA_NFC;

            return _METODO_INUTILIZA_NFC_HML;
        }

        /// <summary>
        /// The start time is captured before building the XML so the logged elapsed time covers the
        /// whole call. A fresh identifier is written back into the caller's object, and the same
        /// value names the request file and the XML identifier.
        /// </summary>
        public RetornoIntegrador Autoriza(AutorizaNFCeIntegrador autorizaNFCeIntegrador)
        {
            DateTime dtInicio = DateTime.Now;
            autorizaNFCeIntegrador.Identificador = GetIdentificador();
            string xml = GeraXMLAutorizacao(autorizaNFCeIntegrador);

            return EnviaParaIntegrador(autorizaNFCeIntegrador.Identificador, xml, dtInicio, "Autoriza");
        }

        /// <summary>
        /// Same flow as Autoriza: new identifier, cancellation XML, send.
        /// </summary>
        public RetornoIntegrador Cancelar(CancelaNFCeIntegrador cancelaNFCeIntegrador)
        {
            DateTime dtInicio = DateTime.Now;
            cancelaNFCeIntegrador.Identificador = GetIdentificador();
            string xml = GeraXMLCancelamento(cancelaNFCeIntegrador);

            return EnviaParaIntegrador(cancelaNFCeIntegrador.Identificador, xml, dtInicio, "Cancelar");
        }

        /// <summary>
        /// Same flow as Autoriza; as "Consulta", a failed file removal does not raise the "no
        /// response" exception in EnviaParaIntegrador.
        /// </summary>
        public RetornoIntegrador Consulta(ConsultaNFCeIntegrador consultaNFCeIntegrador)
        {
            DateTime dtInicio = DateTime.Now;
            consultaNFCeIntegrador.Identificador = GetIdentificador();
            string xml = GeraXMLConsulta(consultaNFCeIntegrador);

            return EnviaParaIntegrador(consultaNFCeIntegrador.Identificador, xml, dtInicio, "Consulta");
        }

        /// <summary>
        /// Batch job that resolves lots flagged CancelamentoPendente. It returns true whenever
        /// pending lots were found, not only when one was actually fixed. Each lot either has its
        /// flag cleared, or is skipped and keeps the flag for the next run. Per-lot exceptions are
        /// logged and leave the flag set.
        /// </summary>
        public bool CorrecaoCancelamentos()
        {
            UtilCommon utilCommon = new UtilCommon();

            bool temNotaCorrigida = false;

            DateTime dtInicio = DateTime.Now;
            geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
            {
                Arquivo_log = NomeArquivoLog,
                Thread = sThread,
                Metodo = "NFCeIntegrador.CorrecaoCancelamentos",
                Mensagem = "Início da execução de Correção de Cancelamentos.",
                bGravaLog = false
            });
            LoteBLL loteBLL = new LoteBLL();
            // When the corrupted-database folder check is true, only one lot is handled per run,
            // otherwise up to 100.
            bool bBDCorrompido = utilCommon.ValidaPastaBDCorrompido();
            int iTop = bBDCorrompido ? 1 : 100;

            List<Lote> notasComCancelamentoPendente = loteBLL.GetLote().Where(f => f.CancelamentoPendente).Take(iTop).ToList();
            DatabaseFactory dbfactory = new DatabaseFactory();

            if (notasComCancelamentoPendente.Any())
            {
                temNotaCorrigida = true;
                foreach (Lote notaCancelada in notasComCancelamentoPendente)
                {
                    try
                    {
                        geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                        {
                            Arquivo_log = NomeArquivoLog,
                            Thread = sThread,
                            Metodo = "NFCeIntegrador.CorrecaoCancelamentos",
                            oObjeto = notaCancelada,
                            bGravaLog = false
                        });
                        // A lot with no stored return XML has nothing to reconcile, so its flag is
                        // cleared.
                        if (notaCancelada.xmlRetorno.IsNullOrEmpty())
                        {
                            notaCancelada.CancelamentoPendente = false;
                            loteBLL.AtualizarLote(notaCancelada);
                            continue;
                        }

                        string xmlRetorno = "";
                        // Return XML is stored ZIP-compressed. The last cStat in it is the final
                        // event result; only 135 and 155 count as a confirmed cancellation, and
                        // any other value clears the flag.
                        xmlRetorno = utilCommon.DecodeFromZIP(notaCancelada.xmlRetorno);

                        string cStatFinalEv = utiltransfomadores.GetConteudoTagToList(xmlRetorno, "cStat").LastOrDefault();
                        if (cStatFinalEv.IsNullOrEmpty() || (cStatFinalEv != "135" && cStatFinalEv != "155"))
                        {
                            notaCancelada.CancelamentoPendente = false;
                            loteBLL.AtualizarLote(notaCancelada);
                            continue;
                        }

                        // Looks up the stored authorization result for the same note id; null here
                        // means no record exists yet and one is inserted further down.
                        RetornoAutorizacoes retornoAutorizacao = RetornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(o => o.id_nota == notaCancelada.id_nota).FirstOrDefault();

                        bool bProcessadoNotaResposta = false;
                        String xmlProcessado = "";
                        if (!retornoAutorizacao.IsNullOrEmpty() && !retornoAutorizacao.xml_enviado.IsNullOrEmpty())
                        {
                            // Skips, keeping the flag, when the record was requested within the
                            // last 60 minutes and has not yet been synced (status other than 2).
                            // For example, a request made 30 minutes ago with status 1 is skipped,
                            // while one made 90 minutes ago is processed.
                            if (!(retornoAutorizacao.data_solicitacao < DateTime.Now.AddMinutes(-60)) && retornoAutorizacao.StatusSincronizacaoMID != 2)
                                continue;

                            xmlProcessado = utilCommon.DecodeFromZIP(retornoAutorizacao.xml_enviado);
                            cStatFinalEv = utiltransfomadores.GetConteudoTagToList(xmlProcessado, "cStat").LastOrDefault();

                            // The record is already complete when its stored XML also ends in
                            // cStat 135 or 155 and the event XML is present; the lot is then
                            // marked done without rebuilding.
                            if (!cStatFinalEv.IsNullOrEmpty())
                                if (cStatFinalEv == "135" || cStatFinalEv == "155")
                                    if (!retornoAutorizacao.XmlEventoDistribuicao.IsNullOrEmpty())
                                        bProcessadoNotaResposta = true;
                        }

                        if (bProcessadoNotaResposta)
                        {
                            notaCancelada.CancelamentoPendente = false;
                            loteBLL.AtualizarLote(notaCancelada);
                            continue;
                        }
                        // The access key is read from the original sent XML, and CNPJ, number and
                        // series are derived from it. A key that fails long.Parse or int.Parse
                        // throws into the catch, so the lot stays pending.
                        string xmlAutorizado = utilCommon.DecodeFromZIP(notaCancelada.xmlEnvio);
                        string ChaveNFe = utiltransfomadores.GetConteudoTag(xmlAutorizado, "chNFe");
                        NFCe objNfce = new NFCe();
                        objNfce.bConsulta_NFCe_Integrador_Central = true;
                        string CNPJ = utilCommon.GetCNPJByChave(ChaveNFe);
                        long nfNumero = long.Parse(utilCommon.GetnfNumeroByChave(ChaveNFe));
                        int serie = int.Parse(utilCommon.GetSerieByChave(ChaveNFe));

                        // Without a stored sent XML, the authorized XML is fetched by
                        // consultation. A missing result or cStat skips the lot. 135 or 155 means
                        // it is already cancelled there, so the flag is cleared. Only 100 or 150
                        // with compressed XML present continues.
                        if (retornoAutorizacao.IsNullOrEmpty() || retornoAutorizacao.xml_enviado.IsNullOrEmpty())
                        {
                            DadosConsulta dadosConsulta = new DadosConsulta();
                            dadosConsulta.CNPJ = CNPJ;
                            dadosConsulta.nNF = nfNumero;
                            dadosConsulta.serie = serie;
                            dadosConsulta.GeraDanfe = false;
                            dadosConsulta.GeraDanfeHTML = false;
                            dadosConsulta.DevolveXml = true;
                            RetornoPadrao retornoPadraoConsulta = objNfce.Consulta(dadosConsulta, false, true, true);
                            
                            if (retornoPadraoConsulta.IsNullOrEmpty() || retornoPadraoConsulta.cStat.IsNullOrEmpty())
                                continue;

                            if (retornoPadraoConsulta.cStat == "135" || retornoPadraoConsulta.cStat == "155")
                            {
                                notaCancelada.CancelamentoPendente = false;
                                loteBLL.AtualizarLote(notaCancelada);
                                continue;
                            }
                            if (retornoPadraoConsulta.cStat != "100" && retornoPadraoConsulta.cStat != "150")
                                continue;

                            if (retornoPadraoConsulta.XmlCompactado.IsNullOrEmpty())
                                continue;

                            xmlProcessado = utilCommon.DecodeFromZIP(retornoPadraoConsulta.XmlCompactado);
                        }
                        // xmlProcessado now holds either the stored sent XML or the one returned
                        // by the consultation. It is combined with the cancellation return to
                        // build the distribution XML, and the original event is paired with the
                        // same return to build the event XML.
                        XmlSefaz xmlSefaz = new XmlSefaz("0");
                        string xmlNotaResposta = xmlSefaz.TransformarXmlDistribuicaoAutorizacaoECancelamento(xmlProcessado, xmlRetorno, utiltransfomadores.GetConteudoTag(xmlProcessado, "versao"), "");

                        string xmlEvento = xmlSefaz.TransformarXmlDistribuicaoEvento(utilCommon.DecodeFromZIP(notaCancelada.xmlEnvio), xmlRetorno);

                        // A new record is created only when none was found; it is marked
                        // AutorizadaIntegrador so GuardaNFCeIntegrador will select it.
                        bool bInsert = retornoAutorizacao.IsNullOrEmpty();
                        if (bInsert)
                        {
                            retornoAutorizacao = new RetornoAutorizacoes();
                            retornoAutorizacao.id_produto = (int)Common.Produto.NFCe;
                            retornoAutorizacao.cnpj = CNPJ;
                            retornoAutorizacao.numeroNota = nfNumero;
                            retornoAutorizacao.serie = serie;
                            retornoAutorizacao.data_solicitacao = DateTime.Now;
                            retornoAutorizacao.AutorizadaIntegrador = true;
                        }
                        // Status 1 queues the record for GuardaNFCeIntegrador. Both XMLs are
                        // stored ZIP-compressed, the same form the guard job sends.
                        retornoAutorizacao.StatusSincronizacaoMID = 1;
                        retornoAutorizacao.xml_enviado = utilCommon.EncodeToZIP(xmlNotaResposta);
                        retornoAutorizacao.XmlEventoDistribuicao = utilCommon.EncodeToZIP(xmlEvento);
                        retornoAutorizacao.situacao = (int)Situacao_Nota.Cancelada;
                        retornoAutorizacao.situacao = (int)Situacao_Nota.Cancelada;
                        retornoAutorizacao.data_alteracao = DateTime.Now;

                        // New records are written through AtualizarRetornoAutorizacoes and
                        // existing ones through Salvar.
                        if (bInsert)
                            RetornoAutorizacoesBLL.AtualizarRetornoAutorizacoes(retornoAutorizacao);
                        else
                            RetornoAutorizacoesBLL.Salvar(retornoAutorizacao);

                        // The flag is cleared only after the record was written, so an exception
                        // before this point leaves the lot pending.
                        notaCancelada.CancelamentoPendente = false;
                        loteBLL.AtualizarLote(notaCancelada);
                    }
                    catch (Exception ex)
                    {
                        geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                        {
                            Arquivo_log = NomeArquivoLog,
                            Thread = sThread,
                            Metodo = "NFCeIntegrador.CorrecaoCancelamentos",
                            Mensagem = proxyutil.TempoRetornoProcessamento(dtInicio) + "Mensagem=" + ex.Message + " Erro=" + ex.ToString(),
                            oObjeto = notaCancelada,
                        });
                    }
                }
            }
            loteBLL.Dispose();
            return temNotaCorrigida;
        }

        /// <summary>
        /// Selects authorized records waiting for sync (status 1) whose data_alteracao is earlier
        /// than now and hands them to the overload. It returns true when any were selected, and any
        /// exception is logged rather than thrown.
        /// </summary>
        public bool GuardaNFCeIntegrador()
        {
            bool temNotaGuardada = false;

            DateTime dtInicio = DateTime.Now;
            geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
            {
                Arquivo_log = NomeArquivoLog,
                Thread = sThread,
                Metodo = "NFCeIntegrador.GuardaNFCeIntegrador",
                Mensagem = "Início da execução de guarda de NFCe com o Fiscal Flow Central.",
                bGravaLog = false
            });
            try
            {
                Boolean bBDCorrompido = utilRetorno.ValidaPastaBDCorrompido();
                // With the corrupted-database folder present, one record is sent per run,
                // otherwise up to 100.
                int iTop = bBDCorrompido ? 1 : 100;

                DateTime dtBase = DateTime.Now;

                var notasGuardaIntegrador = RetornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(o => o.AutorizadaIntegrador && o.StatusSincronizacaoMID == 1);
                // The time filter is what postpones failed records. The overload sets
                // data_alteracao 20 minutes ahead on failure, so a record that fails at 10:00 is
                // not selected again until a run after 10:20.
                notasGuardaIntegrador = notasGuardaIntegrador.Where(o => o.data_alteracao < dtBase);
                List<RetornoAutorizacoes> notasParaGuarda = notasGuardaIntegrador.Take(iTop).ToList();

                if (notasParaGuarda.Any())
                {
                    temNotaGuardada = true;
                    GuardaNFCeIntegrador(dtInicio, notasParaGuarda);
                }
            }
            catch (Exception ex)
            {
                geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                {
                    Arquivo_log = NomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFCeIntegrador.GuardaNFCeIntegrador",
                    Mensagem = proxyutil.TempoRetornoProcessamento(dtInicio) + "Mensagem=" + ex.Message + " Erro=" + ex.ToString(),
                });
            }

            return temNotaGuardada;
        }

        /// <summary>
        /// Sends each record's stored XMLs to the central API and returns the last RetornoPadrao
        /// received; it returns null when the list is empty or no record had XML to send. With
        /// bIntegracaoPDV true, results are put on the objects but nothing is saved.
        /// </summary>
        public RetornoPadrao GuardaNFCeIntegrador(DateTime dtInicio, List<RetornoAutorizacoes> notasParaGuarda, bool bIntegracaoPDV = false)
        {
            UtilCommon utilCommon = new UtilCommon();
            RetornoPadrao ret = null;
            if (notasParaGuarda.Any())
            {
                // Central URLs are tried first; if none are configured for the DIVERSOS processing
                // type, any URL is accepted, and having none at all throws.
                bSomente_URL_Central = true;
                List<String> URL_TipoProcessamento = ComunicacoesBLL.GetURL_TipoProcessamento(Convert.ToInt16(MID6601.BO.Domains.dmvProcessamento_URL.DIVERSOS.Value), -1, bSomente_URL_Central);
                if (URL_TipoProcessamento == null || URL_TipoProcessamento.Count == 0 || !URL_TipoProcessamento.Any())
                {
                    bSomente_URL_Central = false;
                    URL_TipoProcessamento = ComunicacoesBLL.GetURL_TipoProcessamento(Convert.ToInt16(MID6601.BO.Domains.dmvProcessamento_URL.DIVERSOS.Value), -1, bSomente_URL_Central);
                }
                if (URL_TipoProcessamento == null || URL_TipoProcessamento.Count == 0 || !URL_TipoProcessamento.Any())
                {
                    throw new ApplicationException(new Erros().RetornaDescErro(CodErro.URLComunicacaoNaoExiste));
                }
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(MID6601.BO.Domains.dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = -1;
                _dadosAutorizacao.sNome_Arquivo_Log = NomeArquivoLog;
                // The communication object is built once and reused for every record in the batch.
                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);

                foreach (var notaFiscalEletronica in notasParaGuarda)
                {
                    try
                    {
                        // Records with neither sent XML nor event XML are skipped without being
                        // updated, so they stay at status 1.
                        if (notaFiscalEletronica.xml_enviado.IsNullOrEmpty() && notaFiscalEletronica.XmlEventoDistribuicao.IsNullOrEmpty())
                            continue;

                        dtInicio = DateTime.Now;
                        geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                        {
                            Arquivo_log = NomeArquivoLog,
                            Thread = sThread,
                            Metodo = "NFCeIntegrador.GuardaNFCeIntegrador",
                            oObjeto = notaFiscalEletronica,
                            bGravaLog = false
                        });

                        // The sent XML goes first and the event XML second. Each is still
                        // ZIP-encoded as stored and is URL-encoded into an "=value" form body.
                        List<string> lstXmls = new List<string>();
                        if (!notaFiscalEletronica.xml_enviado.IsNullOrEmpty())
                            lstXmls.Add(notaFiscalEletronica.xml_enviado);

                        if (!notaFiscalEletronica.XmlEventoDistribuicao.IsNullOrEmpty())
                            lstXmls.Add(notaFiscalEletronica.XmlEventoDistribuicao);

                        bool bRemoveNota = true;
                        foreach (var item in lstXmls)
                        {
                            ret = JsonConvert.DeserializeObject<RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFCWebApi/GuardaNFCeIntegrador", "=" + HttpUtility.UrlEncode(item), "application/x-www-form-urlencoded"));
                            geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                            {
                                Arquivo_log = NomeArquivoLog,
                                Thread = sThread,
                                Metodo = "NFCeIntegrador.GuardaNFCeIntegrador",
                                Mensagem = proxyutil.TempoRetornoProcessamento(dtInicio),
                                oObjeto = ret,
                                bGravaLog = !ret.cStat.Equals("M0075"),
                            });
                            // M0075 is the only cStat counted as success. The first other code
                            // stops sending for this record, so the event XML is not sent if the
                            // sent XML fails. Only non-M0075 responses are written to the log
                            // file.
                            if (!ret.cStat.Equals("M0075"))
                            {
                                bRemoveNota = false;
                                break;
                            }
                        }

                        // The last API response is kept on the record, with null members left out
                        // of the JSON.
                        notaFiscalEletronica.retorno = JsonConvert.SerializeObject(ret, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                        if (!bIntegracaoPDV)
                        {
                            // On success, status 2 takes the record out of the queue; on failure,
                            // it is pushed 20 minutes into the future so the parameterless
                            // overload skips it until then.
                            if (bRemoveNota)
                                notaFiscalEletronica.StatusSincronizacaoMID = 2;
                            else
                                notaFiscalEletronica.data_alteracao = DateTime.Now.AddMinutes(20);

                            RetornoAutorizacoesBLL.AtualizarRetornoAutorizacoes(notaFiscalEletronica);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one record is logged, and the loop moves on; that record is
                        // neither updated nor postponed.
                        geracaolog.EntrarNaFilaNFCe(dadoslog = new Dados_log
                        {
                            Arquivo_log = NomeArquivoLog,
                            Thread = sThread,
                            Metodo = "NFCeIntegrador.GuardaNFCeIntegrador",
                            Mensagem = proxyutil.TempoRetornoProcessamento(dtInicio) + "Mensagem=" + ex.Message + " Erro=" + ex.ToString(),
                            oObjeto = notaFiscalEletronica,
                        });
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Like the other operations, it assigns a fresh Identificador, but the request XML and the
        /// exchanged files are keyed by NumeroSessao.
        /// </summary>
        public RetornoIntegrador Inutilizar(InutilizaNFCeIntegrador inutilizaNFCeIntegrador)
        {
            DateTime dtInicio = DateTime.Now;
            inutilizaNFCeIntegrador.Identificador = GetIdentificador();
            string xml = GeraXMLInutilizacao(inutilizaNFCeIntegrador);

            return EnviaParaIntegrador(inutilizaNFCeIntegrador.NumeroSessao, xml, dtInicio, "Inutilizar");
        }

        /// <summary>
        /// Dependencies are only passed to the base class, which holds them for the members used
        /// above.
        /// </summary>
        public NFCeIntegrador(configuracoes configuracoes, UtilTransfomadores utilTransfomadores, IRequisicaoIntegradorBLL requisicaoIntegradorBLL, IRetornoAutorizacoesBLL retornoAutorizacoesBLL, IComunicacoesBLL comunicacoesBLL) : base(configuracoes, utilTransfomadores, requisicaoIntegradorBLL, retornoAutorizacoesBLL, comunicacoesBLL)
        {
        }
    }
}
