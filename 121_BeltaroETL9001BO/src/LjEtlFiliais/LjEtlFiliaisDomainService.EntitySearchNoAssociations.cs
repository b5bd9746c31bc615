/*
 * Serves search queries over the POS9531 context. Each takes a serialized list of EntitySearch
 * criteria and returns a flat DTO projection with no related entities. Each query first runs an
 * authorization step, skipped when the shared IsSecure flag is already set. It then deserializes
 * the criteria, turns them into an Entity SQL filter with parameters, and projects the filtered
 * rows into the DTO through a hand-built expression tree. The Json-named methods only forward to
 * their counterparts. The returned IQueryable stays deferred, so later filters and the RIA
 * Services pipeline can compose on it before anything runs against the database.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

#endregion
namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
	// Implements application logic using the POS9531 context.
	public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Marked HasSideEffects = true, which in WCF RIA Services makes clients send the query by
		/// POST. The Json variant is false and therefore callable by GET.
		/// </summary>
		[Query(HasSideEffects = true)]
		[FiliaisQueryCustomAuthorization]
		[FiliaisQueryCustomAuthorizationAuto]
		public IQueryable<Filiais> GetFiliaisByEntitySearchNoAssociations(string serializedEntitySearch)
		{

			// IsSecure is instance state. Once a check here succeeds, later query calls on the
			// same service instance skip authorization entirely.
			if (!IsSecure)
			{
				// The operation name is wrapped in commas before the substring test so only whole
				// names match. For example, ",GetFiliaisByEntitySearch," is not found in the list,
				// while ",GetJsonFiliaisByEntitySearchNoAssociations," is. When the current
				// operation is one of the two listed names, this branch does nothing and IsSecure
				// keeps its value.
				if (this.AuthorizationContext != null && ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && ",GetFiliaisByEntitySearchNoAssociations,GetJsonFiliaisByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// =====================================================================================================
					// IMPLEMENTACAO TEMPORARIA PARA O ENVIO PARA HOMOLOGACAO DO OBJETO BELTARO_FILIAIS QUE E 
					// UTILIZADO NO PDV E ONDE AS REGRAS DE SEGURANCA POR PERFIL AINDA NAO ESTAO DEFINIDAS.
					// =====================================================================================================
				}
				else
				{
					// For any other operation, including calls made from a different service
					// operation, the Auto attribute is evaluated directly against this service.
					// Any result other than Allowed aborts the query with a DomainException
					// carrying the attribute's message.
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new FiliaisQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					// Set only after a successful check, so a failed authorization never marks the
					// instance as secure.
					IsSecure = true;
				}
			}


			// A null or empty string yields an empty criteria list. That list later produces an
			// empty filter and so returns every row.
			List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sqlFilter = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			// The rewritten list drives the SQL filter. The original deserialized list is what
			// gets passed to the business filter and OnSearching below.
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(Filiais), true);
			// Fills sqlFilter and parameterList by reference. The filter text refers to the
			// parameters by name, so both must be passed to Where together.
			entitySearchList.GetEntityQueryExpression(ref sqlFilter, parameterList);
			// ObjectQuery.Where needs a non-empty Entity SQL predicate. "true" keeps every row
			// when no criteria were given.
			if (sqlFilter.IsNullOrEmpty())
				sqlFilter = "true";

			// Builds a deferred Entity SQL query over FILIAIS. Nothing is executed at this point.
			ObjectQuery<FILIAIS> innerOutput = this.ObjectContext.FILIAIS.Where(sqlFilter, parameterList.ToArray());

			IQueryable<Filiais> output;
			// The parameter name becomes the lambda's variable in the projection built below.
			ParameterExpression p = Expression.Parameter(typeof(FILIAIS), "entity0");
			// Equivalent to entity0 => new Filiais { CgcCpf = entity0.CGC_CPF, ... }, built by
			// reflection from setter and getter names. Renaming a property on either side makes
			// GetMethod return null or GetMember return an empty array, which fails at runtime
			// rather than at compile time. FilialFk and FiltroRep both read FILIAL. FiltroRep is
			// "FILIAL=" joined with string.Concat, so FILIAL "001" gives "FILIAL=001". TabelaRep
			// is always the constant "FILIAIS".
			MemberInitExpression memberInit = Expression.MemberInit(Expression.New(typeof(Filiais).GetConstructor(new Type[] { })), new MemberBinding[]
			{Expression.Bind(typeof(Filiais).GetMethod("set_CgcCpf", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("CGC_CPF")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_CliforFk", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("CLIFOR_FK")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_CodFilialFk", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("COD_FILIAL_FK")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_DataAbertura", new Type[] {typeof (DateTime?)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("DATA_ABERTURA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_DataInicioExclusaoIcmsPisCofinsXml", new Type[] {typeof (DateTime?)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_DataParaTransferencia", new Type[] {typeof (DateTime?)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("DATA_PARA_TRANSFERENCIA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_Empresa", new Type[] {typeof (int)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("EMPRESA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_EstoqueCtrlPeca", new Type[] {typeof (bool)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("ESTOQUE_CTRL_PECA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_EstoqueCtrlPecaUnica", new Type[] {typeof (bool)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("ESTOQUE_CTRL_PECA_UNICA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_ExcluiFecpPisCofins", new Type[] {typeof (bool?)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("EXCLUI_FECP_PIS_COFINS")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_ExcluiIcmsPisCofinsXml", new Type[] {typeof (bool?)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("EXCLUI_ICMS_PIS_COFINS_XML")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_FilialFk", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("FILIAL")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_FilialPropria", new Type[] {typeof (bool)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("FILIAL_PROPRIA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_IndicaFranquia", new Type[] {typeof (bool)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("INDICA_FRANQUIA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_MatrizFiscal", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("MATRIZ_FISCAL")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_MatrizFk", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("MATRIZ_FK")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_NaoGeraEntradaLojaAuto", new Type[] {typeof (short?)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("NAO_GERA_ENTRADA_LOJA_AUTO")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_RedeLojas", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("REDE_LOJAS")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_Regiao", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("REGIAO")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_SequenciaPecas", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("SEQUENCIA_PECAS")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_TempoAtendimento", new Type[] {typeof (short?)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("TEMPO_ATENDIMENTO")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_TipoFilial", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("TIPO_FILIAL")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_TipoTributacao", new Type[] {typeof (string)}), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("TIPO_TRIBUTACAO")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_FiltroRep", new Type[] {typeof (string)}), Expression.Add(Expression.Constant("FILIAL=", typeof(string)), Expression.Property(p, ((PropertyInfo) typeof (FILIAIS).GetMember("FILIAL")[0]).GetGetMethod(true)), typeof(string).GetMethod("Concat", new Type[] { typeof(string), typeof(string) }))),
			 Expression.Bind(typeof(Filiais).GetMethod("set_TabelaRep", new Type[] {typeof (string)}), Expression.Constant("FILIAIS", typeof(string)))});
			// Applying the projection through Select keeps the query composable, so the column
			// mapping is translated into the store query instead of running in memory.
			output = innerOutput.Select(Expression.Lambda<Func<FILIAIS, Filiais>>(memberInit, new ParameterExpression[] { p }));
			// The business filter may replace output through ref. It runs before OnSearching, so
			// OnSearching sees the already restricted query.
			this.SetFiliaisBusinessFilter(ref output, serializedEntitySearchList);
			// OnSearching gets the original criteria and may further rewrite the query before it
			// is returned.
			Filiais.OnSearching(ref output, true, serializedEntitySearchList);

			// Still unexecuted. The DomainService applies any client-side query operators and then
			// enumerates it.
			return output;

		}

		#region EntitySearch insert BELTARO_LOJAS_VAREJO
		/// <summary>
		/// GET-friendly entry point. It carries the same authorization attributes as the method it
		/// calls.
		/// </summary>
		[LojasVarejoQueryCustomAuthorization]
		[LojasVarejoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LojasVarejo> GetJsonLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch) {
			// When reached this way, ServiceContext.Operation is the Json name, which is in the
			// exception list checked in the called method.
			return this.GetLojasVarejoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		/// <summary>
		/// Follows the same sequence as the Filiais query, but applies no business filter step
		/// before OnSearching.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorization]
		[LojasVarejoQueryCustomAuthorizationAuto]
		public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchNoAssociations(string serializedEntitySearch) {

			// Skipped when an earlier call on this instance has already set IsSecure.
			if (!this.IsSecure) {
				// Whole-name comma matching, as in the Filiais query. Only these two operation
				// names fall into the empty branch.
				if (this.AuthorizationContext != null && ((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) && ",GetLojasVarejoByEntitySearchNoAssociations,GetJsonLojasVarejoByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")) {
				}
				else {
					// All other callers are checked through the LojasVarejo Auto attribute. A
					// result other than Allowed raises DomainException.
					System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LojasVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(authorizationResult.ErrorMessage);
					// Shared with the other queries, so a success here also lets later queries on
					// this instance skip their checks.
					IsSecure = true;
				}
			}


			// A null or empty input gives no criteria and, through the "true" fallback, all
			// LOJAS_VAREJO rows.
			List<EntitySearch> serializedEntitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>()
			: SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string sqlFilter = string.Empty;
			List<ObjectParameter> parameterList = new List<ObjectParameter>();
			// The rewritten list builds the filter. The untouched list goes to OnSearching.
			List<EntitySearch> entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(serializedEntitySearchList, typeof(LojasVarejo), true);
			entitySearchList.GetEntityQueryExpression(ref sqlFilter, parameterList);
			// Guarantees Where receives a valid Entity SQL predicate.
			if (sqlFilter.IsNullOrEmpty())
				sqlFilter = "true";

			// Deferred query. The parameters must match the names used in sqlFilter.
			ObjectQuery<LOJAS_VAREJO> innerOutput = this.ObjectContext.LOJAS_VAREJO.Where(sqlFilter, parameterList.ToArray());

			IQueryable<LojasVarejo> output;
			// Lambda parameter for the projection that follows.
			ParameterExpression p = Expression.Parameter(typeof(LOJAS_VAREJO),
			"entity0");
			// Maps each LOJAS_VAREJO column to the LojasVarejo setter of matching meaning through
			// reflection. A missing setter or column fails only when this line runs.
			// SequenciaPedido is the only int? binding, and the setter's parameter type must match
			// the column type exactly or Expression.Bind throws.
			MemberInitExpression memberInit = Expression.MemberInit(Expression.New(typeof(LojasVarejo).GetConstructor(new Type[] {
			})), new MemberBinding[] {Expression.Bind(typeof(LojasVarejo).GetMethod("set_CodigoFilial",
			new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			typeof(LOJAS_VAREJO).GetMember("CODIGO_FILIAL")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_DataParaTransferencia",
			 new Type[] {typeof(DateTime?)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("DATA_PARA_TRANSFERENCIA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_Filial",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("FILIAL")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SenhaTecnica",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SENHA_TECNICA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaClientes",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_CLIENTES")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaDav",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_DAV")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaEntradas",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_ENTRADAS")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaFatura",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_FATURA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaPedido",
			 new Type[] {typeof(int?)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_PEDIDO")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaPreVenda",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_PRE_VENDA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaRecibo",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_RECIBO")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaReserva",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_RESERVA")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaSaidas",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_SAIDAS")[0]).GetGetMethod(true))),
			 Expression.Bind(typeof(LojasVarejo).GetMethod("set_SequenciaTicket",
			 new Type[] {typeof(string)}), Expression.Property(p, ((PropertyInfo)
			 typeof(LOJAS_VAREJO).GetMember("SEQUENCIA_TICKET")[0]).GetGetMethod(true)))});
			// Projection stays in the query, so only the bound columns are selected from the
			// store.
			output = innerOutput.Select(Expression.Lambda<Func<LOJAS_VAREJO, LojasVarejo>>(memberInit, new ParameterExpression[] { p }));
			// OnSearching may replace output and receives the original criteria list.
			LojasVarejo.OnSearching(ref output, true, serializedEntitySearchList);

			// Returned unexecuted, for the RIA Services pipeline to compose and run.
			return output;

		}
		#endregion

		#region EntitySearch insert BELTARO_LOJA_TERMINAIS
		/// <summary>
		/// Same authorization attributes as its target. The difference is HasSideEffects = false,
		/// which permits GET requests.
		/// </summary>
		[LojaTerminaisQueryCustomAuthorization]
		[LojaTerminaisQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaTerminais> GetJsonLojaTerminaisByEntitySearchNoAssociations(string serializedEntitySearch) {
			// Delegates to the POST-style LojaTerminais query in this service. Any operation-name
			// checks there see this Json method's name.
			return this.GetLojaTerminaisByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion

	}
}
