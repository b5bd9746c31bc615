/*
 * Exposes the W_ETL_LOJA_VENDEDORES rows of the POS9522 entity context as a query of
 * WEtlLojaVendedores objects. Each column is copied into the matching property, and each row also
 * gets a replication filter and table name. WEtlLojaVendedores.OnSearching may reshape the query
 * before it is returned.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.ETL9002.BO.LjEtlLojaVendedores;
using POS9522 = Beltaro.POS9522.EDM.POS9522;

// Implementa칞칚o do DomainService LjEtlLojaVendedoresDomainService.
namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
	using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// In WCF RIA Services, HasSideEffects = true makes clients send this query by POST rather
        /// than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
        public IQueryable<WEtlLojaVendedores> GetWEtlLojaVendedores()
        {
			// The query is only composed here and runs as SQL when the caller enumerates it.
			IQueryable<WEtlLojaVendedores> result = (
				from entity0 in this.ObjectContext.W_ETL_LOJA_VENDEDORES
				select new WEtlLojaVendedores()
				{
					// FiltroRep is built from the seller key, so VENDEDOR "12" yields
					// "VENDEDOR=12".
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
			
			// The query is passed by ref, so OnSearching can replace it. Here it gets an empty
			// EntitySearch list.
			WEtlLojaVendedores.OnSearching(ref result, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());
			return result;
        }

        /// <summary>
        /// With HasSideEffects = false, this query can be fetched by GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
        public IQueryable<WEtlLojaVendedores> GetJsonWEtlLojaVendedoresNoAssociations()
        {
            return this.GetWEtlLojaVendedoresNoAssociations();
        }
    }
}
