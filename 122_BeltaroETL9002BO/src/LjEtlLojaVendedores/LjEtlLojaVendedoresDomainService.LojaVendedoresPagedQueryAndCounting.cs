/*
 * Serves seller records page by page. A serialized list of search criteria is parsed and turned
 * into an Entity SQL filter with parameters. That filter is applied to LOJA_VENDEDORES, and the
 * rows are projected to LojaVendedores and cut to one page by skip and take. The counting method
 * builds the same filter from the same string and returns how many rows it matches.
 */
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Entity;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>
	{
        [Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization]
		public IQueryable<LojaVendedores> GetPagedLojaVendedores(string serializedEntitySearch, int skip, int take)
		{
			// A null or empty string skips deserialization and gives an empty list of criteria.
			var searchsgroup = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var filter = string.Empty;
			var parameters = new List<System.Data.Objects.ObjectParameter>();
			var searchsgrouptratado = EntitySearch.ReplaceFieldToFilterDataKey(searchsgroup, typeof(LojaVendedores), true);
			searchsgrouptratado.GetEntityQueryExpression(ref filter, parameters);
			// When the criteria produce no filter text, the predicate "true" makes Where match
			// every row, so Where is never given an empty string.
			if (filter.IsNullOrEmpty())
			{
				filter = "true";
			}
			// Ordering by VENDEDOR gives Skip a defined sequence, which LINQ to Entities needs
			// before it can page. The projection sets Senha to an empty string instead of copying
			// a column.
			var pageObjectResult =
				this.ObjectContext.LOJA_VENDEDORES.Where(filter, parameters.ToArray()).OrderBy(entity => entity.VENDEDOR).Select(
					entity => new LojaVendedores
						{
                            AcessoGerencial = entity.ACESSO_GERENCIAL,
							 Cep = entity.CEP,
							 Checksum = entity.CHECKSUM,
							 Cidade = entity.CIDADE,
							 CodigoFilial = entity.CODIGO_FILIAL_FK,
							 Comissao = entity.COMISSAO,
							 ComissaoClienteAusente = entity.COMISSAO_CLIENTE_AUSENTE,
							 Complemento = entity.COMPLEMENTO,
							 Cpf = entity.CPF,
							 DataAtivacao = entity.DATA_ATIVACAO,
							 DataDesativacao = entity.DATA_DESATIVACAO,
							 DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
							 DescCargo = entity.DESC_CARGO,
							 Endereco = entity.ENDERECO,
							 Gerente = entity.GERENTE,
							 IdPerfil = entity.ID_PERFIL,
							 NomeVendedor = entity.NOME_VENDEDOR,
							 OperaCaixa = entity.OPERA_CAIXA,
							 Rg = entity.RG,
                             Senha = string.Empty,
							 Telefone = entity.TELEFONE,
							 Uf = entity.UF,
							 Vendedor = entity.VENDEDOR,
							 VendedorApelido = entity.VENDEDOR_APELIDO
						});
		    // The business filter is applied before Skip and Take, so a page is taken from the
		    // rows it leaves.
		    SetLojaVendedoresBusinessFilter(ref pageObjectResult, searchsgroup);
		    // For example, skip 20 and take 10 return the 21st to 30th rows of the ordered,
		    // filtered set. The query is returned before it runs.
		    pageObjectResult = pageObjectResult.Skip(skip).Take(take);
			return pageObjectResult;
		}
        
        /// <summary>
        /// Counts the rows that the parsed criteria match. It rebuilds the filter the same way the
        /// paged query does and uses "true" when no filter text results.
        /// </summary>
        [Invoke(HasSideEffects = true)]
		public int GetLojaVendedoresCounting(string serializedEntitySearch)
		{
			var searchsgroup = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var filter = string.Empty;
			var parameters = new List<System.Data.Objects.ObjectParameter>();
			var searchsgrouptratado = EntitySearch.ReplaceFieldToFilterDataKey(searchsgroup, typeof(LojaVendedores), true);
			searchsgrouptratado.GetEntityQueryExpression(ref filter, parameters);
			if (filter.IsNullOrEmpty())
			{
				filter = "true";
			}
			// Projecting each row to a constant before Count selects no columns, so only the
			// number of matching rows comes back.
			var pageObjectResult = this.ObjectContext.LOJA_VENDEDORES.Where(filter, parameters.ToArray()).Select(entity => 1).Count();
			return pageObjectResult;
		}
	}
}
