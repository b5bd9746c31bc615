/*
 * Turns a serialized list of search criteria into a filtered, projected query over the
 * MID_NOTA_NFE and MID_NOTA_NFE_EVENTO sets of the Entity Framework context. Each full query
 * method first runs an explicit authorization check unless the shared IsSecure flag is already
 * set. It then deserializes the criteria, turns them into an Entity SQL predicate with
 * ObjectParameters, and filters the context set with it. Last, it projects each row onto a
 * data-transfer type through an expression tree built by reflection. The Json-prefixed methods
 * only delegate to the matching full method, and every returned IQueryable stays deferred until it
 * is enumerated.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
	using System.Linq;
	using System.Linq.Expressions;
    using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
   	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.MID6601.EDM;
	using Beltaro.TCS0101.EDM;
	using Beltaro.TCS0101_AUTORIZACAO.EDM;

    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {   
		/// <summary>
		/// Returns MID_NOTA_NFE rows matching the serialized criteria, projected onto MidNotaNfe.
		/// HasSideEffects = true makes WCF RIA Services expose this query over POST, while its Json
		/// twin uses false. The steps run in a fixed order: authorize, deserialize, rewrite the
		/// fields, build the where clause, filter, project.
		/// </summary>
		[MidNotaNfeQueryCustomAuthorization]
		[QueryAttribute(HasSideEffects = true)]
		[MidNotaNfeQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearch(string serializedEntitySearch)
		{
			//Verificar se o domínio já foi verificado | singleton 
			if (!IsSecure)
			{
				// The explicit check is skipped only when a service context exists and its
				// operation name is one of the two listed. Wrapping both the list and the name in
				// commas makes the match exact. For example, "GetMidNotaNfeByEntitySearch" becomes
				// ",GetMidNotaNfeByEntitySearch," and is found, while a name like "GetMidNotaNfe"
				// becomes ",GetMidNotaNfe," and is not, even though it is a substring of the list.
				// Any other operation name, or a null context or operation, falls through to the
				// authorization call.
				if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetMidNotaNfeByEntitySearch,GetJsonMidNotaNfeByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// Runs the same check as the method's MidNotaNfeQueryCustomAuthorizationAuto
					// attribute. It does so by making an instance and passing this service, so the
					// rule also applies when the attribute pipeline was not the caller.
					var result = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);

					// Any result other than Allowed stops the query before anything is
					// deserialized or queried, and the result's ErrorMessage becomes the exception
					// text.
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}

					// Once set, the flag lets later calls on this service instance skip the check
					// in this method and in GetMidNotaNfeEventoByEntitySearch, which tests the
					// same flag.
					IsSecure = true;
				}
			}   

			// A null or empty string yields an empty criteria list, so that call returns every
			// row. Otherwise the string must deserialize into List<EntitySearch>, and a malformed
			// string fails inside SerializationManager before any query is built.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sqlWhere = string.Empty;
			// Receives the ObjectParameters that GetEntityQueryExpression creates for the values
			// in sqlWhere. The names written into the predicate must match these entries when they
			// are passed to Where.
			var parameters = new List<System.Data.Objects.ObjectParameter>();
			// The filter is built from the returned list and not from entitySearchList, with
			// typeof(MidNotaNfe) telling the call which type's fields to work against.
			List<EntitySearch> entitySearchListWithModifiedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfe), true);
            // Fills sqlWhere and parameters by reference. The "it" argument is the alias
            // ObjectQuery uses for the current row in Entity SQL, so the generated clause refers
            // to columns of MID_NOTA_NFE through it.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithModifiedFields, ref sqlWhere, parameters, "", "it", 0);
            // With no criteria the builder leaves sqlWhere empty, and the Entity SQL literal true
            // keeps all rows instead of handing Where an empty predicate.
            if (sqlWhere.IsNullOrEmpty()) { sqlWhere = "true"; }

			// Only composes the query; nothing reaches the database until the final IQueryable is
			// enumerated.
			var query = this.ObjectContext.MID_NOTA_NFE.Where(sqlWhere, parameters.ToArray());
			ParameterExpression parameter;
			ParameterExpression[] parameterArray;
			// The lambda parameter stands for one MID_NOTA_NFE row; parameterArray exists only to
			// give it to Expression.Lambda.
			parameter = Expression.Parameter(typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE), "entity0");
			parameterArray = new ParameterExpression[] {
				parameter};
            // Builds entity0 => new MidNotaNfe { ArquivoRecebido = entity0.ARQUIVO_RECEBIDO, ... }
            // with 33 one-to-one bindings. Each target setter is found through the getter's
            // DeclaringType, and each source getter is found as a parameterless instance getter,
            // public or not. The names are strings, so a renamed or missing property only fails
            // when this method runs, either as a null lookup or as an Expression.Bind error. A
            // pair whose types do not fit also makes Expression.Bind throw. MidNotaNfe properties
            // without a binding keep the values set by the parameterless constructor.
            var projection1 = Expression.Lambda<Func<Beltaro.MID6601.EDM.MID_NOTA_NFE, MidNotaNfe>>(Expression.MemberInit(Expression.New(typeof(MidNotaNfe).GetConstructor(new Type[] {
				})), new MemberBinding[] {
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_ArquivoRecebido").DeclaringType.GetMethod("set_ArquivoRecebido"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_ARQUIVO_RECEBIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_ChaveAcessoMid").DeclaringType.GetMethod("set_ChaveAcessoMid"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_CHAVE_ACESSO_MID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_ChaveAcessoRecebida").DeclaringType.GetMethod("set_ChaveAcessoRecebida"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_CHAVE_ACESSO_RECEBIDA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_CodStatus").DeclaringType.GetMethod("set_CodStatus"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_COD_STATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_DataHoraAutorizacao").DeclaringType.GetMethod("set_DataHoraAutorizacao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_DATA_HORA_AUTORIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_DataHoraCancelamento").DeclaringType.GetMethod("set_DataHoraCancelamento"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_DATA_HORA_CANCELAMENTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_DataHoraContingencia").DeclaringType.GetMethod("set_DataHoraContingencia"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_DATA_HORA_CONTINGENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_DataHoraDenegada").DeclaringType.GetMethod("set_DataHoraDenegada"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_DATA_HORA_DENEGADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_DataHoraInutilizacao").DeclaringType.GetMethod("set_DataHoraInutilizacao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_DATA_HORA_INUTILIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_DataHoraRecepcao").DeclaringType.GetMethod("set_DataHoraRecepcao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_DATA_HORA_RECEPCAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_DataHoraRetorno").DeclaringType.GetMethod("set_DataHoraRetorno"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_DATA_HORA_RETORNO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_DescrStatus").DeclaringType.GetMethod("set_DescrStatus"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_DESCR_STATUS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_IdCadastroEmissorFk").DeclaringType.GetMethod("set_IdCadastroEmissorFk"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_ID_CADASTRO_EMISSOR_FK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_IdGpeconFk").DeclaringType.GetMethod("set_IdGpeconFk"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_ID_GPECON_FK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_IdNota").DeclaringType.GetMethod("set_IdNota"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_ID_NOTA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_IndicaCancelada").DeclaringType.GetMethod("set_IndicaCancelada"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_INDICA_CANCELADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_IndicaMigracao").DeclaringType.GetMethod("set_IndicaMigracao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_INDICA_MIGRACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_JustificativaContingencia").DeclaringType.GetMethod("set_JustificativaContingencia"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_JUSTIFICATIVA_CONTINGENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_LxStatusHubfiscal").DeclaringType.GetMethod("set_LxStatusHubfiscal"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_LX_STATUS_HUBFISCAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_LxStatusNota").DeclaringType.GetMethod("set_LxStatusNota"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_LX_STATUS_NOTA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_LxTipoAutorizacao").DeclaringType.GetMethod("set_LxTipoAutorizacao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_LX_TIPO_AUTORIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_NfEmailTerceiro").DeclaringType.GetMethod("set_NfEmailTerceiro"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_NF_EMAIL_TERCEIRO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_NfEmissao").DeclaringType.GetMethod("set_NfEmissao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_NF_EMISSAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_NfNumero").DeclaringType.GetMethod("set_NfNumero"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_NF_NUMERO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_NfNumeroFinal").DeclaringType.GetMethod("set_NfNumeroFinal"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_NF_NUMERO_FINAL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_NfSerie").DeclaringType.GetMethod("set_NfSerie"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_NF_SERIE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_ProtocoloAutorizacao").DeclaringType.GetMethod("set_ProtocoloAutorizacao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_PROTOCOLO_AUTORIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_ProtocoloCancelamento").DeclaringType.GetMethod("set_ProtocoloCancelamento"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_PROTOCOLO_CANCELAMENTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_ProtocoloContingencia").DeclaringType.GetMethod("set_ProtocoloContingencia"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_PROTOCOLO_CONTINGENCIA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_ProtocoloDenegada").DeclaringType.GetMethod("set_ProtocoloDenegada"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_PROTOCOLO_DENEGADA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_ProtocoloInutilizacao").DeclaringType.GetMethod("set_ProtocoloInutilizacao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_PROTOCOLO_INUTILIZACAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_XmlDistribuicao").DeclaringType.GetMethod("set_XmlDistribuicao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_XML_DISTRIBUICAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfe).GetMethod("get_XmlRecebido").DeclaringType.GetMethod("set_XmlRecebido"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE).GetMethod("get_XML_RECEBIDO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null)))}), parameterArray);
			// Adds the projection to the filtered query, so the result can still take more
			// operators, such as paging or ordering, before it executes.
			IQueryable<MidNotaNfe> queryProjection1 = System.Linq.Queryable.Select(query, projection1);
			return queryProjection1;
		}
		
		/// <summary>
		/// Passes the string unchanged to GetMidNotaNfeEventoByEntitySearch under the same evento
		/// authorization attributes. It differs only in HasSideEffects = false. Its name is in that
		/// method's operation list, so a call arriving as this operation skips the explicit check
		/// there.
		/// </summary>
		[MidNotaNfeEventoQueryCustomAuthorization]
		[MidNotaNfeEventoQueryCustomAuthorizationAuto]		
        [QueryAttribute(HasSideEffects = false)]
		public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoByEntitySearch(string serializedEntitySearch)
        {
			return GetMidNotaNfeEventoByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// Same pipeline as GetMidNotaNfeByEntitySearch, applied to MID_NOTA_NFE_EVENTO and
		/// MidNotaNfeEvento, with the evento authorization attribute used in the explicit check.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[MidNotaNfeEventoQueryCustomAuthorization]
		[MidNotaNfeEventoQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearch(string serializedEntitySearch)
		{
			//Verificar se o domínio já foi verificado | singleton 
			if (!IsSecure)
			{
				// Exact comma-delimited match against this method's own name and its Json twin. A
				// call coming from another operation, such as GetMidNotaNfeByEntitySearch, still
				// runs the evento check unless IsSecure is already true.
				if ((AuthorizationContext == null) || (ServiceContext == null) || (ServiceContext.Operation == null) || (!",GetMidNotaNfeEventoByEntitySearch,GetJsonMidNotaNfeEventoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
					// The check uses the evento rules and not the nota ones, yet success sets the
					// same IsSecure flag that the nota method tests.
					var result = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);

					if (result != AuthorizationResult.Allowed)
					{
						// A refused authorization ends the call here, so no criteria are
						// deserialized and no query is built.
						throw new DomainException(result.ErrorMessage);
					}

					// After this, neither this method nor GetMidNotaNfeByEntitySearch repeats its
					// explicit check on this instance.
					IsSecure = true;
				}
			}   

			// As in the nota method, a null or empty string means no criteria and therefore every
			// evento row.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sqlWhere = string.Empty;
			var parameters = new List<System.Data.Objects.ObjectParameter>();
			// Rewrites the criteria fields for MidNotaNfeEvento, so the criteria refer to this
			// type's fields and not MidNotaNfe's.
			List<EntitySearch> entitySearchListWithModifiedFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfeEvento), true);
            // Generates the Entity SQL predicate against the "it" alias and adds its
            // ObjectParameters to parameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListWithModifiedFields, ref sqlWhere, parameters, "", "it", 0);
            // Falls back to the always-true predicate so that no criteria means no filtering.
            if (sqlWhere.IsNullOrEmpty()) { sqlWhere = "true"; }

			// The predicate and parameters are applied to the evento set; the query stays
			// deferred.
			var query = this.ObjectContext.MID_NOTA_NFE_EVENTO.Where(sqlWhere, parameters.ToArray());
			ParameterExpression parameter;
			ParameterExpression[] parameterArray;
			parameter = Expression.Parameter(typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE_EVENTO), "entity0");
			parameterArray = new ParameterExpression[] {
				parameter};
            // Builds entity0 => new MidNotaNfeEvento { IdNota = entity0.ID_NOTA, IdServicoDetalhe
            // = entity0.ID_SERVICO_DETALHE, ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
            // XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO }. As above, the names are
            // looked up by string at runtime, so any mismatch fails only when this method runs.
            var projection1 = Expression.Lambda<Func<Beltaro.MID6601.EDM.MID_NOTA_NFE_EVENTO, MidNotaNfeEvento>>(Expression.MemberInit(Expression.New(typeof(MidNotaNfeEvento).GetConstructor(new Type[] {
				})), new MemberBinding[] {
				Expression.Bind(typeof(MidNotaNfeEvento).GetMethod("get_IdNota").DeclaringType.GetMethod("set_IdNota"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE_EVENTO).GetMethod("get_ID_NOTA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfeEvento).GetMethod("get_IdServicoDetalhe").DeclaringType.GetMethod("set_IdServicoDetalhe"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE_EVENTO).GetMethod("get_ID_SERVICO_DETALHE", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfeEvento).GetMethod("get_ProtocoloEvento").DeclaringType.GetMethod("set_ProtocoloEvento"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE_EVENTO).GetMethod("get_PROTOCOLO_EVENTO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null))), 
				Expression.Bind(typeof(MidNotaNfeEvento).GetMethod("get_XmlEventoDistribuicao").DeclaringType.GetMethod("set_XmlEventoDistribuicao"), Expression.Property(parameter, typeof(Beltaro.MID6601.EDM.MID_NOTA_NFE_EVENTO).GetMethod("get_XML_EVENTO_DISTRIBUICAO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] {}, null)))}), parameterArray);
			// Returns the composed query without executing it; it runs when the caller enumerates
			// it.
			IQueryable<MidNotaNfeEvento> queryProjection1 = System.Linq.Queryable.Select(query, projection1);
			return queryProjection1;
		}		

		/// <summary>
		/// Passes the string unchanged to GetMidNotaNfeLogByEntitySearch and returns whatever that
		/// method builds, under the log authorization attributes with HasSideEffects = false.
		/// </summary>
		[MidNotaNfeLogQueryCustomAuthorization]
		[MidNotaNfeLogQueryCustomAuthorizationAuto]		
        [QueryAttribute(HasSideEffects = false)]
		public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogByEntitySearch(string serializedEntitySearch)
        {
			return GetMidNotaNfeLogByEntitySearch(serializedEntitySearch);
		}
    }
}
