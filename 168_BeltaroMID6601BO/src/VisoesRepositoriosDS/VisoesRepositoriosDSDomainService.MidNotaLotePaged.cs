/*
 * Serves paged, filtered reads of the MID_NOTA_LOTE and MID_NOTA_LOTE_MOV tables as domain-service
 * queries, plus JSON-named query operations that pass their arguments unchanged to the paged
 * method for the same entity. Each paged method checks authorization once per service instance
 * through IsSecure, turns a serialized list of search criteria into an Entity SQL where-clause
 * with parameters, orders rows by primary key, projects them into flat client entities and applies
 * skip and take.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using Beltaro.MID6601.EDM;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Transactions;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	[EnableClientAccess()]
	[VisoesRepositoriosDSDomainServiceCustomAuthorization()]
	[System.ServiceModel.DomainServices.DomainIdentifierAttribute("ProcessorOverview"+"VisoesRepositoriosDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
	{
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[MidNotaLoteQueryCustomAuthorization()]
		[MidNotaLoteQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaLote>  GetPagedMidNotaLote( string serializedEntitySearch , int skip, int take)
		{
			if (!IsSecure)
			{
				// The automatic check runs only when the current operation is not one of these two
				// names, as when the method is reached from other service code. The commas around
				// both sides stop partial matches: a name like PagedMidNotaLote gives
				// ",PagedMidNotaLote,", which is not a substring of the list.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetPagedMidNotaLote,GetJsonPagedMidNotaLote,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					var authorizationResultAuto = new MidNotaLoteQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResultAuto != AuthorizationResult.Allowed)
					{
						// A refusal ends the query with the message from the authorization result.
						throw new DomainException(authorizationResultAuto.ErrorMessage);
					}
					// Later calls on this same service instance skip the check.
					IsSecure = true;
				}
			}
			// A null or empty string gives an empty criteria list, which leads to the "true"
			// filter below and so returns every row.
			List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty()?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryWhereParameters = new List<System.Data.Objects.ObjectParameter>();
            serializedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(MidNotaLote), true);
			// Fills queryWhereExpression through ref and appends its values to
			// queryWhereParameters; "it" is the Entity SQL alias for the current row used by
			// ObjectQuery.Where.
			ObjectContextExtensions.GetEntityQueryExpression(serializedEntitySearchList, ref queryWhereExpression, queryWhereParameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty())
			{
				// Keeps Where valid when there are no criteria.
				queryWhereExpression = "true";
			}
			// Ordering by the key is needed because LINQ to Entities rejects Skip on an unordered
			// query, and it makes pages stable between calls.
			var queryWhere = ObjectContext
				.MID_NOTA_LOTE
				.Where(queryWhereExpression, queryWhereParameters.ToArray())
				.OrderBy(entity0 => entity0.ID_NOTA_LOTE)
			;
			// The query is returned unexecuted, so Skip and Take run in the database; with skip 20
			// and take 10 it yields rows 21 to 30 by ID_NOTA_LOTE.
			IQueryable<MidNotaLote> query =
				queryWhere
				.Select(entity0 => (new MidNotaLote {
					DataLote = entity0.DATA_LOTE,
					IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
					IdGpeconFk = entity0.ID_GPECON_FK,
					IdNotaCcFk = entity0.ID_NOTA_CC_FK,
					IdNotaFk = entity0.ID_NOTA_FK,
					IdNotaLote = entity0.ID_NOTA_LOTE,
					IdProdutoFk = entity0.ID_PRODUTO_FK,
					IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
					IdTokenFk = entity0.ID_TOKEN_FK,
					LxStatusLote = entity0.LX_STATUS_LOTE,
					NfEmissao = entity0.NF_EMISSAO,
					NrRecibo = entity0.NR_RECIBO,
					XmlLote = entity0.XML_LOTE,
				}))
				.Skip(skip)
				.Take(take)
			;
			return query;
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[MidNotaLoteMovQueryCustomAuthorization()]
		[MidNotaLoteMovQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaLoteMov> GetJsonPagedMidNotaLoteMov( string serializedEntitySearch , int skip, int take)
		{
			// Declared without side effects but runs the same checks, filtering and paging as the
			// method it calls.
			return GetPagedMidNotaLoteMov(serializedEntitySearch, skip, take);
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
		[MidNotaLoteMovQueryCustomAuthorization()]
		[MidNotaLoteMovQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaLoteMov>  GetPagedMidNotaLoteMov( string serializedEntitySearch , int skip, int take)
		{
			if (!IsSecure)
			{
				// Same one-time check as for MidNotaLote, here guarded by the MidNotaLoteMov
				// operation names.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetPagedMidNotaLoteMov,GetJsonPagedMidNotaLoteMov,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					var authorizationResultAuto = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResultAuto != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResultAuto.ErrorMessage);
					}
					IsSecure = true;
				}
			}
			List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty()?  new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryWhereExpression = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryWhereParameters = new List<System.Data.Objects.ObjectParameter>();
            // Criteria are matched against MidNotaLoteMov, not MidNotaLote, so each entity's
            // filter fields stay separate.
            serializedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(MidNotaLoteMov), true);
			ObjectContextExtensions.GetEntityQueryExpression(serializedEntitySearchList, ref queryWhereExpression, queryWhereParameters, "", "it", 0);
			if (queryWhereExpression.IsNullOrEmpty())
			{
				queryWhereExpression = "true";
			}
			// Same pattern over MID_NOTA_LOTE_MOV, ordered by ID_NOTA_LOTE_MOV so that Skip is
			// allowed.
			var queryWhere = ObjectContext
				.MID_NOTA_LOTE_MOV
				.Where(queryWhereExpression, queryWhereParameters.ToArray())
				.OrderBy(entity0 => entity0.ID_NOTA_LOTE_MOV)
			;
			// Each projected field copies the table column of the same meaning; paging follows the
			// projection as above.
			IQueryable<MidNotaLoteMov> query =
				queryWhere
				.Select(entity0 => (new MidNotaLoteMov {
					CodStatus = entity0.COD_STATUS,
					CodStatusNota = entity0.COD_STATUS_NOTA,
					DataEnvio = entity0.DATA_ENVIO,
					DataRetorno = entity0.DATA_RETORNO,
					DescrStatus = entity0.DESCR_STATUS,
					DescrStatusNota = entity0.DESCR_STATUS_NOTA,
					IdGpeconFk = entity0.ID_GPECON_FK,
					IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK,
					IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV,
					IdProdutoFk = entity0.ID_PRODUTO_FK,
					LxStatusLoteMov = entity0.LX_STATUS_LOTE_MOV,
					QtdeEnvio = entity0.QTDE_ENVIO,
					XmlRetorno = entity0.XML_RETORNO,
				}))
				.Skip(skip)
				.Take(take)
			;
			return query;
		}
		[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
		[MidNotaLoteMovEmailQueryCustomAuthorization()]
		[MidNotaLoteMovEmailQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaLoteMovEmail> GetJsonPagedMidNotaLoteMovEmail( string serializedEntitySearch , int skip, int take)
		{
			// Delegates with the same criteria string and paging values, adding no checks of its
			// own beyond its attributes.
			return GetPagedMidNotaLoteMovEmail(serializedEntitySearch, skip, take);
		}
	}
}
