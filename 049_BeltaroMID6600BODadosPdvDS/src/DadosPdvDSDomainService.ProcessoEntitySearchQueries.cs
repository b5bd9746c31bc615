using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class DadosPdvDSDomainService
    {
        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe ProcessoNotas com associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Documentation
		[Query(HasSideEffects = true)]
		// Security
		[ProcessoNotasQueryCustomAuthorization()]
		[ProcessoNotasQueryCustomAuthorizationAuto()]
		// Other attributes
		public IEnumerable<ProcessoNotas> GetProcessoNotasByEntitySearch(string serializedEntitySearch)
		{
			// Security
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProcessoNotasByEntitySearch,GetJsonProcessoNotasByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				// The automatic authorization attribute is run by hand only when the call does not
				// arrive as one of the two operation names this method is published under. For
				// those names the framework has already run the attributes.
				var authorizationResult = new ProcessoNotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
				// Anything other than Allowed stops the query, and the attribute's message is sent
				// to the client.
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Query
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<ProcessoNotas> resultQuery = new List<ProcessoNotas>();
            return resultQuery;
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe ProcessoNotasNoAssociations sem associações.</para>
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
        // Security
		[ProcessoNotasQueryCustomAuthorization()]
		[ProcessoNotasQueryCustomAuthorizationAuto()]
		// Other attributes
		[Query()]
		public IEnumerable<ProcessoNotas> GetJsonProcessoNotasByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// No check is made here. Authorization is left to the called method, which accepts
			// this method's name as one of its own operation names.
			return GetProcessoNotasByEntitySearchNoAssociations(serializedEntitySearch);
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe ProcessoNotasNoAssociations sem associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Security
		[ProcessoNotasQueryCustomAuthorizationAuto()]
		[ProcessoNotasQueryCustomAuthorization()]
		// Other attributes
		[Query(HasSideEffects = true)]
		public IEnumerable<ProcessoNotas> GetProcessoNotasByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Security
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProcessoNotasByEntitySearchNoAssociations,GetJsonProcessoNotasByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				// This check is only skipped when the operation name is this method's own name or
				// its Json variant.
				var authorizationResult = new ProcessoNotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Query
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<ProcessoNotas> resultQuery = new List<ProcessoNotas>();
            return resultQuery;
		}

        /// <summary>
        ///     <para>Aplica um filtro em uma query para a entidade ProcessoNotas, utilizando as pesquisas especificadas.</para>
        /// </summary>
		/// <param name="query">Query que receberá o filtro.</param>
		/// <param name="entitySearchList">Lista de entidades para aplicar no servidor.</param>
		[Ignore()]
		private void SetProcessoNotasBusinessFilter(ref IQueryable<ProcessoNotas> query, List<EntitySearch> entitySearchList)
		{
			// With an empty search list nothing is added and the query comes back unchanged.
			if (entitySearchList.Count > 0)
			{
				// 'IdCadastroEmissor' field method
				foreach (var item in entitySearchList.Where(e => e.EntityName == "ProcessoNotas"))
				{
					// A field entry matches either by the name "IdCadastroEmissor" or by the
					// literal "0", so both forms of the field reference add the same filter.
					foreach (var item2 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCadastroEmissor" || e.Value.ToString() == "0")))
					{
						// The position of the Field entry is looked up in the full list, not in
						// the filtered sequence, because the operator and value are read from the
						// entries that follow it.
						int index = item.Expressions.IndexOf(item2);
						int count = item.Expressions.Count;
						// A filter needs the triple Field, Operator, Value in consecutive
						// positions. With 5 expressions, a Field at index 2 still fits (2 + 2 <
						// 5), but one at index 3 is skipped because its value would be out of
						// range.
						if (index + 2 < count)
						{
							// Entries not laid out as Field, Operator, Value are skipped without
							// error, and so are operators not listed in the switch below.
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
							{
								string operation = item.Expressions[index + 1].Value.ToString();
								object value = item.Expressions[index + 2].Value;
								// An empty or null value adds no filter for this triple, so the
								// query keeps all rows for this field.
								if (value.IsNullOrEmpty()) continue;

								// Each matching triple narrows the query again, so several triples
								// combine with AND. For example, ">= 10" followed by "< 20" keeps
								// ids 10 to 19.
								switch (operation)
								{
									case "==":
										// The "as" cast gives null when the boxed value is not an
										// int, for example a long or a string. The comparison then
										// runs against null instead of throwing.
										int? tmpIdCadastroEmissor1 = value as int?;
										query = query.Where(r => r.IdCadastroEmissor.Equals(tmpIdCadastroEmissor1));
										break;
									case "!=":
										int? tmpIdCadastroEmissor2 = value as int?;
										query = query.Where(r => !r.IdCadastroEmissor.Equals(tmpIdCadastroEmissor2));
										break;
									case "<":
										int? tmpIdCadastroEmissor3 = value as int?;
										// In a comparison between nullable ints, a null on either
										// side makes "<", "<=", ">" and ">=" false, so such rows
										// are excluded.
										query = query.Where(r => r.IdCadastroEmissor < tmpIdCadastroEmissor3);
										break;
									case "<=":
										int? tmpIdCadastroEmissor4 = value as int?;
										query = query.Where(r => r.IdCadastroEmissor <= tmpIdCadastroEmissor4);
										break;
									case ">":
										int? tmpIdCadastroEmissor5 = value as int?;
										query = query.Where(r => r.IdCadastroEmissor > tmpIdCadastroEmissor5);
										break;
									case ">=":
										int? tmpIdCadastroEmissor6 = value as int?;
										query = query.Where(r => r.IdCadastroEmissor >= tmpIdCadastroEmissor6);
										break;
								}
							}
						}
					}
				}

				// 'IdProduto' field method
				foreach (var item in entitySearchList.Where(e => e.EntityName == "ProcessoNotas"))
				{
					// This loop does the same matching as the IdCadastroEmissor loop, including
					// the literal "0", but for IdProduto.
					foreach (var item2 in item.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdProduto" || e.Value.ToString() == "0")))
					{
						int index = item.Expressions.IndexOf(item2);
						int count = item.Expressions.Count;
						if (index + 2 < count)
						{
							if (item.Expressions[index + 1].Name == "Operator" && item.Expressions[index + 2].Name == "Value")
							{
								string operation = item.Expressions[index + 1].Value.ToString();
								object value = item.Expressions[index + 2].Value;
								// Values reported as empty are skipped before the cast, so the
								// casts below never see them.
								if (value.IsNullOrEmpty()) continue;

								switch (operation)
								{
									case "==":
										// The direct cast requires a boxed int. Any other boxed
										// type, such as a long, throws InvalidCastException here
										// instead of producing null.
										int tmpIdProduto1 = (int)value;
										query = query.Where(r => r.IdProduto.Equals(tmpIdProduto1));
										break;
									case "!=":
										int tmpIdProduto2 = (int)value;
										query = query.Where(r => !r.IdProduto.Equals(tmpIdProduto2));
										break;
									case "<":
										int tmpIdProduto3 = (int)value;
										query = query.Where(r => r.IdProduto < tmpIdProduto3);
										break;
									case "<=":
										int tmpIdProduto4 = (int)value;
										query = query.Where(r => r.IdProduto <= tmpIdProduto4);
										break;
									case ">":
										int tmpIdProduto5 = (int)value;
										query = query.Where(r => r.IdProduto > tmpIdProduto5);
										break;
									case ">=":
										int tmpIdProduto6 = (int)value;
										query = query.Where(r => r.IdProduto >= tmpIdProduto6);
										break;
								}
							}
						}
					}
				}
			}
    }

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe LogProcessoServidor com associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Documentation
		[Query()]
		// Security
		[LogProcessoServidorQueryCustomAuthorization()]
		[LogProcessoServidorQueryCustomAuthorizationAuto()]
		// Other attributes
		public IEnumerable<LogProcessoServidor> GetJsonLogProcessoServidorByEntitySearch(string serializedEntitySearch)
		{
			// This method delegates to the query below, which lists this Json name among its own,
			// so its check is not repeated for this operation.
			return GetLogProcessoServidorByEntitySearch(serializedEntitySearch);
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe LogProcessoServidor com associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Documentation
		[Query(HasSideEffects = true)]
		// Security
		[LogProcessoServidorQueryCustomAuthorization()]
		[LogProcessoServidorQueryCustomAuthorizationAuto()]
		// Other attributes
		public IEnumerable<LogProcessoServidor> GetLogProcessoServidorByEntitySearch(string serializedEntitySearch)
		{
			// Security
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLogProcessoServidorByEntitySearch,GetJsonLogProcessoServidorByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				// This is the same guard as the other queries, run here against the
				// LogProcessoServidor automatic attribute.
				var authorizationResult = new LogProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Query
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<LogProcessoServidor> resultQuery = new List<LogProcessoServidor>();
            return resultQuery;
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe LogProcessoServidorNoAssociations sem associações.</para>
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
        // Security
		[LogProcessoServidorQueryCustomAuthorization()]
		[LogProcessoServidorQueryCustomAuthorizationAuto()]
		// Other attributes
		[Query()]
		public IEnumerable<LogProcessoServidor> GetJsonLogProcessoServidorByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Authorization is delegated to the called method.
			return GetLogProcessoServidorByEntitySearchNoAssociations(serializedEntitySearch);
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe LogProcessoServidorNoAssociations sem associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Security
		[LogProcessoServidorQueryCustomAuthorizationAuto()]
		[LogProcessoServidorQueryCustomAuthorization()]
		// Other attributes
		[Query(HasSideEffects = true)]
		public IEnumerable<LogProcessoServidor> GetLogProcessoServidorByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Security
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLogProcessoServidorByEntitySearchNoAssociations,GetJsonLogProcessoServidorByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				// The check is run by hand when the operation name is neither this method's name
				// nor its Json variant.
				var authorizationResult = new LogProcessoServidorQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Query
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<LogProcessoServidor> resultQuery = new List<LogProcessoServidor>();
            return resultQuery;
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe ProcessoGeracaoLog com associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Documentation
		[Query()]
		// Security
		[ProcessoGeracaoLogQueryCustomAuthorizationAuto()]
		[ProcessoGeracaoLogQueryCustomAuthorization()]
		// Other attributes
		public IEnumerable<ProcessoGeracaoLog> GetJsonProcessoGeracaoLogByEntitySearch(string serializedEntitySearch)
		{
			// This Json entry point shares the check of the query it calls.
			return GetProcessoGeracaoLogByEntitySearch(serializedEntitySearch);
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe ProcessoGeracaoLog com associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Documentation
		[Query(HasSideEffects = true)]
		// Security
		[ProcessoGeracaoLogQueryCustomAuthorizationAuto()]
		[ProcessoGeracaoLogQueryCustomAuthorization()]
		// Other attributes
		public IEnumerable<ProcessoGeracaoLog> GetProcessoGeracaoLogByEntitySearch(string serializedEntitySearch)
		{
			// Security
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProcessoGeracaoLogByEntitySearch,GetJsonProcessoGeracaoLogByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				// This is the manual authorization for ProcessoGeracaoLog, needed when the call is
				// not one of its two published operations.
				var authorizationResult = new ProcessoGeracaoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Query
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<ProcessoGeracaoLog> resultQuery = new List<ProcessoGeracaoLog>();
            return resultQuery;
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe ProcessoGeracaoLogNoAssociations sem associações.</para>
        /// </summary>
        /// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
        // Security
		[ProcessoGeracaoLogQueryCustomAuthorization()]
		[ProcessoGeracaoLogQueryCustomAuthorizationAuto()]
		// Other attributes
		[Query()]
		public IEnumerable<ProcessoGeracaoLog> GetJsonProcessoGeracaoLogByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Authorization is delegated to the NoAssociations query.
			return GetProcessoGeracaoLogByEntitySearchNoAssociations(serializedEntitySearch);
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe ProcessoGeracaoLogNoAssociations sem associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Security
		[ProcessoGeracaoLogQueryCustomAuthorizationAuto()]
		[ProcessoGeracaoLogQueryCustomAuthorization()]
		// Other attributes
		[Query(HasSideEffects = true)]
		public IEnumerable<ProcessoGeracaoLog> GetProcessoGeracaoLogByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Security
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetProcessoGeracaoLogByEntitySearchNoAssociations,GetJsonProcessoGeracaoLogByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
			{
				// Any denial raises a DomainException carrying the attribute's message.
				var authorizationResult = new ProcessoGeracaoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
			}

			// Query
			var entitySearchList = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			IEnumerable<ProcessoGeracaoLog> resultQuery = new List<ProcessoGeracaoLog>();
            return resultQuery;
		}

        /// <summary>
        ///     <para>Recupera uma coleção dos objetos da classe LoteDelete com associações.</para>
        /// </summary>
		/// <param name="serializedEntitySearch">Pesquisas para aplicar no servidor: Serializar uma List<EntitySearch>.</param>
		// Documentation
		[Query()]
		// Security
		[LoteDeleteQueryCustomAuthorizationAuto()]
		[LoteDeleteQueryCustomAuthorization()]
		// Other attributes
		public IEnumerable<LoteDelete> GetJsonLoteDeleteByEntitySearch(string serializedEntitySearch)
		{
			// This method relies on GetLoteDeleteByEntitySearch for the search parsing and the
			// authorization check.
			return GetLoteDeleteByEntitySearch(serializedEntitySearch);
		}
    }
}
