namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
#if SERVER
    using System.Data.Entity;
    using System.Data.EntityClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
#endif
    #region Domain Services
#if SERVER
    public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
		[Query(HasSideEffects=true)]
        [CadastroCliForQueryCustomAuthorization]
        [CadastroCliForQueryCustomAuthorizationAuto]
        public IQueryable<CadastroCliFor> GetCadastroCliForNoAssociations()
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetCadastroCliForNoAssociations,GetJsonCadastroCliForNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var authorizationResult = new CadastroCliForQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        
            IQueryable<CadastroCliFor> @return =  from entity0 in this.ObjectContext.CADASTRO_CLI_FOR
						orderby entity0.DATA_PARA_TRANSFERENCIA
						select new CadastroCliFor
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
						};
            CadastroCliFor.OnSearching(ref @return, true, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return @return;
        }
    }
#endif
    #endregion
}
