/*
 * Exposes delivery carrier rows and delivery address rows as projected, deferred queries on the
 * domain service. Each method runs its authorization attribute itself unless the instance is
 * already marked secure or the current operation is this same query. A successful check sets
 * IsSecure, so later queries on the same instance skip their own checks. The carrier query can be
 * narrowed to the context's IdGpecon, while the address query returns every row.
 */
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel;
using System.Transactions;
using Beltaro.LinqExtensions;
using Newtonsoft.Json;
using Beltaro.Business.Tools;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
    {
        #region LjvAtendimentoEntregaTransportadora

        [LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoEntregaTransportadora> GetLjvAtendimentoEntregaTransportadora()
        {
            // The manual check runs only when the instance is not yet secure and the framework has
            // not already dispatched this exact operation: no authorization context, no current
            // operation, or a different operation name. For example, a call from inside another
            // query whose operation name differs still triggers the check.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvAtendimentoEntregaTransportadora"))
            {
                var authResult = new LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial throws with the attribute's message. Success marks the whole instance
                // secure, not just this query.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // When HasGpeconControl is false the predicate is true for every row. Otherwise a row
            // is kept only if its parent attendance's ID_GPECON matches DbContext.IdGpecon. The
            // projection flattens the parent delivery's key into IdAtendimentoEntrega.
            return this.DbContext.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon).Select(entity0 => new LjvAtendimentoEntregaTransportadora
            { 
                IdAtendimentoEntrega = entity0.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA, 
                IdAtendimentoEntregaTransportadora = entity0.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA, 
                IdTransportadora = entity0.ID_TRANSPORTADORA, 
                Pagamento = entity0.PAGAMENTO, 
                Transportadora = entity0.TRANSPORTADORA, 
                ValorFrete = entity0.VALOR_FRETE
            });
        }

        #endregion

        #region LjvAtendimentoEntregaEndereco

        [LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoEntregaEndereco> GetLjvAtendimentoEntregaEndereco()
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null) || ServiceContext.Operation.Name != "GetLjvAtendimentoEntregaEndereco"))
            {
                var authResult = new LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // All address rows are projected, with the parent delivery key flattened into
            // IdAtendimentoEntrega.
            return this.DbContext.LJV_ATENDIMENTO_ENTREGA_ENDERECO.Select(entity0 => new LjvAtendimentoEntregaEndereco
            { 
                Bairro = entity0.BAIRRO, 
                Cep = entity0.CEP, 
                Cidade = entity0.CIDADE, 
                CodigoIbge = entity0.CODIGO_IBGE, 
                Complemento = entity0.COMPLEMENTO, 
                IdAtendimentoEntrega = entity0.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA, 
                IdAtendimentoEntregaEndereco = entity0.ID_ATENDIMENTO_ENTREGA_ENDERECO, 
                Logradouro = entity0.LOGRADOURO, 
                Numero = entity0.NUMERO, 
                Pais = entity0.PAIS, 
                Uf = entity0.UF
            });
        }

        #endregion

    }
}
