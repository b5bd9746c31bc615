/*
 * Builds a query of client and supplier records from a serialized list of search criteria. The
 * criteria string is deserialized and turned into an Entity SQL where clause with parameters,
 * which is applied to CADASTRO_CLI_FOR. The rows are ordered by DATA_PARA_TRANSFERENCIA and
 * projected into CadastroCliFor objects. That projection then passes through
 * SetCadastroCliForBusinessFilter and CadastroCliFor.OnSearching before it is returned. An
 * explicit authorization check runs unless IsSecure is already set or the current operation is one
 * of the two listed names, and a passing check sets IsSecure so later calls on the same instance
 * skip it.
 */
namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {

        /// <summary>
        /// Select os itens do CadastroCliFor
        /// </summary>
        [CadastroCliForQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        [CadastroCliForQueryCustomAuthorization]
        public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure being false means no explicit authorization has yet passed on this service
            // instance.
            if (IsSecure == false)
            {
                /// Controle de segurança para verificar se a operação foi executada a partir da execução do método "GetCadastroCliForByEntitySearch" ou "GetJsonCadastroCliForByEntitySearch",
                /// caso a operação foi gerada a partir de um dos métodos, é definido para pular a validação de segurança já realizadas pela execução dos métodos, melhorando assim 
                /// a performance pois para cada nova execução do "GetCadastroCliForByEntitySearch", era executado a validação de segurança.
                /// Quando definido "IsSecure = true", a validação de segurança não é efetuada, então caso um novo método seja criado, ele deve possuir a atribuição do
                /// "CadastroCliForQueryCustomAuthorizationAuto", caso contrário qualquer pessoa pode executar o coódigo de execução deste método.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCadastroCliForByEntitySearch,GetJsonCadastroCliForByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // Wrapping the operation name in commas forces a whole-name match, so
                    // ",GetCadastroCliForByEntitySearch," is found in the list, while a partial
                    // name such as "CadastroCliFor" becomes ",CadastroCliFor," and is not. The
                    // check also runs whenever the authorization context, service context or
                    // operation is null.
                    var result = new CadastroCliForQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // Any outcome other than Allowed stops the query with the attribute's
                        // error message, and IsSecure stays false.
                        throw new DomainException(result.ErrorMessage);
                    }

                    // IsSecure is set only after an explicit check passes. When the operation-name
                    // branch skipped the check, the flag remains false and the condition is
                    // evaluated again on the next call.
                    IsSecure = true;
                }
            }


            // A null or empty string yields an empty criteria list, which later produces an empty
            // where clause.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The query text and the parameter list start empty and are filled in by
            // GetEntityQueryExpression, through the ref string and by adding to the list.
            var query = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Only this extended copy is used to build the where clause. The untouched
            // entitySearch is what gets passed later to the business filter and to OnSearching.
            var extendedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CadastroCliFor), true);
            // "it" is the default alias that ObjectQuery builder methods give the current row, so
            // the generated predicate must refer to fields through it.
            extendedEntitySearch.GetEntityQueryExpression(ref query, queryParameters, "", "it", 0);
            if (query.IsNullOrEmpty())
            {
                // With no criteria, the literal Entity SQL predicate "true" is used, so Where
                // still receives an expression and every row matches.
                query = "true";
            }

            // The parameter array must supply every parameter name referenced in the generated
            // text. Ordering is applied on the table entity, before the projection.
            var innerQuery = this.ObjectContext.CADASTRO_CLI_FOR.Where(query, queryParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA);
            // Each row maps column by column into a new CadastroCliFor, with three computed
            // members. ChaveLoja is the constant 1 for every row, TabelaRep is always
            // "CADASTRO_CLI_FOR", and FiltroRep concatenates the name, so NOME_CLIFOR "X1" gives
            // "NOME_CLIFOR=X1".
            var result1 = innerQuery.Select(entity0 => new CadastroCliFor()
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
                FiltroRep = "NOME_CLIFOR=" + entity0.NOME_CLIFOR,
                TabelaRep = "CADASTRO_CLI_FOR",
            });
            // Passing by ref lets the business filter replace the projected query, and it sees the
            // criteria as the client sent them.
            this.SetCadastroCliForBusinessFilter(ref result1, entitySearch);
            // OnSearching also receives the query by ref, so it may likewise swap it, after the
            // business filter has run.
            CadastroCliFor.OnSearching(ref result1, false, entitySearch);
            // The query has not been executed here; it runs only when the caller or the hosting
            // layer enumerates it.
            return result1;
        }

    }
}
