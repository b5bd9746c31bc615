/*
 * Returns one page of LJ_ECF_AC1704_E01 rows as LjEcfAc1704E01 objects, filtered by a serialized
 * search list. The method first authorizes the call if needed, then turns the filters into an
 * Entity SQL where clause with parameters. It orders and projects the rows, builds a composite key
 * string, and applies a business filter. Only after that does it page the result and hand it to a
 * search hook.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    using System;using System.Linq;using System.ServiceModel.DomainServices;using System.ServiceModel.DomainServices.EntityFramework;using System.ServiceModel.DomainServices.Hosting;using System.ServiceModel.DomainServices.Server;using System.Linq.Expressions;using System.Data.Objects;using System.Data.Objects.DataClasses;using System.Data.Objects.SqlClient;using System.Reflection;using System.Collections.Generic;using System.Transactions;using System.ComponentModel.DataAnnotations;using Beltaro.POS9508.EDM;using Beltaro.Data;using Beltaro.Tools;using Beltaro.Business.Tools;
	using Beltaro.POS9508.EDM;




	/// <summary>
	/// DomainService class which provides data operation to the database <see cref="global::Beltaro.POS9508.EDM.POS9508"/>.
	/// </summary>
	public partial class LjEtlLjEcfACDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
	{


	/// <summary>
	/// Gets a paged list of entities of type <see cref="global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E01"/> based on the given search criteria.
	/// </summary>
	/// <param name="serializedEntitySearch">The list of filters.</param>
	/// <param name="skip">The number of entities to be skipped.</param>
	/// <param name="take">The number of entities to be taken.</param>
	/// <returns>A paged list of entities of type <see cref="global::Beltaro.ETL9004.BO.LjEtlLjEcfAC.LjEcfAc1704E01"/>.</returns>
		[LjEcfAc1704E01QueryCustomAuthorization]
		[LjEcfAc1704E01QueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<LjEcfAc1704E01> GetPagedLjEcfAc1704E01(string serializedEntitySearch, int skip, int take)
		{
			
			// The authorization attribute is run by hand only when the instance is not yet secure
			// and the call did not come through one of the two listed operations. Wrapping the
			// operation name in commas stops a partial match: for example ",GetPaged," would not
			// match.
			if (IsSecure == false && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLjEcfAc1704E01,GetJsonPagedLjEcfAc1704E01,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
			{
				AuthorizationResult authorizationResultQuery = new LjEcfAc1704E01QueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResultQuery != AuthorizationResult.Allowed)
					throw new DomainException(authorizationResultQuery.ErrorMessage);
				// Marking the instance secure lets later calls on the same service instance skip
				// this check.
				this.IsSecure = true;
			}
			
			
			
			// A null or empty search string yields an empty filter list, so no user filter is
			// applied.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			
			string whereClause1 = string.Empty;
			List<ObjectParameter> parameters1 = new List<ObjectParameter>();
			// Field names in the filters are mapped to data keys of LjEcfAc1704E01 before the
			// where clause text and its ObjectParameters are built.
			List<EntitySearch> filters1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEcfAc1704E01), true);
			ObjectContextExtensions.GetEntityQueryExpression(filters1, ref whereClause1, parameters1);
			// An empty clause becomes "true" so that Where receives a valid predicate that matches
			// every row.
			if (whereClause1.IsNullOrEmpty())
				whereClause1 = "true";
		
			
			
			// The orderby is required because LINQ to Entities rejects Skip on an unordered query,
			// and it also keeps page boundaries stable between calls.
			var queryResult = (from entity0 in base.ObjectContext.LJ_ECF_AC1704_E01.Where(whereClause1,parameters1.ToArray())
				orderby entity0.DATA_FINAL
						, entity0.DATA_INICIAL
						, entity0.MF_ADICIONAL
						, entity0.SERIE_ECF
				select new LjEcfAc1704E01()
				{
					CmdGeracao = entity0.CMD_GERACAO
					,CnpjUsuario = entity0.CNPJ_USUARIO
					,Cro = entity0.CRO
					,CrzFinal = entity0.CRZ_FINAL
					,CrzInicial = entity0.CRZ_INICIAL
					,DataFinal = entity0.DATA_FINAL
					,DataInicial = entity0.DATA_INICIAL
					,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA
					,ImportacaoConcluida = entity0.IMPORTACAO_CONCLUIDA
					,LxStatusRegistro = entity0.LX_STATUS_REGISTRO
					,MarcaEcf = entity0.MARCA_ECF
					,MfAdicional = entity0.MF_ADICIONAL
					,ModeloEcf = entity0.MODELO_ECF
					,NumSeqEcf = entity0.NUM_SEQ_ECF
					,SerieEcf = entity0.SERIE_ECF
					,VersaoGeracao = entity0.VERSAO_GERACAO
					,FiltroRep = (((((((((("SERIE_ECF=" + entity0.SERIE_ECF) + "{#}MF_ADICIONAL=") + entity0.MF_ADICIONAL) + "{#}DATA_INICIAL=") + (SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity0.DATA_INICIAL)).Trim() + "/")) + (SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity0.DATA_INICIAL)).Trim() + "/")) + (SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity0.DATA_INICIAL)).Trim() + "{#}DATA_FINAL=")) + (SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("day", entity0.DATA_FINAL)).Trim() + "/")) + (SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("month", entity0.DATA_FINAL)).Trim() + "/")) + (SqlFunctions.StringConvert((decimal?)SqlFunctions.DatePart("year", entity0.DATA_FINAL)).Trim())),
					TabelaRep = "LJ_ECF_AC1704_E01",
				});
			
			// The business filter runs before paging, so each page counts only the rows that
			// remain after filtering.
			SetLjEcfAc1704E01BusinessFilter(ref queryResult, entitySearch);
			
			queryResult = queryResult.Skip(skip).Take(take);
			
			// The hook receives the query by reference after paging and may replace it.
			LjEcfAc1704E01.OnSearching(ref queryResult, true, entitySearch);
			
			return queryResult;
		}
	    
	




	}
}
