/*
 * Returns one page of reservation rows from the LOJA_RESERVA table as LojaReserva objects,
 * filtered by a serialized list of search criteria. The paged query first runs an authorization
 * check unless IsSecure is already set. It then turns the criteria into a parameterized filter
 * string, orders the rows and projects them. Business filters apply before Skip/Take, and
 * OnSearching applies to the paged result. The JSON product query hands its arguments straight to
 * GetPagedLojaReservaProduto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	public partial class LorveRexLojaReservaDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		[LojaReservaQueryCustomAuthorization]
		[LojaReservaQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaReserva> GetPagedLojaReserva (string serializedEntitySearch, int skip , int take)
		{
			#region valida autorização - código gerado por CustomAuthorizationAuto.cst

			if (IsSecure == false) {
				// The check runs only when a context is missing or the current operation is
				// neither listed name; wrapping both sides in commas forces a whole-name match, so
				// an operation named "GetPaged" would not match ",GetPaged,".
				if (AuthorizationContext == null
				|| ServiceContext == null
				|| ServiceContext.Operation == null
				|| ",GetPagedLojaReserva,GetJsonPagedLojaReserva,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")) == false) {
					AuthorizationResult result = new LojaReservaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (result != AuthorizationResult.Allowed) {
						throw new DomainException(result.ErrorMessage);
					}
					// Once allowed, later calls that read IsSecure skip this check.
					IsSecure = true;
				}
			}
			#endregion
 			
			// A null or empty string yields no criteria, which leads to the "true" filter below
			// and returns every row.
			List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			// cria o filtro/select a partir de objeto de busca genérica
			string filter = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			List<EntitySearch> filterEntitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LojaReserva), true);
			ObjectContextExtensions.GetEntityQueryExpression(filterEntitySearchs, ref filter, parameters, string.Empty, "it");
			// With no criteria the expression is empty, so "true" keeps the Where call valid
			// without restricting rows.
			if (filter.IsNullOrEmpty())
				filter = "true";
			

			IQueryable<LojaReserva> returnValue;
			// Ordering by FILIAL then NUMERO_RESERVA gives Skip/Take a fixed row order. FiltroRep
			// joins the two key fields, so filial 01 and reserva 5 give
			// "FILIAL=01{#}NUMERO_RESERVA=5".
			returnValue = this.ObjectContext.LOJA_RESERVA.Where(filter, parameters.ToArray()).OrderBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.NUMERO_RESERVA).
				Select(entity0 => new LojaReserva {
					CodigoCliente = entity0.CODIGO_CLIENTE,
					CodigoReserva = entity0.CODIGO_RESERVA,
					CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
					DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
					Emissao = entity0.EMISSAO,
					Encerramento = entity0.ENCERRAMENTO,
					FatorPreco = entity0.FATOR_PRECO,
					Filial = entity0.FILIAL,
					LxStatusReserva = entity0.LX_STATUS_RESERVA,
					NumeroNf = entity0.NUMERO_NF,
					NumeroNfRetorno = entity0.NUMERO_NF_RETORNO,
					NumeroReserva = entity0.NUMERO_RESERVA,
					Obs = entity0.OBS,
					PrevisaoRetorno = entity0.PREVISAO_RETORNO,
					QtdeTotal = entity0.QTDE_TOTAL,
					SerieNf = entity0.SERIE_NF,
					SerieNfRetorno = entity0.SERIE_NF_RETORNO,
					Timestamp = entity0.TIMESTAMP,
					ValorTotal = entity0.VALOR_TOTAL,
					Vendedor = entity0.VENDEDOR,
					FiltroRep = ( "FILIAL="+entity0.FILIAL+"{#}NUMERO_RESERVA="+entity0.NUMERO_RESERVA),
					TabelaRep = "LOJA_RESERVA",
				});
						
			// filtros da business
			SetLojaReservaBusinessFilter(ref returnValue, entitySearchs);

			// Business filters act before paging, so the page is cut from the rows they keep;
			// OnSearching acts on the already paged query.
			returnValue = returnValue.Skip(skip).Take(take);
			LojaReserva.OnSearching(ref returnValue, true, entitySearchs);
			return returnValue;		
		}

		[LojaReservaProdutoQueryCustomAuthorization]
		[LojaReservaProdutoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaReservaProduto> GetJsonPagedLojaReservaProduto (string serializedEntitySearch, int skip , int take)
		{
			// Same criteria, skip and take are passed unchanged, so both names return identical
			// pages.
			return GetPagedLojaReservaProduto(serializedEntitySearch, skip, take);
		}
	}
}
