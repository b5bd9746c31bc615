/*
 * Decides whether a replicated store sale may be imported, and then copies its fiscal document
 * numbers onto the matching stored payment record. The method first looks in the cash register
 * entries for the sale's branch, terminal, date and closing period. A row of type RT rejects the
 * sale. A row of type F plus any of the sale's payment types also rejects it. If the sale is
 * accepted and carries at least one fiscal number, the existing LOJA_VENDA_PGTO row is updated and
 * saved through the given context. The incoming entity is returned unchanged in every case.
 */
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	#region Partial Class
	public partial class LojaVendaPgto : Beltaro.Data.Entity
	{
	
		#region OnReplicationImporting
		
		public Entity OnReplicationImporting(ExtendedPOS9502 context, Entity entity, out bool valResult, out string review)
		{
		    // Acceptance is the default. Only the register checks below set valResult to false and
		    // fill review.
		    valResult = true;
		    review = string.Empty;
			var codigoFilial = (string)(Object)entity.GetPropertyValue("CodigoFilial");
			var terminal = (string)(Object)entity.GetPropertyValue("Terminal");
			var dataVenda = (DateTime)(Object)entity.GetPropertyValue("Data");
			var periodoFechamento = (string)(Object)entity.GetPropertyValue("PeriodoFechamento");
			string strType = string.Empty;
			// A register entry of type RT for this branch, terminal, date and period means the
			// register was closed in the back office. The match counts as found when IsNullOrEmpty
			// returns false.
			var caixaFechado = context.LOJA_CAIXA_LANCAMENTOS
			           .Where(e => e.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase) &&
			                  e.TERMINAL.Equals(terminal, StringComparison.CurrentCultureIgnoreCase) &&
			                  e.DATA == (DateTime?)dataVenda &&
			                  e.PERIODO_FECHAMENTO.Equals(periodoFechamento, StringComparison.CurrentCultureIgnoreCase) &&
			                  e.TIPO_LANCAMENTO_CAIXA.Equals("RT", StringComparison.CurrentCultureIgnoreCase))
			           .Select(it =>
			                   new
			                   {
			                       CODIGO_FILIAL = it.CODIGO_FILIAL,
			                       TERMINAL = it.TERMINAL,
			                       LANCAMENTO_CAIXA = it.LANCAMENTO_CAIXA
			                   })
			           .FirstOrDefault();
		    if (!caixaFechado.IsNullOrEmpty())
		    {
		        review = StringExtension.Translate("A venda não será importada por que o caixa foi fechado na retaguarda!");
		        valResult = false;
		    }
		    else
		    {
		        var localVenda = (LojaVendaPgto)entity;
		        // Each payment type is checked only once, even when several installments share it.
		        var listaPgto = localVenda.LojaVendaParcelasList.Select(e => e.TipoPgtoFk).Distinct();
		        foreach (var tipoPgro in listaPgto)
		        {
		            // The entry type is F followed by the trimmed payment type; for example, a
		            // TipoPgtoFk of " 1 " gives "F1".
		            strType = $"F{tipoPgro.Trim()}";
		            // The loop does not stop at the first match. A later match sets the same
		            // message again, and valResult stays false once any type is found.
		            var movimentoJuntado = context.LOJA_CAIXA_LANCAMENTOS.Where(e => e.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase) &&
		                   e.TERMINAL.Equals(terminal, StringComparison.CurrentCultureIgnoreCase) &&
		                   e.DATA == (DateTime?)dataVenda &&
		                   e.PERIODO_FECHAMENTO.Equals(periodoFechamento, StringComparison.CurrentCultureIgnoreCase) &&
		                   e.TIPO_LANCAMENTO_CAIXA.Equals(strType, StringComparison.CurrentCultureIgnoreCase))
		                   .Select(it =>
		                           new
		                           {
		                               CODIGO_FILIAL = it.CODIGO_FILIAL,
		                               TERMINAL = it.TERMINAL,
		                               LANCAMENTO_CAIXA = it.LANCAMENTO_CAIXA
		                           })
		                   .FirstOrDefault();
		            if (!movimentoJuntado.IsNullOrEmpty())
		            {
		                review = StringExtension.Translate("A venda não será importada por que o movimento ja foi integrado na retaguarda!");
		                valResult = false;
		            }
		        }

		    }
            
		    // A rejected sale goes back without touching the stored payment record.
		    if (!valResult)
		        return entity;
		    var numeroFiscalVenda = (string)(Object)entity.GetPropertyValue("NumeroFiscalVenda");
		    var numeroFiscalTroca = (string)(Object)entity.GetPropertyValue("NumeroFiscalTroca");
		    var numeroFiscalCancelamento = (string)(Object)entity.GetPropertyValue("NumeroFiscalCancelamento");
            // When the sale has no sale, exchange or cancellation fiscal number, there is nothing
            // to copy, so the method returns before querying LOJA_VENDA_PGTO.
            if (numeroFiscalVenda.IsNullOrEmpty() && numeroFiscalTroca.IsNullOrEmpty() && numeroFiscalCancelamento.IsNullOrEmpty())
                return entity;
		    var lancamentoCaixa = (string)(Object)entity.GetPropertyValue("LancamentoCaixa");
            var SerieNfSaida = (string)(Object)entity.GetPropertyValue("SerieNfSaida");
            var SerieNfEntrada = (string)(Object)entity.GetPropertyValue("SerieNfEntrada");
            var SerieNfCancelamento = (string)(Object)entity.GetPropertyValue("SerieNfCancelamento");
		    // The stored record is matched on branch, terminal and cash entry only, not on the
		    // sale date.
		    var objLojaVendaPgto = context.LOJA_VENDA_PGTO.Where(it =>
		                                                      it.CODIGO_FILIAL.Equals(codigoFilial, StringComparison.CurrentCultureIgnoreCase) &&
		                                                      it.TERMINAL.Equals(terminal, StringComparison.CurrentCultureIgnoreCase) &&
		                                                      it.LANCAMENTO_CAIXA.Equals(lancamentoCaixa, StringComparison.CurrentCultureIgnoreCase))
		        .FirstOrDefault();
            
		    // When no stored record exists yet, the method makes no update.
		    if (objLojaVendaPgto.IsNullOrEmpty())
		        return entity;
		    // Each fiscal number is copied together with its series when either one differs. For
		    // example, a stored 123/1 with an incoming 124/1 becomes 124/1. Incoming empty values
		    // also overwrite the stored ones.
		    if (objLojaVendaPgto.NUMERO_FISCAL_VENDA_FK != numeroFiscalVenda || objLojaVendaPgto.SERIE_NF_SAIDA_FK != SerieNfSaida)
		    {
                objLojaVendaPgto.NUMERO_FISCAL_VENDA_FK = numeroFiscalVenda;
		        objLojaVendaPgto.SERIE_NF_SAIDA_FK = SerieNfSaida;
		    }

		    if (objLojaVendaPgto.NUMERO_FISCAL_TROCA_FK != numeroFiscalTroca || objLojaVendaPgto.SERIE_NF_ENTRADA_FK != SerieNfEntrada)
		    {
                objLojaVendaPgto.NUMERO_FISCAL_TROCA_FK = numeroFiscalTroca;
		        objLojaVendaPgto.SERIE_NF_ENTRADA_FK = SerieNfEntrada;
            }

		    if (objLojaVendaPgto.NUMERO_FISCAL_CANCELAMENTO_FK != numeroFiscalCancelamento || objLojaVendaPgto.SERIE_NF_CANCELAMENTO_FK != SerieNfCancelamento)
		    {
                objLojaVendaPgto.NUMERO_FISCAL_CANCELAMENTO_FK = numeroFiscalCancelamento;
		        objLojaVendaPgto.SERIE_NF_CANCELAMENTO_FK = SerieNfCancelamento;
            }
            

            // ApplyCurrentValues copies the record's values onto the context's tracked entity with
            // the same key, and the changes are then written to the database.
            context.LOJA_VENDA_PGTO.ApplyCurrentValues(objLojaVendaPgto);
            context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            context.AcceptAllChanges();
		    return entity;
		}

		#endregion

	}
	#endregion
}
