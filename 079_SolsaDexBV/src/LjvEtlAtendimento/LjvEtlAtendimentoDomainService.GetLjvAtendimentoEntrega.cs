/*
 * Exposes delivery records of service calls as a queryable list for client access, each with its
 * carriers and delivery addresses. The method first makes sure the caller is authorized, then
 * builds a deferred query. That query can be limited to one scope value taken from the data
 * context. The IsSecure flag is shared with the class's other members: once set, later calls on
 * the same instance skip the check.
 */
namespace SolsaDex.BV.LjvEtlAtendimento {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.BM;


    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlAtendimentoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Retorna a lista de LjvAtendimentoEntrega
        /// </summary>
        [LjvAtendimentoEntregaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimentoEntrega> GetLjvAtendimentoEntrega() {
            // The authorization attribute is applied by hand unless the call is already secured or
            // is running as the operation named GetLjvAtendimentoEntrega with both contexts
            // present. A direct call from other server code therefore still gets checked.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvAtendimentoEntrega")) {
                AuthorizationResult authorization = new LjvAtendimentoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query and throws, carrying that result's
                // error message.
                if (authorization != AuthorizationResult.Allowed) throw new DomainException(authorization.ErrorMessage);
                // Only reached after Allowed, so a failed check never marks the instance as
                // secure.
                IsSecure = true;
            }
            // Each delivery is paired with its parent attendance. The filter and IdAtendimento
            // read from that parent. If HasGpeconControl is false every row passes; if it is true
            // with IdGpecon 5, only deliveries whose attendance has ID_GPECON 5 remain. Child rows
            // take IdAtendimentoEntrega from their own back-reference.
            return this.DbContext.LJV_ATENDIMENTO_ENTREGA
                .Select(entity0 => new {
                    entity0,
                    entity0Al1 = entity0.LJV_ATENDIMENTO
                })
                .Where(row => !HasGpeconControl || (row.entity0Al1.ID_GPECON == DbContext.IdGpecon))
                .Select(row => new LjvAtendimentoEntrega {
                    IdAtendimento = row.entity0Al1.ID_ATENDIMENTO,
                    IdAtendimentoEntrega = row.entity0.ID_ATENDIMENTO_ENTREGA,
                    IdCrmPfj = row.entity0.ID_CRM_PFJ,
                    IndicadorPresenca = row.entity0.INDICADOR_PRESENCA,
                    NomeClienteVarejo = row.entity0.NOME_CLIENTE_VAREJO,
                    LjvAtendimentoEntregaTransportadoraList = row.entity0.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA_LISTA.Select(entity1 => new {
                        entity1,
                        entity1Al1 = entity1.LJV_ATENDIMENTO_ENTREGA
                    }).Select(child => new LjvAtendimentoEntregaTransportadora {
                        IdAtendimentoEntrega = child.entity1Al1.ID_ATENDIMENTO_ENTREGA,
                        IdAtendimentoEntregaTransportadora = child.entity1.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA,
                        IdTransportadora = child.entity1.ID_TRANSPORTADORA,
                        Pagamento = child.entity1.PAGAMENTO,
                        Transportadora = child.entity1.TRANSPORTADORA,
                        ValorFrete = child.entity1.VALOR_FRETE
                    }),
                    LjvAtendimentoEntregaEnderecoList = row.entity0.LJV_ATENDIMENTO_ENTREGA_ENDERECO_LISTA.Select(entity1 => new {
                        entity1,
                        entity1Al1 = entity1.LJV_ATENDIMENTO_ENTREGA
                    }).Select(child => new LjvAtendimentoEntregaEndereco {
                        Bairro = child.entity1.BAIRRO,
                        Cep = child.entity1.CEP,
                        Cidade = child.entity1.CIDADE,
                        CodigoIbge = child.entity1.CODIGO_IBGE,
                        Complemento = child.entity1.COMPLEMENTO,
                        IdAtendimentoEntrega = child.entity1Al1.ID_ATENDIMENTO_ENTREGA,
                        IdAtendimentoEntregaEndereco = child.entity1.ID_ATENDIMENTO_ENTREGA_ENDERECO,
                        Logradouro = child.entity1.LOGRADOURO,
                        Numero = child.entity1.NUMERO,
                        Pais = child.entity1.PAIS,
                        Uf = child.entity1.UF
                    })
                })
            ;
        }
    }
}
