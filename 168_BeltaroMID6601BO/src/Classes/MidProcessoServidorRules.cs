/*
 * Holds the rules for process-server records. These cover queries of active entries by server name
 * or process id, resetting schedules marked as processing for one server, and validation of a
 * process-server and its schedule before saving. One domain service is created in the constructor
 * and shared by the query methods. Each query method sets IsSecure on it and returns a deferred
 * IQueryable, so results must be enumerated before Dispose. AtualizaAgendaProcesso and fvProcesso
 * work on ExtendedMID6601 directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidProcessoServidorDS;
using System.Linq.Expressions;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidProcessoServidorRules : IDisposable
    {

        private MidProcessoServidorDSDomainService serv;

        public MidProcessoServidorRules()
        {
            serv = new MidProcessoServidorDSDomainService();
        }

        public IQueryable<MidProcessoServidor> GetProcessosAtivosServidor(string Servidor, bool secure = true)
        {
            serv.IsSecure = secure;
            // Only rows whose Servidor equals the argument exactly and whose Inativo is false are
            // returned.
            return serv.GetMidProcessoServidor().Where(p => p.Servidor == Servidor && !p.Inativo);
        }

        private class Lista_Processos
        {
            public Int32 ID_PROCESSO_SERVIDOR_AGENDA { get; set; }
        }
        /// <summary>
        /// Clears INDICA_PROCESSANDO on every schedule still marked as processing whose process
        /// entry is active and whose server has this name. It returns true on success, including
        /// when nothing matches. On any exception it returns false and puts the message and SQL in
        /// sMensagem.
        /// </summary>
        public bool AtualizaAgendaProcesso(string nomeServidor, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";

            try
            {
                using (ExtendedMID6601 x = new ExtendedMID6601())
                {

                    // {0} is filled by ExecuteStoreQuery as a parameter, so the server name is not
                    // concatenated into the text. A null name is sent as an empty string.
                    sSQL = "SELECT ID_PROCESSO_SERVIDOR_AGENDA " +
                            " FROM LX_MID.MID_PROCESSO_SERVIDOR serv " +
                            " INNER JOIN LX_MID.MID_PROCESSO_SERVIDOR_AGENDA age " +
                            " ON serv.ID_PROCESSO_SERVIDOR=age.ID_PROCESSO_SERVIDOR " +
                            " INNER JOIN LX_MID.MID_SERVIDOR servidor " +
                            " ON servidor.ID_SERVIDOR=serv.ID_SERVIDOR " +
                            " WHERE serv.INATIVO=0 " +
                            " AND servidor.SERVIDOR={0} " +
                            "AND age.INDICA_PROCESSANDO=1";

                    List<Lista_Processos> procs = x.ExecuteStoreQuery<Lista_Processos>(sSQL, nomeServidor ?? "").ToList();

                    if (procs == null)
                    {
                        return true;
                    }

                    List<int> listaAgendas = procs.Select(t => t.ID_PROCESSO_SERVIDOR_AGENDA).ToList();

                    // One UPDATE is issued per id as a separate command, and the id is an int, so
                    // only digits are concatenated. If one fails, the earlier updates are not
                    // undone by this method.
                    foreach (int idAgenda in listaAgendas)
                    {
                        sSQL = "UPDATE LX_MID.MID_PROCESSO_SERVIDOR_AGENDA SET INDICA_PROCESSANDO=0 WHERE ID_PROCESSO_SERVIDOR_AGENDA = " + idAgenda.ToString();
                        x.ExecuteStoreCommand(sSQL);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message + " SQL=" + sSQL;
            }
            return false;
        }

        /// <summary>
        /// Processes in the listed ids must have no product; all others need a product that is
        /// linked to the process.
        /// </summary>
        public void fvProcesso(MidProcessoServidor pServidor, ChangeOperation pchangeOperation)
        {

            ExtendedMID6601 edm = new ExtendedMID6601();
            // For example, IdProcesso 8 with a product is rejected by the else branch. IdProcesso
            // 5 needs IdProduto set and a matching MID_PROCESSO_PRODUTO row, or it fails with the
            // first message.
            if (!(new List<int> { 8, 9, 10, 12, 13, 14, 17, 18, 19, 20, 21 }).Contains(pServidor.IdProcesso))
            {
                //Verificar se o produto informado foi vinculado com o Processo.
                if (pServidor.IdProduto.IsNullOrEmpty())
                {
                    throw new DomainException("O Produto não foi informado, favor verificar.");
                }
                // Checks that the process has a link to IdProduto.
                if (((edm.MID_PROCESSO_PRODUTO.Where(w => w.ID_PROCESSO == pServidor.IdProcesso && w.ID_PRODUTO == pServidor.IdProduto).Select(w => w.ID_PROCESSO)).Count() <= 0))
                {
                    throw new DomainException("O Processo não está vinculado ao Produto, favor verificar.");
                }
            }
            else if (!pServidor.IdProduto.IsNullOrEmpty())
            {
                throw new DomainException("O produto não deve ser informado para este processo.");
            }
            

            //Verificar se o intervalo informado é maior que zero.
            if (pServidor.IntervaloProc <= 0)
            {
                // The interval check runs after the product checks, so a product error is reported
                // first when both fail.
                throw new DomainException("O Intervalo Padrão não pode ser menor ou igual a zero, favor verificar.");
            }

        }

        /// <summary>
        /// Splits the text of HoraInicio on ':' and requires an hour of at most 23 and a minute of
        /// at most 59. QtdeMinutosFinal may not exceed the minutes left before midnight.
        /// </summary>
        public void fvProcessoAgenda(MidProcessoServidorAgenda pServidor, ChangeOperation pchangeOperation)
        {
            int minutosEmUmaHora = 60;
            string hora = pServidor.HoraInicio.ToString();
            string[] horario = hora.Split(char.Parse(":"));
            // A part that does not parse, or a value without ':' that leaves horario[1] out of
            // range, is caught below. It is rethrown with the same message as the range check.
            try
            {
                if ((int.Parse(horario[0]) > 23) || (int.Parse(horario[1]) > 59))
                {
                    throw new DomainException("horário inválido, verifique se a hora está entre 00h e 23h e minutos entre 0m a 59m (Exemplo 00:00)");
                }
            }
            catch (Exception)
            {
                throw new DomainException("horário inválido, verifique se a hora está entre 00h e 23h e minutos entre 0m a 59m (Exemplo 00:00)");
            }
            int hora_exec = int.Parse(horario[0]);
            int mins_exec = int.Parse(horario[1]);
            int hora_final = pServidor.QtdeMinutosFinal;

            // Allowed minutes are those left in the day, (24 - hour) * 60 - minute, e.g. start 22:30
            // gives 2 * 60 - 30 = 90.
            int minutos_faltantes_para_o_fim_do_dia = (24 - (hora_exec)) * minutosEmUmaHora;
            int qtd_minutos_que_pode_usar = (minutos_faltantes_para_o_fim_do_dia) - ((mins_exec));

            // A duration ending exactly at midnight is allowed: a 22:30 start with 90 minutes
            // passes, and 91 fails.
            if (hora_final > qtd_minutos_que_pode_usar)
            {
                throw new DomainException("Quantidade de minutos ultrapassa o limite(" + qtd_minutos_que_pode_usar + ")");
            }
        }

        public IQueryable<MidProcessoServidor> GetProcessosServidorByProcesso(int idProcesso, bool secure = true)
        {
            serv.IsSecure = secure;
            // Only entries of this process id whose Inativo is false are returned.
            return serv.GetMidProcessoServidor().Where(p => p.IdProcesso == idProcesso && !p.Inativo);
        }

        public void Dispose()
        {
            if (serv != null)
            {
                serv.Dispose();
            }
        }

        
    }
}
