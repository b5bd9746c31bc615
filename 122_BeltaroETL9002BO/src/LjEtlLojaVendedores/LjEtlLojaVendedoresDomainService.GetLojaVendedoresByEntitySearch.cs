/*
 * Answers LojaVendedores search requests for the domain service. Serialized EntitySearch criteria
 * are deserialized and rewritten against the LojaVendedores type. They are then turned into a
 * filter string plus parameters and applied to the LOJA_VENDEDORES set. The matching rows are
 * projected into LojaVendedores objects and passed through a business filter before the query is
 * returned. A second query method hands its request to a no-associations variant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Xml.XPath;
using System.Data.Objects;
using Beltaro.Tools;
using System.Dynamic;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using SolsaDex.EDM;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	#region " DataObject "

	[LjEtlLojaVendedoresDomainServiceCustomAuthorization()]
	[DomainIdentifier("ProcessorOverviewLjEtlLojaVendedoresDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess()]
	public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
	{
		#region " Query "
		/// <summary>
		/// HasSideEffects = true makes RIA Services send this query with POST rather than GET.
		/// </summary>
		[LojaVendedoresQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearch(string serializedEntitySearch)
		{
			// Null or empty input gives an empty criteria list, so only the business filter limits
			// the results.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string filterExpression = String.Empty;
			List<ObjectParameter> filterParameters = new List<ObjectParameter>();
			
			// Only this rewritten copy feeds the filter string; the unmodified entitySearch list
			// is what reaches the business filter further down.
			List<EntitySearch> updatedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendedores), true);
			// Fills filterExpression and filterParameters through ref and the passed list, using
			// "it" as the row alias in the generated expression.
			ObjectContextExtensions.GetEntityQueryExpression(updatedEntitySearch, ref filterExpression, filterParameters, "", "it", 0);
			
			// With no criteria the expression stays empty, so "true" keeps the Where call valid
			// and matches every row.
			if (filterExpression.IsNullOrEmpty()) { filterExpression = "true"; }
			var query = (from entity0 in
				            ObjectContext.LOJA_VENDEDORES.Where(filterExpression, filterParameters.ToArray())
			            select new LojaVendedores()
			            {
			            	// Columns map one-to-one onto properties, except Senha, which is
			            	// always projected as an empty string instead of being read from the
			            	// row.
			            	AcessoGerencial = entity0.ACESSO_GERENCIAL,
			            	Cep = entity0.CEP,
			            	Checksum = entity0.CHECKSUM,
			            	Cidade = entity0.CIDADE,
			            	CodigoFilial = entity0.CODIGO_FILIAL_FK,
			            	Comissao = entity0.COMISSAO,
			            	ComissaoClienteAusente = entity0.COMISSAO_CLIENTE_AUSENTE,
			            	Complemento = entity0.COMPLEMENTO,
			            	Cpf = entity0.CPF,
			            	DataAtivacao = entity0.DATA_ATIVACAO,
			            	DataDesativacao = entity0.DATA_DESATIVACAO,
			            	DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
			            	DescCargo = entity0.DESC_CARGO,
			            	Endereco = entity0.ENDERECO,
			            	Gerente = entity0.GERENTE,
			            	IdPerfil = entity0.ID_PERFIL,
			            	NomeVendedor = entity0.NOME_VENDEDOR,
			            	OperaCaixa = entity0.OPERA_CAIXA,
			            	Rg = entity0.RG,
			            	Senha = String.Empty,
			            	Telefone = entity0.TELEFONE,
			            	Uf = entity0.UF,
			            	Vendedor = entity0.VENDEDOR,
			            	VendedorApelido = entity0.VENDEDOR_APELIDO
			            });
			// Passed by ref so the business filter can replace the query; it receives the original
			// criteria, not the rewritten ones.
			this.SetLojaVendedoresBusinessFilter(ref query, entitySearch);
			return query;
		}
		
		[LojaVendedoresQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		public IQueryable<LojaVendedores> GetJsonLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Returns the no-associations query unchanged, under this method's query attributes.
			return this.GetLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
	}
	#endregion
}
