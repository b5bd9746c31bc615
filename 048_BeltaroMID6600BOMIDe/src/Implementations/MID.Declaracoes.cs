/*
 * Holds the static, short-keyed dictionaries that track contingency and cleanup workers for NFCe
 * and NFe, including PDE variants, plus two parallel return-code arrays and small data holders. It
 * also defines clsThread_Contingencia_NFCe, a polling worker. Another thread sets the worker's
 * public iIdNota field. Execute_Thread picks that id up within about a second, wraps it in a
 * one-note ProcessoNotas, passes it to EnviaLoteParaContingenciaOFFLine on the worker's own MID
 * instance, and then clears the id to wait for the next one.
 */
using System.Threading;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.TCS0101.BO;
using System;
using static Beltaro.MID6601.BO.Classes.Util;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using System.Web;
using static Beltaro.MID6601.BO.Classes.MidSatRules;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID
    {




        //*** Testa a Contingencia dos XMLs ***
        /// <summary>
        /// Keyed by state code, these entries record per state whether a contingency worker is
        /// active.
        /// </summary>
        private static Dictionary<short, bool> dicUF_Thread_Contingencia_NFCe = new Dictionary<short, bool>();

        //*** Testa os Lotes/Notas pendentes de Limpeza ***


        private static Dictionary<short, bool> dicUF_Thread_Limpeza_NFCe = new Dictionary<short, bool>();
        /// <summary>
        /// Uses the same short key as dicUF_Thread_Limpeza_NFCe and keeps a DateTime and a
        /// StringBuilder for each key.
        /// </summary>
        private static Dictionary<short, DateTime> dicUF_Thread_Limpeza_NFCe_Horario = new Dictionary<short, DateTime>();
        private static Dictionary<short, System.Text.StringBuilder> dicUF_Thread_Limpeza_NFCe_Situacao = new Dictionary<short, System.Text.StringBuilder>();

        /// <summary>
        /// The NFe counterpart of the three NFCe dictionaries above, with the same key type and the
        /// same value types.
        /// </summary>
        private static Dictionary<short, bool> dicUF_Thread_Limpeza_NFe = new Dictionary<short, bool>();
        private static Dictionary<short, DateTime> dicUF_Thread_Limpeza_NFe_Horario = new Dictionary<short, DateTime>();
        private static Dictionary<short, System.Text.StringBuilder> dicUF_Thread_Limpeza_NFe_Situacao = new Dictionary<short, System.Text.StringBuilder>();

        //*** Testa os Lotes/Notas PDE pendentes de Limpeza ***


        private static Dictionary<short, bool> dicUF_Thread_Limpeza_NFCePDE = new Dictionary<short, bool>();
        /// <summary>
        /// The PDE variants mirror the non-PDE NFCe and NFe dictionaries one for one.
        /// </summary>
        private static Dictionary<short, DateTime> dicUF_Thread_Limpeza_NFCe_HorarioPDE = new Dictionary<short, DateTime>();
        private static Dictionary<short, System.Text.StringBuilder> dicUF_Thread_Limpeza_NFCe_SituacaoPDE = new Dictionary<short, System.Text.StringBuilder>();

        private static Dictionary<short, bool> dicUF_Thread_Limpeza_NFePDE = new Dictionary<short, bool>();
        private static Dictionary<short, DateTime> dicUF_Thread_Limpeza_NFe_HorarioPDE = new Dictionary<short, DateTime>();
        private static Dictionary<short, System.Text.StringBuilder> dicUF_Thread_Limpeza_NFe_SituacaoPDE = new Dictionary<short, System.Text.StringBuilder>();

        //*** Testa o Reprocessamento da Falha na Limpeza ***

        private static string[] sRetornos_Tratados = { "M0002", "M0004", "M0005", "M0007", "M0010", "M0011", "M0012", "M0016", "M0036", "M0037", "M0038", "M0049", "M0052" };
        /// <summary>
        /// Parallel to sRetornos_Tratados: both arrays hold 13 entries, so index i of one lines up
        /// with index i of the other. For example, index 1 pairs "M0004" with 102 and index 2 pairs
        /// "M0005" with 102, so several codes share a number. Any edit must keep the two arrays the
        /// same length and in the same order.
        /// </summary>
        private static int[] iRetornos_Tratados = { 101, 102, 102, 103, 104, 104, 104, 105, 106, 106, 106, 107, 106 };

        /// <summary>
        /// Representa os dados de uma nota em processamento que não foi finalizado por queda de internet ou
        /// algum outro problema.
        /// </summary>
        private class Nota_ProcessoIncompleto
        {
            public int IdNota { get; set; }
            public int IdCadastro { get; set; }
        }

        /// <summary>
        /// Representa os dados do retorno da nota do Sefaz para cancelamento, exclusão e inutilização.
        /// </summary>
        public class Dados_Limpeza
        {
            public int IdNotaLote;
            public string XmlRetorno;
        }

        /// <summary>
        /// Public fields are the hand-off point: a caller writes IdCadastroEmissor and
        /// sNome_Arquivo_Log, then iIdNota, and the polling loop reads them on its next pass.
        /// </summary>
        public class clsThread_Contingencia_NFCe
        {
            /// <summary>
            /// Representa o id da nota de contingência que será reprocessada.
            /// </summary>
            public int iIdNota;

            public string sCodigo_UF = "";

            public int IdCadastroEmissor;

            public string sNome_Arquivo_Log = "";
            /// <summary>
            /// Created only when Execute_Thread starts and reused for every note this worker sends,
            /// so it carries the directory set there.
            /// </summary>
            private MID midContingencia;
            private List<Nota> NotaList;
            /// <summary>
            /// A single instance that is reused, with its Id, IdCadastroEmissor and NotaList
            /// overwritten on every pass.
            /// </summary>
            private ProcessoNotas processoNotas = new ProcessoNotas();
            private string _sDiretorio = "";

            /// <summary>
            /// Stores only the directory and code. iIdNota starts at 0, so the loop idles until a
            /// caller assigns an id.
            /// </summary>
            public clsThread_Contingencia_NFCe(string sDiretorio, string _sCodigo_UF)
            {
                _sDiretorio = sDiretorio;
                sCodigo_UF = _sCodigo_UF;
            }

            /// <summary>
            /// Thread de contingencia das notas, cada uf possui seu proprio thread
            /// </summary>
            public void Execute_Thread()
            {
                midContingencia = new MID();
                midContingencia.sDiretorio_Thread = _sDiretorio;

                // The only exit is the break in the catch block. Every other outcome loops again.
                while (true)
                {
                    try
                    {
                        // Zero means no pending note, so the worker sleeps one second and checks
                        // again without logging.
                        if (iIdNota == 0)
                        {
                            System.Threading.Thread.Sleep(1000);
                            continue;
                        }
                        Funcoes.GravaLog(
                            midContingencia.sThread,
                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.Execute_Thread",
                            "Processando ID",
                            iIdNota.ToString(),
                            sNome_Arquivo_Log,
                            _sDiretorio);


                        processoNotas.IdCadastroEmissor = IdCadastroEmissor;
                        processoNotas.Id = iIdNota;

                        // A fresh one-item list holding just the assigned id, so each call sends
                        // exactly one note.
                        NotaList = new List<Nota>();
                        NotaList.Add(new Nota { IdNota = iIdNota });

                        processoNotas.NotaList = NotaList;

                        midContingencia.EnviaLoteParaContingenciaOFFLine(processoNotas);
                    }
                    catch (Exception ex)
                    {
                        // Only an exception whose message contains this text ends the worker. Any
                        // other exception is logged, and polling continues.
                        if (ex.Message.Contains("O thread estava sendo anulado.") == true)
                        {
                            break;
                        }

                        Funcoes.GravaLog_Erro(
                            midContingencia.sThread,
                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.Execute_Thread",
                            "Erro",
                            ex.ToString(),
                            true,
                            sNome_Arquivo_Log,
                            _sDiretorio);

                    }
                    // Runs after success and after a logged error alike. Resetting iIdNota to 0
                    // stops the same note from being sent again and puts the loop back into its
                    // idle wait.
                    System.Threading.Thread.Sleep(1000);
                    iIdNota = 0;
                }
            }


        }
    }
}
