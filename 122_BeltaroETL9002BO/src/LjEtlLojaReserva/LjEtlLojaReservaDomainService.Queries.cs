using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
	/// <summary>
	/// The reservations' search without associations, which the service's ...ByEntitySearchId and ...ByExample
	/// queries call and no slice holds, in the shape of its search with associations (GetLojaReservaByEntitySearch).
	/// </summary>
	public partial class LjEtlLojaReservaDomainService
	{
		[LojaReservaQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaReserva> GetLojaReservaByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			var filters = serializedEntitySearch.IsNullOrEmpty()
							  ? new List<EntitySearch>()
							  : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var stringWhere = String.Empty;
			var objectParameter = new List<ObjectParameter>();
			EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LojaReserva), true).GetEntityQueryExpression(ref stringWhere, objectParameter);
			if (stringWhere.IsNullOrEmpty())
				stringWhere = "true";

			IQueryable<LojaReserva> queryCasted = ObjectContext.LOJA_RESERVA.Where(stringWhere, objectParameter.ToArray()).Select(entity0 => new LojaReserva
			{
				CodigoCliente = entity0.CODIGO_CLIENTE,
				CodigoReserva = entity0.CODIGO_RESERVA,
				CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Emissao = entity0.EMISSAO,
				Encerramento = entity0.ENCERRAMENTO,
				FatorPreco = entity0.FATOR_PRECO,
				Filial = entity0.FILIAL,
				NumeroNf = entity0.NUMERO_NF,
				NumeroNfRetorno = entity0.NUMERO_NF_RETORNO,
				NumeroReserva = entity0.NUMERO_RESERVA,
				Obs = entity0.OBS,
				PrevisaoRetorno = entity0.PREVISAO_RETORNO,
				QtdeTotal = entity0.QTDE_TOTAL,
				SerieNf = entity0.SERIE_NF,
				SerieNfRetorno = entity0.SERIE_NF_RETORNO,
				ValorTotal = entity0.VALOR_TOTAL,
				VendedorFk = entity0.VENDEDOR_FK,
				FiltroRep = "FILIAL=" + entity0.FILIAL + "{#}NUMERO_RESERVA=" + entity0.NUMERO_RESERVA,
				TabelaRep = "LOJA_RESERVA"
			});

			SetLojaReservaBusinessFilter(ref queryCasted, filters);
			LojaReserva.OnSearching(ref queryCasted, true, filters);
			return queryCasted;
		}
	}
}
