/*
 * Exposes the W_ETL_LOJA_VENDEDORES rows as a query of WEtlLojaVendedores objects, after an
 * authorization step that runs only when the service context is missing or the current operation
 * is not one of two listed query names. The projected query is handed by reference to
 * WEtlLojaVendedores.OnSearching before it is returned. A second query method returns
 * GetWEtlLojaVendedoresNoAssociations unchanged.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    /// <summary>
    /// Classe que representa o Serviço de Domínio que expõe as operações de leitura de W_ETL_LOJA_VENDEDORES.
    /// </summary>
    public partial class LjEtlLojaVendedoresDomainService
    {

        /// <summary>
        /// Obtém os registros de W_ETL_LOJA_VENDEDORES.
        /// </summary>
        /// <returns>Conjunto de registros de W_ETL_LOJA_VENDEDORES.</returns>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto()]
        public global::System.Linq.IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedores()
        {
            // Once IsSecure is true, later calls on this instance skip the whole check.
            if (!IsSecure)
            {
                // Wrapping the name in commas stops partial matches: the operation
                // "GetWEtlLojaVendedores" becomes ",GetWEtlLojaVendedores,", which is in the list,
                // so the check is skipped, while "GetWEtlLoja" becomes ",GetWEtlLoja,", which is
                // not.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetWEtlLojaVendedores,GetJsonWEtlLojaVendedores,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    var result = new WEtlLojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query, and its message becomes the
                    // DomainException text.
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
		
    		// The query is deferred, so nothing is read here. FiltroRep joins the seller code to a
    		// prefix, so a VENDEDOR of "12" gives "VENDEDOR=12".
    		IQueryable<WEtlLojaVendedores> query = 
    			from entity0 in this.ObjectContext.W_ETL_LOJA_VENDEDORES
    			select 
    				new WEtlLojaVendedores{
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
    					TabelaRep = "LOJA_VENDEDORES"
    				};
            // Because the query is passed by ref, OnSearching may replace it. It is called with
            // false and an empty search list.
            WEtlLojaVendedores.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
            return query;
        }

        /// <summary>
        /// Obtém os registros de W_ETL_LOJA_VENDEDORES.
        /// </summary>
        /// <returns>Conjunto de registros de W_ETL_LOJA_VENDEDORES.</returns>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto()]
        public global::System.Linq.IQueryable<WEtlLojaVendedores> GetJsonWEtlLojaVendedoresNoAssociations()
        {
        	// Returns the result of the other method unchanged.
        	return this.GetWEtlLojaVendedoresNoAssociations();
        }

    }
}
