/*
 * Serves paged and counted reads of seller records for a domain service. Each query turns a
 * serialized search list into an Entity SQL filter with parameters and runs it against
 * LOJA_VENDEDORES. The paged query orders by VENDEDOR, projects rows into LojaVendedores, applies
 * the business filter, and then takes a page. The count uses the same search-to-filter steps. The
 * JSON method hands its arguments straight to GetPagedWEtlLojaVendedores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
	#region Class Impl

public partial class LjEtlLojaVendedoresDomainService {

        /// <summary>
        /// MethodPatching
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendedoresQueryCustomAuthorization()]
        [LojaVendedoresQueryCustomAuthorizationAuto()]
        public IQueryable<LojaVendedores> GetPagedLojaVendedores(string serializedEntitySearch, int skip, int take) {
            // Execução da Autorização antes do QueryCustomAuthorization do método de destino
            if (!this.IsSecure && 
				(this.AuthorizationContext == null || 
				 this.ServiceContext == null || 
				 this.ServiceContext.Operation == null || 
				 !",GetPagedLojaVendedores,GetJsonPagedLojaVendedores,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
                // This check runs only when the service is not yet marked secure and the current
                // operation is absent or is not one of the two names in the list, for example when
                // the method is called from inside another operation.
                var validationError = new LojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validationError != AuthorizationResult.Allowed) {
                    throw new DomainException(validationError.ErrorMessage);
                }
				// Marking the service secure makes later calls on this instance skip the check.
				this.IsSecure = true;
            }
            
            // A null or empty string gives an empty list, which produces no filter and so returns
            // every row.
            var searchList = serializedEntitySearch.IsNullOrEmpty() ?
                               new List<EntitySearch>() :
                               SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string entitiesFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // The raw searchList is kept as it is because the business filter below receives it,
            // not the mapped list.
            var filterList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LojaVendedores), true);
            // Fills entitiesFilter with a predicate over the alias "it" and appends its parameter
            // values to objectParameters.
            ObjectContextExtensions.GetEntityQueryExpression(filterList, ref entitiesFilter, objectParameters, "", "it", 0);
            // An empty predicate becomes "true" so that Where still gets a valid expression.
            if (entitiesFilter.IsNullOrEmpty())
                entitiesFilter = "true";

			// LINQ to Entities needs an ordering before Skip, and ordering by VENDEDOR keeps page
			// boundaries consistent between calls.
			IOrderedQueryable<LOJA_VENDEDORES> at =
				this.ObjectContext.LOJA_VENDEDORES.Where(entitiesFilter, objectParameters.ToArray()).OrderBy(ent => ent.VENDEDOR);
            // Senha and Empresa are always sent back as empty strings and are never read from the
            // row.
            var result = at.Select(entity0 => new LojaVendedores() {
				AcessoGerencial = entity0.ACESSO_GERENCIAL, 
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
				Email = entity0.EMAIL, 
				Endereco = entity0.ENDERECO, 
				Gerente = entity0.GERENTE, 
				IdPerfil = entity0.ID_PERFIL, 
				IdVendedor = entity0.ID_VENDEDOR, 
				NomeVendedor = entity0.NOME_VENDEDOR, 
				OperaCaixa = entity0.OPERA_CAIXA, 
				Rg = entity0.RG, 
				Senha = string.Empty,
				Telefone = entity0.TELEFONE, 
				Uf = entity0.UF, 
				Vendedor = entity0.VENDEDOR, 
				VendedorApelido = entity0.VENDEDOR_APELIDO, 
				Empresa = string.Empty
			});
            // This call may replace the query through ref, so it must come before paging.
            SetLojaVendedoresBusinessFilter(ref result, searchList);
            // For example, skip 20 and take 10 return the 21st to 30th matching rows.
            result = result.Skip(skip).Take(take);
            return result;
        }

        /// <summary>
        /// MethodPatching
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LojaVendedoresQueryCustomAuthorization()]
        [LojaVendedoresQueryCustomAuthorizationAuto()]
        public int GetLojaVendedoresCounting(string serializedEntitySearch)
        {
             List<EntitySearch> searchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entitiesFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LojaVendedores), true);
            ObjectContextExtensions.GetEntityQueryExpression(searchList, ref entitiesFilter, objectParameters, "", "it", 0);
            if (entitiesFilter.IsNullOrEmpty())
                entitiesFilter = "true";

            // Projects each row to a constant before counting, so the store only has to count the
            // filtered rows.
            return this.ObjectContext.LOJA_VENDEDORES.Where(entitiesFilter, objectParameters.ToArray()).Select(entity => 1).Count();
        }        
/// <summary>
/// Passes the arguments unchanged to GetPagedWEtlLojaVendedores and returns its query as is.
/// </summary>
[WEtlLojaVendedoresQueryCustomAuthorizationAuto]
        [WEtlLojaVendedoresQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<WEtlLojaVendedores> GetJsonPagedWEtlLojaVendedores(string serializedEntitySearch, int skip, int take) {
            return GetPagedWEtlLojaVendedores(serializedEntitySearch, skip, take);
        }
}
    #endregion Class Impl
}
