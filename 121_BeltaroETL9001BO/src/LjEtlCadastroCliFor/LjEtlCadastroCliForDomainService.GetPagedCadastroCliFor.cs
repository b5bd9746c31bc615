/*
 * Serves a paged, filtered search over the CADASTRO_CLI_FOR table to client applications through
 * the domain service. A call first passes an authorization check, unless the service instance is
 * already marked secure. It then turns the serialized search fields into a text predicate with
 * parameters and builds a query that is ordered by NOME_CLIFOR and projected into CadastroCliFor
 * objects. Finally it applies the business filter, then Skip and Take, then the OnSearching hook,
 * and returns the query still unexecuted.
 */
namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
	#region Usings
	using System;
	using System.Linq;
	using System.Data;
	using System.Data.Objects;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	using System.Transactions;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.EntityFramework;
	using Beltaro.POS9531.EDM;
	using Beltaro.Data;    
	using Beltaro.Tools;
	#endregion

	/// <summary>
	/// Esta classe será utilizada por clientes Silverlight através do WCF RiaServices
	/// </summary>
	[DomainIdentifierAttribute( "ProcessorOverviewLjEtlCadastroCliForDomainService", CodeProcessor = typeof( MethodPatchingCodeProcessor ) )]
	[EnableClientAccess()]
	[LjEtlCadastroCliForDomainServiceCustomAuthorization]
	public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
	{
		#region Pesquisa

		/// <summary>
		/// Retorno paginado de CadastroCliFor para a tela de pesquisa.
		/// Pesquisa com os campos preenchidos dentro de entity
		/// </summary>
		/// <param name="skip">Registros que serão subtraídos da primeira linha</param>
		/// <param name="take">Quantidade de registros que será exibida após a aplicação do Skip</param>
		[Query(HasSideEffects = true)]
		[CadastroCliForQueryCustomAuthorization]
		[CadastroCliForQueryCustomAuthorizationAuto]
		public IQueryable<CadastroCliFor> GetPagedCadastroCliFor( String serializedEntitySearch, Int32 skip, Int32 take )
		{
			// Avalia a Autorização do método através do CustomAuthorization
			AuthorizationResult authorization;
			// Once IsSecure is true, this whole check is skipped for later queries on the same
			// service instance.
			if (!IsSecure)
			{
				// The explicit check runs when any context is missing or when the operation is not
				// one of the two named here. The commas make this a whole-name match: an operation
				// "GetPagedCadastroCliFor" becomes ",GetPagedCadastroCliFor,", which is found,
				// while "PagedCadastroCliFor" becomes ",PagedCadastroCliFor,", which is not.
				if (this.AuthorizationContext == null
					|| ServiceContext == null
					|| ServiceContext.Operation == null
					|| !",GetPagedCadastroCliFor,GetJsonPagedCadastroCliFor,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
				{
					// Any result other than Allowed throws a DomainException carrying that
					// result's message, so no query is built.
					authorization = new CadastroCliForQueryCustomAuthorizationAutoAttribute().Authorize( this );
					if (authorization != AuthorizationResult.Allowed)
						throw new DomainException( authorization.ErrorMessage );

					// This is set only after a passed check. When the operation name matched the
					// list, IsSecure stays false.
					IsSecure = true;
				}
			}

			// A null or empty string gives an empty list, which means no search fields.
			List<EntitySearch> entitySearch = 
				serializedEntitySearch.IsNullOrEmpty() 
				? new List<EntitySearch>() 
				: SerializationManager<List<EntitySearch>>.StringToObject( serializedEntitySearch );

			// Both values start empty and are filled by GetEntityQueryExpression, which receives
			// the string by ref and adds to the list.
			string entityFilter = string.Empty;
			List<ObjectParameter> filterParameters = new List<ObjectParameter>();

			// Only this converted list feeds the text predicate. The original entitySearch list is
			// what the business filter and OnSearching receive further down.
			List<EntitySearch> listaEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(CadastroCliFor), true);
			ObjectContextExtensions.GetEntityQueryExpression(listaEntitySearch, ref entityFilter, filterParameters);
			// With no search fields, the predicate "true" matches every row and keeps the Where
			// call valid.
			if (entityFilter.IsNullOrEmpty()) entityFilter = "true"; // se o filtro estiver vazio, procura tudo

			// The query is only composed here and runs when the caller enumerates it. Ordering
			// before the projection gives Skip a defined row order. ChaveLoja is always 1, and
			// FiltroRep is built from the name, so a row named "ABC" gets "NOME_CLIFOR=ABC".
			var retorno = 
				ObjectContext.CADASTRO_CLI_FOR
					.Where(entityFilter, filterParameters.ToArray())
					.OrderBy(entity0 => entity0.NOME_CLIFOR)
					.Select(entity0 => new CadastroCliFor()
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
							TabelaRep = "CADASTRO_CLI_FOR"
						}
					)
			;

			// avalia a propriedade Searching do método que pode interromper a consulta caso necessário
			SetCadastroCliForBusinessFilter(ref retorno, entitySearch);
			// Paging comes after the business filter, so it counts only the rows that survive it.
			// For example, skip 20 and take 10 return rows 21 to 30 of that filtered, name-ordered
			// result.
			retorno = retorno.Skip(skip).Take(take);
			// The hook gets the paged query by ref and may replace it. It receives the original
			// search list, not the converted one.
			CadastroCliFor.OnSearching( ref retorno, true, entitySearch );

			// The query returned is already paged; OnSearching can still add to it after the Skip
			// and Take.
			return retorno;
		}


		#endregion
	}
}
