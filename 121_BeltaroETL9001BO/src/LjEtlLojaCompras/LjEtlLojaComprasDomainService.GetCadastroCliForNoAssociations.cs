/*
 * Builds a query over the client/supplier registration table that authorizes the caller before any
 * rows are read. A single authorization pass is tracked in the shared IsSecure flag. While that
 * flag is false, the caller is checked directly unless the current service operation is one of two
 * named query operations. Once the check passes, the returned IQueryable maps each table row onto
 * a CadastroCliFor object one column at a time. Nothing is fetched here: the query runs only when
 * the caller or the hosting framework enumerates it, so further filtering or paging can still be
 * added to the same query.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using System;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9503.EDM;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Transactions;


namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Obtém a lista de cadastro de cliente/fornecedores, <b>sem</b> associações
        /// </summary>
        [CadastroCliForQueryCustomAuthorization, CadastroCliForQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<CadastroCliFor> GetCadastroCliForNoAssociations()
        {

            // The inline authorization runs only while IsSecure is false. A pass sets the flag, so
            // later calls on the same service instance skip the check entirely.
            if (this.IsSecure == false)
            {
                // The check is skipped only when an authorization context, a service context and
                // an operation are all present, and the operation name is one of the two listed.
                // The name is wrapped in commas before the substring test so that only whole
                // entries match. For example, an operation named GetCadastroCliFor becomes
                // ",GetCadastroCliFor,", which is not in the list because the listed entry
                // continues with "NoAssociations". On this skip path IsSecure is left false.
                if (this.AuthorizationContext != null
                    && this.ServiceContext != null
                    && this.ServiceContext.Operation != null
                    && ",GetCadastroCliForNoAssociations,GetJsonCadastroCliForNoAssociations,"
                        .Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))) { }
                else
                {
                    // This branch is reached for any other operation name, or when any of the
                    // contexts is null. That covers direct calls made from other code on this
                    // service. The caller is then judged by a fresh instance of the automatic
                    // authorization attribute, with this service passed as the context.
                    AuthorizationResult result = new CadastroCliForQueryCustomAuthorizationAutoAttribute().Authorize(this);
                
                    // Anything other than the shared Allowed result counts as a denial. This
                    // includes a result that carries its own error message.
                    if (result != AuthorizationResult.Allowed)
                    {
                        // The attribute's error message is surfaced to the client as a
                        // DomainException. Because of this, the query below is never built for a
                        // denied caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    else
                    {
                        // A pass is recorded so that repeated reads on this service instance skip
                        // the attribute check. Any later call that relies on IsSecure will also
                        // treat the caller as already authorized.
                        this.IsSecure = true;
                    }
                }
            }
            
            // Each property is copied from the matching column by a LINQ-to-Entities projection,
            // so the mapping is translated into the database query rather than run in memory. A
            // new property added to CadastroCliFor stays at its default value unless it is also
            // mapped here. The mapped CadastroCliFor1 value is copied from the CADASTRO_CLI_FOR1
            // column as it stands.
            return this.ObjectContext.CADASTRO_CLI_FOR.Select(entity0 => new CadastroCliFor() {
                AceitaAgruparFatura = entity0.ACEITA_AGRUPAR_FATURA,
                AceitaDiasFixo = entity0.ACEITA_DIAS_FIXO,
                AgrupamentoItens = entity0.AGRUPAMENTO_ITENS,
                Aniversario = entity0.ANIVERSARIO,
                AtualizacaoExportar = entity0.ATUALIZACAO_EXPORTAR,
                Bairro = entity0.BAIRRO,
                Banco = entity0.BANCO,
                Cadastramento = entity0.CADASTRAMENTO,
                CadastroCliFor1 = entity0.CADASTRO_CLI_FOR1,
                Carteira = entity0.CARTEIRA,
                CcAgencia = entity0.CC_AGENCIA,
                CcConta = entity0.CC_CONTA,
                CcNomeAgencia = entity0.CC_NOME_AGENCIA,
                Cep = entity0.CEP,
                CgcCpf = entity0.CGC_CPF,
                Cidade = entity0.CIDADE,
                Clifor = entity0.CLIFOR,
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
                CodigoChave = entity0.CODIGO_CHAVE,
                CodigoContato = entity0.CODIGO_CONTATO,
                CodMunicipioIbge = entity0.COD_MUNICIPIO_IBGE,
                CodMunicipioIbgeCobranca = entity0.COD_MUNICIPIO_IBGE_COBRANCA,
                CodMunicipioIbgeEntrega = entity0.COD_MUNICIPIO_IBGE_ENTREGA,
                Complemento = entity0.COMPLEMENTO,
                ContaContabil = entity0.CONTA_CONTABIL,
                Contato = entity0.CONTATO,
                CtbContaContabil = entity0.CTB_CONTA_CONTABIL,
                DataExportacao = entity0.DATA_EXPORTACAO,
                DataFixaPgto = entity0.DATA_FIXA_PGTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Ddd1 = entity0.DDD1,
                Ddd2 = entity0.DDD2,
                Dddfax = entity0.DDDFAX,
                Ddi = entity0.DDI,
                DiasAntecipacaoPgto = entity0.DIAS_ANTECIPACAO_PGTO,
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
                IdExcecaoGrupo = entity0.ID_EXCECAO_GRUPO,
                Im = entity0.IM,
                ImCobranca = entity0.IM_COBRANCA,
                ImEntrega = entity0.IM_ENTREGA,
                Inativo = entity0.INATIVO,
                InclAutoGrpEcon = entity0.INCL_AUTO_GRP_ECON,
                IndicaCliente = entity0.INDICA_CLIENTE,
                IndicadorFiscalTerceiro = entity0.INDICADOR_FISCAL_TERCEIRO,
                IndicaFilial = entity0.INDICA_FILIAL,
                IndicaFornecedor = entity0.INDICA_FORNECEDOR,
                IndRepresentante = entity0.IND_REPRESENTANTE,
                InscricaoSuframa = entity0.INSCRICAO_SUFRAMA,
                Irrf = entity0.IRRF,
                IsentoIcms = entity0.ISENTO_ICMS,
                IsentoIpi = entity0.ISENTO_IPI,
                MesesSemVencimento = entity0.MESES_SEM_VENCIMENTO,
                NomeClifor = entity0.NOME_CLIFOR,
                Numero = entity0.NUMERO,
                NumeroViasFatura = entity0.NUMERO_VIAS_FATURA,
                ObsDeFaturamento = entity0.OBS_DE_FATURAMENTO,
                Pais = entity0.PAIS,
                Passweb = entity0.PASSWEB,
                PjPf = entity0.PJ_PF,
                PossuiRecargo = entity0.POSSUI_RECARGO,
                Ramal1 = entity0.RAMAL1,
                Ramal2 = entity0.RAMAL2,
                RazaoSocial = entity0.RAZAO_SOCIAL,
                RefAnterior = entity0.REF_ANTERIOR,
                ReportFatura = entity0.REPORT_FATURA,
                RgIe = entity0.RG_IE,
                StatusEnvio = entity0.STATUS_ENVIO,
                Telefone1 = entity0.TELEFONE1,
                Telefone2 = entity0.TELEFONE2,
                Timestamp = entity0.TIMESTAMP,
                TipoRelacaoComercial = entity0.TIPO_RELACAO_COMERCIAL,
                Uf = entity0.UF,
                VencimentoPassweb = entity0.VENCIMENTO_PASSWEB,
            });
        }
    }
}
