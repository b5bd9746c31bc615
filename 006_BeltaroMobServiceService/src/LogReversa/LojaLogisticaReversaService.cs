/*
 * Records a reverse-logistics store operation from a dynamic payload. The dynamic overload picks a
 * credit or debit request and builds one header plus its item records. All of these share a new
 * transaction id, the store code and terminal taken from ContextStartEvents, and today's date. The
 * header is saved first, and the items are saved only after that call returns true. Both save
 * methods log and rethrow on failure, so an exception stops the chain.
 */
using Beltaro.MobService.Model.LogReversa;
using Beltaro.MobService.Repository.Repository;
using log4net;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Model;
using Beltaro.POSConector.BM;

namespace Beltaro.MobService.Service.LogReversa
{
    public class LojaLogisticaReversaService : ILojaLogisticaReversaService
    {
        /// <summary>
        /// One repository per service instance, used by both save methods.
        /// </summary>
        private readonly ILogReversaRepository repository = new LogReversaRepository();

        /// <summary>
        /// Objeto de log da aplicação.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(LojaLogisticaReversaService));
        
        public void SaveLojaLogisticaReversa(dynamic data)
        {
            // A non-null operationsCredit marks a credit request; anything else takes the debit
            // path, which reads operationsDebit, ticket and reversaReward, so a payload with
            // neither fails when those fields are read.
            bool requset = data.operationsCredit != null;

            LojaLogisticaReversa lojaLogisticaReversa = new LojaLogisticaReversa();
            List<LojaLogisticaReversaItem> lojaLogisticaReversaItems = new List<LojaLogisticaReversaItem>();
            lojaLogisticaReversa.IdTransacaoPdv = Guid.NewGuid();
            lojaLogisticaReversa.CodigoFilial = ContextStartEvents._CodLoja;
            lojaLogisticaReversa.Terminal = ContextStartEvents._TerminalCrm;
            // Only the date part is kept, and the items copy this same value.
            lojaLogisticaReversa.DataOperacao = DateTime.Now.Date;
            lojaLogisticaReversa.TransacaoIniciada = true;
            lojaLogisticaReversa.TransacaoConcluida = true;
            lojaLogisticaReversa.CodigoCliente = data.codigoCliente;
            // From here on each field follows the same split: credit reads operationsCredit and
            // initialParticipantsBalance, debit reads operationsDebit and reversaReward.
            lojaLogisticaReversa.Protocolo = requset ? data.operationsCredit.transactionId : data.operationsDebit.transactionId;
            // Credit is stored as 1 and debit as 2; credit gets an empty ticket.
            lojaLogisticaReversa.TipoRequisicao = requset ? 1 : 2;
            lojaLogisticaReversa.Ticket = requset ? "" : data.ticket;
            // Only the first account in the balance list is used, here and for the item account id
            // and card number.
            lojaLogisticaReversa.Balance = requset ? data.initialParticipantsBalance.accounts[0].balance : data.reversaReward.participantsBalance.accounts[0].balance;
            lojaLogisticaReversa.TotalBalance = requset ? data.operationsCredit.totalBalance : data.operationsDebit.totalBalance;
            
            //ITEM
            if (requset)
            {
                foreach (var obj in data.items)
                {
                    // Items with zero or negative quantity are skipped, so a credit whose
                    // quantities are all zero saves a header with no items.
                    if (obj.quantity > 0)
                    {
                        LojaLogisticaReversaItem lojaLogisticaReversaItem = new LojaLogisticaReversaItem();
                        lojaLogisticaReversaItem.IdTransacaoItem = Guid.NewGuid();
                        lojaLogisticaReversaItem.IdTransacaoPdv = lojaLogisticaReversa.IdTransacaoPdv;
                        lojaLogisticaReversaItem.AccountId = data.initialParticipantsBalance.accounts[0].id;
                        lojaLogisticaReversaItem.CodigoFilial = lojaLogisticaReversa.CodigoFilial;
                        lojaLogisticaReversaItem.DataOperacao = lojaLogisticaReversa.DataOperacao;
                        lojaLogisticaReversaItem.Terminal = lojaLogisticaReversa.Terminal;
                        lojaLogisticaReversaItem.Qtde = obj.quantity;
                        lojaLogisticaReversaItem.ScoreId = obj.scoreId;
                        lojaLogisticaReversaItem.ScorePerUnit = obj.scorePerUnit;
                        lojaLogisticaReversaItem.NomeDesc = obj.name;
                        lojaLogisticaReversaItem.NumeroCartao = data.initialParticipantsBalance.accounts[0].number;
                        lojaLogisticaReversaItem.RewardPerUnit = null;
                        lojaLogisticaReversaItem.CostPrice = null;
                        lojaLogisticaReversaItems.Add(lojaLogisticaReversaItem);
                    }
                }
            }

            //ITEM
            else {
                // A debit always produces exactly one item, describing the selected reward:
                // quantity and score fields are null while reward score and cost are filled, the
                // reverse of a credit item.
                LojaLogisticaReversaItem lojaLogisticaReversaItem = new LojaLogisticaReversaItem();
                lojaLogisticaReversaItem.IdTransacaoItem = Guid.NewGuid();
                lojaLogisticaReversaItem.IdTransacaoPdv = lojaLogisticaReversa.IdTransacaoPdv;
                lojaLogisticaReversaItem.AccountId = data.reversaReward.participantsBalance.accounts[0].id;
                lojaLogisticaReversaItem.CodigoFilial = lojaLogisticaReversa.CodigoFilial;
                lojaLogisticaReversaItem.DataOperacao = lojaLogisticaReversa.DataOperacao;
                lojaLogisticaReversaItem.Terminal = lojaLogisticaReversa.Terminal;
                lojaLogisticaReversaItem.Qtde = null;
                lojaLogisticaReversaItem.ScoreId = null;
                lojaLogisticaReversaItem.ScorePerUnit = null;
                lojaLogisticaReversaItem.NomeDesc = data.reversaReward.rewardSelected.name;
                lojaLogisticaReversaItem.NumeroCartao = data.reversaReward.participantsBalance.accounts[0].number;
                lojaLogisticaReversaItem.RewardPerUnit = data.reversaReward.rewardSelected.score;
                lojaLogisticaReversaItem.CostPrice = data.reversaReward.rewardSelected.costPrice;
                lojaLogisticaReversaItems.Add(lojaLogisticaReversaItem);

            };

            if (SaveLojaLogisticaReversa(lojaLogisticaReversa)) {
                SaveLojaLogisticaReversaItems(lojaLogisticaReversaItems);
            };
        }
        
        /// <summary>
        /// Whenever it returns, the result is true; on a repository error it logs and rethrows
        /// instead of returning false.
        /// </summary>
        public bool SaveLojaLogisticaReversa(LojaLogisticaReversa data) {
            bool result = false;
            try
            {
                repository.SaveLogReversa(data);
                result = true;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar informação de Logística Reversa: ", ex);
                throw;
            }
            return result;
        }

        /// <summary>
        /// Each item goes through its own repository call; if one throws, the error is logged, the
        /// remaining items are not attempted and the exception propagates.
        /// </summary>
        public void SaveLojaLogisticaReversaItems(List<LojaLogisticaReversaItem> data) {
            try
            {
                foreach (var lojaLogisticaReversaItem in data) {
                    repository.SaveListLogReversaItem(lojaLogisticaReversaItem);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao salvar informação de Item do Logística Reversa: ", ex);
                throw;
            }
        }
    }
}
