/*
 * Exposes two read queries over seller records in the POS9531 context. The first applies a
 * one-time authorization check for its own operation names, then maps each LOJA_VENDEDORES row to
 * a LojaVendedores object sorted by transfer date. The check records success in IsSecure, which is
 * shared across calls on the same service instance. The second query simply returns
 * GetWEtlLojaVendedores.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;
    using Beltaro.Data;

    // Implements application logic using the POS9531 context.
    public partial class LjEtlLojaVendedoresDomainService
    {
        /// <summary>
        /// Marked as having side effects because the query may set IsSecure.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaVendedoresQueryCustomAuthorization]
        [LojaVendedoresQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendedores> GetLojaVendedoresNoAssociations()
        {
            // The operation name is wrapped in commas so only whole names match:
            // "GetLojaVendedores" becomes ",GetLojaVendedores,", which is not a substring of the
            // list, so the check is skipped for it.
            if (!this.IsSecure // Must be not secured
                && this.AuthorizationContext != null // Must not be the CreateNew
                && this.ServiceContext != null
                && this.ServiceContext.Operation != null && !string.IsNullOrEmpty(this.ServiceContext.Operation.Name) // Must be query
                && ",GetLojaVendedoresNoAssociations,GetJsonLojaVendedoresNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) // Must match the feature
                   )
            {
                // Search the default LojaVendedoresQueryCustomAuthorization
                var authResult = new LojaVendedoresQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed, including null, is treated as a denial.
                if (authResult != AuthorizationResult.Allowed)
                {
                    // When the result is null or has no message, the shared AuthorizationFailed
                    // resource text is used instead.
                    throw new DomainException((authResult == null || string.IsNullOrEmpty(authResult.ErrorMessage)) ? Beltaro.Data.ServicesValidationResources.AuthorizationFailed : authResult.ErrorMessage);
                }

                // Later calls on this instance skip the block because the first condition now
                // fails.
                this.IsSecure = true; // Avoid to search again
            }
            // Returns a deferred query; the database is only hit when the caller enumerates it.
            return
                from entity0 in this.ObjectContext.LOJA_VENDEDORES
                orderby entity0.DATA_PARA_TRANSFERENCIA ascending 
                select new LojaVendedores
                {
                    // Columns are copied one to one, except Senha and Empresa, which are always
                    // set to empty strings.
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
                };
        }

        /// <summary>
        /// Variant of GetWEtlLojaVendedores declared without side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlLojaVendedoresQueryCustomAuthorization]
        [WEtlLojaVendedoresQueryCustomAuthorizationAuto]
        public IQueryable<WEtlLojaVendedores> GetJsonWEtlLojaVendedores()
        {
            return this.GetWEtlLojaVendedores();
        }
    }
}
