using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
#if CLIENTSIDE
using Beltaro.ETL9002.BO.LjEtlLojaEntradas;
#endif
using System.Data.Objects.DataClasses;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    #region Classe LojaEntradasDif

    /// <summary>
    /// No Metadata class for LojaEntradasDif
    /// </summary>
    public partial class LojaEntradasDif : global::Beltaro.Data.Entity 
    {
    
        /// <summary>
        /// Método de chamada posterior a importação da replicação
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entity"></param>
        public void OnReplicationImported(Beltaro.POS9503.EDM.ExtendedPOS9503 context, Beltaro.Data.Entity entity)
        {
            var contextPOS9508 = new Beltaro.POS9508.EDM.ExtendedPOS9508();
            var contextPOS9531 = new ExtendedPOS9531();
            var lojaEntradasDif = entity as LojaEntradasDif;

            #region Coloca o STATUS_TRANSITO "0" para indicar que o registro não tem transito

            var transito = context.LOJA_TRANSITO.Where(e => e.FILIAL.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.Filial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && e.ROMANEIO_NF_SAIDA.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.RomaneioNfSaida.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (!transito.IsNullOrEmpty())
            {
                transito.LANCADO_LOJA = true;
                context.LOJA_TRANSITO.ApplyCurrentValues(transito);
            }
            transito = null;

            //Faz a consista se ja chegou os produtos em transito
            var lojaEntradaDif = context.LOJA_ENTRADAS_DIF.Where(e => e.FILIAL.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.Filial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && e.ROMANEIO_PRODUTO.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.RomaneioProduto.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (!lojaEntradaDif.IsNullOrEmpty())
            {
                lojaEntradaDif.STATUS_TRANSITO = lojaEntradaDif.STATUS_TRANSITO ?? "0";
                context.LOJA_ENTRADAS_DIF.ApplyCurrentValues(lojaEntradaDif);
            }
            lojaEntradaDif = null;

            // Salva a chave do LOJA_TRANSITO
            context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            context.AcceptAllChanges();

            #endregion

            #region Consiste os parametros de transito

            bool V_LX_TRANSITO = false;
            var valorConteudo = "ETL_HABILITA_LX_TRANSITO";
            var listaParametros = contextPOS9531.PARAMETROS.Where(it => it.PARAMETRO.Trim() == valorConteudo.Trim()).OrderBy(it => it.PARAMETRO).ToList();
            if (listaParametros.Count > 0)
                V_LX_TRANSITO = listaParametros.Where(it => { return true; }).Select(it => { return it.VALOR_ATUAL.Trim(); }).FirstOrDefault() == ".T." ? true : false;
            else
                V_LX_TRANSITO = false;

            if (V_LX_TRANSITO == true)
            {
                contextPOS9508.LX_VERIFICA_TRANSITO(lojaEntradasDif.RomaneioProduto, lojaEntradasDif.Filial);
            }
            #endregion

            #region Verificar se os parametros para gerar a nota: NF_ENTRADA_GERAR

            var GeraEntrada = "GERA_ENT_AUTOMATICA_LOJA";
            var Franquia = "DB_ERPFRANQUIA";
            var operNatureza = "NATUREZA_ENTRADA_COMPRA";

            var GERAR_ENT_AUTOMATICA_LOJA = false;
            var V_ERPFRANQUIA_SIM = false;
            var V_NATUREZA_COMPRA = false;// Essa variavel esta aonde determina se n cadastrou o cfop de compra

            var listaTmpGerarEntrada = contextPOS9531.PARAMETROS.Where(it => it.PARAMETRO.Trim() == GeraEntrada.Trim()).OrderBy(it => it.PARAMETRO).ToList();
            if (listaTmpGerarEntrada.Count > 0)
                GERAR_ENT_AUTOMATICA_LOJA = listaTmpGerarEntrada.Where(it => { return true; }).Select(it => { return it.VALOR_ATUAL.Trim(); }).FirstOrDefault() == ".T." ? true : false;

            var listaFranquia = contextPOS9531.PARAMETROS.Where(it => it.PARAMETRO.Trim() == Franquia.Trim()).OrderBy(it => it.PARAMETRO).ToList();
            if (listaFranquia.Count > 0)
                V_ERPFRANQUIA_SIM = listaFranquia.Where(it => { return true; }).Select(it => { return it.VALOR_ATUAL.Trim(); }).FirstOrDefault() == ".T." ? true : false;

            var listOperNatureza = contextPOS9531.PARAMETROS.Where(it => it.PARAMETRO.Trim() == operNatureza.Trim()).OrderBy(it => it.PARAMETRO).ToList();
            if (listOperNatureza.Count > 0)
                V_NATUREZA_COMPRA = listOperNatureza.Where(it => { return true; }).Select(it => { return it.VALOR_ATUAL.Trim(); }).FirstOrDefault() != "" ? true : false;

            #endregion

            foreach (var item in lojaEntradasDif.LojaEntradasProdutoDifList.Select(it => new { Filial = it.Filial, PedidoCompra = it.PedidoCompra }).Distinct())
            {
                #region Gera notas de entrada
                if ((V_ERPFRANQUIA_SIM == true && GERAR_ENT_AUTOMATICA_LOJA == true) || (V_ERPFRANQUIA_SIM == false && GERAR_ENT_AUTOMATICA_LOJA == true && V_NATUREZA_COMPRA == true))
                {
                    //Faz consiste de transito para produto de loja
                    if (lojaEntradasDif.RomaneioNfSaida.IsNullOrEmpty() && !item.PedidoCompra.IsNullOrEmpty())
                    {
                        var linqTmpROMANEIO_NF = from it in context.LOJA_ENTRADAS_PRODUTO where it.FILIAL.TrimEnd(new Char[] { }).Equals(item.Filial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.PEDIDO_COMPRA.TrimEnd(new Char[] { }).Equals(item.PedidoCompra.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.ROMANEIO_PRODUTO.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.RomaneioProduto.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) select new { ROMANEIO_PRODUTO = it.ROMANEIO_PRODUTO };
                        var tmpROMANEIO_NF = linqTmpROMANEIO_NF.Distinct().FirstOrDefault();
                        if (!tmpROMANEIO_NF.IsNullOrEmpty())
                        {
                            lojaEntradasDif.SetPropertyValue("RomaneioNfSaida", tmpROMANEIO_NF.ROMANEIO_PRODUTO);
                        }
                    }

                    var linqRomaneioProduto = (from it in context.LOJA_ENTRADAS where (it.ROMANEIO_NF_SAIDA ?? it.ROMANEIO_PRODUTO).TrimEnd(new Char[] { }).Equals(lojaEntradasDif.RomaneioNfSaida.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.FILIAL.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.Filial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) select new { ROMANEIO_PRODUTO = it.ROMANEIO_PRODUTO, FILIAL = it.FILIAL });
                    var romaneioProduto = linqRomaneioProduto.FirstOrDefault();
                    try
                    {
                        if (!romaneioProduto.IsNullOrEmpty() && !romaneioProduto.ROMANEIO_PRODUTO.IsNullOrEmpty() && !romaneioProduto.FILIAL.IsNullOrEmpty())
                        {
                            contextPOS9508.CommandTimeout = 600;
                            contextPOS9508.LX_GERA_ENTRADA_FISCAL_LOJA(lojaEntradasDif.RomaneioProduto, romaneioProduto.FILIAL);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex.InnerException is System.Data.UpdateException)
                        {
                            System.Data.UpdateException ue = (System.Data.UpdateException)ex.InnerException;
                            if (ue.InnerException is System.Data.SqlClient.SqlException)
                            {
                                System.Data.SqlClient.SqlException se = (System.Data.SqlClient.SqlException)ue.InnerException;
                                if (se.Number != 2812) 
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
                #endregion
            }

            #region Movimenta as compras

            var listaPedidosCompras = (from it in context.LOJA_ENTRADAS_PRODUTO 
                                       where it.ROMANEIO_PRODUTO.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.RomaneioProduto.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) 
                                             && it.FILIAL.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.Filial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.PEDIDO_COMPRA != null 
                                       select it.PEDIDO_COMPRA).Distinct().ToList();

            try
            {
                foreach (var item in listaPedidosCompras)
                {
                    contextPOS9508.LX_MOVIMENTA_COMPRAS_PA(item);
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException is System.Data.UpdateException)
                {
                    System.Data.UpdateException ue = (System.Data.UpdateException)ex.InnerException;
                    if (ue.InnerException is System.Data.SqlClient.SqlException)
                    {
                        System.Data.SqlClient.SqlException se = (System.Data.SqlClient.SqlException)ue.InnerException;
                        if (se.Number != 2812) 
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
            #endregion

            #region Calcula saldo das compras

            var listaPedidosComprasFilialLoja = (from it in context.LOJA_ENTRADAS_PRODUTO
                                                 where it.ROMANEIO_PRODUTO.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.RomaneioProduto.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.FILIAL.TrimEnd(new Char[] { }).Equals(lojaEntradasDif.Filial.TrimEnd(new Char[] { }), StringComparison.CurrentCultureIgnoreCase) && it.LJ_PEDIDO_COMPRA != null 
                                                 select it.LJ_PEDIDO_COMPRA).Distinct().ToList();

            try
            {
                foreach (var item in listaPedidosComprasFilialLoja)
                {
                    contextPOS9508.LX_CALCULA_SALDO_COMPRAS(item);
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException is System.Data.UpdateException)
                {
                    System.Data.UpdateException ue = (System.Data.UpdateException)ex.InnerException;
                    if (ue.InnerException is System.Data.SqlClient.SqlException)
                    {
                        System.Data.SqlClient.SqlException se = (System.Data.SqlClient.SqlException)ue.InnerException;
                        if (se.Number != 2812)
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

            #endregion
        }
    }
    #endregion
}
