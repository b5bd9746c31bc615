/*
 * Upserts a store-order payment installment row keyed by filial, order and installment number.
 * Create looks the row up in a new context and adds it when it is absent. Otherwise it copies the
 * incoming fields onto the tracked entity, so SaveChanges writes only an update. Any failure is
 * logged and rethrown.
 */
using Beltaro.MobService.Model.MFE;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;
using System;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class LojaPedidoPgtoMfeRepository : ILojaPedidoPgtoMfeRepository
    {
        public void Create(LojaPedidoPgtoMfe lojaPedidoPgtoMfe)
        {
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    // Because the match uses all three columns, saving the same filial, order and
                    // installment twice updates the first row instead of duplicating it.
                    var entity = dbContext
                                    .LojaPedidoPgtoMfe
                                    .Where(x => x.CodigoFilial == lojaPedidoPgtoMfe.CodigoFilial
                                             && x.Pedido == lojaPedidoPgtoMfe.Pedido
                                             && x.Parcela == lojaPedidoPgtoMfe.Parcela)
                                    .FirstOrDefault();
                    if (entity is null)
                    {
                        dbContext.LojaPedidoPgtoMfe.Add(lojaPedidoPgtoMfe);
                        dbContext.SaveChanges();
                    }
                    else
                    {
                        // CodigoFilial is not copied, and Pedido and Parcela receive the values
                        // they were just matched on, so the key columns stay as found.
                        entity.Pedido = lojaPedidoPgtoMfe.Pedido;
                        entity.Cstat = lojaPedidoPgtoMfe.Cstat;
                        entity.DataParaTransferencia = lojaPedidoPgtoMfe.DataParaTransferencia;
                        entity.IdFila = lojaPedidoPgtoMfe.IdFila;
                        entity.IdPagamento = lojaPedidoPgtoMfe.IdPagamento;
                        entity.IdPagamentoFinal = lojaPedidoPgtoMfe.IdPagamentoFinal;
                        entity.IdReferenciaClient = lojaPedidoPgtoMfe.IdReferenciaClient;
                        entity.IdReferenciaClientInicial = lojaPedidoPgtoMfe.IdReferenciaClientInicial;
                        entity.IndicaCartaoConciliado = lojaPedidoPgtoMfe.IndicaCartaoConciliado;
                        entity.Parcela = lojaPedidoPgtoMfe.Parcela;
                        entity.Pendente = lojaPedidoPgtoMfe.Pendente;
                        entity.Retorno = lojaPedidoPgtoMfe.Retorno;

                        // The entity was loaded by this context, so change tracking turns the
                        // assignments above into an update without attaching the incoming object.
                        dbContext.SaveChanges();
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao salvar loja pedido pgto mfe", ex);  
                throw;
            }
        }

        public static ILog Log = LogManager.GetLogger(typeof(LojaProcessosSPRepository));
    }
}
