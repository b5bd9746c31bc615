/*
 * Runs paged and counted queries over the LOJAS_VAREJO table, where a serialized list of search
 * criteria becomes an Entity SQL filter with parameters. The paged query and the count build that
 * filter the same way, so calling both with the same criteria string gives a total that matches
 * the pages. Before filtering, the paged query runs an automatic authorization check. It skips
 * that check only when the service is already marked secure, or when the current operation is one
 * of the two listed names. A JSON-named CadastroCliFor query passes its arguments straight to the
 * plain paged method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.ETL9001.BO.LjEtlLojaCompras;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Projeto:[Beltaro.ETL9001.BO]
    /// Classe:[LjEtlLojaComprasDomainService]
    /// </summary>
    public partial class LjEtlLojaComprasDomainService
    {
        #region Querys Customizadas
                ///<summary>
        /// Rotina: GetPagedLojasVarejo
        /// Descrição:
        /// </summary>
        [Query(HasSideEffects=true)]
		[LojasVarejoQueryCustomAuthorization]
		[LojasVarejoQueryCustomAuthorizationAuto]
		public IQueryable<LojasVarejo> GetPagedLojasVarejo(string serializedEntitySearch, int skip, int take)
        {
			// The surrounding commas make this a whole-name match, so ",GetPagedLojasVarejo,"
			// matches but a fragment such as "PagedLojas" does not; if any context piece is null
			// the check still runs.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPagedLojasVarejo,GetJsonPagedLojasVarejo,".Contains("," + this.ServiceContext.Operation.Name + ",")))
			{
				AuthorizationResult authorizationResult = new LojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
				// Marking the instance secure makes later calls on the same service instance skip
				// this check.
				this.IsSecure = true;
			}
			// A null or empty string means no criteria, which yields an unfiltered query.
			System.Collections.Generic.List<EntitySearch> estatametoEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryExpression = String.Empty;
			List<ObjectParameter> lstParameters = new List<ObjectParameter>();
			List<EntitySearch> ets1 = EntitySearch.ReplaceFieldToFilterDataKey(estatametoEntitySearch, typeof(LojasVarejo), true);
			// The predicate refers to each row by the alias "it", and lstParameters collects the
			// parameters it uses.
			ets1.GetEntityQueryExpression(ref queryExpression, lstParameters, "", "it", 0);
			// With no criteria the expression stays empty; "true" keeps Where valid and matches
			// every row.
			if (queryExpression.IsNullOrEmpty())
			    queryExpression = "true";
			// Entity Framework needs an ordering before Skip, and FILIAL gives one; with skip 20
			// and take 10 this returns rows 21 to 30 in FILIAL order.
			return this.ObjectContext.LOJAS_VAREJO.Where(queryExpression, lstParameters.ToArray()).OrderBy(entity0 => entity0.FILIAL).Select(entity0 => new LojasVarejo {    CodigoFilial = entity0.CODIGO_FILIAL,                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,                Filial = entity0.FILIAL,                SenhaTecnica = entity0.SENHA_TECNICA,                SequenciaClientes = entity0.SEQUENCIA_CLIENTES,                SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,                SequenciaReserva = entity0.SEQUENCIA_RESERVA,                SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,                SequenciaTicket = entity0.SEQUENCIA_TICKET}).Skip(skip).Take(take);
		}

        /// <summary>
        /// Rotina: GetLojasVarejoCounting
        /// Descrição: 
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojasVarejoQueryCustomAuthorization]
        [LojasVarejoQueryCustomAuthorizationAuto]
        public int GetLojasVarejoCounting(string serializedEntitySearch)
        {
            // The filter is built exactly as in the paged query, so the count covers the same rows
            // the pages walk through.
            System.Collections.Generic.List<EntitySearch> estatametoEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string queryExpression = string.Empty;
            List<ObjectParameter> lstParameters = new List<ObjectParameter>();
            List<EntitySearch> ets1 = EntitySearch.ReplaceFieldToFilterDataKey(estatametoEntitySearch, typeof(LojasVarejo), true);
            ets1.GetEntityQueryExpression(ref queryExpression, lstParameters, "", "it", 0);
            if (string.IsNullOrEmpty(queryExpression))
                queryExpression = "true";

            // Counting needs no ordering, and projecting to a constant keeps the query from
            // materializing columns.
            return this.ObjectContext.LOJAS_VAREJO.Where(queryExpression, lstParameters.ToArray()).Select(entity => 1).Count();
        }
		        ///<summary>
        /// Rotina: GetJsonPagedCadastroCliFor
        /// Descrição:
        /// </summary>
        [Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorizationAuto]
		[CadastroCliForQueryCustomAuthorization]
		public IQueryable<CadastroCliFor> GetJsonPagedCadastroCliFor(string serializedEntitySearch, int skip, int take)
		{
				// Filtering and paging are whatever GetPagedCadastroCliFor does with these
				// arguments.
				return this.GetPagedCadastroCliFor(serializedEntitySearch, skip, take);
		}

        #endregion
    }
}
