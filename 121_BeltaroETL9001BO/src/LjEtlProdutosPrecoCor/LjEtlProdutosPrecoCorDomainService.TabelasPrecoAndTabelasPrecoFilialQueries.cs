/*
 * Exposes price tables and their company links as queryable domain-service operations. Each main
 * query authorizes the caller once per service instance through the IsSecure flag, then builds a
 * LINQ to Entities query over the POS9531 object context and projects the rows into TabelasPreco
 * or TabelasPrecoFilial objects. The Json methods hand their work to a sibling query method that
 * carries the same authorization attributes.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.ETL9001.BO.LjEtlProdutosPrecoCor;
    using Beltaro.Tools;
    using System.Transactions;
    using Beltaro.POS9531.EDM; 
    using Beltaro.Data;
    
    
    public partial class LjEtlProdutosPrecoCorDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        [TabelasPrecoQueryCustomAuthorization()]
        [TabelasPrecoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<TabelasPreco> GetTabelasPrecoNoAssociations()
        {
            // IsSecure is shared across calls on this instance, so once one check passes, later
            // queries skip the manual authorization below.
            if (!IsSecure)
            {
                // The commas around the operation name force a whole-name match: for an operation
                // named GetTabelasPreco the probe ",GetTabelasPreco," is not found in the list, so
                // the manual check runs. When any context is null, the operation is unknown, or
                // the name is not listed, the check runs too.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetTabelasPrecoNoAssociations,GetJsonTabelasPrecoNoAssociations,".Contains(String.Concat(",",this.ServiceContext.Operation.Name,","))))
                {
                    TabelasPrecoQueryCustomAuthorizationAutoAttribute authorAttribute2 = new TabelasPrecoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorResult2 = authorAttribute2.Authorize(this);
                    if (authorResult2 != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the query with the authorizer's error message
                        // before any entity query is built.
                        throw new DomainException(authorResult2.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Only price tables flagged for retail stores are returned. Rows whose
            // ENVIA_LOJA_VAREJO is false or null are left out.
            IQueryable<TABELAS_PRECO> query = (from entity0 in this.ObjectContext.TABELAS_PRECO
						where (entity0.ENVIA_LOJA_VAREJO == true) select entity0);
			// The projection runs inside the IQueryable, so it is composed into the store query
			// and no entities are loaded here.
			IQueryable<TabelasPreco> result = (					from entity0 in query
					select
						new TabelasPreco()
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
                        Tabela = entity0.TABELA
                    }); 
			return result;

        }

        /// <summary>
        /// Unlike the main query, this one is declared without side effects. It returns exactly
        /// what GetTabelasPrecoFilial builds.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelasPrecoFilialQueryCustomAuthorization()]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilial()
        {
            return this.GetTabelasPrecoFilial();
        }

        [Query(HasSideEffects = true)]
        [TabelasPrecoFilialQueryCustomAuthorization()]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilial()
        {
            if (!IsSecure)
            {
                // This uses the same whole-name check as the query above, applied to the two
                // branch-link operation names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetTabelasPrecoFilial,GetJsonTabelasPrecoFilial,".Contains(String.Concat(",",this.ServiceContext.Operation.Name,","))))
                {
                    TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute authorAttribute3 = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult authorResult3 = authorAttribute3.Authorize(this);
                    if (authorResult3 != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorResult3.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
			// The query goes through each row's FILIAIS navigation to reach that branch's EMPRESA.
			IQueryable<TabelasPrecoFilial> result = (				from entity0 in this.ObjectContext.TABELAS_PRECO_FILIAL 
				let entity0Al1 = entity0.FILIAIS
				group entity0 by new {
						// Grouping on the table code and company gives distinct pairs. For
						// example, table 5 linked to two branches of company 1 yields a single row
						// (5, 1).
						CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
						Empresa = entity0Al1.EMPRESA
					}					into rg0
				select
					new TabelasPrecoFilial()
					{
					    CodigoTabPreco = rg0.Key.CodigoTabPreco,
					    Empresa = rg0.Key.Empresa
					}
			);
			return result;

        }
        
        /// <summary>
        /// This has the same authorization attributes as the other branch-link queries. Its result
        /// comes entirely from GetTabelasPrecoFilialNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [TabelasPrecoFilialQueryCustomAuthorization()]
        [TabelasPrecoFilialQueryCustomAuthorizationAuto]
        public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialNoAssociations()
        {
            return this.GetTabelasPrecoFilialNoAssociations();
        }
    }
}
