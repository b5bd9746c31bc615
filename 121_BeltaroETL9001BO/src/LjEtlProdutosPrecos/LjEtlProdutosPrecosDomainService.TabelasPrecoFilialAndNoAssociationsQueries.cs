/*
 * Exposes price tables and branch price-table links as client-facing query operations that project
 * entity rows into the module's own DTO types. Each query method first passes an authorization
 * gate and then builds an IQueryable that callers can still compose before it runs. The gate
 * shares the IsSecure flag on the service instance: once one check passes, later queries on the
 * same instance skip it. The GetJson operations only delegate to their counterparts, so they share
 * the same gate and projection.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    using System;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Data.Objects;
    using Beltaro.POS9531.EDM;

    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewLjEtlProdutosPrecosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlProdutosPrecosDomainServiceCustomAuthorization]
public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext {
    [TabelasPrecoQueryCustomAuthorization()]
    [System.ServiceModel.DomainServices.Server.Query(HasSideEffects=true)]
    [TabelasPrecoQueryCustomAuthorizationAuto()]
    public IQueryable<TabelasPreco> GetTabelasPrecoNoAssociations() {
        // Security
        if (!this.IsSecure)
        {
            // The commas around the name force a whole-name match; for example ",GetTabelasPreco,"
            // is not found here because the listed name continues with "NoAssociations". When the
            // current operation is one of the listed names, no explicit check runs and IsSecure
            // stays unchanged.
            if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && ",GetTabelasPrecoNoAssociations,GetJsonTabelasPrecoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
            {
            }
            else
            {
                // Reached when the method is called from some other operation or without a service
                // or authorization context, so the attribute's check is run by hand.
                var authResult = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A denial ends the query with the attribute's message before any database
                    // work is built.
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }
                else
                {
                    // Marks this service instance as authorized, so later nested queries on it
                    // bypass the whole block.
                    this.IsSecure = true;
                }
            }
        }
        // Keeps only tables flagged for retail stores, so EnviaLojaVarejo is true in every
        // returned row.
        IQueryable<TABELAS_PRECO> qr = this.ObjectContext.TABELAS_PRECO.Where(entity0 => entity0.ENVIA_LOJA_VAREJO);
        // The projection stays inside the query, so it becomes part of the store query and no
        // navigation properties are loaded.
        return qr.Select((entity0) => new Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco() {                AtacadoVarejo = entity0.ATACADO_VAREJO,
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
                Tabela = entity0.TABELA});
    }

    [TabelasPrecoFilialQueryCustomAuthorization()]
    [TabelasPrecoFilialQueryCustomAuthorizationAuto()]
    [System.ServiceModel.DomainServices.Server.Query(HasSideEffects=false)]
    public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilial() {
        // When called as this operation, its name is in the list that GetTabelasPrecoFilial
        // checks, so the inner call skips the explicit authorization call.
        return this.GetTabelasPrecoFilial();
    }

    [System.ServiceModel.DomainServices.Server.Query(HasSideEffects=true)]
    [TabelasPrecoFilialQueryCustomAuthorizationAuto()]
    [TabelasPrecoFilialQueryCustomAuthorization()]
    public IQueryable<TabelasPrecoFilial> GetTabelasPrecoFilial() {
        // Security
        if (!this.IsSecure)
        {
            if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && ",GetTabelasPrecoFilial,GetJsonTabelasPrecoFilial,".Contains("," + this.ServiceContext.Operation.Name + ","))
            {
            }
            else
            {
                var authResult = new TabelasPrecoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }
                else
                {
                    this.IsSecure = true;
                }
            }
        }
        // Grouping removes duplicates: two link rows with the same table code, branch and branch
        // company yield one result. The company comes from the related FILIAIS row, not from the
        // link row itself.
        var qr = from entity0 in this.ObjectContext.TABELAS_PRECO_FILIAL
                 let entity0Al1 = entity0.FILIAIS
                 group entity0 by new { CodigoTabPreco = entity0.CODIGO_TAB_PRECO, Empresa = entity0Al1.EMPRESA, Filial = entity0.FILIAL } into rg0
                 select rg0;
        // Only the three group-key values are returned; no other columns of the link rows survive.
        return qr.Select((rg0) => new Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPrecoFilial() {                CodigoTabPreco = rg0.Key.CodigoTabPreco,
                Empresa = rg0.Key.Empresa,
                Filial = rg0.Key.Filial});
    }

    [TabelasPrecoFilialQueryCustomAuthorizationAuto()]
    [TabelasPrecoFilialQueryCustomAuthorization()]
    [System.ServiceModel.DomainServices.Server.Query(HasSideEffects=false)]
    public IQueryable<TabelasPrecoFilial> GetJsonTabelasPrecoFilialNoAssociations() {
        // Shares the authorization and query logic of its non-JSON counterpart.
        return this.GetTabelasPrecoFilialNoAssociations();
    }
}
}
