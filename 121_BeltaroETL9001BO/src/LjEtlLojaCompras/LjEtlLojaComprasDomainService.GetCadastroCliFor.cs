/*
 * Exposes every row of the CADASTRO_CLI_FOR table as a deferred query of CadastroCliFor objects
 * for a domain service. It first makes sure the caller is authorized, either through the
 * attributes on the method or by running the automatic authorization check by hand. It then builds
 * an Entity Framework projection that copies each column into the matching property. The IsSecure
 * flag on the service records that the check has passed, so later calls on the same service
 * instance skip it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {

        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query over HTTP POST rather than GET.
        /// The two authorization attributes run when the framework invokes this method as the
        /// requested operation.
        /// </summary>
        [Query(HasSideEffects = true)]
        [CadastroCliForQueryCustomAuthorizationAuto]
        [CadastroCliForQueryCustomAuthorization()]
        public IQueryable<CadastroCliFor> GetCadastroCliFor()
        {
            // Once IsSecure is true, for example after an earlier call on this instance passed, no
            // authorization work is repeated.
            if (!IsSecure)
            {
                // The manual check runs only when the current operation is not one of the two
                // names in the list, or when the contexts needed to tell are missing. The commas
                // around both the list and the name stop partial matches. For operation
                // "GetCadastroCliFor", ",GetCadastroCliFor," is found and the check is skipped,
                // because the attributes already apply. For an operation named "Get", ",Get," is
                // not in the list, so the check runs here.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetCadastroCliFor,GetJsonCadastroCliFor,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Calls the automatic authorization attribute directly on this service,
                    // because in this path its declarative form on the method does not apply.
                    var authExp = new CadastroCliForQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed ends the call with a DomainException carrying
                    // that result's message, and IsSecure stays false.
                    if (authExp != AuthorizationResult.Allowed)
                        throw new DomainException(authExp.ErrorMessage);
                    // Set only after a successful check, so a failed attempt leaves later calls
                    // still checked.
                    IsSecure = true;
                }
            }
            // Transferência de dados de EF
            var query = from entity in this.ObjectContext.CADASTRO_CLI_FOR
                        select new CadastroCliFor()
            {
                // Each property is copied straight from the column of the same meaning, with no
                // conversion, defaults or filter. Because the query is returned as IQueryable and
                // not run here, Entity Framework translates this projection together with any
                // filter, sort or paging the caller adds into a single SQL statement. Rows are
                // read only when the result is enumerated.
                AceitaAgruparFatura = entity.ACEITA_AGRUPAR_FATURA,
                AceitaDiasFixo = entity.ACEITA_DIAS_FIXO,
                AgrupamentoItens = entity.AGRUPAMENTO_ITENS,
                Aniversario = entity.ANIVERSARIO,
                AtualizacaoExportar = entity.ATUALIZACAO_EXPORTAR,
                Bairro = entity.BAIRRO,
                Banco = entity.BANCO,
                Cadastramento = entity.CADASTRAMENTO,
                CadastroCliFor1 = entity.CADASTRO_CLI_FOR1,
                Carteira = entity.CARTEIRA,
                CcAgencia = entity.CC_AGENCIA,
                CcConta = entity.CC_CONTA,
                CcNomeAgencia = entity.CC_NOME_AGENCIA,
                Cep = entity.CEP,
                CgcCpf = entity.CGC_CPF,
                Cidade = entity.CIDADE,
                Clifor = entity.CLIFOR,
                Cnae = entity.CNAE,
                CobrancaBairro = entity.COBRANCA_BAIRRO,
                CobrancaCep = entity.COBRANCA_CEP,
                CobrancaCgc = entity.COBRANCA_CGC,
                CobrancaCidade = entity.COBRANCA_CIDADE,
                CobrancaComplemento = entity.COBRANCA_COMPLEMENTO,
                CobrancaDdd = entity.COBRANCA_DDD,
                CobrancaDdi = entity.COBRANCA_DDI,
                CobrancaEndereco = entity.COBRANCA_ENDERECO,
                CobrancaIe = entity.COBRANCA_IE,
                CobrancaNumero = entity.COBRANCA_NUMERO,
                CobrancaPais = entity.COBRANCA_PAIS,
                CobrancaRazaoSocial = entity.COBRANCA_RAZAO_SOCIAL,
                CobrancaTelefone = entity.COBRANCA_TELEFONE,
                CobrancaUf = entity.COBRANCA_UF,
                CodClifor = entity.COD_CLIFOR,
                CodigoChave = entity.CODIGO_CHAVE,
                CodigoContato = entity.CODIGO_CONTATO,
                CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE,
                CodMunicipioIbgeCobranca = entity.COD_MUNICIPIO_IBGE_COBRANCA,
                CodMunicipioIbgeEntrega = entity.COD_MUNICIPIO_IBGE_ENTREGA,
                Complemento = entity.COMPLEMENTO,
                ContaContabil = entity.CONTA_CONTABIL,
                Contato = entity.CONTATO,
                CtbContaContabil = entity.CTB_CONTA_CONTABIL,
                DataExportacao = entity.DATA_EXPORTACAO,
                DataFixaPgto = entity.DATA_FIXA_PGTO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                Ddd1 = entity.DDD1,
                Ddd2 = entity.DDD2,
                Dddfax = entity.DDDFAX,
                Ddi = entity.DDI,
                DiasAntecipacaoPgto = entity.DIAS_ANTECIPACAO_PGTO,
                Email = entity.EMAIL,
                EmailNfe = entity.EMAIL_NFE,
                Endereco = entity.ENDERECO,
                EntregaBairro = entity.ENTREGA_BAIRRO,
                EntregaCep = entity.ENTREGA_CEP,
                EntregaCgc = entity.ENTREGA_CGC,
                EntregaCidade = entity.ENTREGA_CIDADE,
                EntregaComplemento = entity.ENTREGA_COMPLEMENTO,
                EntregaDdd = entity.ENTREGA_DDD,
                EntregaDdi = entity.ENTREGA_DDI,
                EntregaEndereco = entity.ENTREGA_ENDERECO,
                EntregaIe = entity.ENTREGA_IE,
                EntregaNumero = entity.ENTREGA_NUMERO,
                EntregaPais = entity.ENTREGA_PAIS,
                EntregaRazaoSocial = entity.ENTREGA_RAZAO_SOCIAL,
                EntregaTelefone = entity.ENTREGA_TELEFONE,
                EntregaUf = entity.ENTREGA_UF,
                Fax = entity.FAX,
                IdClasifClifor = entity.ID_CLASIF_CLIFOR,
                IdExcecaoGrupo = entity.ID_EXCECAO_GRUPO,
                Im = entity.IM,
                ImCobranca = entity.IM_COBRANCA,
                ImEntrega = entity.IM_ENTREGA,
                Inativo = entity.INATIVO,
                InclAutoGrpEcon = entity.INCL_AUTO_GRP_ECON,
                IndicaCliente = entity.INDICA_CLIENTE,
                IndicadorFiscalTerceiro = entity.INDICADOR_FISCAL_TERCEIRO,
                IndicaFilial = entity.INDICA_FILIAL,
                IndicaFornecedor = entity.INDICA_FORNECEDOR,
                IndRepresentante = entity.IND_REPRESENTANTE,
                InscricaoSuframa = entity.INSCRICAO_SUFRAMA,
                Irrf = entity.IRRF,
                IsentoIcms = entity.ISENTO_ICMS,
                IsentoIpi = entity.ISENTO_IPI,
                MesesSemVencimento = entity.MESES_SEM_VENCIMENTO,
                NomeClifor = entity.NOME_CLIFOR,
                Numero = entity.NUMERO,
                NumeroViasFatura = entity.NUMERO_VIAS_FATURA,
                ObsDeFaturamento = entity.OBS_DE_FATURAMENTO,
                Pais = entity.PAIS,
                Passweb = entity.PASSWEB,
                PjPf = entity.PJ_PF,
                PossuiRecargo = entity.POSSUI_RECARGO,
                Ramal1 = entity.RAMAL1,
                Ramal2 = entity.RAMAL2,
                RazaoSocial = entity.RAZAO_SOCIAL,
                RefAnterior = entity.REF_ANTERIOR,
                ReportFatura = entity.REPORT_FATURA,
                RgIe = entity.RG_IE,
                StatusEnvio = entity.STATUS_ENVIO,
                Telefone1 = entity.TELEFONE1,
                Telefone2 = entity.TELEFONE2,
                Timestamp = entity.TIMESTAMP,
                TipoRelacaoComercial = entity.TIPO_RELACAO_COMERCIAL,
                Uf = entity.UF,
                VencimentoPassweb = entity.VENCIMENTO_PASSWEB
            };

            // Fim da transferência de dados de EF

            return query;
        }
    }
}
