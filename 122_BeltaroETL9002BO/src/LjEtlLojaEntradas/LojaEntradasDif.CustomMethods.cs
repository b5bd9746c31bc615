using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using System.Data.Objects;                                             
using System.ComponentModel;
using ExtendedType = System.ComponentModel.TypeDescriptor;


namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    /// <summary>
    /// <para>Método utilizado no envio da Entrada da Loja</para>   
    /// <para>Ao ser Gravado o contexto, abrimos o contexto do POS9508 executamos( LX_GERA_ENTRADA_FISCAL_LOJA ),</para>   
    /// <para>caso ocorrer erro no envio, gera uma exeção que será apresentada para o operador</para>   
    /// <para>Executamos na sequencia ( LX_MOVIMENTA_COMPRAS_PA ) e os ( LX_CALCULA_SALDO_COMPRAS ).</para>   
    /// </summary>
	public partial class LojaEntradasDif : Beltaro.Data.Entity
    {
        #region OnSavingChanges

        /// <summary>
        /// Hook the service runs before the change set is saved. Nothing in the tree shows work for the
        /// discrepancy record at this point (its work runs after the save, OnSavedChanges), so it does
        /// nothing, like the other empty hooks of this entity.
        /// </summary>
        public void OnSavingChanges(LjEtlLojaEntradasDomainService context, ChangeOperation changeOperation)
        {
        }

        #endregion

        #region OnSavedChanges

        /// <summary>
        /// This runs after the discrepancy record is saved. It marks the in-transit shipment as
        /// posted, makes sure the transit status is not null, generates the fiscal entry, moves the
        /// purchase orders and recalculates their balances, in that order.
        /// </summary>
        public void OnSavedChanges(LjEtlLojaEntradasDomainService context, ChangeOperation changeOperation)
        {            
            //Contexto com metodos customizados para executar
            var dbr = new ExtendedPOS9508();
            // db reads and updates the tables, while dbr only runs the stored procedures, so the
            // two contexts stay separate.
            var db = new ExtendedPOS9503();
            
            // TrimEnd with an empty array removes trailing whitespace, so padded values still
            // match. The comparison also ignores case, and only the first match is used.
            var loja = db.LOJA_TRANSITO.Where(e =>
                                e.FILIAL.TrimEnd(new char[] { }).Equals(this.Filial.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                && e.ROMANEIO_NF_SAIDA.TrimEnd(new char[] { }).Equals(this.RomaneioNfSaida.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                            ).FirstOrDefault();
            if (!loja.IsNullOrEmpty())
            {
                loja.LANCADO_LOJA = true;
                db.LOJA_TRANSITO.ApplyCurrentValues(loja);
            }
            loja = null;
			
			var ljEntradasDif = db.LOJA_ENTRADAS_DIF.Where(it =>
						it.FILIAL.TrimEnd(new char[] { }).Equals(this.Filial.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
						&& it.ROMANEIO_PRODUTO.TrimEnd(new char[] { }).Equals(this.RomaneioProduto.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
					).FirstOrDefault();
			if (!ljEntradasDif.IsNullOrEmpty()){
				// Garante o recebimento da loja como '0', evitando que caso essa coluna seja null o ETL de cobrança invalide o recebimento
				ljEntradasDif.STATUS_TRANSITO = ljEntradasDif.STATUS_TRANSITO ?? "0";
				db.LOJA_ENTRADAS_DIF.ApplyCurrentValues(ljEntradasDif);
			}
			ljEntradasDif = null;
			
            // Both updates are saved before any procedure runs, so the procedures see the store
            // entry marked as posted and a non-null transit status.
            db.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            db.AcceptAllChanges();

            // Distinct makes the fiscal step run once per branch and purchase order pair, even
            // when several products share an order.
            foreach (var item in (from it in this.LojaEntradasProdutoDifList
                                  select new
                                  {
                                      it.Filial,
                                      it.PedidoCompra
                                  }).Distinct())
            {
                if (RomaneioNfSaida.IsNullOrEmpty() && !item.PedidoCompra.IsNullOrEmpty())
                {
                    var romaneioProduto = (from it in db.LOJA_ENTRADAS_PRODUTO
                                           where it.FILIAL.TrimEnd(new char[] { }).Equals(item.Filial.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                                   && it.PEDIDO_COMPRA.TrimEnd(new char[] { }).Equals(item.PedidoCompra.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                                   && it.ROMANEIO_PRODUTO.TrimEnd(new char[] { }).Equals(this.RomaneioProduto.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                           select new
                                               {
                                                   ROMANEIO_PRODUTO = it.ROMANEIO_PRODUTO
                                               }).Distinct().FirstOrDefault();
                    if (!romaneioProduto.IsNullOrEmpty())
                    {
                        // This overwrites RomaneioNfSaida on this entity. Once it is set to a
                        // non-empty value, the check above fails for every later pair, so the
                        // fiscal entry is generated at most once after the romaneio is found.
                        this.SetPropertyValue("RomaneioNfSaida", romaneioProduto.ROMANEIO_PRODUTO);
                    }
                    
                    var lojaEntradasProduto = (from it in db.LOJA_ENTRADAS
                                               where (it.ROMANEIO_NF_SAIDA ?? it.ROMANEIO_PRODUTO).TrimEnd(new char[] { }).Equals(this.RomaneioNfSaida.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                                       && it.FILIAL.TrimEnd(new char[] { }).Equals(this.Filial.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                               select new
                                                   {
                                                       ROMANEIO_PRODUTO = it.ROMANEIO_PRODUTO,
                                                       FILIAL = it.FILIAL
                                                   }).FirstOrDefault();
                    if (lojaEntradasProduto.IsNullOrEmpty())
                        continue;
                    try
                    {
                        if(!lojaEntradasProduto.IsNullOrEmpty() && !lojaEntradasProduto.ROMANEIO_PRODUTO.IsNullOrEmpty() && !lojaEntradasProduto.FILIAL.IsNullOrEmpty()){
                            // The 600-second timeout is set only when the row has both a romaneio
                            // and a branch. Otherwise the context keeps its default timeout.
                            dbr.CommandTimeout = 600;
                        }
                        // The product romaneio passed here comes from this entity, not from the
                        // row found above. Only the branch is taken from that row.
                        dbr.LX_GERA_ENTRADA_FISCAL_LOJA(this.RomaneioProduto, lojaEntradasProduto.FILIAL);
                        lojaEntradasProduto = null;
                    }
                    catch (Exception e)
                    {
                        if (e.InnerException is System.Data.UpdateException)
                        {
                            var ue = (System.Data.UpdateException)e.InnerException;
                            if (ue.InnerException is System.Data.SqlClient.SqlException)
                            {
                                var se = (System.Data.SqlClient.SqlException)ue.InnerException;
                                // Only an SqlException whose error number is 2812 is silently ignored
                                // here. Because this try sits inside the loop, processing then
                                // moves on to the next order pair. Any other database error is
                                // rethrown as a DomainException so the operator sees it.
                                if (se.Number != 2812)
                                {
                                    // Only the SQL message is passed on here, while the other
                                    // steps pass the complete message.
                                    throw new DomainException(se.Message);
                                }
                            }
                            else
                                throw new DomainException(ue.Message);
                        }
                        else
                            throw new DomainException(e.GetCompleteMessage());
                    }
                }
            }

            // Rows with a null purchase order are excluded. Each order is moved once, and this
            // happens before the balances below are recalculated.
            var pedido = (from it in db.LOJA_ENTRADAS_PRODUTO
                          where it.FILIAL.TrimEnd(new char[] { }).Equals(this.Filial.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                && it.ROMANEIO_PRODUTO.TrimEnd(new char[] { }).Equals(this.RomaneioProduto.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                && it.PEDIDO_COMPRA != null
                          select it.PEDIDO_COMPRA).Distinct().ToList();
            try
            {
                foreach (var p in pedido)
                {
                    dbr.LX_MOVIMENTA_COMPRAS_PA(p);
                }
                pedido = null;
            }
            catch (Exception ex)
            {

                if (ex.InnerException is System.Data.UpdateException)
                {
                    var ue = (System.Data.UpdateException)ex.InnerException;
                    if (ue.InnerException is System.Data.SqlClient.SqlException)
                    {
                        var se = (System.Data.SqlClient.SqlException)ue.InnerException;
                        // An SqlException with error number 2812 is ignored, but the catch is outside
                        // the loop. The remaining purchase orders are therefore not moved, and the
                        // method goes on to the balance step.
                        if (se.Number != 2812)
                        {
                            throw new DomainException(ex.GetCompleteMessage());
                        }
                    }
                    else
                        throw new DomainException(ex.GetCompleteMessage());
                }
                else
                    throw new DomainException(ex.GetCompleteMessage());
            }

            // The balance is recalculated once for each distinct store purchase order in this
            // romaneio. Null orders are skipped.
            var ljPedido = (from it in db.LOJA_ENTRADAS_PRODUTO
                            where it.FILIAL.TrimEnd(new char[] { }).Equals(this.Filial.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                    && it.ROMANEIO_PRODUTO.TrimEnd(new char[] { }).Equals(this.RomaneioProduto.TrimEnd(new char[] { }), StringComparison.CurrentCultureIgnoreCase)
                                    && it.LJ_PEDIDO_COMPRA != null
                            select it.LJ_PEDIDO_COMPRA).Distinct().ToList();
            try
            {
                foreach (var p in ljPedido)
                {
                    dbr.LX_CALCULA_SALDO_COMPRAS(p);
                }
                ljPedido = null;
            }
            catch (Exception ex)
            {

                if (ex.InnerException is System.Data.UpdateException)
                {
                    var ue = (System.Data.UpdateException)ex.InnerException;
                    if (ue.InnerException is System.Data.SqlClient.SqlException)
                    {
                        var se = (System.Data.SqlClient.SqlException)ue.InnerException;
                        // An SqlException with error number 2812 is ignored, and the remaining
                        // balances in the list are skipped. Every other failure reaches the
                        // operator as a DomainException.
                        if (se.Number != 2812)
                        {
                            throw new DomainException(ex.GetCompleteMessage());
                        }
                    }
                    else
                        throw new DomainException(ex.GetCompleteMessage());
                }
                else
                    throw new DomainException(ex.GetCompleteMessage());
            }
        }
        #endregion
    }
}
