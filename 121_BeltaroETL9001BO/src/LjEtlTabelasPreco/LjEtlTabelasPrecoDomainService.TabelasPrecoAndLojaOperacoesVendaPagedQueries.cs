/*
 * Provides paged, searchable queries for the LjEtlTabelasPreco domain service.
 * GetPagedTabelasPreco turns a serialized search list into a parameterized string filter over
 * TABELAS_PRECO. It keeps only rows with ENVIA_LOJA_VAREJO set, orders and projects them, applies
 * the business filter, pages the result and passes it to the OnSearching hook.
 * GetJsonPagedLojaOperacoesVenda forwards its arguments unchanged to GetPagedLojaOperacoesVenda.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlTabelasPreco
{
    /// <summary>
    /// <para>Classe DomainService para os dados referentes ao serviço de dados LjEtlTabelasPreco</para>
    /// </summary>
    /// <versionByPolo>
    /// <item name="PT">
    /// <version>Alterações na versão indicada estão documentadas na seção NEWS nos arquivos anexos</version>
    /// <creationDate>18/05/2017</creationDate>
    /// </item>
    /// <item name="KA">
    /// <version>Changes in the specified version is documented in the NEWS section attachments</version>
    /// <creationDate>18/05/2017</creationDate>
    /// </item>
    /// </versionByPolo>
    public partial class LjEtlTabelasPrecoDomainService
    {
        [TabelasPrecoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorization]
        public IQueryable<TabelasPreco> GetPagedTabelasPreco(string serializedEntitySearch, int skip, int take)
        {
			if (!this.IsSecure)
			{
				// Inline authorization runs when there is no authorization or service context, or
				// when the operation name is not one of the two listed. Wrapping the name in
				// commas forces a whole-name match: "GetPagedTabelasPreco" is found, while
				// "PagedTabelasPreco" is not.
				if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetPagedTabelasPreco,GetJsonPagedTabelasPreco,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
				    var tabelasPrecoQueryCustomAuthorizationAttribute = new TabelasPrecoQueryCustomAuthorizationAutoAttribute();
				    var result = tabelasPrecoQueryCustomAuthorizationAttribute.Authorize(this);
				    if (result != AuthorizationResult.Allowed)
					    throw new DomainException(result.ErrorMessage);
				    // Marking the instance secure makes later calls on this same service instance
				    // skip the check.
				    this.IsSecure = true;
                }
			}
            // A null or empty string yields an empty search list, so no search filter is built.
            var searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            var filterParameters = new List<ObjectParameter>();
            // The field-replaced list is used only to build the string filter. The original
            // searchList still goes to the business filter and to OnSearching.
            var searchListFixed = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(TabelasPreco), true);
            searchListFixed.GetEntityQueryExpression(ref filter, filterParameters);
            // "true" gives the string-based Where a valid expression that matches every row when
            // no search criteria exist.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Ordering by CODIGO_TAB_PRECO gives Skip/Take a stable order across pages. FiltroRep
            // carries the key as text, so code 5 becomes "CODIGO_TAB_PRECO=5".
            var queryTabelasPreco = this.ObjectContext.TABELAS_PRECO.Where(filter, filterParameters.ToArray()).OrderBy((entity0) => entity0.CODIGO_TAB_PRECO).Where((entity0) => entity0.ENVIA_LOJA_VAREJO == true).Select((entity0) => new TabelasPreco
            {
                AtacadoVarejo = entity0.ATACADO_VAREJO,
                BloqAtualizacaoBase = entity0.BLOQ_ATUALIZACAO_BASE,
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                CondicaoPgto = entity0.CONDICAO_PGTO,
                DataDesativacao = entity0.DATA_DESATIVACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Empresa = entity0.EMPRESA,
                EnviaAtacadoInternet = entity0.ENVIA_ATACADO_INTERNET,
                EnviaLojaAtacado = entity0.ENVIA_LOJA_ATACADO,
                EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO,
                EnviaRepresentante = entity0.ENVIA_REPRESENTANTE,
                EnviaVarejoInternet = entity0.ENVIA_VAREJO_INTERNET,
                Inativo = entity0.INATIVO,
                LancamentoTabela = entity0.LANCAMENTO_TABELA,
                Moeda = entity0.MOEDA,
                Obs = entity0.OBS,
                PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE,
                Status = entity0.STATUS,
                Tabela = entity0.TABELA,
                FiltroRep = "CODIGO_TAB_PRECO=" + entity0.CODIGO_TAB_PRECO,
                TabelaRep = "TABELAS_PRECO"
            });
            var pagedTabelasPrecoQuery = queryTabelasPreco;
            this.SetTabelasPrecoBusinessFilter(ref pagedTabelasPrecoQuery, searchList);
            // Paging comes after the business filter, so it counts only rows that passed it. With
            // skip 20 and take 10, filtered rows 21–30 are returned.
            pagedTabelasPrecoQuery = pagedTabelasPrecoQuery.Skip(skip).Take(take);
            // OnSearching receives the already paged query by ref and may replace it before it is
            // returned.
            TabelasPreco.OnSearching(ref pagedTabelasPrecoQuery, true, searchList);
			return pagedTabelasPrecoQuery;
        }
    }

    public partial class LjEtlTabelasPrecoDomainService
    {
        [LojaOperacoesVendaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaOperacoesVendaQueryCustomAuthorizationAuto]
        public IQueryable<LojaOperacoesVenda> GetJsonPagedLojaOperacoesVenda(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedLojaOperacoesVenda(serializedEntitySearch, skip, take);
        }
	}
}
