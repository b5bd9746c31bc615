/*
 * After a replicated LojaEntradasDif is imported, this method first updates the matching
 * LOJA_TRANSITO and LOJA_ENTRADAS_DIF rows through the passed context and saves them. It then
 * reads flags from the PARAMETROS table of a new ExtendedPOS9531 instance to decide whether to
 * call LX_VERIFICA_TRANSITO and LX_GERA_ENTRADA_FISCAL_LOJA. It ends by calling
 * LX_MOVIMENTA_COMPRAS_PA and LX_CALCULA_SALDO_COMPRAS for each distinct order on the record's
 * product rows. Those LX_ calls go through a separately created ExtendedPOS9508 instance, not
 * through the passed context. Each of the three call steps ignores only SQL error 2812 and
 * rethrows every other failure as a DomainException.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    /// <summary>
    /// Classe que representa a entidade LojaEntradasDif do EDM.
    /// </summary>
    public partial class LojaEntradasDif : Entity
    {
        /// <summary>
        /// Método para tratamento de eventos durante replicação dos dados
        /// </summary>
        public void OnReplicationImported(POS9508.EDM.ExtendedPOS9508 context, Data.Entity entity)
        {
            // A second ExtendedPOS9508 instance used only for the LX_ calls below; the passed
            // context is used for all queries and for the save.
            POS9508.EDM.ExtendedPOS9508 lDePOS9508 = new POS9508.EDM.ExtendedPOS9508();
            POS9531.EDM.ExtendedPOS9531 lDePOS9531 = new POS9531.EDM.ExtendedPOS9531();
            // The entity is expected to be a LojaEntradasDif; every later query reads Filial,
            // RomaneioNfSaida or RomaneioProduto from this reference.
            LojaEntradasDif lojaEntradasDif = entity as LojaEntradasDif;
            // Matching ignores trailing spaces and case on both FILIAL and ROMANEIO_NF_SAIDA; if
            // several rows match, only the first returned is updated.
            POS9508.EDM.LOJA_TRANSITO loja_transito = context.LOJA_TRANSITO.Where(e => e.FILIAL.TrimEnd().Equals(lojaEntradasDif.Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.ROMANEIO_NF_SAIDA.TrimEnd().Equals(lojaEntradasDif.RomaneioNfSaida.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (!loja_transito.IsNullOrEmpty())
            {
                loja_transito.LANCADO_LOJA = true;
                // ApplyCurrentValues copies the modified values onto the entity that the context
                // tracks with the same key, so the change is included in the save below.
                context.LOJA_TRANSITO.ApplyCurrentValues(loja_transito);
            }
            loja_transito = null;

            // Unlike the transit lookup, this one matches on ROMANEIO_PRODUTO, not on
            // ROMANEIO_NF_SAIDA.
            POS9508.EDM.LOJA_ENTRADAS_DIF loja_entradas_dif = context.LOJA_ENTRADAS_DIF.Where(e => e.FILIAL.TrimEnd().Equals(lojaEntradasDif.Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.ROMANEIO_PRODUTO.TrimEnd().Equals(lojaEntradasDif.RomaneioProduto.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (!loja_entradas_dif.IsNullOrEmpty())
            {
                // Only a null status is replaced: null becomes "0", while an existing value such
                // as "2" is kept unchanged.
                loja_entradas_dif.STATUS_TRANSITO = loja_entradas_dif.STATUS_TRANSITO ?? "0";
                context.LOJA_ENTRADAS_DIF.ApplyCurrentValues(loja_entradas_dif);
            }
            loja_entradas_dif = null;

            // Both updates are written here, before any of the LX_ calls run on the other context.
            context.SaveChanges(System.Data.Objects.SaveOptions.AcceptAllChangesAfterSave);
            context.AcceptAllChanges();

            bool habilitaTransito = false;
            string valorConteudo = "ETL_HABILITA_LX_TRANSITO";
            // Matches rows whose trimmed PARAMETRO equals the constant.
            var lLparametrosEtl_habilita_transito = lDePOS9531.PARAMETROS.Where(it => it.PARAMETRO.Trim() == valorConteudo.Trim()).OrderBy(it => it.PARAMETRO).ToList();
            // A missing parameter leaves the flag false; when it exists, the flag is true only if
            // its trimmed VALOR_ATUAL is exactly ".T.".
            if (lLparametrosEtl_habilita_transito.Count > 0)
            {
                // Where(it => true) filters nothing; the first row's trimmed value decides, so
                // ".T." gives true and ".F." or "T" gives false.
                habilitaTransito = lLparametrosEtl_habilita_transito.Where(it => true).Select(it => it.VALOR_ATUAL.Trim()).FirstOrDefault() == ".T." ? true : false;
            }
            else
            {
                habilitaTransito = false;
            }

            if (habilitaTransito)
            {
                // Runs only when ETL_HABILITA_LX_TRANSITO is enabled, using the record's
                // RomaneioProduto and Filial.
                lDePOS9508.LX_VERIFICA_TRANSITO(lojaEntradasDif.RomaneioProduto, lojaEntradasDif.Filial);
            }

            string geraEntrada = "GERA_ENT_AUTOMATICA_LOJA";
            string Franquia = "DB_ERPFRANQUIA";
            // These three flags stay false when their parameter row is absent.
            bool gera_entrada = false;
            bool is_franquia = false;
            bool calcula_saldo = false;

            var lLparametrosGera_ent_automatica_loja = lDePOS9531.PARAMETROS.Where(it => it.PARAMETRO.Trim() == geraEntrada.Trim()).OrderBy(it => it.PARAMETRO).ToList();
            if (lLparametrosGera_ent_automatica_loja.Count > 0)
            {
                gera_entrada = lLparametrosGera_ent_automatica_loja.Where(it => true).Select(it => it.VALOR_ATUAL.Trim()).FirstOrDefault() == ".T." ? true : false;
            }

            var lLparametrosDB_ERPFRANQUIA = lDePOS9531.PARAMETROS.Where(it => it.PARAMETRO.Trim() == Franquia.Trim()).OrderBy(it => it.PARAMETRO).ToList();
            if (lLparametrosDB_ERPFRANQUIA.Count > 0)
            {
                is_franquia = lLparametrosDB_ERPFRANQUIA.Where(it => true).Select(it => it.VALOR_ATUAL.Trim()).FirstOrDefault() == ".T." ? true : false;
            }

            string operNatureza = "NATUREZA_ENTRADA_COMPRA";

            var lLparametrosNATUREZA_ENTRADA_COMPRA = lDePOS9531.PARAMETROS.Where(it => it.PARAMETRO.Trim() == operNatureza.Trim()).OrderBy(it => it.PARAMETRO).ToList();
            if (lLparametrosNATUREZA_ENTRADA_COMPRA.Count > 0)
            {
                // This flag differs from the others: any VALOR_ATUAL that is not empty after
                // trimming counts as set, so "  " gives false and any other text gives true.
                calcula_saldo = lLparametrosNATUREZA_ENTRADA_COMPRA.Where(it => true).Select(it => it.VALOR_ATUAL.Trim()).FirstOrDefault() != "" ? true : false;
            }


            // The anonymous type compares by value, so one iteration runs per distinct (Filial,
            // PedidoCompra) pair among the product rows.
            foreach (var item in lojaEntradasDif.LojaEntradasProdutoDifList.Select(it => new { it.Filial, it.PedidoCompra }).Distinct())
            {

                // Automatic entry is always required. A franchise needs nothing else, while a
                // non-franchise also needs calcula_saldo; for example, is_franquia false,
                // gera_entrada true and calcula_saldo false skips the pair.
                if ((is_franquia == true && gera_entrada != false) || (is_franquia == false && gera_entrada != false && calcula_saldo != false))
                {
                    // This branch runs only while RomaneioNfSaida is empty and the pair has an
                    // order; once it is filled, later pairs skip it.
                    if (lojaEntradasDif.RomaneioNfSaida.IsNullOrEmpty() && !item.PedidoCompra.IsNullOrEmpty())
                    {
                        // The match also requires ROMANEIO_PRODUTO to equal the record's
                        // RomaneioProduto, so the value found is that same romaneio as it is
                        // stored on the product row.
                        var xRomaneio_produto = context.LOJA_ENTRADAS_PRODUTO.Where(it => it.FILIAL.TrimEnd().Equals(item.Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)
                                                                                              && it.PEDIDO_COMPRA.TrimEnd().Equals(item.PedidoCompra.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)
                                                                                              && it.ROMANEIO_PRODUTO.TrimEnd().Equals(lojaEntradasDif.RomaneioProduto.TrimEnd(), StringComparison.CurrentCultureIgnoreCase))
                                                                                  .Select(it => new { ROMANEIO_PRODUTO = it.ROMANEIO_PRODUTO })
                                                                                  .Distinct()
                                                                                  .FirstOrDefault();
                        if (!xRomaneio_produto.IsNullOrEmpty())
                        {
                            // The value is set by property name.
                            lojaEntradasDif.SetPropertyValue("RomaneioNfSaida", xRomaneio_produto.ROMANEIO_PRODUTO);
                        }
                    }
                    // A LOJA_ENTRADAS row whose ROMANEIO_NF_SAIDA is null is matched on its
                    // ROMANEIO_PRODUTO instead.
                    var xRomaneios = context.LOJA_ENTRADAS.Where(it => (it.ROMANEIO_NF_SAIDA ?? it.ROMANEIO_PRODUTO).TrimEnd().Equals(lojaEntradasDif.RomaneioNfSaida.TrimEnd(), StringComparison.CurrentCultureIgnoreCase)
                                                                                    && it.FILIAL.TrimEnd().Equals(lojaEntradasDif.Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase))
                                                      .Select(it => new { ROMANEIO_PRODUTO = it.ROMANEIO_PRODUTO, FILIAL = it.FILIAL })
                                                      .FirstOrDefault();
                    // With no matching entry, no fiscal entry is generated for this pair and the
                    // loop moves on.
                    if (xRomaneios.IsNullOrEmpty())
                        continue;
                    try
                    {
                        if (!xRomaneios.IsNullOrEmpty() && !xRomaneios.ROMANEIO_PRODUTO.IsNullOrEmpty() && !xRomaneios.FILIAL.IsNullOrEmpty())
                        {
                            // The timeout is raised only when both fields are filled. It stays on
                            // lDePOS9508, so the later LX_ calls use it as well.
                            lDePOS9508.CommandTimeout = 600;
                        }

                        // The arguments do not depend on the current pair: RomaneioProduto comes
                        // from the record and FILIAL from the matched entry. Every qualifying pair
                        // therefore repeats this call with the same values.
                        lDePOS9508.LX_GERA_ENTRADA_FISCAL_LOJA(lojaEntradasDif.RomaneioProduto, xRomaneios.FILIAL);
                        xRomaneios = null;
                    }
                    catch (Exception exception)
                    {
                        // Only an SqlException with error number 2812, nested inside an
                        // UpdateException, is swallowed so processing continues. Every other
                        // failure is rethrown as a DomainException carrying the full message
                        // chain.
                        if (exception.InnerException is System.Data.UpdateException)
                        {
                            var entityEx = (System.Data.UpdateException)exception.InnerException;
                            if (entityEx.InnerException is System.Data.SqlClient.SqlException)
                            {
                                var sqlEx = (System.Data.SqlClient.SqlException)entityEx.InnerException;
                                if (sqlEx.Number != 2812)
                                    throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
                            }
                            else
                                throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
                        }
                        else
                            throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
                    }

                }
            }

            // This step runs whatever the flags are. It collects the distinct non-null
            // PEDIDO_COMPRA values of the record's product rows.
            var xit = context.LOJA_ENTRADAS_PRODUTO.Where(e => e.FILIAL.TrimEnd().Equals(lojaEntradasDif.Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.ROMANEIO_PRODUTO.TrimEnd().Equals(lojaEntradasDif.RomaneioProduto.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.PEDIDO_COMPRA != null)
                                                       .Select(e => e.PEDIDO_COMPRA)
                                                       .Distinct()
                                                       .ToList();
            try
            {
                foreach (var item in xit)
                {
                    // One call per distinct order.
                    lDePOS9508.LX_MOVIMENTA_COMPRAS_PA(item);
                }
                xit = null;
            }
            catch (Exception exception)
            {
                // Same rule as the fiscal entry step: only an SqlException with error number 2812,
                // nested inside an UpdateException, is ignored. If one order fails, the orders
                // after it in the list are not processed.
                if (exception.InnerException is System.Data.UpdateException)
                {
                    var entityEx = (System.Data.UpdateException)exception.InnerException;
                    if (entityEx.InnerException is System.Data.SqlClient.SqlException)
                    {
                        var sqlEx = (System.Data.SqlClient.SqlException)entityEx.InnerException;
                        if (sqlEx.Number != 2812)
                            throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
                    }
                    else
                        throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
                }
                else
                    throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
            }

            // Runs after all purchase movements, and uses the distinct non-null LJ_PEDIDO_COMPRA
            // values rather than PEDIDO_COMPRA.
            var xit2 = context.LOJA_ENTRADAS_PRODUTO.Where(e => e.FILIAL.TrimEnd().Equals(lojaEntradasDif.Filial.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.ROMANEIO_PRODUTO.TrimEnd().Equals(lojaEntradasDif.RomaneioProduto.TrimEnd(), StringComparison.CurrentCultureIgnoreCase) && e.LJ_PEDIDO_COMPRA != null)
                                                       .Select(e => e.LJ_PEDIDO_COMPRA)
                                                       .Distinct()
                                                       .ToList();
            try
            {
                foreach (var item in xit2)
                {
                    // One balance calculation per distinct order; an ignored 2812 error ends the
                    // loop early, as in the previous step.
                    lDePOS9508.LX_CALCULA_SALDO_COMPRAS(item);
                }
                xit2 = null;
            }
            catch (Exception exception)
            {
                // Same error rule as the two steps above: only an SqlException with error number
                // 2812, nested inside an UpdateException, is ignored, and every other failure is
                // rethrown.
                if (exception.InnerException is System.Data.UpdateException)
                {
                    var entityEx = (System.Data.UpdateException)exception.InnerException;
                    if (entityEx.InnerException is System.Data.SqlClient.SqlException)
                    {
                        var sqlEx = (System.Data.SqlClient.SqlException)entityEx.InnerException;
                        if (sqlEx.Number != 2812)
                            throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
                    }
                    else
                        throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
                }
                else
                    throw new System.ServiceModel.DomainServices.Server.DomainException(exception.GetCompleteMessage());
            }

        }
    }
}
