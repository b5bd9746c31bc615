/*
 * Paged and counting query operations of a domain service over the SERIES_NF and
 * FATURAMENTO_SEQUENCIAIS entity sets. Each paged query deserializes a list of EntitySearch
 * criteria from a string and turns it into a where-clause string plus ObjectParameters, using
 * "true" when no clause results. It then orders the rows, projects them into DTOs and pages them
 * with Skip/Take. The paged queries run their auto authorization attribute themselves unless the
 * current operation is one of the two operation names they list, then set IsSecure. The JSON-named
 * operations delegate to the paged ones, and the SeriesNf count reuses the same where-clause
 * building.
 */
#pragma warning disable 1591

// ReSharper disable once CheckNamespace
namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
	using POS9531.EDM;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	using Data;
	using Tools;
	using System.Transactions;
	using System.Data;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.ServiceModel.DomainServices.EntityFramework;
	


	public partial class LjEtlSeriesNFDomainService
	{

		#region SeriesNf ********************************************************
        [Query(HasSideEffects = true)]
        [SeriesNfQueryCustomAuthorizationAuto]
		[SeriesNfQueryCustomAuthorization]
		public IQueryable<SeriesNf> GetPagedSeriesNf(string serializedEntitySearch, int skip, int take)
		{
            // Once a check passes, IsSecure stays true, so later calls on the same service
            // instance skip this block.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas forces an exact match in the list:
                // "GetPagedSeriesNf" becomes ",GetPagedSeriesNf," and is found, while
                // "PagedSeriesNf" becomes ",PagedSeriesNf," and is not. A missing context or
                // operation also forces the manual check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedSeriesNf,GetJsonPagedSeriesNf,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var auth = new SeriesNfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query with the authorizer's
                    // message.
                    if (auth != AuthorizationResult.Allowed) { throw new DomainException(auth.ErrorMessage); }
                    this.IsSecure = true;
                }
            }			
			// A null or empty string gives an empty criteria list, which leads to the "true"
			// clause below.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();
            // The key-mapped list only feeds the where clause; the unmapped entitySearch is what
            // the business filter receives later.
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (SeriesNf), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClause, parameters, "");
            // Where needs a non-empty predicate string, so "true" selects every row when no
            // criteria apply.
            if (whereClause.IsNullOrEmpty()) { whereClause = "true"; }
            // Filial is always an empty string here. FiltroRep is built from the row key, so a row
            // whose SERIE_NF is X gets "SERIE_NF=X", and TabelaRep is the constant table name.
            var query = ObjectContext.SERIES_NF
                    .Where(whereClause, parameters.ToArray())
                    .OrderBy(entity0 => entity0.SERIE_NF)
                    .Select(entity0 => new SeriesNf
                    {
                         AnoFiscal = entity0.ANO_FISCAL,
                         CodSerieSintegra = entity0.COD_SERIE_SINTEGRA,
                         DataFim = entity0.DATA_FIM,
                         DataInicio = entity0.DATA_INICIO,
                         DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                         Descricao = entity0.DESCRICAO,
                         EspecieSerie = entity0.ESPECIE_SERIE,
                         Filial = string.Empty,
                         Sequencial = entity0.SEQUENCIAL,
                         SequencialPorFilial = entity0.SEQUENCIAL_POR_FILIAL,
                         SerieExportacao = entity0.SERIE_EXPORTACAO,
                         SerieNf = entity0.SERIE_NF,
                         UsoProprio = entity0.USO_PROPRIO,
                         UtilizaAnoFiscal = entity0.UTILIZA_ANO_FISCAL,
                         UtilizaNaEntrada = entity0.UTILIZA_NA_ENTRADA,
                         UtilizaNaSaida = entity0.UTILIZA_NA_SAIDA,
                         UtilizaNoRecibo = entity0.UTILIZA_NO_RECIBO,
                         FiltroRep = "SERIE_NF=" + entity0.SERIE_NF,
                         TabelaRep = "SERIES_NF"
                    });

			// The business filter runs after projection and before paging, so Skip/Take count only
			// rows that pass it; because query is passed by ref, the filter can replace it.
			this.SetSeriesNfBusinessFilter(ref query, entitySearch);
			// Paging comes after ordering by SERIE_NF: skip 20, take 10 returns the 21st to 30th
			// rows in that order.
			query = query.Skip(skip).Take(take);
			return query;
		}

		[Invoke]
		[SeriesNfQueryCustomAuthorization]
		[SeriesNfQueryCustomAuthorizationAuto]
		public int GetSeriesNfCounting(string serializedEntitySearch)
		{
			
			// The same deserialize, key-mapping and clause-building steps as the paged query are
			// used, so both apply the same where clause.
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (SeriesNf), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClause, parameters, "");
            if (whereClause.IsNullOrEmpty()) { whereClause = "true"; }
            var query = ObjectContext.SERIES_NF.Where(whereClause, parameters.ToArray());
			// Only the where clause filters this count; SetSeriesNfBusinessFilter and paging are
			// not applied. Projecting to a constant before Count keeps the query to a row count.
			return query.Select(entity => 1).Count();
		}
			#endregion
		
			#region wSeriesNf ********************************************************
        [Query]
        [wSeriesNfQueryCustomAuthorization]
        [wSeriesNfQueryCustomAuthorizationAuto]
		public IEnumerable<wSeriesNf> GetJsonPagedwSeriesNf(string serializedEntitySearch, int skip, int take)
		{
            // The result is the paged query for wSeriesNf, returned as IEnumerable.
            return this.GetPagedwSeriesNf(serializedEntitySearch, skip, take);
		}

        [Invoke]
        public int GetwSeriesNfCounting(string serializedEntitySearch)
        {
            return 1; 
        			
        }
			#endregion
		
			#region FaturamentoSequenciais ********************************************************

        [Query]
        [FaturamentoSequenciaisQueryCustomAuthorization]
        [FaturamentoSequenciaisQueryCustomAuthorizationAuto]
        public IQueryable<FaturamentoSequenciais> GetJsonPagedFaturamentoSequenciais(string serializedEntitySearch, int skip, int take)
        {
            // GetJsonPagedFaturamentoSequenciais is in the operation list checked below, so a call
            // through this operation skips the manual authorization block.
            return this.GetPagedFaturamentoSequenciais(serializedEntitySearch, skip, take); 
            
        }

        [FaturamentoSequenciaisQueryCustomAuthorization]
        [FaturamentoSequenciaisQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<FaturamentoSequenciais> GetPagedFaturamentoSequenciais(string serializedEntitySearch, int skip, int take)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedFaturamentoSequenciais,GetJsonPagedFaturamentoSequenciais,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var auth = new FaturamentoSequenciaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (auth != AuthorizationResult.Allowed) { throw new DomainException(auth.ErrorMessage); }
                    this.IsSecure = true;
                }
            }			
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = String.Empty;
            var parameters = new List<ObjectParameter>();
            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (FaturamentoSequenciais), true);
            ObjectContextExtensions.GetEntityQueryExpression(newEntitySearch, ref whereClause, parameters, "");
            if (whereClause.IsNullOrEmpty()) { whereClause = "true"; }


            // Each row is paired with its FILIAIS navigation so the result can be ordered by
            // SERIE_NF and then branch FILIAL. Unlike SeriesNf, no business filter is applied, and
            // Skip/Take are part of the composed query.
            var query = ObjectContext.FATURAMENTO_SEQUENCIAIS
               .Where(whereClause, parameters.ToArray())
                .Select(fatSeq => new { fatSeq, fat = fatSeq.FILIAIS })
                .OrderBy(x => x.fatSeq.SERIE_NF).ThenBy(x => x.fat.FILIAL)
                .Select(entity0 => new FaturamentoSequenciais
                {
                     DataParaTransferencia = entity0.fatSeq.DATA_PARA_TRANSFERENCIA,
                     Filial = entity0.fat.FILIAL,
                     Inativa = entity0.fatSeq.INATIVA,
                     Sequencial = entity0.fatSeq.SEQUENCIAL,
                     SerieNf = entity0.fatSeq.SERIE_NF,
                     TipoSerie = entity0.fatSeq.TIPO_SERIE
                })
                .Skip(skip)
                .Take(take);

            return query;
		}

			#endregion

    }
}
