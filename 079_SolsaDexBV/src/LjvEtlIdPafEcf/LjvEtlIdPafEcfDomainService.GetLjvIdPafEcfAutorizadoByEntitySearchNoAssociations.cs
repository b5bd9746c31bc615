namespace SolsaDex.BV.LjvEtlIdPafEcf
{
	using Beltaro.LinqExtensions.Dynamic;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Data;
	using System.Data.Entity.Core.Objects;
	using Beltaro.Tools;
	using Beltaro.Data;
	using SolsaDex.BM;


	// Implements application logic using the SolsaDex DbContext.
	public partial class LjvEtlIdPafEcfDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Query for authorized printer-to-terminal records with no associations loaded. Filters
		/// come from serialized EntitySearch criteria, optionally ANDed with a JSON expression, and
		/// the query is returned unexecuted.
		/// </summary>
		[LjvIdPafEcfAutorizadoQueryCustomAuthorizationAuto()]
		[Ignore()]
		public IQueryable<LjvIdPafEcfAutorizado> GetLjvIdPafEcfAutorizadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			// Forca a validacao de seguranca.
			if (!(this.IsSecure || (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvIdPafEcfAutorizadoByEntitySearchNoAssociations")))
			{
				// Authorization runs here only when the instance is not yet marked secure and the
				// call did not arrive as this named service operation, as in a direct in-process
				// call.
				var authorizeAttribute = new LjvIdPafEcfAutorizadoQueryCustomAuthorizationAutoAttribute();
				var result = authorizeAttribute.Authorize(this);
				if (result != AuthorizationResult.Allowed)
					throw new DomainException(result.ErrorMessage);
				// Marks the instance secure so later calls on it skip this check.
				this.IsSecure = true;
			}

			// A null or empty string means no criteria, so every record is returned.
			List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string strWhere = String.Empty;
			List<ObjectParameter> objectParameters = new List<ObjectParameter>();

			// Trecho que ajusta os filtros de excecao, caso existam.
			EntitySearch.AdjustExcludedFilters(entitySearchs, this.GetExcludedFilters());

			// Seta os tipos padroes Data, Hora, DataHora e Genérico para os campos das entidades envolvidas e gera uma lista com a jProperty correta.
			var list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjvIdPafEcfAutorizado), true);

			// Preenche o strWhere e os objectParameters com base na entitySearch.
			DbContextExtensions.GetEntityQueryExpression(list, ref strWhere, objectParameters, "", "it", 0);

			// Trecho que possibilita o uso do jEntitySearch quando ele eh informado. Caso nao seja, ele simplesmente nao entrara na condicao abaixo.
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The JSON expression may add its own parameters to objectParameters, so it must
				// be translated before the parameter array is built below.
				string whereWithJExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, objectParameters);
				if (!whereWithJExpression.IsNullOrEmpty())
					strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + whereWithJExpression;
			}

			// Condicao necessaria para algumas combinacoes de filtros (principalmente quando ha a presenca de filtro generico e filtro aninhado)
			if (strWhere.IsNullOrEmpty()) strWhere = "true";

			// Projects the ID_PAF_ECF of the related LJV_ID_PAF_ECF row into IdPafEcf.
			var query = this.DbContext.LJV_ID_PAF_ECF_AUTORIZADO
							.Where(strWhere, objectParameters.ToArray())
							.Select(entity0 => new
							{
								entity0,
								entity0Al1 = entity0.LJV_ID_PAF_ECF
							}).Select(__TPar0 => new LjvIdPafEcfAutorizado()
							{
								IdEcf = __TPar0.entity0.ID_ECF,
								IdPafEcf = __TPar0.entity0Al1.ID_PAF_ECF,
								IdPafEcfAutorizado = __TPar0.entity0.ID_PAF_ECF_AUTORIZADO,
								IdTerminal = __TPar0.entity0.ID_TERMINAL
							});
			// Returns the IQueryable without executing it.
			return query;
		}
	}
}
