/*
 * Serves paged reads, a match count, and insert, update and delete operations for vendor rows
 * through a domain service. The paged query and the count work the same way up front: they
 * deserialize a client-supplied search list, map its fields to filter keys, and build an Entity
 * SQL predicate that uses "it" as the row alias, falling back to "true" when no condition results.
 * The paged query then orders by VENDEDOR, projects into WEtlLojaVendedores, applies the business
 * filter, pages the result, and runs the OnSearching hook. The count applies only the predicate.
 * Each of the six write methods passes its entity to ApplyChanges on the shared ObjectContext with
 * the matching change operation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;



namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
	public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
	{
		[Query(HasSideEffects = true)]
		[WEtlLojaVendedoresQueryCustomAuthorization]
		public IQueryable<WEtlLojaVendedores> GetPagedWEtlLojaVendedores(string serializedEntitySearch, int skip, int take)
		{
			// A null or empty string gives an empty search list, so no search conditions are added
			// and every row can match.
			List<EntitySearch> entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			
			
			string queryExpression = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			
			// The remapped list is used only to build the predicate; the unmapped entitySearch is
			// what the business filter and OnSearching receive later.
			List<EntitySearch> fixedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlLojaVendedores), true);
			// Fills queryExpression and parameters in place; "it" is the Entity SQL alias for the
			// current row.
			fixedEntitySearch.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			
			
			if (queryExpression.IsNullOrEmpty())
			{
				// The Entity SQL predicate "true" matches every row, so Where still gets a valid
				// expression when there are no conditions.
				queryExpression = "true";
			}
			
			
			// LINQ to Entities needs an ordered sequence before Skip, so the ordering must stay
			// ahead of paging. FiltroRep is built per row, e.g. VENDEDOR 12 gives "VENDEDOR=12".
			IQueryable<WEtlLojaVendedores> entityQuery = ObjectContext.W_ETL_LOJA_VENDEDORES.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.VENDEDOR).Select(entity0 => new WEtlLojaVendedores 
			{ AcessoGerencial = entity0.ACESSO_GERENCIAL, 
			 Cep = entity0.CEP, 
			 Checksum = entity0.CHECKSUM, 
			 Cidade = entity0.CIDADE, 
			 CodigoFilial = entity0.CODIGO_FILIAL, 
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
			 Senha = entity0.SENHA, 
			 Telefone = entity0.TELEFONE, 
			 Uf = entity0.UF, 
			 Vendedor = entity0.VENDEDOR, 
			 VendedorApelido = entity0.VENDEDOR_APELIDO, 
			 FiltroRep = "VENDEDOR=" + entity0.VENDEDOR, 
			 TabelaRep = "LOJA_VENDEDORES", 
			 });
			
			// Runs before paging so that pages are cut from the rows that pass the business
			// filter.
			SetWEtlLojaVendedoresBusinessFilter(ref entityQuery, entitySearch);
			
			// For example, skip 40 and take 20 return rows 41 to 60 of the filtered, ordered set.
			entityQuery = entityQuery.Skip(skip).Take(take);
			
			// The hook gets the already paged query by ref and may replace it.
			WEtlLojaVendedores.OnSearching(ref entityQuery, true, entitySearch);
			
			
			return entityQuery;
		}
		
		[Invoke(HasSideEffects = true)]
		public int GetWEtlLojaVendedoresCounting(string serializedEntitySearch)
		{
			List<EntitySearch> entitySearch = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryExpression = String.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			List<EntitySearch> fixedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlLojaVendedores), true);
			fixedEntitySearch.GetEntityQueryExpression(ref queryExpression, parameters, "", "it", 0);
			
			
			if (queryExpression.IsNullOrEmpty())
			{
				queryExpression = "true";
			}
			
			ObjectQuery<W_ETL_LOJA_VENDEDORES> entityQuery = ObjectContext.W_ETL_LOJA_VENDEDORES.Where(queryExpression, parameters.ToArray());
			// The count reflects the predicate alone, without the business filter or OnSearching,
			// so it can differ from the number of rows the paged query returns overall.
			return entityQuery.Select(entity => 1).Count();
		}
		
		[Update()]
		[LojaVendedoresUpdateCustomAuthorization]
		public void UpdateLojaVendedores(LojaVendedores entity)
		{
			// This only stages the change on ObjectContext; it is saved when the domain service
			// persists the submitted change set.
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
		}
		
		[Insert()]
		[LojaVendedoresInsertCustomAuthorization]
		public void InsertLojaVendedores(LojaVendedores entity)
		{
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
		}
		
		[Delete()]
		[LojaVendedoresDeleteCustomAuthorization]
		public void DeleteLojaVendedores(LojaVendedores entity)
		{
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
		}
		
		[Update()]
		[WEtlLojaVendedoresUpdateCustomAuthorization]
		public void UpdateWEtlLojaVendedores(WEtlLojaVendedores entity)
		{
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update);
		}
		
		[Insert()]
		[WEtlLojaVendedoresInsertCustomAuthorization]
		public void InsertWEtlLojaVendedores(WEtlLojaVendedores entity)
		{
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert);
		}
		
		[Delete()]
		[WEtlLojaVendedoresDeleteCustomAuthorization]
		public void DeleteWEtlLojaVendedores(WEtlLojaVendedores entity)
		{
			entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete);
		}
		
	}
}
