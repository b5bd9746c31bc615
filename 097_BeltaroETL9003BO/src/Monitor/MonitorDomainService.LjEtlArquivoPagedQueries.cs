/*
 * Paged and counting queries for monitor-detail, monitor, file and process records in a partial
 * domain service over the ETL entity context. Each method turns a serialized list of EntitySearch
 * filters into an Entity SQL predicate with parameters and applies it to an ObjectContext set.
 * Counting methods count the matching rows. Paged methods first run an in-body authorization check
 * unless IsSecure is already set, then sort, project into a DTO and apply skip and take. The
 * Json-named queries pass their arguments straight to the matching paged query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using SolsaDex.EDM; //PARA METODO ACESSAR DADOS DE OUTRO BANCO

namespace Beltaro.ETL9003.BO.Monitor
{
    ////BEGIN_REPLACE_NAMESPACE_3.0//
	public partial class MonitorDomainService : LinqToEntitiesDomainService<global::SolsaDex.EDM.ETL>, global::Beltaro.Data.IDataServiceContext
	{
#region Métodos de Acesso à Dados

        /// <summary>
        /// Returns one page of monitor-detail rows matching the serialized filters, ordered by a
        /// fixed key list so that consecutive skip values give pages that do not overlap.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization]
        [LjEtlMonitorDetalhesQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlMonitorDetalhes> GetPagedLjEtlMonitorDetalhes(global::System.String serializedEntitySearch, int skip, int take)
        {
            //BEGIN_REPLACE_LOCAL_QUERY_CUSTOM_AUTHORIZATION_IN_PAGED_3.0//

            #region Autorização Automática

            ////BEGIN_INCLUDE_AUTHORIZATION_3.0
            if (!this.IsSecure)
            {
                // The explicit check runs only when a context is missing or the current operation
                // is not one of the two listed names. Wrapping both the list and the name in
                // commas forces a whole-name match: ",GetPagedLjEtlMonitorDetalhes," is found, but
                // a partial name such as ",PagedLj," is not.
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    !",GetPagedLjEtlMonitorDetalhes,GetJsonPagedLjEtlMonitorDetalhes,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The attribute is built and called by hand here, so the same rule is applied
                    // outside the listed operations.
                    var AutorizeAtribute = new LjEtlMonitorDetalhesQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = AutorizeAtribute.Authorize(this);
                    // Any result other than Allowed aborts the query with a DomainException that
                    // carries the attribute's error message.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // After one successful check, later paged calls on this same service instance
                    // skip authorization.
                    this.IsSecure = true;
                }
            }
            //END_INCLUDE_AUTHORIZATION_3.0

            #endregion

            //END_REPLACE_LOCAL_QUERY_CUSTOM_AUTHORIZATION_IN_PAGED_3.0//

			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// GetEntityQueryExpression fills this string through ref; when there are no filters it
			// stays empty.
			string entityExpression = String.Empty;
			// Collects the ObjectParameter values that the generated expression refers to, so
			// filter values are passed as parameters and not written into the text.
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
			// Maps the search fields against the LjEtlMonitorDetalhes DTO type before the
			// expression is built.
			List<EntitySearch> chunkSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LjEtlMonitorDetalhes), true);

			//Construte expressão
			ObjectContextExtensions.GetEntityQueryExpression(chunkSearchList, ref entityExpression, queryParameters, "", "it", 0);

			//Verifica se expressão de filtro está vazia e a ajusta para true, ou seja, entidade recebe tudo sem filtro!
			if (entityExpression.IsNullOrEmpty()) entityExpression = "true";


		    // The "it" alias passed to the expression builder matches the default alias that
		    // ObjectQuery.Where uses for the current row. With the "true" fallback, every row
		    // passes the filter.
		    var query1 = this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(entityExpression, queryParameters.ToArray());
			
			// LINQ to Entities supports Skip only on sorted input. Sorting on all six columns,
			// including ID, keeps the row order deterministic across page requests.
			var query = ((IQueryable<global::SolsaDex.EDM.LJ_ETL_MONITOR_DETALHES>)(query1.OrderBy(entity0 => entity0.ANO).ThenBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DIA).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.ID).ThenBy(entity0 => entity0.MES)));

			// The projection stays part of the query, so only the listed columns are read and
			// nothing is loaded at this point.
			var result0 =
				from entity0 in query
				select new global::Beltaro.ETL9003.BO.Monitor.LjEtlMonitorDetalhes()
				{
					Ano = entity0.ANO,
					CodigoFilial = entity0.CODIGO_FILIAL,
					DataProcesso = entity0.DATA_PROCESSO,
					Dia = entity0.DIA,
					Filial = entity0.FILIAL,
					Id = entity0.ID,
					IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
					IdEtlProcesso = entity0.ID_ETL_PROCESSO,
					LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
					Mensagem = entity0.MENSAGEM,
					Mes = entity0.MES,
					Origem = entity0.ORIGEM,
					StatusMovimento = entity0.STATUS_MOVIMENTO,
					Terminal = entity0.TERMINAL,
					Ticket = entity0.TICKET,
				};

			// For example, skip 20 and take 10 return the 21st to 30th rows in the sort order
			// above.
			result0 = result0.Skip(skip).Take(take);

			// The query is returned without being executed, so the caller can still compose it
			// before it runs.
			return result0;
            
		}


        /// <summary>
        /// Counts LJ_ETL_MONITOR rows matching the serialized filters. Unlike the paged queries,
        /// its body has no IsSecure check.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        [LjEtlMonitorQueryCustomAuthorization()]
        [LjEtlMonitorQueryCustomAuthorizationAuto()]
		public int GetLjEtlMonitorCounting(string serializedEntitySearch)
		{
            //BEGIN_REPLACE_LOCAL_QUERY_CUSTOM_AUTHORIZATION_IN_COUNTING_3.0//

			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityExpression = String.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
			// The search fields are mapped against the LjEtlMonitor type, not the detail type.
			List<EntitySearch> chunkSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LjEtlMonitor), true);

			//Construte expressão
			ObjectContextExtensions.GetEntityQueryExpression(chunkSearchList, ref entityExpression, queryParameters, "", "it", 0);

			//Verifica se expressão de filtro está vazia e a ajusta para true, ou seja, entidade recebe tudo sem filtro!
			if (entityExpression.IsNullOrEmpty()) entityExpression = "true";

            // With no filters the expression is "true", so the count covers the whole table.
            var query = this.ObjectContext.LJ_ETL_MONITOR.Where(entityExpression, queryParameters.ToArray());
            // Count runs the query at once on the server and returns only the number of matching
            // rows.
            var result = query.Select(entity => 1).Count();

            return result;
            
		}
        /// <summary>
        /// Uses the same filter steps as GetPagedLjEtlMonitorDetalhes, so the total it returns
        /// matches the rows that paging over the same filters can reach.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization]
        [LjEtlMonitorDetalhesQueryCustomAuthorizationAuto]
        public int GetLjEtlMonitorDetalhesCounting(string serializedEntitySearch)
        {
            //BEGIN_REPLACE_LOCAL_QUERY_CUSTOM_AUTHORIZATION_IN_COUNTING_3.0//

            List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityExpression = String.Empty;
            List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
            // The field mapping must use the same type as the paged detail query, or the count and
            // the pages would filter differently.
            List<EntitySearch> chunkSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LjEtlMonitorDetalhes), true);

            //Construte expressão
            ObjectContextExtensions.GetEntityQueryExpression(chunkSearchList, ref entityExpression, queryParameters, "", "it", 0);

            //Verifica se expressão de filtro está vazia e a ajusta para true, ou seja, entidade recebe tudo sem filtro!
            if (entityExpression.IsNullOrEmpty()) entityExpression = "true";

            var query = this.ObjectContext.LJ_ETL_MONITOR_DETALHES.Where(entityExpression, queryParameters.ToArray());
            // A count that throws, for example on a malformed expression, surfaces to the caller
            // of this invoke operation.
            var result = query.Select(entity => 1).Count();

            return result;

        }


        /// <summary>
        /// Declared without side effects, but it only forwards its arguments. The paged query it
        /// calls still runs its own authorization block.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlArquivo> GetJsonPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take)
        {
            // Because this operation's name is in the paged method's allowed list, the in-body
            // attribute check is skipped when the call arrives through here.
            var result = this.GetPagedLjEtlArquivo(serializedEntitySearch, skip, take);

            return result;

        }

        /// <summary>
        /// Returns one page of ETL file rows matching the serialized filters. It follows the same
        /// steps as the monitor-detail paged query.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlArquivo> GetPagedLjEtlArquivo(string serializedEntitySearch, int skip, int take)
        {
            //BEGIN_REPLACE_LOCAL_QUERY_CUSTOM_AUTHORIZATION_IN_PAGED_3.0//

            #region Autorização Automática

            ////BEGIN_INCLUDE_AUTHORIZATION_3.0
            if (!this.IsSecure)
            {
                // Same whole-name test as above, using this entity's two operation names.
                if ((AuthorizationContext == null) ||
                    (ServiceContext == null) ||
                    (ServiceContext.Operation == null) ||
                    !",GetPagedLjEtlArquivo,GetJsonPagedLjEtlArquivo,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var AutorizeAtribute = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute();
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = AutorizeAtribute.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // This sets the same IsSecure flag used by the other paged queries, so after
                    // one success, checks are skipped for every entity on this instance.
                    this.IsSecure = true;
                }
            }
            //END_INCLUDE_AUTHORIZATION_3.0

            #endregion

            //END_REPLACE_LOCAL_QUERY_CUSTOM_AUTHORIZATION_IN_PAGED_3.0//

			List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string entityExpression = String.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
			// Search fields are mapped against the LjEtlArquivo DTO type.
			List<EntitySearch> chunkSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LjEtlArquivo), true);

			//Construte expressão
			ObjectContextExtensions.GetEntityQueryExpression(chunkSearchList, ref entityExpression, queryParameters, "", "it", 0);

			//Verifica se expressão de filtro está vazia e a ajusta para true, ou seja, entidade recebe tudo sem filtro!
			if (entityExpression.IsNullOrEmpty()) entityExpression = "true";


		    var query1 = this.ObjectContext.LJ_ETL_ARQUIVO.Where(entityExpression, queryParameters.ToArray());
			
			// Sorts only by ID_ETL_ARQUIVO. Skip needs this ordering, and it gives pages a stable
			// sequence as long as the IDs are distinct.
			var query = ((IQueryable<global::SolsaDex.EDM.LJ_ETL_ARQUIVO>)(query1.OrderBy(entity0 => entity0.ID_ETL_ARQUIVO)));

			var result0 =
				from entity0 in query
				select new global::Beltaro.ETL9003.BO.Monitor.LjEtlArquivo()
				{
					// The DTO's CodigoFilial comes from the CODIGO_FILIAL_FK column. XmlArquivo is
					// included, so each row carries the full XML content.
					CodigoFilial = entity0.CODIGO_FILIAL_FK,
					DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
					DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
					IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
					IdEtlTipo = entity0.ID_ETL_TIPO,
					IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE,
					PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,
					Processado = entity0.PROCESSADO,
					Versao = entity0.VERSAO,
					XmlArquivo = entity0.XML_ARQUIVO,
				};

			// A take of 0 yields an empty page. Skip past the end also gives an empty result, not
			// an error.
			result0 = result0.Skip(skip).Take(take);

			return result0;
            
		}
		

        /// <summary>
        /// The Json entry point for processes returns whatever GetPagedLjEtlProcesso produces for
        /// the same filters and page bounds.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LjEtlProcessoQueryCustomAuthorization]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlProcesso> GetJsonPagedLjEtlProcesso(string serializedEntitySearch, int skip, int take)
        {
            var result = this.GetPagedLjEtlProcesso(serializedEntitySearch, skip, take);

            return result;

        }

#endregion




	}
}
