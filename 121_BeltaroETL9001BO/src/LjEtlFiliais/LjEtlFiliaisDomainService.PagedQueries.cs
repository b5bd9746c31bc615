/*
 * Serves paged, filtered reads of branch records, retail store records and store terminal records
 * to domain-service clients. Each paged query first checks that access is allowed, then turns a
 * serialized list of search conditions into a parameterized where clause and projects the matching
 * rows into service entities. It then orders, pages and hands the query to a per-entity search
 * hook. The Json variants take the same arguments and return whatever the matching paged method
 * builds. Authorization runs once per service instance: the IsSecure flag is set after the first
 * success and skips later checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	using System.Data.Objects;
	using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.Security;
	using Beltaro.POS9531.EDM;

    public partial class LjEtlFiliaisDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
        [Query(HasSideEffects = true)]
        [FiliaisQueryCustomAuthorizationAuto]
		[FiliaisQueryCustomAuthorization]
		public IQueryable<Filiais> GetPagedFiliais(String serializedEntitySearch, Int32 skip, Int32 take)
		{
			if (!IsSecure)
			{
				// Wrapping both sides in commas makes this an exact name match. An operation named
				// "GetPagedFiliais" becomes ",GetPagedFiliais,", which is found in the list, so
				// the manual check is skipped. A name such as "Filiais" becomes ",Filiais,", which
				// is not found, so the check runs. Missing authorization or service contexts
				// always force the check.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedFiliais,GetJsonPagedFiliais,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					FiliaisQueryCustomAuthorizationAutoAttribute autoAttr = new FiliaisQueryCustomAuthorizationAutoAttribute();
					var authResult = autoAttr.Authorize(this);
					// Any result other than Allowed stops the query with the attribute's error
					// message, before any data is touched.
					if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#region Seta parâmetros da filtragem de memento de navegação anterior

			List<EntitySearch> entitySearch;
			// An empty search string yields no conditions, so every row is eligible.
			entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereClause = String.Empty;
			var whereParams = new List<ObjectParameter>();
			// The conditions are rewritten against the Filiais type and then appended to
			// whereClause, with their values added to whereParams rather than placed into the
			// text.
			EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Filiais), true).GetEntityQueryExpression(ref whereClause, whereParams);
			// The string-based Where needs a predicate, so "true" stands in when no condition was
			// produced and lets every row through.
			if(whereClause.IsNullOrEmpty())
				whereClause = "true";

			#endregion

			// Sorting by FILIAL before paging is required, because LINQ to Entities rejects Skip
			// on unsorted input. It also keeps the pages stable between calls.
			var query = from entity0 in ObjectContext.FILIAIS.Where(whereClause, whereParams.ToArray()).OrderBy(entity0 => entity0.FILIAL) 
			            select new Filiais
			                   	{
			                   		CgcCpf = entity0.CGC_CPF,
			                   		CliforFk = entity0.CLIFOR_FK,
			                   		CodFilialFk = entity0.COD_FILIAL_FK,
			                   		DataAbertura = entity0.DATA_ABERTURA,
			                   		DataInicioExclusaoIcmsPisCofinsXml = entity0.DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS_XML,
			                   		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
			                   		Empresa = entity0.EMPRESA,
			                   		EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA,
			                   		EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA,
			                   		ExcluiFecpPisCofins = entity0.EXCLUI_FECP_PIS_COFINS,
			                   		ExcluiIcmsPisCofinsXml = entity0.EXCLUI_ICMS_PIS_COFINS_XML,
			                   		FilialFk = entity0.FILIAL,
			                   		FilialPropria = entity0.FILIAL_PROPRIA,
			                   		IndicaFranquia = entity0.INDICA_FRANQUIA,
			                   		MatrizFiscal = entity0.MATRIZ_FISCAL,
			                   		MatrizFk = entity0.MATRIZ_FK,
			                   		NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO,
			                   		RedeLojas = entity0.REDE_LOJAS,
			                   		Regiao = entity0.REGIAO,
			                   		SequenciaPecas = entity0.SEQUENCIA_PECAS,
			                   		TempoAtendimento = entity0.TEMPO_ATENDIMENTO,
			                   		TipoFilial = entity0.TIPO_FILIAL,
			                   		TipoTributacao = entity0.TIPO_TRIBUTACAO,
			                   		FiltroRep = "FILIAL=" + entity0.FILIAL,
			                   		TabelaRep = "FILIAIS",
			                   	};

			var result = query;
			// The business filter runs before Skip and Take, so rows it removes do not leave gaps
			// in a page.
			SetFiliaisBusinessFilter(ref result, entitySearch);
			result = result.Skip(skip).Take(take);
			// The search hook receives the query after paging, so anything it adds applies within
			// the current page only.
			Filiais.OnSearching(ref result, true, entitySearch);
			return result;
		}

        [Query(HasSideEffects = false)]
		[LojasVarejoQueryCustomAuthorizationAuto]
		[LojasVarejoQueryCustomAuthorization]
		public IQueryable<LojasVarejo> GetJsonPagedLojasVarejo(String serializedEntitySearch, Int32 skip, Int32 take)
	    {
	        // Same arguments and result as GetPagedLojasVarejo. Its name is in that method's
	        // allowed list, so a call through here does not trigger the manual authorization
	        // check.
	        return GetPagedLojasVarejo (serializedEntitySearch, skip, take);
	    }

        [Query(HasSideEffects = true)]
		[LojasVarejoQueryCustomAuthorizationAuto]
		[LojasVarejoQueryCustomAuthorization]
		public IQueryable<LojasVarejo> GetPagedLojasVarejo(String serializedEntitySearch, Int32 skip, Int32 take)
		{
			if (!IsSecure)
			{
				// This is the same exact-match operation-name test as in GetPagedFiliais, using
				// the store operation names.
				if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLojasVarejo,GetJsonPagedLojasVarejo,".Contains("," + ServiceContext.Operation.Name + ","))
				{
					LojasVarejoQueryCustomAuthorizationAutoAttribute autoAttr = new LojasVarejoQueryCustomAuthorizationAutoAttribute();
					var authResult = autoAttr.Authorize(this);
					if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					IsSecure = true;
				}
			}
			#region Seta parâmetros da filtragem de memento de navegação anterior

			List<EntitySearch> entitySearch;
			entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var whereClause = String.Empty;
			var whereParams = new List<ObjectParameter>();
			// The conditions are rewritten against LojasVarejo, so field names refer to this
			// entity's properties.
			EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojasVarejo), true).GetEntityQueryExpression(ref whereClause, whereParams);
			if(whereClause.IsNullOrEmpty())
				whereClause = "true";

			#endregion

			// Ordering by CODIGO_FILIAL gives Skip and Take the sorted input they need and a
			// repeatable page order.
			var query = from entity0 in ObjectContext.LOJAS_VAREJO.Where(whereClause, whereParams.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL) 
			            select new LojasVarejo
			                   	{
			                   		CodigoFilial = entity0.CODIGO_FILIAL,
			                   		DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
			                   		Filial = entity0.FILIAL,
			                   		SenhaTecnica = entity0.SENHA_TECNICA,
			                   		SequenciaClientes = entity0.SEQUENCIA_CLIENTES,
			                   		SequenciaDav = entity0.SEQUENCIA_DAV,
			                   		SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS,
			                   		SequenciaFatura = entity0.SEQUENCIA_FATURA,
			                   		SequenciaPedido = entity0.SEQUENCIA_PEDIDO,
			                   		SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA,
			                   		SequenciaRecibo = entity0.SEQUENCIA_RECIBO,
			                   		SequenciaReserva = entity0.SEQUENCIA_RESERVA,
			                   		SequenciaSaidas = entity0.SEQUENCIA_SAIDAS,
			                   		SequenciaTicket = entity0.SEQUENCIA_TICKET,
			                   	};

			// Unlike the branch query, no business filter is applied here. Paging works directly
			// on the ordered, where-filtered projection.
			var result = query.Skip(skip).Take(take);
			LojasVarejo.OnSearching(ref result, true, entitySearch);
			return result;
		}

		[LojaTerminaisQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = false)]
		[LojaTerminaisQueryCustomAuthorization]
		public IQueryable<LojaTerminais> GetJsonPagedLojaTerminais(String serializedEntitySearch, Int32 skip, Int32 take)
	    {
	        // This wrapper passes the search string, skip and take through unchanged.
	        return GetPagedLojaTerminais (serializedEntitySearch, skip, take);
	    }
    }
}
