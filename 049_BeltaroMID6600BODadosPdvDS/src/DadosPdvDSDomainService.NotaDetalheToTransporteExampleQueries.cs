/*
 * Provides query-by-example entry points for the domain service. Each method takes an entity
 * instance as a template and turns it into a list of Beltaro.Tools.EntitySearch criteria with
 * ReadQueryFromEntityObject. It serializes that list to one string with SerializationManager,
 * passes the string to the matching ByEntitySearch or ByEntitySearchNoAssociations query of the
 * same class, and returns that query's result unchanged. The methods keep no state and share only
 * those two static helpers, so they can be called in any order. Each is marked [Ignore], so RIA
 * Services does not publish it as a domain operation, and only server-side code can call it.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	public partial class DadosPdvDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{

		/// <summary>
		/// Without this attribute, RIA Services would treat a public method returning
		/// IEnumerable&lt;T&gt; as a query operation, and a query operation cannot take an entity
		/// as its parameter. [Ignore] keeps the method out of the published operations and out of
		/// client code generation.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<Emissor_URL> GetEmissor_URLByExample(Emissor_URL entity)
		{
			// The entity serves only as a template that ReadQueryFromEntityObject reads to produce
			// the search criteria. Which properties become criteria, and what happens when the
			// template is null, is decided inside that helper, not here.
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			// The target query takes its criteria as a single string, so the list is flattened
			// with ObjectToString. The serializer's generic argument must stay List<EntitySearch>
			// to match the list built on the line above.
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			// The EntitySearch query's result is passed back as is, so filtering, association
			// loading and any deferred enumeration all come from that method.
			return GetEmissor_URLByEntitySearch(parametros);
		}

		/// <summary>
		/// Uses the same pipeline as GetEmissor_URLByExample and differs only in the query that
		/// receives the string. A change to how criteria are built must be made in both methods of
		/// the pair to keep them consistent.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<Emissor_URL> GetEmissor_URLByExampleNoAssociations(Emissor_URL entity)
		{
			// Criteria are rebuilt on every call and never shared with the sibling method, so each
			// of the two can be called on its own.
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			// Routes to the NoAssociations query for Emissor_URL; the element type of the result
			// is still Emissor_URL, and only the target query changes.
			return GetEmissor_URLByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Worked trace for NotaDetalheRetorno: template instance, then List&lt;EntitySearch&gt;,
		/// then serialized string, then GetNotaDetalheRetornoByEntitySearch(string), then
		/// IEnumerable&lt;NotaDetalheRetorno&gt;. The return type, the parameter type and the
		/// target name must all refer to the same entity.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NotaDetalheRetorno> GetNotaDetalheRetornoByExample(NotaDetalheRetorno entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			// The compiler checks that the target returns something convertible to
			// IEnumerable<NotaDetalheRetorno>, which catches a call pointed at the query of an
			// unrelated entity type.
			return GetNotaDetalheRetornoByEntitySearch(parametros);
		}

		/// <summary>
		/// NoAssociations counterpart for NotaDetalheRetorno; it differs from
		/// GetNotaDetalheRetornoByExample only in the query it delegates to.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NotaDetalheRetorno> GetNotaDetalheRetornoByExampleNoAssociations(NotaDetalheRetorno entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetNotaDetalheRetornoByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for NotaDetalhePesquisa. The template's type fixes which query receives
		/// the criteria, while the criteria format is the same serialized List&lt;EntitySearch&gt;
		/// used by every method in this class.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NotaDetalhePesquisa> GetNotaDetalhePesquisaByExample(NotaDetalhePesquisa entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			// The receiving query gets no NotaDetalhePesquisa instance, only the text produced on
			// the previous line, so anything the helpers do not carry into that string is lost.
			return GetNotaDetalhePesquisaByEntitySearch(parametros);
		}

		/// <summary>
		/// Partner of GetNotaDetalhePesquisaByExample that targets the NoAssociations query; keep
		/// the two methods identical apart from that call.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NotaDetalhePesquisa> GetNotaDetalhePesquisaByExampleNoAssociations(NotaDetalhePesquisa entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetNotaDetalhePesquisaByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for HistoricoConsulta. Like its siblings, it is a thin adapter that
		/// adds no validation, paging or ordering of its own.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<HistoricoConsulta> GetHistoricoConsultaByExample(HistoricoConsulta entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetHistoricoConsultaByEntitySearch(parametros);
		}

		/// <summary>
		/// HistoricoConsulta variant routed to the NoAssociations query. Exceptions raised while
		/// reading the template, serializing or querying are not caught here and reach the caller.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<HistoricoConsulta> GetHistoricoConsultaByExampleNoAssociations(HistoricoConsulta entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetHistoricoConsultaByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for DadosPdv: the template goes through the same read and serialize
		/// steps before reaching GetDadosPdvByEntitySearch.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosPdv> GetDadosPdvByExample(DadosPdv entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			// No copy of the result is made, so enumerating the returned sequence twice behaves
			// exactly like enumerating the EntitySearch query's result twice.
			return GetDadosPdvByEntitySearch(parametros);
		}

		/// <summary>
		/// DadosPdv variant that hands the same kind of serialized criteria to
		/// GetDadosPdvByEntitySearchNoAssociations.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosPdv> GetDadosPdvByExampleNoAssociations(DadosPdv entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosPdvByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for NotaDetalheCabecalho. Its parameter and return type name the same
		/// entity, and the string built here is the only value passed on.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NotaDetalheCabecalho> GetNotaDetalheCabecalhoByExample(NotaDetalheCabecalho entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetNotaDetalheCabecalhoByEntitySearch(parametros);
		}

		/// <summary>
		/// Both the criteria list and the string are locals, and no field of the service is
		/// touched, so two calls running at once do not interfere through this method.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NotaDetalheCabecalho> GetNotaDetalheCabecalhoByExampleNoAssociations(NotaDetalheCabecalho entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetNotaDetalheCabecalhoByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for DadosConsultaCFe, built in the usual three steps: read the
		/// template, serialize the criteria, delegate to GetDadosConsultaCFeByEntitySearch.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosConsultaCFe> GetDadosConsultaCFeByExample(DadosConsultaCFe entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosConsultaCFeByEntitySearch(parametros);
		}

		/// <summary>
		/// DadosConsultaCFe variant targeting the NoAssociations query; the criteria string is
		/// built with the same two calls as in the method above.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosConsultaCFe> GetDadosConsultaCFeByExampleNoAssociations(DadosConsultaCFe entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosConsultaCFeByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for obsFisco. The lowercase type name is kept as is in the parameter,
		/// the return type and the target name GetobsFiscoByEntitySearch.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<obsFisco> GetobsFiscoByExample(obsFisco entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetobsFiscoByEntitySearch(parametros);
		}

		/// <summary>
		/// obsFisco variant that sends the serialized template to
		/// GetobsFiscoByEntitySearchNoAssociations.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<obsFisco> GetobsFiscoByExampleNoAssociations(obsFisco entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetobsFiscoByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for obsCont. To add a new entity, copy a pair like this one and change
		/// three places: the element type, the parameter type and the target query name.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<obsCont> GetobsContByExample(obsCont entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetobsContByEntitySearch(parametros);
		}

		/// <summary>
		/// obsCont variant for the NoAssociations query; like every method here, it ignores the
		/// template after the criteria list has been read from it.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<obsCont> GetobsContByExampleNoAssociations(obsCont entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetobsContByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for procRef, which delegates to GetprocRefByEntitySearch with the
		/// serialized template.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<procRef> GetprocRefByExample(procRef entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetprocRefByEntitySearch(parametros);
		}

		/// <summary>
		/// procRef partner that passes the same criteria string to the NoAssociations query.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<procRef> GetprocRefByExampleNoAssociations(procRef entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetprocRefByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for Emissor_Situacao_Produtos. As with Emissor_URL, the underscores of
		/// the type name stay in the query name, so "Get" + type name + "ByEntitySearch" is the
		/// rule for finding the target.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<Emissor_Situacao_Produtos> GetEmissor_Situacao_ProdutosByExample(Emissor_Situacao_Produtos entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetEmissor_Situacao_ProdutosByEntitySearch(parametros);
		}

		/// <summary>
		/// Emissor_Situacao_Produtos variant whose target is the same name with the NoAssociations
		/// suffix appended.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<Emissor_Situacao_Produtos> GetEmissor_Situacao_ProdutosByExampleNoAssociations(Emissor_Situacao_Produtos entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetEmissor_Situacao_ProdutosByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for NotaConsultaExterna. This method only builds criteria and calls
		/// GetNotaConsultaExternaByEntitySearch; whatever that query does with them is outside this
		/// method.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NotaConsultaExterna> GetNotaConsultaExternaByExample(NotaConsultaExterna entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetNotaConsultaExternaByEntitySearch(parametros);
		}

		/// <summary>
		/// NotaConsultaExterna variant routed to the NoAssociations query.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NotaConsultaExterna> GetNotaConsultaExternaByExampleNoAssociations(NotaConsultaExterna entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetNotaConsultaExternaByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for TempoMedioAutorizacao, routed to its EntitySearch query; the method
		/// that follows differs only in using the NoAssociations target.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<TempoMedioAutorizacao> GetTempoMedioAutorizacaoByExample(TempoMedioAutorizacao entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetTempoMedioAutorizacaoByEntitySearch(parametros);
		}

		/// <summary>
		/// TempoMedioAutorizacao variant for the NoAssociations query.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<TempoMedioAutorizacao> GetTempoMedioAutorizacaoByExampleNoAssociations(TempoMedioAutorizacao entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetTempoMedioAutorizacaoByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for DadosAgendamento; the template's properties reach the query only
		/// through the criteria list and its serialized string.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosAgendamento> GetDadosAgendamentoByExample(DadosAgendamento entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosAgendamentoByEntitySearch(parametros);
		}

		/// <summary>
		/// DadosAgendamento variant for the NoAssociations query.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosAgendamento> GetDadosAgendamentoByExampleNoAssociations(DadosAgendamento entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosAgendamentoByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for TempoMedioClient, following the same template-to-string-to-query
		/// path as the other methods in the class.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<TempoMedioClient> GetTempoMedioClientByExample(TempoMedioClient entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetTempoMedioClientByEntitySearch(parametros);
		}

		/// <summary>
		/// TempoMedioClient variant for the NoAssociations query.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<TempoMedioClient> GetTempoMedioClientByExampleNoAssociations(TempoMedioClient entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetTempoMedioClientByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for DadosNFe; the result element type matches the template type, as the
		/// compiler requires for the return statement.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosNFe> GetDadosNFeByExample(DadosNFe entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosNFeByEntitySearch(parametros);
		}

		/// <summary>
		/// DadosNFe variant sending the criteria to GetDadosNFeByEntitySearchNoAssociations.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosNFe> GetDadosNFeByExampleNoAssociations(DadosNFe entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosNFeByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for Monitoramento, delegating to GetMonitoramentoByEntitySearch.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<Monitoramento> GetMonitoramentoByExample(Monitoramento entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetMonitoramentoByEntitySearch(parametros);
		}

		/// <summary>
		/// Monitoramento variant for the NoAssociations query.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<Monitoramento> GetMonitoramentoByExampleNoAssociations(Monitoramento entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetMonitoramentoByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for NFref. NFref and refNF, the next type, are distinct entities with
		/// separate queries whose names differ only in word order, so check the target carefully
		/// when editing either one.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<NFref> GetNFrefByExample(NFref entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetNFrefByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<NFref> GetNFrefByExampleNoAssociations(NFref entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetNFrefByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for refNF; its target GetrefNFByEntitySearch is not the NFref query
		/// above.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<refNF> GetrefNFByExample(refNF entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetrefNFByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<refNF> GetrefNFByExampleNoAssociations(refNF entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetrefNFByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for refNFP, a separate type from refNF, with its own
		/// GetrefNFPByEntitySearch target.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<refNFP> GetrefNFPByExample(refNFP entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetrefNFPByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<refNFP> GetrefNFPByExampleNoAssociations(refNFP entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetrefNFPByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for refECF, delegating to GetrefECFByEntitySearch.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<refECF> GetrefECFByExample(refECF entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetrefECFByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<refECF> GetrefECFByExampleNoAssociations(refECF entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetrefECFByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for DadosVeicTransp; the template is reduced to criteria exactly as for
		/// the types above.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosVeicTransp> GetDadosVeicTranspByExample(DadosVeicTransp entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosVeicTranspByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosVeicTransp> GetDadosVeicTranspByExampleNoAssociations(DadosVeicTransp entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosVeicTranspByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for reboque; the lowercase type name appears unchanged in
		/// GetreboqueByEntitySearch.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<reboque> GetreboqueByExample(reboque entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetreboqueByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<reboque> GetreboqueByExampleNoAssociations(reboque entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetreboqueByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for DadosRetTransp, routed to GetDadosRetTranspByEntitySearch.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosRetTransp> GetDadosRetTranspByExample(DadosRetTransp entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosRetTranspByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosRetTransp> GetDadosRetTranspByExampleNoAssociations(DadosRetTransp entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosRetTranspByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for vol; the short type name is used as is in both the parameter and
		/// the target query.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<vol> GetvolByExample(vol entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetvolByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<vol> GetvolByExampleNoAssociations(vol entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetvolByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for lacres, delegating to GetlacresByEntitySearch with the serialized
		/// template.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<lacres> GetlacresByExample(lacres entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetlacresByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<lacres> GetlacresByExampleNoAssociations(lacres entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetlacresByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for DadosFat, routed to GetDadosFatByEntitySearch.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosFat> GetDadosFatByExample(DadosFat entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosFatByEntitySearch(parametros);
		}

		[Ignore()]
		public System.Collections.Generic.IEnumerable<DadosFat> GetDadosFatByExampleNoAssociations(DadosFat entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			return GetDadosFatByEntitySearchNoAssociations(parametros);
		}

		/// <summary>
		/// Query by example for dup, following the same read, serialize and delegate steps as every
		/// method above.
		/// </summary>
		[Ignore()]
		public System.Collections.Generic.IEnumerable<dup> GetdupByExample(dup entity)
		{
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> param = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			string parametros = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(param);
			// The result of GetdupByEntitySearch is returned without further processing.
			return GetdupByEntitySearch(parametros);
		}
	}
}
