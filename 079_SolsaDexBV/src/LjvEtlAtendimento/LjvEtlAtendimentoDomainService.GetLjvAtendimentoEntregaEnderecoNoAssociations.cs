/*
 * Exposes delivery-address rows as a queryable of LjvAtendimentoEntregaEndereco projections, after
 * an authorization check that runs once per service instance and is skipped when the check has
 * already passed or when this method is the operation the service context is executing.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions; using System.Collections; using System.ComponentModel; using System.ComponentModel.DataAnnotations;

    public partial class LjvEtlAtendimentoDomainService : global::System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        [LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAuto()]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<global::SolsaDex.BV.LjvEtlAtendimento.LjvAtendimentoEntregaEndereco> GetLjvAtendimentoEntregaEnderecoNoAssociations()
        {
            // The check runs when IsSecure is false and the authorization context, service context
            // or operation is missing or names a different operation, as when another method in
            // this service calls this one.
            if ((!this.IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetLjvAtendimentoEntregaEnderecoNoAssociations"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                }
                // Setting IsSecure makes every later call on this instance skip the check.
                this.IsSecure = true;
            }
            // The query is deferred, so nothing runs until the caller enumerates it.
            // IdAtendimentoEntrega is read through the related delivery navigation rather than a
            // column of this row.
            return from entity0 in this.DbContext.LJV_ATENDIMENTO_ENTREGA_ENDERECO
                   let entity0Al1 = entity0.LJV_ATENDIMENTO_ENTREGA
                   select new LjvAtendimentoEntregaEndereco
                   {
                       // All other properties copy the same-named address columns directly.
                       Bairro = entity0.BAIRRO, 
                       Cep = entity0.CEP, 
                       Cidade = entity0.CIDADE, 
                       CodigoIbge = entity0.CODIGO_IBGE, 
                       Complemento = entity0.COMPLEMENTO, 
                       IdAtendimentoEntrega = entity0Al1.ID_ATENDIMENTO_ENTREGA, 
                       IdAtendimentoEntregaEndereco = entity0.ID_ATENDIMENTO_ENTREGA_ENDERECO, 
                       Logradouro = entity0.LOGRADOURO, 
                       Numero = entity0.NUMERO, 
                       Pais = entity0.PAIS, 
                       Uf = entity0.UF
                   };
        }
    }
}
