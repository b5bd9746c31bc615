/*
 * Builds one process-wide list of server query entries and then sends document status queries,
 * cancellations and cleanup queries through it. The constructor reads a credential parameter and,
 * if it is present, loads the registered URLs ordered by server type into a static list that every
 * instance shares. The static nullable flag records the outcome of that setup: null means not yet
 * attempted, true means credentials were found, and false means later constructors skip setup.
 * Each Executar method authenticates an entry and then tries it at most twice, calling
 * Refaz_Autenticacao and Iniciar_Autenticacao_no_Servidor between attempts when the entry asks for
 * it. Instances keep only the thread name and the log file name used in log calls.
 */
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe
{
    public class Consulta_Servidor
    {
        #region Variaveis

        /// <summary>
        /// Shared by all instances, but only the constructor takes this lock; the Executar methods
        /// read lstConsulta without it.
        /// </summary>
        static object lockComunicacao = new object();
        /// <summary>
        /// Null until the first constructor runs. It is set to false when the credential parameter
        /// is missing or no usable URL is found.
        /// </summary>
        public static bool? bPesquisar_Senha = null;
        public string sThread { get; set; }
        private string sNome_Arquivo_Log = "";
        /// <summary>
        /// Static, so a list filled by one constructor is reused by every later instance.
        /// </summary>
        private static List<Consulta_Servidor_URL> lstConsulta = new List<Consulta_Servidor_URL>();

        #endregion

        #region Funções

        public Consulta_Servidor(string _sThread, string _sNome_Arquivo_Log, bool bLimpeza_PDE = false)
        {
            lock (lockComunicacao)
            {
                //Obter UUsuario e senha para consultar no sevidor com autenticação digest
                string sUsuario = "";
                string sSenha = "";

                sThread = _sThread;
                sNome_Arquivo_Log = _sNome_Arquivo_Log;

                // Credentials are read only on the first setup attempt. When the flag is already
                // true, sUsuario and sSenha stay empty, which only matters if the list below still
                // has to be built.
                if (bPesquisar_Senha == null)
                {
                    using (var rulesCTL = new TcsParametrosRules())
                    {
                        Beltaro.MID6601.BO.Classes.TcsParametrosRules.Parametro_Valor parametros = null;
                        parametros = rulesCTL.Parametro("USUARIO_SENHA_CONSULTA_SERVIDOR", true);

                        if (!parametros.IsNullOrEmpty())
                        {
                            // Clears any previous list so the URLs loaded below start from empty.
                            lstConsulta = new List<Consulta_Servidor_URL>();

                            // ValorParametro is split as "user|password". A value without '|'
                            // makes index 1 throw.
                            sUsuario = parametros.ValorParametro.Split('|')[0];
                            sSenha = parametros.ValorParametro.Split('|')[1];
                            bPesquisar_Senha = true;
                        }
                        else
                        {
                            if (bPesquisar_Senha == null)
                            {
                                bPesquisar_Senha = false;
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor.Consulta_Servidor", "Falta usuário/senha para acesso", "", true, sNome_Arquivo_Log);
                            }
                        }
                    }
                }

                if (bPesquisar_Senha == true)
                {
                    // The URLs are loaded only when the shared list is empty. An already-filled
                    // list is kept whatever bLimpeza_PDE this call passes.
                    if (lstConsulta == null || lstConsulta.Count == 0)
                    {
                        using (var _rules = new Beltaro.MID6601.BO.Classes.MidSolucaoRules())
                        {
                            lstConsulta = new List<Consulta_Servidor_URL>();

                            List<Beltaro.MID6601.BO.Classes.MidSolucaoRules.Dados_URL> dados_URLs = _rules.Relacao_URLs();

                            // Ordering by TIPO_SERVIDOR sets the order in which every Executar
                            // method walks the entries.
                            dados_URLs = dados_URLs.OrderBy(f => f.TIPO_SERVIDOR).ToList();

                            if (dados_URLs.IsNullOrEmpty() || dados_URLs.Count() == 0)
                            {
                                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor.Consulta_Servidor", "Nenhuma URL Cadastrada", "", true, sNome_Arquivo_Log);
                                bPesquisar_Senha = false;
                            }
                            else
                            {
                                Consulta_Servidor_URL consulta = null;

                                foreach (Beltaro.MID6601.BO.Classes.MidSolucaoRules.Dados_URL rep in dados_URLs)
                                {
                                    //consultar se é somete para limpeza"
                                    if (bLimpeza_PDE)
                                    {
                                        // In cleanup mode, entries with any INDICA_PDE value or
                                        // with no processing type are left out.
                                        if (rep.INDICA_PDE != null || rep.TIPO_PROCESSAMENTO_URL == null) continue;

                                        // Keeps only entries that URL_Valida accepts for the
                                        // LIMPEZA_PDE processing type.
                                        if (!_rules.URL_Valida(Convert.ToInt16(Beltaro.MID6601.BO.Domains.dmvProcessamento_URL.LIMPEZA_PDE.Value), rep.TIPO_PROCESSAMENTO_URL.Value)) continue;
                                    }

                                    // A null INDICA_PDE is passed as false.
                                    consulta = new Consulta_Servidor_URL(rep.URL, rep.TIPO_SERVIDOR.Value, (rep.INDICA_PDE != null && (bool)rep.INDICA_PDE ? true : false), sUsuario, sSenha);
                                    lstConsulta.Add(consulta);
                                }
                                // Filtering can drop every URL, so this case is reported
                                // separately from an empty registration.
                                if (lstConsulta.IsNullOrEmpty() || lstConsulta.Count() == 0)
                                {
                                    Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor.Consulta_Servidor", "Nenhuma URL válida", "", true, sNome_Arquivo_Log);
                                    bPesquisar_Senha = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        //Executar a consulta
        public List<RetornoPadrao> Executar_Consulta(DadosConsulta dadosConsulta, bool NFCe, ref bool bConsultou_Todos_Servidores)
        {
            // Both strings are comma-delimited sets of server types. For entries of types 1, 2 and
            // 1, sServidores_A_Consultar becomes ",1,2,".
            string sServidores_Consultados = ",";
            string sServidores_A_Consultar = ",";

            bool bConsulta_Refaz_Autenticao = false;

            List<RetornoPadrao> retorno = new List<RetornoPadrao>();
            RetornoPadrao retPadrao = null;

            //Código de retorno da busca
            //102	Uso_Autorizado
            //135	Uso_Autorizado
            //155	Cancelada

            bConsultou_Todos_Servidores = true;

            foreach (var rep in lstConsulta)
            {
                // Starts as true, so an empty list returns an empty result with the flag true. Any
                // entry turns it false until a final status or the closing comparison sets it.
                bConsultou_Todos_Servidores = false;

                if (!sServidores_A_Consultar.Contains("," + rep.Tipo_Servidor() + ","))
                {
                    sServidores_A_Consultar += rep.Tipo_Servidor() + ",";
                }
            }

            foreach (var rep in lstConsulta)
            {
                //Executar só para servidores não consultados
                if (!sServidores_Consultados.Contains("," + rep.Tipo_Servidor() + ","))
                {
                    // Authentication runs before every use; its result is read from
                    // rep.bPesquisar.
                    rep.Autenticacao_no_Servidor(sThread, sNome_Arquivo_Log);

                    if (rep.bPesquisar)
                    {
                        // At most two attempts. If the second attempt also asks for
                        // re-authentication, the server type is not marked as queried.
                        for (int x = 0; x <= 1; x++)
                        {
                            //Variaveis
                            bConsulta_Refaz_Autenticao = false;

                            //consultar no servidor
                            bool NFCe_off = false;
                            retPadrao = rep.Consulta_no_Servidor(dadosConsulta, ref bConsulta_Refaz_Autenticao, NFCe, ref NFCe_off);

                            if (bConsulta_Refaz_Autenticao)
                            {
                                rep.Refaz_Autenticacao();
                                //Iniciar autenticação
                                rep.Iniciar_Autenticacao_no_Servidor();
                            }
                            else
                            { 
                                // A response flagged NFCe_off leaves the type unmarked, so later
                                // entries of the same type are still tried.
                                if (NFCe_off)
                                    break;

                                //Se houver retorno sair do loop
                                sServidores_Consultados += rep.Tipo_Servidor() + ",";
                                break;
                            }
                        }
                                                
                        //Resposta válida
                        if (!retPadrao.IsNullOrEmpty())
                        {
                            retorno.Add(retPadrao);

                            // These codes are the final statuses listed above. On the first one
                            // the loop stops.
                            if (retPadrao.cStat == "102" || retPadrao.cStat == "135" || retPadrao.cStat == "155")
                            {
                                bConsultou_Todos_Servidores = true;

                                //Não limpar retorno caso seja a primeira vez
                                if (retorno.Count == 1)
                                    break;
                                else
                                {
                                    //Atualiza retorno
                                    retorno = new List<RetornoPadrao>();
                                    retorno.Add(retPadrao);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Reached only when no final status came back. This covers both an exhausted list and
            // entries skipped because authentication failed.
            if (!bConsultou_Todos_Servidores)
            {
                // retPadrao here is the last answer received, which may be null or a non-final
                // status.
                Funcoes.GravaLog(sThread, "Beltaro.MID6600.BO.MIDe.Common.Consulta_Servidor_URL.Executar_Consulta", "servidores consultados " + sServidores_Consultados + " a pesquisar " + sServidores_A_Consultar, retPadrao, sNome_Arquivo_Log);

                // True only when the two strings match, e.g. ",1,2," against ",1,2,". The result
                // therefore depends on every type having been marked, in list order.
                bConsultou_Todos_Servidores = sServidores_A_Consultar == sServidores_Consultados;
            }
            return retorno;
        }

        //Executar o cancelamento
        public RetornoPadrao Executar_Cancelamento(DadosEvento dadosCancelamento, string sURL, bool NFCe)
        {
            //Variaveis
            bool bConsulta_Refaz_Autenticao = false;
            RetornoPadrao retorno = null;

            // Only entries whose current URL equals sURL are tried, so an unmatched URL returns
            // null.
            foreach (var rep in lstConsulta)
            {
                if (rep.sURL_Atual == sURL)
                {
                    rep.Autenticacao_no_Servidor(sThread, sNome_Arquivo_Log);

                    if (rep.bPesquisar)
                    {
                        for (int x = 0; x <= 1; x++)
                        {
                            //cancelar NFe
                            retorno = rep.Cancela_no_Servidor(dadosCancelamento, ref bConsulta_Refaz_Autenticao, NFCe);

                            // The flag is not reset inside the loop, so the value left by
                            // Cancela_no_Servidor decides the retry.
                            if (bConsulta_Refaz_Autenticao)
                            {
                                rep.Refaz_Autenticacao();
                                //Iniciar autenticação
                                rep.Iniciar_Autenticacao_no_Servidor();
                            }
                            else
                                break;
                        }
                        // Stops at the first entry that gives a non-null answer; otherwise the
                        // next entry with the same URL is tried.
                        if (retorno != null)
                        {
                            break;
                        }
                    }
                }
            }
            return retorno;
        }

        //Executar a consulta para limpeza da base
        public List<RetornoLimpezaPDE> Executar_Consulta_Limpeza(List<ConsultaLimpezaPDE> ConsultaLimpezaPDE)
        {
            //Variaveis
            bool bConsulta_Refaz_Autenticao = false;
            List<RetornoLimpezaPDE> Retorno_Servidor = null;

            // Entries are tried in list order, and the first non-null answer is returned.
            foreach (var rep in lstConsulta)
            {
                rep.Autenticacao_no_Servidor(sThread, sNome_Arquivo_Log);

                if (rep.bPesquisar)
                {
                    for (int x = 0; x <= 1; x++)
                    {
                        //consultar no servidor
                        Retorno_Servidor = rep.Consulta_Limpeza_no_Servidor(ConsultaLimpezaPDE, ref bConsulta_Refaz_Autenticao);

                        if (bConsulta_Refaz_Autenticao)
                        {
                            rep.Refaz_Autenticacao();
                            //Iniciar autenticação
                            rep.Iniciar_Autenticacao_no_Servidor();
                        }
                        else
                            break;
                    }
                    if (Retorno_Servidor != null)
                    {
                        break;
                    }
                }
            }

            // Null when every entry fails authentication or returns nothing.
            return Retorno_Servidor;
        }

        //Executar a consulta direta
        public RetornoPadrao Executar_Consulta_Direta(DadosConsulta dadosConsulta, TipoProduto tipoProduto, string tipoServidor)
        {
            RetornoPadrao retPadrao = null;

            //Variáveis
            bool bConsulta_Refaz_Autenticao = false;

            // Only the first entry of the requested server type is used; other entries of that
            // type are never tried.
            var rep = lstConsulta.FirstOrDefault(o => o.Tipo_Servidor().Equals(tipoServidor));

            if (rep != null)
            {
                rep.Autenticacao_no_Servidor(sThread, sNome_Arquivo_Log);

                if (rep.bPesquisar)
                {
                    for (int x = 0; x <= 1; x++)
                    {
                        //Variaveis
                        bConsulta_Refaz_Autenticao = false;
                        // The NFCe_off signal is ignored here, because only one entry is queried.
                        bool _auxiliar = false;

                        //consultar no servidor
                        retPadrao = rep.Consulta_no_Servidor(dadosConsulta, ref bConsulta_Refaz_Autenticao, tipoProduto.Equals(TipoProduto.NFCe), ref _auxiliar);

                        if (bConsulta_Refaz_Autenticao)
                        {
                            rep.Refaz_Autenticacao();

                            //Iniciar autenticação
                            rep.Iniciar_Autenticacao_no_Servidor();
                        }
                        else
                            break;
                    }
                }
            }

            // Null when no entry matches tipoServidor or its authentication leaves bPesquisar
            // false.
            return retPadrao;
        }
        #endregion
    }
}
