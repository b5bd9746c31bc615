/*
 * Serves two flat queries over ETL file and ETL process rows, each guarded by an authorization
 * check before its projection is built. Each method may run its authorization attribute by hand,
 * throws a DomainException when access is not allowed, and otherwise sets the shared IsSecure
 * flag. Both methods read that flag, so one successful check lets later calls on the same instance
 * skip authorization. Each result copies only the key of a related row, so no associated objects
 * travel with it. The return is an IQueryable, so a caller can add further operators before it
 * runs.
 */
namespace SolsaDex.BV.LjvEtl
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using SolsaDex.BM;
    
    
    /// <summary>
    /// ProcessorOverviewLjvEtlDomainService provides the client access for the LjvEtl domain and caters to the API
    /// for all domain related business operations. 
    /// </summary>
    public partial class LjvEtlDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [IgnoreAttribute()]
        [LjEtlArquivoQueryCustomAuthorizationAuto()]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoNoAssociations()
        {
            // The check runs unless this method is the requested operation with a context, whose
            // attribute the framework has then applied.
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "GetLjEtlArquivoNoAssociations")))))
                {
                    LjEtlArquivoQueryCustomAuthorizationAutoAttribute auth0 = new LjEtlArquivoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result0 = auth0.Authorize(this);
                    // Any result other than Allowed stops the query before it is built and passes
                    // on the attribute's own error message.
                    if ((result0 != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result0.ErrorMessage);
                    }
                    // Once set, this flag also skips the check in the process query on this
                    // instance, because both methods test the same flag.
                    this.IsSecure = true;
                }
            }
            // Each row is paired with its LJ_LX_ETL_TIPO navigation so that IdEtlTipo is read from
            // the related type row. Only that key is copied, so the entity carries no association.
            return this.DbContext.LJ_ETL_ARQUIVO.Select(p1 => new {
                entity0 = p1, 
                entity0Al1 = p1.LJ_LX_ETL_TIPO
            }).Select(p2 => new LjEtlArquivo {
                CodigoFilial = p2.entity0.CODIGO_FILIAL, 
                DataHoraCriacao = p2.entity0.DATA_HORA_CRIACAO, 
                DataHoraProximoProcesso = p2.entity0.DATA_HORA_PROXIMO_PROCESSO, 
                IdEtlArquivo = p2.entity0.ID_ETL_ARQUIVO, 
                IdEtlTipo = p2.entity0Al1.ID_ETL_TIPO, 
                IdMsgEnsemble = p2.entity0.ID_MSG_ENSEMBLE, 
                PrefixoErpOrigem = p2.entity0.PREFIXO_ERP_ORIGEM, 
                Processado = p2.entity0.PROCESSADO, 
                Versao = p2.entity0.VERSAO, 
                XmlArquivo = p2.entity0.XML_ARQUIVO
            });
        }
        
        [IgnoreAttribute()]
        [LjEtlProcessoQueryCustomAuthorizationAuto()]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoNoAssociations()
        {
            // This is the same gate as in the file query, matched on this operation's name and run
            // with its own attribute. An IsSecure flag set by the other query also skips it.
            if (!this.IsSecure)
            {
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (this.ServiceContext.Operation.Name != "GetLjEtlProcessoNoAssociations")))))
                {
                    LjEtlProcessoQueryCustomAuthorizationAutoAttribute auth0 = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute();
                    AuthorizationResult result0 = auth0.Authorize(this);
                    if ((result0 != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(result0.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // IdEtlArquivo is taken from the related LJ_ETL_ARQUIVO row, so each process entity
            // holds only the file's key and not the file itself.
            return this.DbContext.LJ_ETL_PROCESSO.Select(p1 => new {
                entity0 = p1, 
                entity0Al1 = p1.LJ_ETL_ARQUIVO
            }).Select(p2 => new LjEtlProcesso {
                CodRetorno = p2.entity0.COD_RETORNO, 
                CriticaProcesso = p2.entity0.CRITICA_PROCESSO, 
                DataHoraProcesso = p2.entity0.DATA_HORA_PROCESSO, 
                IdEtlArquivo = p2.entity0Al1.ID_ETL_ARQUIVO, 
                IdEtlProcesso = p2.entity0.ID_ETL_PROCESSO
            });
        }
    }
}
