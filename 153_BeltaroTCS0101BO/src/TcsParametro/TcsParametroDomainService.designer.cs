namespace Beltaro.TCS0101.BO.TcsParametro
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Transactions;
    using System.Data.Common;
    using System.Data.Objects;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Diagnostics.CodeAnalysis;
    
    #region Context
    
	public partial class TcsParametroDomainService : LinqToEntitiesDomainService<global::Beltaro.TCS0101.EDM.TCS0101>, Beltaro.Data.IDataServiceContext
	{
		[TcsParametroValorVariacaoQueryCustomAuthorization()]
		[QueryAttribute(HasSideEffects = true)]
	    public IQueryable<global::Beltaro.TCS0101.BO.TcsParametro.TcsParametroValorVariacao> GetPagedTcsParametroValorVariacao(string serializedEntitySearch,int skip,int take)
		{
			List<System.Data.Objects.ObjectParameter> paramsBL;
			string queryString;
			
			List<Beltaro.Tools.EntitySearch> entitySearchList;
			entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			queryString = string.Empty;
			paramsBL = new List<System.Data.Objects.ObjectParameter>();
			entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList , typeof(TcsParametroValorVariacao), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryString, paramsBL, "", "it", 0);
			if (queryString.IsNullOrEmpty())
				queryString = "true";
			global::System.Data.Objects.ObjectQuery<global::Beltaro.TCS0101.EDM.TCS_PARAMETRO_VALOR> TCS_PARAMETRO_VALOR_Query = ObjectContext.TCS_PARAMETRO_VALOR.Where(queryString, paramsBL.ToArray());
			
			
			return (
				from entity0 in TCS_PARAMETRO_VALOR_Query
				let entity0Al1 = entity0.TCS_PARAMETRO
				orderby entity0.ID_PARAMETRO_VALOR
				where entity0.TCS_PARAMETRO_CHAVE_SELECAO_LISTA.Count() > 0
				select new TcsParametroValorVariacao(){
						IdParametro=entity0Al1.ID_PARAMETRO,
						IdParametroValor=entity0.ID_PARAMETRO_VALOR,
						ValorParametro=entity0.VALOR_PARAMETRO
					}
				).Skip(skip).Take(take);
		}

        [QueryAttribute(HasSideEffects = false)]
		[TcsParametroChaveSelecaoQueryCustomAuthorization()]
	    public IEnumerable<global::Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> GetJsonPagedTcsParametroChaveSelecao(string serializedEntitySearch,int skip,int take)
		{
			return GetPagedTcsParametroChaveSelecao(serializedEntitySearch, skip, take);
		}
        
		[QueryAttribute(HasSideEffects = true)]
		[TcsParametroChaveSelecaoQueryCustomAuthorization()]
	    public IEnumerable<global::Beltaro.TCS0101.BO.TcsParametro.TcsParametroChaveSelecao> GetPagedTcsParametroChaveSelecao(string serializedEntitySearch,int skip,int take)
		{
			#region TcsParametroChaveSelecaoP condition

			serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "TcsParametroChaveSelecao", "TcsParametroChaveSelecaoP", 0, new string[]{"ChaveSelecao#ChaveSelecao","IdParametroChaveSelecao#IdParametroChaveSelecao","IdParametroValor#IdParametroValor","UidTabela#UidTabela"});
			TcsParametroDomainService TcsParametroChaveSelecaoPDomainService = new TcsParametroDomainService(GetEDM(), Headers);
			global::Beltaro.TCS0101.BO.TcsAutorizacao.TcsAutorizacaoDomainService TcsParametroChaveSelecaoPTcsAutorizacaoDomainService = new global::Beltaro.TCS0101.BO.TcsAutorizacao.TcsAutorizacaoDomainService(Headers);
			var TcsParametroChaveSelecaoPList = TcsParametroChaveSelecaoPDomainService.GetTcsParametroChaveSelecaoPByEntitySearchNoAssociations(serializedEntitySearch).ToArray();
			var TcsTabelaAutorizacaoList = TcsParametroChaveSelecaoPTcsAutorizacaoDomainService.GetTcsTabelaAutorizacaoByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "TcsParametroChaveSelecao", "TcsTabelaAutorizacao", 1, new string[]{"ClasseNome#ClasseNome","DescTabela#DescTabela","DescTransacao#DescTransacao","NomeTabela#NomeTabela","UidTransacao#UidTransacao"})).ToArray();
			var TcsParametroChaveSelecaoP_TcsTabelaAutorizacao_Join = TcsParametroChaveSelecaoPList.Join(TcsTabelaAutorizacaoList, TcsParametroChaveSelecaoP_Rep1 => TcsParametroChaveSelecaoP_Rep1.UidTabela, TcsTabelaAutorizacao_Rep2 => TcsTabelaAutorizacao_Rep2.UidTabela, (TcsParametroChaveSelecaoP_Rep1, TcsTabelaAutorizacao_Rep2) => new {TcsParametroChaveSelecaoP_Rep1 = TcsParametroChaveSelecaoP_Rep1, TcsTabelaAutorizacao_Rep2 = TcsTabelaAutorizacao_Rep2});
			return TcsParametroChaveSelecaoP_TcsTabelaAutorizacao_Join
				.OrderBy((e) => e.TcsParametroChaveSelecaoP_Rep1.ChaveSelecao)
			  .Select((e) => new TcsParametroChaveSelecao(){
						ChaveSelecao=e.TcsParametroChaveSelecaoP_Rep1.ChaveSelecao,
						ClasseNome=e.TcsTabelaAutorizacao_Rep2.ClasseNome,
						DescTabela=e.TcsTabelaAutorizacao_Rep2.DescTabela,
						DescTransacao=e.TcsTabelaAutorizacao_Rep2.DescTransacao,
						IdParametroChaveSelecao=e.TcsParametroChaveSelecaoP_Rep1.IdParametroChaveSelecao,
						IdParametroValor=e.TcsParametroChaveSelecaoP_Rep1.IdParametroValor,
						NomeTabela=e.TcsTabelaAutorizacao_Rep2.NomeTabela,
						UidTabela=e.TcsParametroChaveSelecaoP_Rep1.UidTabela,
						UidTransacao=e.TcsTabelaAutorizacao_Rep2.UidTransacao
					}
				).Skip(skip).Take(take);
			#endregion
		}
		
        [QueryAttribute(HasSideEffects = false)]
		[TcsParametroTabelaSelecaoQueryCustomAuthorization()]
	    public IEnumerable<global::Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> GetJsonPagedTcsParametroTabelaSelecao(string serializedEntitySearch,int skip,int take)
		{
			return GetPagedTcsParametroTabelaSelecao(serializedEntitySearch, skip, take);
		}

		[QueryAttribute(HasSideEffects = true)]
		[TcsParametroTabelaSelecaoQueryCustomAuthorization()]
	    public IEnumerable<global::Beltaro.TCS0101.BO.TcsParametro.TcsParametroTabelaSelecao> GetPagedTcsParametroTabelaSelecao(string serializedEntitySearch,int skip,int take)
		{
			#region TcsParametroTabelaSelecaoP condition

			serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "TcsParametroTabelaSelecao", "TcsParametroTabelaSelecaoP", 0, new string[]{"IdParametro#IdParametro","IdTabelaSelecao#IdTabelaSelecao","UidTabela#UidTabela"});
			TcsParametroDomainService TcsParametroTabelaSelecaoPDomainService = new TcsParametroDomainService(Headers);
			global::Beltaro.TCS0101.BO.TcsAutorizacao.TcsAutorizacaoDomainService TcsParametroTabelaSelecaoPTcsAutorizacaoDomainService = new global::Beltaro.TCS0101.BO.TcsAutorizacao.TcsAutorizacaoDomainService(Headers);
			var TcsParametroTabelaSelecaoPList = TcsParametroTabelaSelecaoPDomainService.GetTcsParametroTabelaSelecaoPByEntitySearchNoAssociations(serializedEntitySearch).ToArray();
			var TcsTabelaAutorizacaoList = TcsParametroTabelaSelecaoPTcsAutorizacaoDomainService.GetTcsTabelaAutorizacaoByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "TcsParametroTabelaSelecao", "TcsTabelaAutorizacao", 1, new string[]{"DescTabela#DescTabela","NomeTabela#NomeTabela","ClasseNome#ClasseNome","DescTransacao#DescTransacao","UidTransacao#UidTransacao"})).ToArray();
			var TcsParametroTabelaSelecaoP_TcsTabelaAutorizacao_Join = TcsParametroTabelaSelecaoPList.Join(TcsTabelaAutorizacaoList, TcsParametroTabelaSelecaoP_Rep1 => TcsParametroTabelaSelecaoP_Rep1.UidTabela, TcsTabelaAutorizacao_Rep1 => TcsTabelaAutorizacao_Rep1.UidTabela, (TcsParametroTabelaSelecaoP_Rep1, TcsTabelaAutorizacao_Rep1) => new {TcsParametroTabelaSelecaoP_Rep1 = TcsParametroTabelaSelecaoP_Rep1, TcsTabelaAutorizacao_Rep1 = TcsTabelaAutorizacao_Rep1});
			return TcsParametroTabelaSelecaoP_TcsTabelaAutorizacao_Join
				.OrderBy((e) => e.TcsTabelaAutorizacao_Rep1.DescTabela)
			  .Select((e) => new TcsParametroTabelaSelecao(){
						DescTabela=e.TcsTabelaAutorizacao_Rep1.DescTabela,
						IdParametro=e.TcsParametroTabelaSelecaoP_Rep1.IdParametro,
						IdTabelaSelecao=e.TcsParametroTabelaSelecaoP_Rep1.IdTabelaSelecao,
						NomeTabela=e.TcsTabelaAutorizacao_Rep1.NomeTabela,
						UidTabela=e.TcsParametroTabelaSelecaoP_Rep1.UidTabela
					}
				).Skip(skip).Take(take);
			#endregion
		}
				
	    #region TcsParametroCounting
		[InvokeAttribute(HasSideEffects = true)]
        public int GetTcsParametroCounting(string serializedEntitySearch)
		{
			List<System.Data.Objects.ObjectParameter> paramsBL;
			string queryString;
			
			List<Beltaro.Tools.EntitySearch> entitySearchList;
			entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
			queryString = string.Empty;
			paramsBL = new List<System.Data.Objects.ObjectParameter>();
			entitySearchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList , typeof(TcsParametro), true);
			Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchList, ref queryString, paramsBL, "", "it", 0);
			if (queryString.IsNullOrEmpty())
				queryString = "true";
			global::System.Data.Objects.ObjectQuery<global::Beltaro.TCS0101.EDM.TCS_PARAMETRO> TCS_PARAMETRO_Query = ObjectContext.TCS_PARAMETRO.Where(queryString, paramsBL.ToArray());
			
			
			return (
				from entity in TCS_PARAMETRO_Query
				let entityAl1 = entity.TCS_PARAMETRO_GRUPO
				select 1).Count<int>();
		}
		#endregion 
	}
    
    #endregion
}
