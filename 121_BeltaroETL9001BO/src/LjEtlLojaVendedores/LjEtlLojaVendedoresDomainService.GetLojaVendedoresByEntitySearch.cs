/*
 * Answers a seller-store query. A serialized list of EntitySearch filters is deserialized and
 * turned into a textual predicate with ObjectParameter values. That predicate is applied to the
 * LOJA_VENDEDORES set of ObjectContext, the rows are ordered by transfer date, and each row is
 * projected into a LojaVendedores object through a hand-built expression tree. Before any of that,
 * the main query runs an authorization check unless the current service operation is exempt, and
 * records success in the shared IsSecure flag so later calls on the same service instance skip the
 * check. The result stays an IQueryable, so filtering, the business filter and the projection run
 * only when the caller enumerates it. A second query method exposes a no-associations variant by
 * delegation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Data;
using System.Data.Entity;
using System.Text; //TFS(20304):PDV3.0 EF6 Migration LINQ Unixo
namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores{
    

    // Implements application logic using the POS9531 context.
    public partial class LjEtlLojaVendedoresDomainService {

        #region LjEtlLojaVendedores

        /// <summary>
        /// HasSideEffects = true makes RIA Services treat this query as a POST, so the serialized
        /// search string travels in the request body instead of the query string. The two
        /// authorization attributes are applied by the framework only when the method is invoked as
        /// a service operation. A direct in-process call relies on the manual block below instead.
        /// </summary>
        [LojaVendedoresQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        //O padrão template é Single, mas nesse tipo de consulta e para otimizar a performance, usamos a leitura IQueryable
        [LojaVendedoresQueryCustomAuthorization]
		public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearch(string serializedEntitySearch) {

			#region Blindagem de segurança
			// IsSecure is instance state shared with the rest of the partial class. Once any
			// earlier call on this instance has passed the check, the whole block is skipped.
			if (!IsSecure) {
				// When the operation being executed is one of the two listed names, nothing is
				// checked here, and authorization is left to the attributes on that operation.
				// Wrapping both the list and the name in commas forces a whole-name match. For
				// example, an operation named GetLojaVendedores becomes ",GetLojaVendedores,",
				// which is not a substring of the list, so it falls through to the manual check.
				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaVendedoresByEntitySearch,GetJsonLojaVendedoresByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")) {
				}
				else {
					// This runs for a direct call or for any other operation name, and also when
					// AuthorizationContext, ServiceContext or its Operation is null. It invokes
					// the same authorization attribute by hand against this service instance.
					var result = new LojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any outcome other than the Allowed singleton counts as a denial, including
					// results that carry no error message.
					if (result != AuthorizationResult.Allowed) {
						// The query is never built for a denied caller. The attribute's error
						// message becomes the DomainException text returned to the client.
						throw new DomainException(result.ErrorMessage);
					}
					// The flag is set only after a successful check, so a denied call leaves it
					// false and the next call checks again.
					IsSecure = true;
				}
			}
			#endregion

			// A null or empty argument yields an empty list, which produces an empty where clause
			// below and, in the end, no row filter at all.
			List<EntitySearch> searches = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// The predicate text is accumulated through the ref parameter, and the ObjectParameter
			// list on the next line is filled in step with it. The two must stay paired, because
			// the placeholders written into the text refer to those parameters.
			string whereClause = String.Empty;
			List<System.Data.Objects.ObjectParameter> parameters = new List<System.Data.Objects.ObjectParameter>();
            // The searches are rewritten against the LojaVendedores type before the predicate is
            // built. Only this rewritten list feeds the SQL filter, while the business filter
            // further down receives the original list.
            List<EntitySearch> searchesByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LojaVendedores), true); //TFS(17267):PDV2.0 VIEW UNIXO 2.1
            // The rewritten searches are turned into predicate text appended to whereClause, and
            // one ObjectParameter per value is added to the parameters list. The empty string is
            // passed as the third argument.
            searchesByDataKey.GetEntityQueryExpression(ref whereClause, parameters, String.Empty);

			// With no searches, or with searches that produce no text, the clause is still empty
			// at this point.
			if (whereClause.IsNullOrEmpty()) {
				// A literal "true" predicate replaces the empty text, so the string-based Where
				// always receives a condition and every row passes.
				whereClause = "true";
			}

            // The string-predicate overload of Where takes the ObjectParameter array built above.
            // The rows are then sorted ascending by DATA_PARA_TRANSFERENCIA. Nothing runs against
            // the database yet.
            IOrderedQueryable<Beltaro.POS9531.EDM.LOJA_VENDEDORES> query = ObjectContext.LOJA_VENDEDORES.Where(whereClause, parameters.ToArray()).OrderBy(l => l.DATA_PARA_TRANSFERENCIA);
            // This single parameter named entity_ is shared by every property read in the bindings
            // and by the lambda that wraps them. A second parameter instance would not be bound by
            // the lambda.
            var p_entity_ = Expression.Parameter(typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES), "entity_");
            // Each LojaVendedores setter is paired with the LOJA_VENDEDORES getter of the same
            // column, and the getters are located by reflection, including non-public ones.
            // Because this is an expression tree, the projection is translated into the database
            // select instead of copying entities in memory. Senha and Empresa are always bound to
            // String.Empty rather than read from any column. A renamed property makes GetMethod
            // return null, so building the query then fails when the method is called, not at
            // compile time.
            IQueryable<Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores> vendedoresQuery =
                // S T A R T "{"
                query.Select<Beltaro.POS9531.EDM.LOJA_VENDEDORES, Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores>(
                    Expression.Lambda<Func<Beltaro.POS9531.EDM.LOJA_VENDEDORES, Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores>>(
                        Expression.MemberInit(
                            Expression.New(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetConstructor(new System.Type[] {

                            })),
                            new MemberBinding[] {
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_AcessoGerencial", new System.Type[] { typeof(System.Boolean) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_ACESSO_GERENCIAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Cep", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_CEP", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))),
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Checksum", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_CHECKSUM", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Cidade", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_CIDADE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_CodigoFilial", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_CODIGO_FILIAL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Comissao", new System.Type[] { typeof(System.Nullable<System.Decimal>) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_COMISSAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))),
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_ComissaoClienteAusente", new System.Type[] { typeof(System.Nullable<System.Decimal>) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_COMISSAO_CLIENTE_AUSENTE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Complemento", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_COMPLEMENTO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Cpf", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_CPF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))),
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_DataAtivacao", new System.Type[] { typeof(System.Nullable<System.DateTime>) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_DATA_ATIVACAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))),
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_DataDesativacao", new System.Type[] { typeof(System.Nullable<System.DateTime>) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_DATA_DESATIVACAO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_DataParaTransferencia", new System.Type[] { typeof(System.Nullable<System.DateTime>) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_DATA_PARA_TRANSFERENCIA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_DescCargo", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_DESC_CARGO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Email", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_EMAIL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))),
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Endereco", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_ENDERECO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Gerente", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_GERENTE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_IdPerfil", new System.Type[] { typeof(System.Nullable<System.Int32>) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_ID_PERFIL", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))),
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_IdVendedor", new System.Type[] { typeof(System.Nullable<System.Int32>) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_ID_VENDEDOR", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_NomeVendedor", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_NOME_VENDEDOR", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_OperaCaixa", new System.Type[] { typeof(System.Boolean) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_OPERA_CAIXA", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Rg", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_RG", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))),
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Senha", new System.Type[] { typeof(System.String) }), Expression.Field(null, typeof(System.String).GetField("Empty", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Telefone", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_TELEFONE", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))),
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Uf", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_UF", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Vendedor", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_VENDEDOR", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_VendedorApelido", new System.Type[] { typeof(System.String) }), Expression.Property(p_entity_, typeof(Beltaro.POS9531.EDM.LOJA_VENDEDORES).GetMethod("get_VENDEDOR_APELIDO", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null))), 
Expression.Bind(typeof(Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores).GetMethod("set_Empresa", new System.Type[] { typeof(System.String) }), Expression.Field(null, typeof(System.String).GetField("Empty", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance)))}), new ParameterExpression[] { p_entity_ }));
            // F I N I S H "}"
            SetLojaVendedoresBusinessFilter(ref vendedoresQuery, searches);
            // vendedoresQuery may have been replaced by SetLojaVendedoresBusinessFilter, which
            // takes it by ref. The caller receives a deferred query, so authorization has already
            // happened but database errors surface only on enumeration.
            return vendedoresQuery;
		}

		/// <summary>
		/// HasSideEffects = false lets this query be sent as a GET, and the same two authorization
		/// attributes guard it when it is invoked as an operation.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LojaVendedoresQueryCustomAuthorizationAuto]
        [LojaVendedoresQueryCustomAuthorization]
		public IQueryable<Beltaro.ETL9001.BO.LjEtlLojaVendedores.LojaVendedores> GetJsonLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch) {
			// The call delegates to GetLojaVendedoresByEntitySearchNoAssociations and returns its
			// query unchanged. This method adds no filtering or manual authorization of its own.
			return this.GetLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
		}

        #endregion

    }



}
