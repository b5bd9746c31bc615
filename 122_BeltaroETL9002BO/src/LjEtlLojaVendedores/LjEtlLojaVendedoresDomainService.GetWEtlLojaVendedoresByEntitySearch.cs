/*
 * Builds a filtered, projected query over the W_ETL_LOJA_VENDEDORES table for a domain service
 * query. A serialized list of EntitySearch criteria is deserialized, turned into an Entity SQL
 * where-clause with parameters, and applied to the table. Each matching row is then mapped into a
 * WEtlLojaVendedores object, and the business filter and the OnSearching hook can narrow the query
 * further. A second query passes the same serialized string on to the NoAssociations search.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.ETL9002.BO.LjEtlLojaVendedores;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {

        [Query(HasSideEffects = true)]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedoresByEntitySearch(string serializedEntitySearch)
        {
            IQueryable<WEtlLojaVendedores> result;
            // A null or empty string yields an empty criteria list, so no search filter is
            // applied.
            List<EntitySearch> entitySearchArray = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> esArrayRep = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchArray, typeof(WEtlLojaVendedores), true);
            ObjectContextExtensions.GetEntityQueryExpression(esArrayRep, ref strWhere, queryParameters);
            // With no criteria, the predicate "true" is used so the Entity SQL Where still gets a
            // valid clause and every row is kept.
            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            ObjectQuery<W_ETL_LOJA_VENDEDORES> dbResult = ObjectContext.W_ETL_LOJA_VENDEDORES.Where(strWhere, queryParameters.ToArray());
            // The projection stays deferred, so later filters are composed into the same database
            // query. FiltroRep joins the row's VENDEDOR to "VENDEDOR=", and TabelaRep is the same
            // constant on every row.
            result = dbResult.Select(entity0 => new WEtlLojaVendedores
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
            // Both calls take result by ref, so either one can replace the query that is returned.
            SetWEtlLojaVendedoresBusinessFilter(ref result, entitySearchArray);
            WEtlLojaVendedores.OnSearching(ref result, false, entitySearchArray);
            return result;
        }

        /// <summary>
        /// Uses the same authorization as the search above but declares no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
        public IQueryable<WEtlLojaVendedores> GetJsonWEtlLojaVendedoresByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetWEtlLojaVendedoresByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }

    
}
