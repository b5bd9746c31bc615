/*
 * Exposes a query that turns a serialized list of EntitySearch filters into an Entity Framework
 * query over W_ETL_LOJA_VENDEDORES, with each row projected into a WEtlLojaVendedores object. The
 * search method first checks authorization and then deserializes the filters. It builds a
 * parameterized predicate string, applies it, and maps each row's columns. The resulting query
 * goes through the business filter and then the OnSearching hook, and is returned without being
 * executed. The JSON method passes its input straight to the NoAssociations variant.
 */
#region Inicio do Bloco de Imports.  ************ NAO EXCLUA ESTE COMENTARIO ************


using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Data;
using System.Data.EntityClient;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.POS9531.EDM;

#endregion ***********************************************************************************


namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    [LjEtlLojaVendedoresDomainServiceCustomAuthorization]
    [EnableClientAccess()]

    public partial class LjEtlLojaVendedoresDomainService
    {
		#region Métodos de Leitura

        [QueryAttribute(HasSideEffects = true)]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresByEntitySearch(string serializedEntitySearch)
        {
        #region [Authorization]
        // The check runs only when IsSecure is false and either a context is missing or the
        // current operation name is not one of the two listed. Wrapping both sides in commas
        // forces a whole-name match, so an operation named GetWEtlLojaVendedores does not match,
        // because ",GetWEtlLojaVendedores," does not occur in the list.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !(",GetWEtlLojaVendedoresByEntitySearch,GetJsonWEtlLojaVendedoresByEntitySearch,").Contains("," + ServiceContext.Operation.Name + ",")))
        {
        // [VERIFICA AUTORIZACAO SELECT]
        var resultAutorizacaoSelect = new WEtlLojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if(resultAutorizacaoSelect != AuthorizationResult.Allowed)
        { throw new DomainException(resultAutorizacaoSelect.ErrorMessage); }
        // Once authorized, the instance is marked secure, so later calls on the same instance skip
        // this check.
        IsSecure = true;
        }
            #endregion [Authorization]

            var eSearch = serializedEntitySearch;

            // A null or empty input gives an empty filter list, which applies no restriction at
            // all.
            List<EntitySearch> entityFilters = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(eSearch) : new List<EntitySearch>();
            
            #region Filtra por EntitySearch

            string strEntitySearch = String.Empty;
            List<System.Data.Objects.ObjectParameter> lstEntitySearchParam = new List<System.Data.Objects.ObjectParameter>();
            // Only this translated copy feeds the EF predicate; the untranslated entityFilters
            // list is what the business filter and OnSearching receive below.
            List<EntitySearch> entityFiltersToEF = EntitySearch.ReplaceFieldToFilterDataKey(entityFilters, typeof(WEtlLojaVendedores));
            entityFiltersToEF.GetEntityQueryExpression(ref strEntitySearch, lstEntitySearchParam);
            // With no filter text, the literal predicate "true" matches every row instead of
            // passing an empty string to Where.
            if (strEntitySearch.IsNullOrEmpty()) strEntitySearch = "true";

            // Filter values travel as ObjectParameters rather than being concatenated into the
            // predicate. FiltroRep is built per row, so VENDEDOR "12" yields "VENDEDOR=12", and
            // TabelaRep is fixed.
            var query0 = this.ObjectContext.W_ETL_LOJA_VENDEDORES.Where(strEntitySearch, lstEntitySearchParam.ToArray())
			                                             .Select(entity0 => new 
            {

				Entidade = new WEtlLojaVendedores()
				{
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
					Empresa = entity0.EMPRESA, 
					Endereco = entity0.ENDERECO, 
					Gerente = entity0.GERENTE, 
					IdPerfil = entity0.ID_PERFIL, 
					IdVendedor = entity0.ID_VENDEDOR, 
					LxStatusVendedor = entity0.LX_STATUS_VENDEDOR, 
					NomeVendedor = entity0.NOME_VENDEDOR, 
					OperaCaixa = entity0.OPERA_CAIXA, 
					Rg = entity0.RG, 
					Senha = entity0.SENHA, 
					Telefone = entity0.TELEFONE, 
					Uf = entity0.UF, 
					Vendedor = entity0.VENDEDOR, 
					VendedorApelido = entity0.VENDEDOR_APELIDO, 
					FiltroRep = ("VENDEDOR=" + entity0.VENDEDOR), 
					TabelaRep = "LOJA_VENDEDORES", 
				}
			});
            IQueryable<WEtlLojaVendedores> query = query0.Select(p=> p.Entidade);
            
            // Both calls take the query by ref and may replace it; the business filter is applied
            // before OnSearching sees the result.
            SetWEtlLojaVendedoresBusinessFilter(ref query, entityFilters);
            WEtlLojaVendedores.OnSearching(ref query, false, entityFilters);
            return query;
            #endregion 
        }
        #region Métodos GetJson
        [QueryAttribute(HasSideEffects = false)]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
		public IQueryable<WEtlLojaVendedores> GetJsonWEtlLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the serialized filters unchanged to the NoAssociations search and returns its
            // query.
            return GetWEtlLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #endregion Métodos de Leitura
    }
}
