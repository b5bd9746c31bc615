/*
 * Builds the query that exposes every CADASTRO_CLI_FOR row as a CadastroCliFor object, sorted by
 * DATA_PARA_TRANSFERENCIA. Before building it, the method may run its own authorization check, and
 * it records success in the instance's IsSecure flag so later calls on the same service skip the
 * check. The query is ordered, projected into CadastroCliFor with a few fixed or computed fields,
 * and then passed by reference to CadastroCliFor.OnSearching, which may replace it. Nothing is
 * read from the database here; execution waits until the returned IQueryable is enumerated.
 */
using System;
using System.Linq;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor {
    // Implements application logic using the POS9531 context.
    // To extend ETL9001BO with additional domain logic, add a partial class implementation of this object.
public partial class LjEtlCadastroCliForDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// The two custom authorization attributes cover calls that arrive as a service operation;
        /// the body repeats the check for the cases its condition below selects.
        /// HasSideEffects=true marks this query as not free of side effects for the hosting
        /// framework.
        /// </summary>
        [CadastroCliForQueryCustomAuthorization()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [CadastroCliForQueryCustomAuthorizationAuto()]
        public IQueryable<CadastroCliFor> GetCadastroCliFor() {
            // IsSecure starts the check only while this instance has not yet passed authorization;
            // once set, every later call goes straight to building the query.
            if ((!this.IsSecure))
            {
                // The manual check runs when the call is not a GetCadastroCliFor or
                // GetJsonCadastroCliFor operation, or when the authorization context, service
                // context or operation is null. Wrapping the name in commas avoids partial
                // matches: "GetCadastroCliFor" becomes ",GetCadastroCliFor,", which is in the
                // list, so the check is skipped; "Get" becomes ",Get,", which is not, so the check
                // runs.
                if (((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && (this.ServiceContext.Operation != null)) 
                            && ",GetCadastroCliFor,GetJsonCadastroCliFor,".Contains(","
                                + (this.ServiceContext.Operation.Name + ","))) == false)
                {
                    // The attribute is created directly and asked to authorize this service
                    // instance, which applies the same rule outside the attribute pipeline.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult 
                        = new CadastroCliForQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed is a refusal, and its ErrorMessage is used as
                    // the failure text.
                    if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // IsSecure stays false on this path, so a later call on the same instance
                        // checks again.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                    }
                    // This is set only after a successful check, so the flag never marks an
                    // instance that was refused.
                    this.IsSecure = true;
                }
            }
            // The sort is part of the deferred query, so the database returns rows by
            // DATA_PARA_TRANSFERENCIA, and any filters composed later apply on top of this order.
            System.Linq.IOrderedQueryable<Beltaro.POS9531.EDM.CADASTRO_CLI_FOR> orderedQuery 
                = System.Linq.Queryable.OrderBy(this.ObjectContext.CADASTRO_CLI_FOR, (p => 
                    p.DATA_PARA_TRANSFERENCIA));
            // Most fields copy the entity column of the same meaning. ChaveLoja is always 1,
            // TabelaRep always names the source table, and FiltroRep is built per row from the
            // name. For example, a row whose NOME_CLIFOR is "Loja Centro" gets FiltroRep
            // "NOME_CLIFOR=Loja Centro". The whole projection is part of the query expression and
            // runs when the result is enumerated.
            System.Linq.IQueryable<CadastroCliFor> result 
                = System.Linq.Queryable.Select(orderedQuery, (entity0 
                    => 
                    new CadastroCliFor
                    {
                        AgrupamentoItens = entity0.AGRUPAMENTO_ITENS, 
                        Aniversario = entity0.ANIVERSARIO, 
                        AtualizacaoExportar = entity0.ATUALIZACAO_EXPORTAR, 
                        Bairro = entity0.BAIRRO, 
                        BancoFk = entity0.BANCO_FK, 
                        Cadastramento = entity0.CADASTRAMENTO, 
                        Carteira = entity0.CARTEIRA, 
                        CcAgencia = entity0.CC_AGENCIA, 
                        CcConta = entity0.CC_CONTA, 
                        CcNomeAgencia = entity0.CC_NOME_AGENCIA, 
                        Cep = entity0.CEP, 
                        CgcCpf = entity0.CGC_CPF, 
                        ChaveLoja = 1, 
                        Cidade = entity0.CIDADE, 
                        CliFor = entity0.CLIFOR, 
                        Cnae = entity0.CNAE, 
                        CobrancaBairro = entity0.COBRANCA_BAIRRO, 
                        CobrancaCep = entity0.COBRANCA_CEP, 
                        CobrancaCgc = entity0.COBRANCA_CGC, 
                        CobrancaCidade = entity0.COBRANCA_CIDADE, 
                        CobrancaComplemento = entity0.COBRANCA_COMPLEMENTO, 
                        CobrancaDdd = entity0.COBRANCA_DDD, 
                        CobrancaDdi = entity0.COBRANCA_DDI, 
                        CobrancaEndereco = entity0.COBRANCA_ENDERECO, 
                        CobrancaIe = entity0.COBRANCA_IE, 
                        CobrancaNumero = entity0.COBRANCA_NUMERO, 
                        CobrancaPais = entity0.COBRANCA_PAIS, 
                        CobrancaRazaoSocial = entity0.COBRANCA_RAZAO_SOCIAL, 
                        CobrancaTelefone = entity0.COBRANCA_TELEFONE, 
                        CobrancaUf = entity0.COBRANCA_UF, 
                        CodClifor = entity0.COD_CLIFOR, 
                        CodigoContato = entity0.CODIGO_CONTATO, 
                        CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE, 
                        CodMunicipioIbgeCobranca = entity0.COD_MUNICIPIO_IBGE_COBRANCA, 
                        CodMunicipioIbgeEntrega = entity0.COD_MUNICIPIO_IBGE_ENTREGA, 
                        Complemento = entity0.COMPLEMENTO, 
                        CtbContaContabil = entity0.CTB_CONTA_CONTABIL, 
                        DataExportacao = entity0.DATA_EXPORTACAO, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        Ddd1 = entity0.DDD1, 
                        Ddd2 = entity0.DDD2, 
                        Dddfax = entity0.DDDFAX, 
                        Ddi = entity0.DDI, 
                        Email = entity0.EMAIL, 
                        EmailNfe = entity0.EMAIL_NFE, 
                        Endereco = entity0.ENDERECO, 
                        EntregaBairro = entity0.ENTREGA_BAIRRO, 
                        EntregaCep = entity0.ENTREGA_CEP, 
                        EntregaCgc = entity0.ENTREGA_CGC, 
                        EntregaCidade = entity0.ENTREGA_CIDADE, 
                        EntregaComplemento = entity0.ENTREGA_COMPLEMENTO, 
                        EntregaDdd = entity0.ENTREGA_DDD, 
                        EntregaDdi = entity0.ENTREGA_DDI, 
                        EntregaEndereco = entity0.ENTREGA_ENDERECO, 
                        EntregaIe = entity0.ENTREGA_IE, 
                        EntregaNumero = entity0.ENTREGA_NUMERO, 
                        EntregaPais = entity0.ENTREGA_PAIS, 
                        EntregaRazaoSocial = entity0.ENTREGA_RAZAO_SOCIAL, 
                        EntregaTelefone = entity0.ENTREGA_TELEFONE, 
                        EntregaUf = entity0.ENTREGA_UF, 
                        Fax = entity0.FAX, 
                        IdClasifClifor = entity0.ID_CLASIF_CLIFOR, 
                        IdExcecaoGrupoFk = entity0.ID_EXCECAO_GRUPO_FK, 
                        Im = entity0.IM, 
                        ImCobranca = entity0.IM_COBRANCA, 
                        ImEntrega = entity0.IM_ENTREGA, 
                        Inativo = entity0.INATIVO, 
                        IndicaCliente = entity0.INDICA_CLIENTE, 
                        IndicadorFiscalTerceiroFk = entity0.INDICADOR_FISCAL_TERCEIRO_FK, 
                        IndicaFilial = entity0.INDICA_FILIAL, 
                        IndicaFornecedor = entity0.INDICA_FORNECEDOR, 
                        IndRepresentante = entity0.IND_REPRESENTANTE, 
                        InscricaoSuframa = entity0.INSCRICAO_SUFRAMA, 
                        Irrf = entity0.IRRF, 
                        IsentoIcms = entity0.ISENTO_ICMS, 
                        IsentoIpi = entity0.ISENTO_IPI, 
                        NomeClifor = entity0.NOME_CLIFOR, 
                        Numero = entity0.NUMERO, 
                        NumeroViasFatura = entity0.NUMERO_VIAS_FATURA, 
                        ObsDeFaturamento = entity0.OBS_DE_FATURAMENTO, 
                        Pais = entity0.PAIS, 
                        PjPf = entity0.PJ_PF, 
                        Ramal1 = entity0.RAMAL1, 
                        Ramal2 = entity0.RAMAL2, 
                        RazaoSocial = entity0.RAZAO_SOCIAL, 
                        RefAnterior = entity0.REF_ANTERIOR, 
                        RgIe = entity0.RG_IE, 
                        StatusEnvio = entity0.STATUS_ENVIO, 
                        Telefone1 = entity0.TELEFONE1, 
                        Telefone2 = entity0.TELEFONE2, 
                        Uf = entity0.UF, 
                        FiltroRep = ("NOME_CLIFOR=" + entity0.NOME_CLIFOR), 
                        TabelaRep = "CADASTRO_CLI_FOR"
                    }));
            // OnSearching takes the query by ref and can return a changed or replaced query. It
            // receives false and an empty search list, so no search criteria come from this
            // method.
            Beltaro.ETL9001.BO.LjEtlCadastroCliFor.CadastroCliFor.OnSearching(ref result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            // The query is returned without running, so the caller or the hosting framework
            // enumerates it, and any filtering or paging added later becomes part of the same
            // database query.
            return result;
        }
    }
}
