/*
 * After a save, marks the matching LOJA_TRANSITO row as posted and defaults STATUS_TRANSITO on the
 * matching LOJA_ENTRADAS_DIF row, then saves both. It then runs three stored-procedure stages in
 * order: LX_GERA_ENTRADA_FISCAL_LOJA for each distinct filial and purchase order when
 * RomaneioNfSaida is empty, then LX_MOVIMENTA_COMPRAS_PA for each PEDIDO_COMPRA, then
 * LX_CALCULA_SALDO_COMPRAS for each LJ_PEDIDO_COMPRA. Queries and saves use one context, and
 * procedure calls use a second. Failures become DomainException, except SQL error 2812, which the
 * existing comments describe as a stored procedure not being found and which is swallowed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    public partial class LojaEntradasDif
    {
        /// <summary>
        /// Reads Filial, RomaneioNfSaida, RomaneioProduto and LojaEntradasProdutoDifList from this
        /// entity, and uses them to find and update the matching database rows.
        /// </summary>
        public void OnSavedChanges(LorveRexLojaEntradasDomainService context, ChangeOperation changeOperation)
        {
            //------------------------------------------------------------------------------
            // Alterar o campo LANCADO_LOJA na tabela LOJA_TRANSITO
            //------------------------------------------------------------------------------            
            ExtendedPOS9508 ctxPOS9508Procedures = new ExtendedPOS9508();
            // This context tracks the queried rows and saves them, while ctxPOS9508Procedures only
            // runs procedures and carries its own CommandTimeout.
            ExtendedPOS9508 ctxPOS9508 = new ExtendedPOS9508();
            // Matching trims trailing spaces and ignores case, so "F01  " matches "f01". Only the
            // first matching row is updated.
            LOJA_TRANSITO loja_transito = ctxPOS9508.LOJA_TRANSITO.Where(e => e.FILIAL.TrimEnd().Equals(Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.ROMANEIO_NF_SAIDA.TrimEnd().Equals(RomaneioNfSaida.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (!loja_transito.IsNullOrEmpty())
            {
                loja_transito.LANCADO_LOJA = true;

                // The row was loaded from this same context, so ApplyCurrentValues targets that
                // tracked entity and leaves LANCADO_LOJA marked for the save below.
                ctxPOS9508.LOJA_TRANSITO.ApplyCurrentValues(loja_transito);
            }

            LOJA_ENTRADAS_DIF ljEntradasDif = ctxPOS9508.LOJA_ENTRADAS_DIF.Where(e => e.FILIAL.TrimEnd().Equals(Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.ROMANEIO_PRODUTO.TrimEnd().Equals(RomaneioProduto.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (!ljEntradasDif.IsNullOrEmpty())
            {
                // A null status becomes "0", and an existing value is kept unchanged.
                ljEntradasDif.STATUS_TRANSITO = ljEntradasDif.STATUS_TRANSITO ?? "0";
                ctxPOS9508.LOJA_ENTRADAS_DIF.ApplyCurrentValues(ljEntradasDif);
            }

            // One SaveChanges writes both updates, then AcceptAllChanges resets the tracked
            // entries to unchanged.
            ctxPOS9508.SaveChanges();
            ctxPOS9508.AcceptAllChanges();


            //------------------------------------------------------------------------------
            // Executar a verificação da proc LX_GERA_ENTRADA_FISCAL_LOJA
            //------------------------------------------------------------------------------
            var itens = LojaEntradasProdutoDifList.Select(it => new { it.Filial, it.PedidoCompra }).Distinct();
            // Distinct on the anonymous type compares Filial and PedidoCompra by value, so
            // repeated product lines give one iteration per pair.
            foreach (var item in itens)
            {
                // This stage runs only while the exit romaneio is empty and the item has a
                // purchase order.
                if (RomaneioNfSaida.IsNullOrEmpty() && !item.PedidoCompra.IsNullOrEmpty())
                {
                    var ljItens = ctxPOS9508.LOJA_ENTRADAS_PRODUTO.Where(it => it.FILIAL.TrimEnd().Equals(item.Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && it.PEDIDO_COMPRA.TrimEnd().Equals(item.PedidoCompra.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && it.ROMANEIO_PRODUTO.TrimEnd().Equals(ljEntradasDif.ROMANEIO_PRODUTO.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)).Select(it => new { RomaneioProduto = it.ROMANEIO_PRODUTO}).Distinct().FirstOrDefault();
                    if (!ljItens.IsNullOrEmpty())
                    {
                        // Uses the product row's romaneio as RomaneioNfSaida, and the
                        // LOJA_ENTRADAS lookup below reads that value.
                        this.SetPropertyValue("RomaneioNfSaida", ljItens.RomaneioProduto);
                    }

                    // When ROMANEIO_NF_SAIDA is null, ROMANEIO_PRODUTO is compared instead. If no
                    // entry row matches, the item is skipped and no procedure runs.
                    var ljDif_it = ctxPOS9508.LOJA_ENTRADAS.Where(it => (it.ROMANEIO_NF_SAIDA ?? it.ROMANEIO_PRODUTO).TrimEnd().Equals(RomaneioNfSaida.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && it.FILIAL.TrimEnd().Equals(Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)).Select(it => new { ROMANEIO_PRODUTO = it.ROMANEIO_PRODUTO, FILIAL = it.FILIAL}).FirstOrDefault();
                    if (ljDif_it.IsNullOrEmpty())
                        continue;
                    try 
                    {
                        if (!ljDif_it.IsNullOrEmpty() && !ljDif_it.ROMANEIO_PRODUTO.IsNullOrEmpty() && !ljDif_it.FILIAL.IsNullOrEmpty())
                        {
                            // The 600-second timeout is set only when the entry row has both
                            // romaneio and filial. Otherwise the context's existing timeout
                            // applies.
                            ctxPOS9508Procedures.CommandTimeout = 600;
                        }
                        // Passes the romaneio from the difference row and the filial from the
                        // matched entry row.
                        ctxPOS9508Procedures.LX_GERA_ENTRADA_FISCAL_LOJA
                            (ljEntradasDif.ROMANEIO_PRODUTO,
                             ljDif_it.FILIAL);
                    }
                    catch (Exception ex)
                    {
                        // Error 2812 is ignored and the loop moves to the next item. Other SQL
                        // errors are rethrown with the SQL message, an UpdateException without a
                        // SQL cause with its own message, and any other exception with
                        // GetCompleteMessage.
                        if (ex.InnerException is UpdateException)
                        {
                            var ex1 = (UpdateException)ex.InnerException;

                            if (ex1.InnerException is SqlException)
                            {
                                var ex2 = (SqlException)ex1.InnerException;
                                //2812 - A stored procedure ‘sp_name’ não foi encontrada.
                                if (ex2.Number != 2812)
                                {
                                    throw new DomainException(ex2.Message);
                                }
                            }
                            else
                            {
                                throw new DomainException(ex1.Message);
                            }
                        }
                        else
                        {
                            throw new DomainException(ex.GetCompleteMessage());
                        }
                    }
                }
            }

            //------------------------------------------------------------------------------
            // Executar a verificação da proc LX_MOVIMENTA_COMPRAS_PA
            //------------------------------------------------------------------------------
            var pedidosCompra = ctxPOS9508.LOJA_ENTRADAS_PRODUTO.Where(e => e.ROMANEIO_PRODUTO.TrimEnd().Equals(RomaneioProduto.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.FILIAL.TrimEnd().Equals(Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.PEDIDO_COMPRA != null).Select(e => e.PEDIDO_COMPRA).Distinct().ToList();
            // pedidosCompra holds the distinct non-null PEDIDO_COMPRA values for this romaneio and
            // filial. An empty list makes no calls. The try wraps the whole loop, so a swallowed
            // 2812 also skips the remaining orders.
            try
            {
                foreach (var pedidoCompra in pedidosCompra)
                {
                    ctxPOS9508Procedures.LX_MOVIMENTA_COMPRAS_PA
                           (pedidoCompra);
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException is UpdateException)
                {
                    var ex1 = (UpdateException)ex.InnerException;

                    if (ex1.InnerException is SqlException)
                    {
                        var ex2 = (SqlException)ex1.InnerException;
                        //2812 - A stored procedure ‘sp_name’ não foi encontrada.
                        if (ex2.Number != 2812)
                        {
                            // Unlike the first stage, every rethrow here uses the outer
                            // exception's complete message.
                            throw new DomainException(ex.GetCompleteMessage());
                        }
                    }
                    else
                    {
                        throw new DomainException(ex.GetCompleteMessage());
                    }
                }
                else
                {
                    throw new DomainException(ex.GetCompleteMessage());
                }
            }

            //------------------------------------------------------------------------------
            // Executar a verificação da proc LX_CALCULA_SALDO_COMPRAS
            //------------------------------------------------------------------------------
            var ljPedidosCompra = ctxPOS9508.LOJA_ENTRADAS_PRODUTO.Where(e => e.ROMANEIO_PRODUTO.TrimEnd().Equals(RomaneioProduto.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.FILIAL.TrimEnd().Equals(Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.LJ_PEDIDO_COMPRA != null).Select(e => e.LJ_PEDIDO_COMPRA).Distinct().ToList();
            // Runs after the movement stage, once per distinct non-null LJ_PEDIDO_COMPRA. As
            // above, a swallowed 2812 ends the loop for the remaining orders.
            try
            {
                foreach (var ljPedidoCompra in ljPedidosCompra)
                {
                    ctxPOS9508Procedures.LX_CALCULA_SALDO_COMPRAS
                        (ljPedidoCompra);
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException is UpdateException)
                {
                    var ex1 = (UpdateException)ex.InnerException;

                    if (ex1.InnerException is SqlException)
                    {
                        var ex2 = (SqlException)ex1.InnerException;
                        //2812 - A stored procedure ‘sp_name’ não foi encontrada.
                        if (ex2.Number != 2812)
                        {
                            throw new DomainException(ex.GetCompleteMessage());
                        }
                    }
                    else
                    {
                        throw new DomainException(ex.GetCompleteMessage());
                    }
                }
                else
                {
                    throw new DomainException(ex.GetCompleteMessage());
                }
            }
        }
    }
}
