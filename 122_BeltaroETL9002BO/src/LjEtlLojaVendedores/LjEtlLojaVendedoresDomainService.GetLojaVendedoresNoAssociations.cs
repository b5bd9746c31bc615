/*
 * Exposes read queries over the POS9522 entity context as part of a partial domain service.
 * GetLojaVendedoresNoAssociations maps each LOJA_VENDEDORES row into a new LojaVendedores object,
 * copying the columns one to one except the password. GetJsonWEtlLojaVendedores returns
 * GetWEtlLojaVendedores's query unchanged.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaVendedores
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9522.EDM;

    #region LjEtlLojaVendedoresDomainService

    /// <summary>
    /// Business object LjEtlLojaVendedoresDomainService
    /// </summary>
    [LjEtlLojaVendedoresDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaVendedoresDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaVendedoresDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {

        #region Extensibility Method Definitions

        /// <summary>
        /// This is a partial method, so if no part of the class implements it, the compiler removes
        /// any calls to it.
        /// </summary>
        partial void OnCreated();
  
        #endregion

        /// <summary>
        /// With HasSideEffects set to true, RIA Services clients send this query as an HTTP POST
        /// rather than a GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendedoresQueryCustomAuthorization()]
        public IQueryable<LojaVendedores> GetLojaVendedoresNoAssociations() {
            // The query runs only when it is enumerated. It builds new LojaVendedores objects and
            // sets only scalar columns, so no related entities are loaded.
            return from entity in ObjectContext.LOJA_VENDEDORES
            select new LojaVendedores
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
            };
        }

        /// <summary>
        /// With HasSideEffects set to false, clients may send this query as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlLojaVendedoresQueryCustomAuthorization()]
        public IQueryable<WEtlLojaVendedores> GetJsonWEtlLojaVendedores() {
            return GetWEtlLojaVendedores();
        }

    }

    #endregion
}
