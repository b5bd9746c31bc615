/*
 * Exposes two read-only queries as IQueryable projections over DbContext tables, mapping database
 * columns onto LjEtlEstatistica and LjEtlExpProcesso objects so callers can add filters before the
 * query runs. Each method first runs its custom authorization attribute by hand unless IsSecure is
 * already true or the operation being served is the method itself. IsSecure is one instance-wide
 * flag shared by both methods, so a successful check in either lets later calls to both skip
 * authorization.
 */
namespace SolsaDex.BV.LjvEtl {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// Classe de serviço para as operações com os dados das tabelas DbSets Definidas no BM
    /// </summary>
    public partial class LjvEtlDomainService : DomainService, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// IgnoreAttribute keeps this method out of the service's published domain operations; the
        /// projection reads IdEtlTipo through the LJ_LX_ETL_TIPO navigation rather than from a
        /// column of the statistics row.
        /// </summary>
        [LjEtlEstatisticaQueryCustomAuthorizationAuto()]   // Authorization
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaNoAssociations() {
            // The check runs when IsSecure is not true and either AuthorizationContext is null or
            // the current operation is missing or has another name; a call made while serving
            // another operation, with IsSecure false, is therefore checked here.
            if (((this.IsSecure != true) 
                        && ((this.AuthorizationContext == null) 
                            || (((this.ServiceContext == null) 
                                        || (this.ServiceContext.Operation == null)) 
                                    || (this.ServiceContext.Operation.Name != "GetLjEtlEstatisticaNoAssociations"))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = (new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    // A denied result throws a DomainException carrying the attribute's error
                    // message, so no query is returned.
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                // Set only after an Allowed result, so every later call on this instance skips the
                // check, including calls to GetLjEtlExpProcesso.
                IsSecure = true;
            }
            // Authorization
            return this.DbContext.LJ_ETL_ESTATISTICA.Select(entity0 => new {
                entity0 = entity0,
                entity0Al1 = entity0.LJ_LX_ETL_TIPO
            }).Select(item => new LjEtlEstatistica {
                CodigoFilial = item.entity0.CODIGO_FILIAL,
                DataEstatistica = item.entity0.DATA_ESTATISTICA,
                DataHoraUltimoProcesso = item.entity0.DATA_HORA_ULTIMO_PROCESSO,
                IdEtlTipo = item.entity0Al1.ID_ETL_TIPO,
                QtdeErro = item.entity0.QTDE_ERRO,
                QtdeProcessada = item.entity0.QTDE_PROCESSADA
            });
        }
        
        /// <summary>
        /// Each process carries an LjEtlExpLoteProcessamentoList built from its
        /// LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA rows, and each lot takes IdEtlExpProcesso from its
        /// parent navigation rather than from its own column.
        /// </summary>
        [LjEtlExpProcessoQueryCustomAuthorizationAuto()]   // Authorization
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public System.Linq.IQueryable<LjEtlExpProcesso> GetLjEtlExpProcesso() {
            // Same gate as the statistics query, compared against this method's own operation
            // name.
            if (((this.IsSecure != true) 
                        && ((this.AuthorizationContext == null) 
                            || (((this.ServiceContext == null) 
                                        || (this.ServiceContext.Operation == null)) 
                                    || (this.ServiceContext.Operation.Name != "GetLjEtlExpProcesso"))))) {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = (new LjEtlExpProcessoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                if ((authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)) {
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                // Shares the flag with GetLjEtlEstatisticaNoAssociations, so authorizing here also
                // bypasses that method's check.
                IsSecure = true;
            }
            // Authorization
            return this.DbContext.LJ_ETL_EXP_PROCESSO.Select(entity0 => new LjEtlExpProcesso {
                CampoTabela = entity0.CAMPO_TABELA,
                DescProcesso = entity0.DESC_PROCESSO,
                IdentificService = entity0.IDENTIFIC_SERVICE,
                IdEtlExpProcesso = entity0.ID_ETL_EXP_PROCESSO,
                Tabela = entity0.TABELA,
                LjEtlExpLoteProcessamentoList = entity0.LJ_ETL_EXP_LOTE_PROCESSAMENTO_LISTA.Select(entity1 => new {
                    entity1 = entity1,
                    entity1Al1 = entity1.LJ_ETL_EXP_PROCESSO
                }).Select(item => new LjEtlExpLoteProcessamento {
                    DataProcessamento = item.entity1.DATA_PROCESSAMENTO,
                    IdEtlExpLoteProcessamento = item.entity1.ID_ETL_EXP_LOTE_PROCESSAMENTO,
                    IdEtlExpProcesso = item.entity1Al1.ID_ETL_EXP_PROCESSO,
                    LogErro = item.entity1.LOG_ERRO,
                    NumeroLote = item.entity1.NUMERO_LOTE,
                    Processado = item.entity1.PROCESSADO,
                    ValorCampoTabela = item.entity1.VALOR_CAMPO_TABELA
                })
            });
        }
    }
}
