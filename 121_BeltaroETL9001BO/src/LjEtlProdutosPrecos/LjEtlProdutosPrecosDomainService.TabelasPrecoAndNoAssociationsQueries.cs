using System;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecos
{
    public partial class LjEtlProdutosPrecosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        // Clients call Query operations asynchronously and need to specify HasSideEffects = true if a Query method has side effects.
        [ProdutosPrecoLogQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        [ProdutosPrecoLogQueryCustomAuthorization()]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogNoAssociations()
        {
            // The authorization check runs at most once per service instance: IsSecure stays true
            // after the first success, so later calls on the same instance skip it.
            if (this.IsSecure == false)
            {
                // The check is skipped only when the current operation is listed in the
                // comma-delimited string, where the attribute already ran. The leading and
                // trailing commas make this an exact name match, so a name that is only part of a
                // listed one still triggers the check. A missing context or operation always
                // forces the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetProdutosPrecoLogNoAssociations,GetJsonProdutosPrecoLogNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // This calls the same authorization attribute the framework applies, so
                    // reaching this method by another route enforces the same rule.
                    var authenticationResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query before it is built, and the
                    // attribute's message is passed back to the client.
                    if (authenticationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authenticationResult.ErrorMessage);
                    // This is set only after a successful check, so a failed check leaves the next
                    // call to authorize again.
                    this.IsSecure = true;
                }
            }
            // Tivemos o seguinte problema: "Datetime1 unable to convert tipo datetime to timestamp"
            // At the moment (August  2011), Entity Framework can't handle non-nullable fields mapped to computed columns;
            // When you mark the column as non-nullable, it will skip the column and attempt to read a column with the same name with .1 appended;
            // To keep EF from loading these fields, we select them explicitly in the GetProdutosPrecoLogNoAssociations() and GetTabelasPrecoNoAssociations() query string.
            return this.ObjectContext.PRODUTOS_PRECO_LOG.Select(entity0 => new ProdutosPrecoLog
            {
                // select all non-computed (server-populated) fields...
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataAtivacao = entity0.DATA_ATIVACAO,
                DataDigitacao = entity0.DATA_DIGITACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                FimPromocao = entity0.FIM_PROMOCAO,
                InicioPromocao = entity0.INICIO_PROMOCAO,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                Processado = entity0.PROCESSADO,
                Produto = entity0.PRODUTO,
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO
                // ... but don't select any computed fields
            });
        }

        // Clients call Query operations asynchronously and need to specify HasSideEffects = false if a Query method does not have side effects.
        // The HasSideEffects property of the QueryAttribute enumeration defaults to FALSE thus this attribute can be omitted
        [TabelasPrecoQueryCustomAuthorization()]
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco> GetJsonTabelasPreco()
        {
            // This delegates to GetTabelasPreco, so the retail-store filter and the
            // once-per-instance authorization apply here too.
            return this.GetTabelasPreco();
        }

        [Query(HasSideEffects = true)]
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        [TabelasPrecoQueryCustomAuthorization()]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco> GetTabelasPreco()
        {
            if (this.IsSecure == false)
            {
                // The JSON wrapper's name is listed here because it reaches this method through
                // the same operation context, and its attributes have already authorized the
                // request.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetTabelasPreco,GetJsonTabelasPreco,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // This uses the same attribute as the method's own declaration, keeping direct
                    // and routed calls under one rule.
                    var authenticationResult = new TabelasPrecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authenticationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authenticationResult.ErrorMessage);
                    // This is the only place the flag is set. An exception on the line above
                    // leaves it false.
                    this.IsSecure = true;
                }
            }

            // Tivemos o seguinte problema: "Datetime1 unable to convert tipo datetime to timestamp"
            // At the moment (August  2011), Entity Framework can't handle non-nullable fields mapped to computed columns;
            // When you mark the column as non-nullable, it will skip the column and attempt to read a column with the same name with .1 appended;
            // To keep EF from loading these fields, we select them explicitly in the GetProdutosPrecoLogNoAssociations() and GetTabelasPrecoNoAssociations() query string.
            IQueryable<Beltaro.POS9531.EDM.TABELAS_PRECO> select = this.ObjectContext.TABELAS_PRECO.Where(entity0 => entity0.ENVIA_LOJA_VAREJO);
            // Only tables with ENVIA_LOJA_VAREJO set are returned, which is why EnviaLojaVarejo is
            // always true in the projected results. The projection lists columns explicitly so
            // that computed columns are never read.
            return select.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutosPrecos.TabelasPreco
            {
                // select all non-computed (server-populated) fields...
                 AtacadoVarejo = entity0.ATACADO_VAREJO 
                ,BloqAtualizacaoBase = entity0.BLOQ_ATUALIZACAO_BASE 
                ,CodigoTabPreco = entity0.CODIGO_TAB_PRECO 
                ,CondicaoPgto = entity0.CONDICAO_PGTO 
                ,DataDesativacao = entity0.DATA_DESATIVACAO 
                ,DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA 
                ,Empresa = entity0.EMPRESA 
                ,EnviaAtacadoInternet = entity0.ENVIA_ATACADO_INTERNET 
                ,EnviaLojaAtacado = entity0.ENVIA_LOJA_ATACADO 
                ,EnviaLojaVarejo = entity0.ENVIA_LOJA_VAREJO 
                ,EnviaRepresentante = entity0.ENVIA_REPRESENTANTE 
                ,EnviaVarejoInternet = entity0.ENVIA_VAREJO_INTERNET 
                ,Inativo = entity0.INATIVO 
                ,LancamentoTabela = entity0.LANCAMENTO_TABELA 
                ,Moeda = entity0.MOEDA 
                ,Obs = entity0.OBS 
                ,PorcentagemTabelaBase = entity0.PORCENTAGEM_TABELA_BASE 
                ,Status = entity0.STATUS 
                ,Tabela = entity0.TABELA 
            });
        }

        // Clients call Query operations asynchronously and need to specify HasSideEffects = false if a Query method does not have side effects.
        // The HasSideEffects property of the QueryAttribute enumeration defaults to FALSE thus this attribute can be omitted
        [TabelasPrecoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        [TabelasPrecoQueryCustomAuthorizationAuto()]
        public IQueryable<TabelasPreco> GetJsonTabelasPrecoNoAssociations()
        {
            // This delegates to GetTabelasPrecoNoAssociations, so the results and authorization
            // behaviour come from that method.
            return this.GetTabelasPrecoNoAssociations();
        }
    }
}
