/*
 * Builds a queryable set of ETL file records for the domain service, each carrying its type id and
 * its list of processing runs. Before building it, the query may run an authorization check once
 * per service instance. The shared IsSecure flag records that the check has passed, so later calls
 * on the same instance skip it.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.LinqExtensions;
    
    
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivo()
        {
            // The manual check runs only while IsSecure is still false and the service context
            // does not already identify this call as the GetLjEtlArquivo operation with an
            // authorization context present.
            if ((this.IsSecure == false)
                        && (((this.AuthorizationContext != null) 
                        && ((this.ServiceContext != null) 
                        && (this.ServiceContext.Operation != null)))
                        && (this.ServiceContext.Operation.Name == "GetLjEtlArquivo")) == false)
            {
                LjEtlArquivoQueryCustomAuthorizationAutoAttribute _getLjEtlArquivo_CustomAuthorizationAuto = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute();
                // This is the same authorization attribute that decorates the method, invoked
                // directly against this service.
                AuthorizationResult result = _getLjEtlArquivo_CustomAuthorizationAuto.Authorize(this);
                if ((result != AuthorizationResult.Allowed))
                {
                    // Any result other than Allowed stops the query, and its message reaches the
                    // caller as a DomainException.
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            // Nothing runs against the database here; the returned IQueryable is translated and
            // executed only when the caller enumerates it.
            return from entity0 in this.DbContext.LJ_ETL_ARQUIVO
                   let entity0Al1 = entity0.LJ_LX_ETL_TIPO
                   select new LjEtlArquivo
                   {
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                       DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
                       IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                       IdEtlTipo = entity0Al1.ID_ETL_TIPO,
                       IdMsgEnsemble = entity0.ID_MSG_ENSEMBLE,
                       PrefixoErpOrigem = entity0.PREFIXO_ERP_ORIGEM,
                       Processado = entity0.PROCESSADO,
                       Versao = entity0.VERSAO,
                       XmlArquivo = entity0.XML_ARQUIVO,
                       LjEtlProcessoList = from entity1 in entity0.LJ_ETL_PROCESSO_LISTA
                                   let entity1Al1 = entity1.LJ_ETL_ARQUIVO
                                   select new LjEtlProcesso
                                   {
                                       CodRetorno = entity1.COD_RETORNO,
                                       CriticaProcesso = entity1.CRITICA_PROCESSO,
                                       DataHoraProcesso = entity1.DATA_HORA_PROCESSO,
                                       IdEtlArquivo = entity1Al1.ID_ETL_ARQUIVO,
                                       IdEtlProcesso = entity1.ID_ETL_PROCESSO,
                                   }
                   };
        }
    }
}
