/*
 * Returns LojaVendedores records for a serialized search filter, with no associations loaded. The
 * caller is authorized first unless IsSecure is already set or the current operation is one of two
 * listed names. The filter is turned into a parameterized predicate string over LOJA_VENDEDORES,
 * and the rows are ordered by DATA_PARA_TRANSFERENCIA and projected with Senha and Empresa
 * blanked. SetLojaVendedoresBusinessFilter may then replace the resulting query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Transactions;


namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
	/// <summary>
	/// LjEtlLojaVendedoresDomainService
	/// Custom Methods
	/// </summary>
	public partial class LjEtlLojaVendedoresDomainService
	{
		
		[Query(HasSideEffects = true)]
		[LojaVendedoresQueryCustomAuthorization]
		[LojaVendedoresQueryCustomAuthorizationAuto]
		public IQueryable<LojaVendedores> GetLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			if(IsSecure == false)
			{
				// The commas around the list and the name force whole-name matches:
				// ",GetLojaVendedores," is not found in the list, so a name that is only a prefix
				// still goes through the check.
				if(AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && ",GetLojaVendedoresByEntitySearchNoAssociations,GetJsonLojaVendedoresByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name +","))
				{
				}
				else
				{
					AuthorizationResult authorizationAutoValidationResult = new LojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if(authorizationAutoValidationResult != AuthorizationResult.Allowed)
						throw new DomainException(authorizationAutoValidationResult.ErrorMessage);
					
					// Only a successful check sets this, so later calls on the same service
					// instance skip the authorization.
					IsSecure = true;
				}
			}
			
			// A null or empty string gives an empty filter list, so every row is returned.
			List<EntitySearch> filter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			string queryString = string.Empty;
			List<System.Data.Objects.ObjectParameter> queryParameters = new List<System.Data.Objects.ObjectParameter>();
			// The converted copy is used only to build the predicate, while
			// SetLojaVendedoresBusinessFilter receives the original filter.
			List<EntitySearch> changedDataKeyFilter = EntitySearch.ReplaceFieldToFilterDataKey(filter, typeof(LojaVendedores), true);
			changedDataKeyFilter.GetEntityQueryExpression(ref queryString, queryParameters);
			
			// An empty filter yields no predicate, and "true" keeps the Where call valid while
			// matching all rows.
			if(queryString.IsNullOrEmpty())
				queryString = "true";
			
			var query = ObjectContext.LOJA_VENDEDORES.Where(queryString, queryParameters.ToArray()).OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LojaVendedores() {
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
			Senha = String.Empty,
			Telefone = entity0.TELEFONE,
			Uf = entity0.UF,
			Vendedor = entity0.VENDEDOR,
			VendedorApelido = entity0.VENDEDOR_APELIDO,
			Empresa = String.Empty,
			});
			
			// Passed by ref so the method can swap in a further filtered query before it is
			// returned.
			SetLojaVendedoresBusinessFilter(ref query, filter);
			
			return query;
			
		}
	}
}
