#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaVendedores
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;


    /// <summary>
    /// Usage Notes:
    /// 1. Customize the 'Service class' (i.e. LjEtlLojaVendedoresDomainService) by either: 
    ///    * Using partial methods (e.g. partial void InsertCustomer(Customer instance)) to hook-in your business logic.  
    ///    * Adding more [Update,Insert,Delete][Method,None] methods for the type your are trying to expose.  
    ///    E.g. if you have a 'Customer' and an 'Order' with a one-to-many relationship, you could do this:
    ///        public IQueryable&lt;Customer&gt; GetCustomers() 
    ///        {
    ///            return this.ObjectContext.CustomerSet.Include("Orders");
    ///        }
    ///    This causes the Orders collection to be transfered to the client.
    ///    
    ///    The 'Metadata classes' for client validation using [MetadataTypeAttribute]
    ///    Entities in this service now expose ValidationAttributes to clients for client-side validation.
    ///    These attributes are defined using partial 'metadata' type stubs that are associated with the entities via the MetadataTypeAttribute.
    ///    The attributes are then surfaced to clients in 'Add Service Reference' generated code.
    ///    e.g.    [MetadataTypeAttribute(typeof(Employee.EmployeeMetadata))]
    ///            public partial class Employee
    ///            {
    ///            /// </summary>
    ///            internal sealed class EmployeeMetadata 
    ///            {
    ///                [Required]
    ///                [StringLength(30)]
    ///                public string FirstName;
    ///                .....
    /// </summary>
    /// <summary>
    /// Implementa os metodos do DomainService..
    /// </summary>
    public partial class LjEtlLojaVendedoresDomainService
    {
        /// <summary>
        /// Retorna a entidade <see cref="LojaVendedores"/>
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojaVendedoresQueryCustomAuthorizationAuto]
        [LojaVendedoresQueryCustomAuthorization]
        public IQueryable<LojaVendedores> GetLojaVendedores()
        {
            // Authorize the call. See https://go.microsoft.com/fwlink/?LinkId=237737.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaVendedores,GetJsonLojaVendedores,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
            {
                // Runs only when the call is not already marked secure and does not arrive as one
                // of the listed query operations (matched whole by comma-wrapping, so
                // "GetLojaVendedores" cannot match inside a longer name). A missing authorization
                // context, service context or operation also lands here.
                var queryCustomAuthorizationAuto = new LojaVendedoresQueryCustomAuthorizationAutoAttribute();

                // The auto authorization attribute is evaluated by hand here, against this service
                // instance, with the same check the framework applies to the listed operations.
                var result = queryCustomAuthorizationAuto.Authorize(this);
                if(result != AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the query before it is built, and the
                    // attribute's error message is passed to the caller.
                    throw new DomainException(result.ErrorMessage);
                }

                // Marking the instance secure means later calls on this same instance skip the
                // check.
                this.IsSecure = true;
            }

            // Ordering by transfer date gives the extraction job a stable sequence to read
            // salespeople in. The query is only composed here; it runs against the database when
            // enumerated.
            var query = from entity0 in this.ObjectContext.LOJA_VENDEDORES.OrderBy(entity => entity.DATA_PARA_TRANSFERENCIA)
                        select new LojaVendedores()
                        {
                            // The projection copies columns one by one into the transfer type, so
                            // a column added to LOJA_VENDEDORES is not sent until it is mapped
                            // here.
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
            // The returned query is still deferred, so callers can add filters or paging that are
            // translated to SQL with the ordering.
            return query;
        }

        /// <summary>
        /// Retorna a entidade <see cref="LojaVendedores"/> no formato Json
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [LojaVendedoresQueryCustomAuthorizationAuto]
        [LojaVendedoresQueryCustomAuthorization]
        public IQueryable<LojaVendedores> GetJsonLojaVendedoresNoAssociations()
        {
            // This delegates to a method defined in another part of the partial class; this method
            // adds only its own attributes, which mark the query as having no side effects.
            return this.GetLojaVendedoresNoAssociations();
        }

    
    }
}
#pragma warning restore 1591
