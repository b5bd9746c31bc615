/*
 * Upserts reverse-logistics records and their items into the MSQLDatabaseContext sets through
 * Entity Framework. Each method looks for an existing row by a composite of fields taken from the
 * incoming object. With no match it adds the object itself; otherwise it copies a fixed set of
 * properties onto the tracked row and lets SaveChanges write the difference. Exceptions reach the
 * caller unchanged.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository.EFConfiguration;
using System;
using System.Linq;
using log4net;
using Beltaro.MobService.Model.LogReversa;

namespace Beltaro.MobService.Repository.Repository
{
    public class LogReversaRepository : ILogReversaRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(ListDeliveriesRepository));

        public void SaveLogReversa(LojaLogisticaReversa item)
        {
            try
            {
                // The lookup and the save use one context, so the row returned by the query is
                // tracked and the property assignments below become an UPDATE.
                using (var db = new MSQLDatabaseContext())
                {
                    // The match key is IdTransacaoPdv, CodigoFilial, Terminal and DataOperacao, so
                    // two saves with the same four values update one row instead of inserting a
                    // second.
                    var res = db.LojaLogisticaReversa.Where(x => x.IdTransacaoPdv == item.IdTransacaoPdv && x.CodigoFilial == item.CodigoFilial && x.Terminal == item.Terminal 
                            && x.DataOperacao == item.DataOperacao).FirstOrDefault();

                    if (res == null)
                    {
                        db.LojaLogisticaReversa.Add(item);
                        db.SaveChanges();
                    }
                    else
                    {
                        // Only the properties assigned here are carried over to an existing row.
                        // The key fields are written back with the values they were matched on, so
                        // they do not change.
                        res.IdTransacaoPdv = item.IdTransacaoPdv;
                        res.CodigoFilial = item.CodigoFilial;
                        res.Ticket = item.Ticket;
                        res.Terminal = item.Terminal;
                        res.DataOperacao = item.DataOperacao;
                        res.CodigoCliente = item.CodigoCliente;
                        res.TipoRequisicao = item.TipoRequisicao;
                        res.TransacaoIniciada = item.TransacaoIniciada;
                        res.TransacaoConcluida = item.TransacaoConcluida;
                        res.Protocolo = item.Protocolo;
                        res.Balance = item.Balance;
                        res.TotalBalance = item.TotalBalance;

                        db.SaveChanges();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SaveListLogReversaItem(LojaLogisticaReversaItem item)
        {
            try
            {
                using (var db = new MSQLDatabaseContext())
                {
                    // Items add IdTransacaoItem to the same four fields, so each item of a
                    // transaction is matched on its own.
                    var res = db.LojaLogisticaReversaItem.Where(x => x.IdTransacaoItem == item.IdTransacaoItem && x.IdTransacaoPdv == item.IdTransacaoPdv && x.CodigoFilial == item.CodigoFilial && x.Terminal == item.Terminal && x.DataOperacao == item.DataOperacao).FirstOrDefault();

                    if (res == null)
                    {
                        db.LojaLogisticaReversaItem.Add(item);
                        db.SaveChanges();
                    }
                    else
                    {
                        res.IdTransacaoItem = item.IdTransacaoItem;
                        res.IdTransacaoPdv = item.IdTransacaoPdv;
                        res.CodigoFilial = item.CodigoFilial;
                        res.Terminal = item.Terminal;
                        res.DataOperacao = item.DataOperacao;
                        res.AccountId = item.AccountId;
                        res.NumeroCartao = item.NumeroCartao;
                        res.NomeDesc = item.NomeDesc;
                        res.ScoreId = item.ScoreId;
                        res.ScorePerUnit = item.ScorePerUnit;
                        res.RewardId = item.RewardId;
                        res.RewardPerUnit = item.RewardPerUnit;
                        res.CostPrice = item.CostPrice;
                        res.Qtde = item.Qtde;

                        db.SaveChanges();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
