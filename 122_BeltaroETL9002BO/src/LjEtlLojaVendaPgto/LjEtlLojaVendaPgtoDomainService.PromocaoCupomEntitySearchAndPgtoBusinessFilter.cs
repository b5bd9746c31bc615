/*
 * Builds query logic for a domain service partial class. The public method turns a serialized list
 * of search criteria into a text predicate with parameters. It then maps LOJA_VENDA_PROMOCAO_CUPOM
 * rows into LojaVendaPromocaoCupom objects. A private helper narrows an IQueryable<LojaVendaPgto>
 * by FiltroRep and TabelaRep criteria, reading each criterion as a Field expression followed by
 * Operator and Value expressions. A last query passes straight through to
 * GetLojaEventosLogByEntitySearch.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.Collections.Generic;

	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	
	using System.Data.Objects;
	using System.Transactions;
    

    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
		
        /// <summary>
        /// This method receives the input parameters to create a query
        /// </summary>
        /// <param name="serializedEntitySearch" type="String">
        /// Serialized List(of EntitySearch)
        /// </param>
        [LojaVendaPromocaoCupomQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(String serializedEntitySearch)
        {
            	// A null or empty string gives an empty criteria list, so no filter is built; any
            	// other string is deserialized into EntitySearch items.
            	var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sqlCommand = string.Empty;
			var sqlCommandParams = new List<ObjectParameter>();
			// The criteria are adapted for the LojaVendaPromocaoCupom type before
			// GetEntityQueryExpression fills sqlCommand and sqlCommandParams through ref; "it" is
			// the alias ObjectQuery.Where uses for the current row.
			var modifiedResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LojaVendaPromocaoCupom), true);
			ObjectContextExtensions.GetEntityQueryExpression(modifiedResult, ref sqlCommand, sqlCommandParams, String.Empty, "it", 0);
			// With no criteria the text stays empty, and "true" makes Where accept every row
			// instead of receiving an empty predicate.
			if (sqlCommand.IsNullOrEmpty())
			{
				sqlCommand = "true";
			}
			var efResult = this.ObjectContext.LOJA_VENDA_PROMOCAO_CUPOM.Where(sqlCommand, sqlCommandParams.ToArray());
			// Only scalar columns are copied into new LojaVendaPromocaoCupom objects, so the
			// result carries no related entities.
			var result = efResult.Select(entity0 => new LojaVendaPromocaoCupom{CodigoCupom = entity0.CODIGO_CUPOM, CodigoFilial = entity0.CODIGO_FILIAL, CouponId = entity0.COUPON_ID, DataHora = entity0.DATA_HORA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DataVenda = entity0.DATA_VENDA, IdPromocao = entity0.ID_PROMOCAO, MensagemRetorno = entity0.MENSAGEM_RETORNO, PrefixoCupom = entity0.PREFIXO_CUPOM, StatusCupom = entity0.STATUS_CUPOM, Terminal = entity0.TERMINAL, Ticket = entity0.TICKET, VoucherNumber = entity0.VOUCHER_NUMBER});
            return result;
        }

		/// <summary>
		/// [Ignore] keeps this helper from being exposed as a domain operation; query is passed by
		/// ref so each added Where replaces the caller's query.
		/// </summary>
		[Ignore]
		private void SetLojaVendaPgtoBusinessFilter(ref IQueryable<LojaVendaPgto> query,List<EntitySearch> entitySearchList)
		{
            // Only EntitySearch items whose EntityName equals this constant are read; items for
            // other entities are skipped.
            const string entityName = "LojaVendaPgto";
			if(entitySearchList.Count>0) {
				foreach(var eachEntitySearch in entitySearchList.Where(e => e.EntityName == entityName)) {				
							// A FiltroRep field is recognised either by its property name or by
							// its concatenated column expression, and its operator and value must
							// sit in the next two list positions, e.g. [Field FiltroRep, Operator
							// ==, Value "x"].
							foreach(var eachEntitySearchExpression in eachEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_FILIAL=' + LOJA_VENDA_PGTO.CODIGO_FILIAL + '{#}LANCAMENTO_CAIXA=' + LOJA_VENDA_PGTO.LANCAMENTO_CAIXA + '{#}TERMINAL=' + LOJA_VENDA_PGTO.TERMINAL"))) {
								var indexSearchExpression =  eachEntitySearch.Expressions.IndexOf(eachEntitySearchExpression);
								// Both following entries must exist, so a Field at the end of the
								// list adds no filter.
								if(indexSearchExpression+2 < eachEntitySearch.Expressions.Count) {
									if(eachEntitySearch.Expressions[indexSearchExpression+1].Name == "Operator" && eachEntitySearch.Expressions[indexSearchExpression+2].Name == "Value") {
										var op = eachEntitySearch.Expressions[indexSearchExpression+1].Value.ToString();
										var val = eachEntitySearch.Expressions[indexSearchExpression + 2].Value;
										// A null or empty value adds no filter for this field.
										if(!val.IsNullOrEmpty())
										{
											// Like is turned into a string method: "%ab%" becomes
											// Contains "ab", "%ab" becomes EndsWith "ab", and
											// "ab%" or "ab" becomes StartsWith "ab"; every % is
											// removed, so "a%b%" becomes StartsWith "ab".
											if (op == "Like")
											{
												var valAsString = val.ToString();
												if (valAsString.Right(1) == "%" && valAsString.Left(1) == "%")
												{
													valAsString = valAsString.Replace("%", "");
													op = "Contains";
												}
												else if (valAsString.Left(1) == "%")
												{
													valAsString = valAsString.Replace("%", "");
													op = "EndsWith";
												}
												else
												{
													valAsString = valAsString.Replace("%", "");
													op = "StartsWith";
												}
												val = valAsString;
											}
											// Each matching criterion adds another Where, so
											// several criteria must all hold; an operator other
											// than these five adds nothing, and the value must be
											// a string for the cast.
											switch(op) {
												// Each case copies the value into its own local, and
												// the lambda captures that local.
												case "==": var tmpFiltroRep1 = (string)val;query = query.Where(r => r.FiltroRep == tmpFiltroRep1);break;
												case "!=": var tmpFiltroRep2 = (string)val;query = query.Where(r => r.FiltroRep != tmpFiltroRep2);break;
												case "Contains": var tmpFiltroRep7 = (string)val;query = query.Where(r => r.FiltroRep.Contains(tmpFiltroRep7));break;
												case "StartsWith": var tmpFiltroRep8 = (string)val;query = query.Where(r => r.FiltroRep.StartsWith(tmpFiltroRep8));break;
												case "EndsWith": var tmpFiltroRep9 = (string)val;query = query.Where(r => r.FiltroRep.EndsWith(tmpFiltroRep9));break;
											}
										}	
									}
								}							
							}	
							// TabelaRep uses the same Field, Operator and Value pattern; the field
							// is recognised by its property name or by the quoted table-name
							// literal.
							foreach(var eachEntitySearchExpression in eachEntitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'LOJA_VENDA_PGTO'"))) {
								var indexSearchExpression =  eachEntitySearch.Expressions.IndexOf(eachEntitySearchExpression);
								if(indexSearchExpression+2 < eachEntitySearch.Expressions.Count) {
									if(eachEntitySearch.Expressions[indexSearchExpression+1].Name == "Operator" && eachEntitySearch.Expressions[indexSearchExpression+2].Name == "Value") {
										var op = eachEntitySearch.Expressions[indexSearchExpression+1].Value.ToString();
										var val = eachEntitySearch.Expressions[indexSearchExpression + 2].Value;
										if(!val.IsNullOrEmpty())
										{
											if (op == "Like")
											{
												var valAsString = val.ToString();
												if (valAsString.Right(1) == "%" && valAsString.Left(1) == "%")
												{
													valAsString = valAsString.Replace("%", "");
													op = "Contains";
												}
												else if (valAsString.Left(1) == "%")
												{
													valAsString = valAsString.Replace("%", "");
													op = "EndsWith";
												}
												else
												{
													valAsString = valAsString.Replace("%", "");
													op = "StartsWith";
												}
												val = valAsString;
											}
											switch(op) {
												case "==": var tmpTabelaRep1 = (string)val;query = query.Where(r => r.TabelaRep == tmpTabelaRep1);break;
												case "!=": var tmpTabelaRep2 = (string)val;query = query.Where(r => r.TabelaRep != tmpTabelaRep2);break;
												case "Contains": var tmpTabelaRep7 = (string)val;query = query.Where(r => r.TabelaRep.Contains(tmpTabelaRep7));break;
												case "StartsWith": var tmpTabelaRep8 = (string)val;query = query.Where(r => r.TabelaRep.StartsWith(tmpTabelaRep8));break;
												case "EndsWith": var tmpTabelaRep9 = (string)val;query = query.Where(r => r.TabelaRep.EndsWith(tmpTabelaRep9));break;
											}
										}	
									}
								}							
							}	
				}
			}
		}

        #region Custom methods

		
		/// <summary>
        /// This method receives the input parameters to create a query
        /// </summary>
        /// <param name="serializedEntitySearch" type="String">
        /// Serialized List(of EntitySearch)
        /// </param>
        [Query(HasSideEffects = false)]
        [LojaEventosLogQueryCustomAuthorization()]
        public IQueryable<LojaEventosLog> GetJsonLojaEventosLogByEntitySearch(String serializedEntitySearch)
        {
            // Returns the query built by GetLojaEventosLogByEntitySearch unchanged; this method
            // adds only its own attributes, including HasSideEffects false.
            return this.GetLojaEventosLogByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }
}
