using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.VALNENEX;

namespace Beltaro.Mid_e.Client.Service
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public partial class Servicos
    {
        /// <summary>
        /// Endless worker loop of the incomplete processes: each cycle sends again, through the NFC-e
        /// controller, every note of notaProcessoIncompleto still pending, then sleeps one cycle of
        /// the threads. On SQLite it waits while an authorization is running (Executar_Servicos), as
        /// VerificaContingencia does.
        /// </summary>
        public static void VerificaProcessoIncompleto()
        {
            UtilCommon _UtilCommon = new UtilCommon();
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            DatabaseFactory factory = new DatabaseFactory();
            Int32 _Ciclo_Servicos = 0;

            while (true)
            {
                string sArquivoLogEspecifico = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

                if (factory.IsSQLite() && !_UtilCommon.Executar_Servicos("Servicos.VerificaProcessoIncompleto", sArquivoLogEspecifico, sThread, dtUltimoProcessamentoIncom))
                {
                    Thread.Sleep((_Ciclo_Servicos == 0 ? 60 : _Ciclo_Servicos) * 1000);
                    continue;
                }

                if (_Ciclo_Servicos == 0)
                {
                    configuracoes _dtoConfiguracoes = new configuracoes();
                    try
                    {
                        _dtoConfiguracoes = new configuracoesBLL().GetConfiguracoesDTO();
                    }
                    catch { }
                    _Ciclo_Servicos = _dtoConfiguracoes.Ciclo_Threads < 1 ? 60 : _dtoConfiguracoes.Ciclo_Threads * 60;
                }

                Geracao_Log sGravaLog = new Geracao_Log();
                try
                {
                    List<int> pendentes;
                    pendentes = new notaProcessoIncompletoDAL().GetQuery().Where(w => w.lx_status_nota == (int)StatusNotaProcessoIncompleto.Pendente).Select(w => w.id_nota).ToList();
                    foreach (int idNota in pendentes)
                    {
                        new NFCeController().AutorizaProcessoIncompleto(idNota, sThread);
                    }
                }
                catch (Exception ex)
                {
                    sGravaLog.EntrarNaFilaNFe(new Dados_log() { Arquivo_log = sArquivoLogEspecifico, Thread = sThread, Metodo = "Servicos.VerificaProcessoIncompleto", Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
                }
                finally
                {
                    dtUltimoProcessamentoIncom = DateTime.Now;
                }
                Thread.Sleep(_Ciclo_Servicos * 1000);
            }
        }

        /// <summary>
        /// Purges the fiscal integrator's requests received before the given number of days and
        /// already synchronized with the MID. Errors are logged and never thrown to the caller.
        /// </summary>
        public static void ExclusaoRequisicoesIntegrador(int iPrazoLimpezaBDClient)
        {
            DateTime dtLimite = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);
            Exclusao("Servicos.ExclusaoRequisicoesIntegrador", "requisicaoIntegrador", dtLimite, () =>
            {
                int iQuantidadeExclusoes = 0;
                requisicaoIntegradorBLL bll = new requisicaoIntegradorBLL();
                foreach (requisicaoIntegrador item in bll.GetrequisicaoIntegrador().Where(w => w.DataRecebimento < dtLimite && w.SincronizadoMID == 1).ToList())
                {
                    bll.Delete(item);
                    iQuantidadeExclusoes++;
                }
                return iQuantidadeExclusoes;
            });
        }

        /// <summary>
        /// Purges the requested notes asked for or finished before the given number of days.
        /// </summary>
        public static void ExclusaoNotasSolicitadas(int iPrazoLimpezaBDClient)
        {
            DateTime dtLimite = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);
            Exclusao("Servicos.ExclusaoNotasSolicitadas", "notassolicitadas", dtLimite, () =>
            {
                int iQuantidadeExclusoes = 0;
                notassolicitadasDAL dal = new notassolicitadasDAL();
                foreach (int id in dal.GetQuery().Where(w => w.data_solicitacao < dtLimite || w.data_finalizacao < dtLimite).Select(w => w.id_nota).ToList())
                {
                    dal.Delete(id);
                    iQuantidadeExclusoes++;
                }
                return iQuantidadeExclusoes;
            });
        }

        /// <summary>
        /// Purges the authorization returns changed before the given number of days whose note no
        /// integrator request still points at (or already synchronized with the MID).
        /// </summary>
        public static void ExclusaoRetornoAutorizacoes(int iPrazoLimpezaBDClient)
        {
            DateTime dtLimite = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);
            Exclusao("Servicos.ExclusaoRetornoAutorizacoes", "RetornoAutorizacoes", dtLimite, () =>
            {
                int iQuantidadeExclusoes = 0;
                RetornoAutorizacoesBLL bll = new RetornoAutorizacoesBLL();
                requisicaoIntegradorBLL requisicoes = new requisicaoIntegradorBLL();
                foreach (var item in bll.GetRetornoAutorizacoes().Where(w => w.data_alteracao < dtLimite).Select(w => new { w.id_nota, w.StatusSincronizacaoMID }).ToList())
                {
                    if (item.StatusSincronizacaoMID != (int)StatusSincronizacaoMID.Sincronizado && requisicoes.GetByNota(item.id_nota).Count > 0)
                    {
                        continue;
                    }
                    bll.ExcluirRetornoAutorizacoes(item.id_nota);
                    iQuantidadeExclusoes++;
                }
                return iQuantidadeExclusoes;
            });
        }

        /// <summary>
        /// Purges the consultation returns changed before the given number of days.
        /// </summary>
        public static void ExclusaoRetornoConsulta(int iPrazoLimpezaBDClient)
        {
            DateTime dtLimite = DateTime.Now.AddDays(-iPrazoLimpezaBDClient);
            Exclusao("Servicos.ExclusaoRetornoConsulta", "RetornoConsulta", dtLimite, () =>
            {
                int iQuantidadeExclusoes = 0;
                RetornoConsultaBLL bll = new RetornoConsultaBLL();
                foreach (int id in bll.GetRetornoConsulta().Where(w => w.data_alteracao < dtLimite).Select(w => w.id_nota).ToList())
                {
                    bll.ExcluirRetornoConsulta(id);
                    iQuantidadeExclusoes++;
                }
                return iQuantidadeExclusoes;
            });
        }

        /// <summary>
        /// Logs the limit date, runs the purge and logs how many rows it removed, or its error.
        /// </summary>
        private static void Exclusao(string sMetodo, string sTabela, DateTime dtLimite, Func<int> excluir)
        {
            string sThread = Util.IntToHex(Util.Seleciona_Numero_Thread());
            Geracao_Log oGerenciaLog = new Geracao_Log();
            string sNomeArquivo = "LogServicos" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + DateTime.Now.ToString("HH") + ".txt";

            oGerenciaLog.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNomeArquivo, Thread = sThread, Metodo = sMetodo, Mensagem = dtLimite.ToString("dd/MM/yyyy") });
            try
            {
                int iQuantidadeExclusoes = excluir();
                if (iQuantidadeExclusoes > 0)
                {
                    oGerenciaLog.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNomeArquivo, Thread = sThread, Metodo = sMetodo, Mensagem = "Total de Exlusões em " + sTabela + "=" + iQuantidadeExclusoes.ToString() });
                }
            }
            catch (Exception ex)
            {
                oGerenciaLog.EntrarNaFilaNFe(new Dados_log { Arquivo_log = sNomeArquivo, Thread = sThread, Metodo = sMetodo, Mensagem = "Mensagem=" + ex.Message + " Erro=" + ex.ToString() });
            }
        }
    }
}
