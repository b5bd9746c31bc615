/*
 * Exposes branch rows from FILIAIS as FiliaisCompras objects, and runs saved searches that are
 * looked up by a Guid. Each branch query comes as a JSON-named method that only delegates to a
 * plain one. The plain one runs an explicit authorization check unless the current operation
 * belongs to its own pair, records success in the instance's IsSecure flag, and then projects rows
 * field by field. AddEntitySearchId stores a search definition string in the web cache under the
 * Guid's text. Each ByEntitySearchId query reads that string back and passes it to the matching
 * ByEntitySearch method, so the Add call must come first; RemoveEntitySearchId drops the entry.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.ETL9001.BO;
using Beltaro.POS9503.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System.ComponentModel.DataAnnotations;
    
    
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// JSON-named endpoint with the same attributes as GetFiliaisCompras, marked without side
        /// effects.
        /// </summary>
        [FiliaisComprasQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = false)]
        [FiliaisComprasQueryCustomAuthorizationAuto]
        public IQueryable<FiliaisCompras> GetJsonFiliaisCompras()
        {
            // The operation name here is GetJsonFiliaisCompras, which is in the callee's skip
            // list, so the nested call does not repeat the check these attributes already made.
            return this.GetFiliaisCompras();
        }
        
        /// <summary>
        /// In RIA Services, HasSideEffects = true makes clients send this query by POST, while the
        /// JSON twin is marked false.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [FiliaisComprasQueryCustomAuthorization]
        [FiliaisComprasQueryCustomAuthorizationAuto]
        public IQueryable<FiliaisCompras> GetFiliaisCompras() {
            // Runs the explicit check only once per service instance and only when this method is
            // not the operation actually invoked (or no operation is known); when it is, its own
            // attributes have checked the caller already.
            if ((this.IsSecure == false)
                        && !((this.AuthorizationContext != null)
                        && ((this.ServiceContext != null)
                        && ((this.ServiceContext.Operation != null)
                        && ",GetFiliaisCompras,GetJsonFiliaisCompras,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))) {
                // Authorization is evaluated here instead of relying only on the attributes, so
                // the check also runs when this method is reached from other code.
                AuthorizationResult result = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts with a DomainException carrying the
                // result's message, and no query is built.
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                // Set only after a successful check, so later calls on the same instance skip it;
                // a failed check leaves the flag false.
                this.IsSecure = true;
            }
            // The Select is deferred. Entity Framework turns it into SQL only when the result is
            // enumerated, with no filter, so every branch row is returned. A new FiliaisCompras
            // field must be mapped here and in GetFiliaisComprasNoAssociations.
            return this.ObjectContext.FILIAIS.Select(entity0 => new FiliaisCompras() {
                CgcCpf = entity0.CGC_CPF, 
                Clifor = entity0.CLIFOR, 
                CodFilial = entity0.COD_FILIAL, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                Empresa = entity0.EMPRESA, 
                EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA, 
                EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA, 
                Filial = entity0.FILIAL, 
                FilialPropria = entity0.FILIAL_PROPRIA, 
                IndicaFranquia = entity0.INDICA_FRANQUIA, 
                MatrizFk = entity0.MATRIZ_FK, 
                NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO, 
                RedeLojas = entity0.REDE_LOJAS, 
                Regiao = entity0.REGIAO, 
                SequenciaPecas = entity0.SEQUENCIA_PECAS, 
                TempoAtendimento = entity0.TEMPO_ATENDIMENTO, 
                TipoFilial = entity0.TIPO_FILIAL
            });
        }

        /// <summary>
        /// JSON-named twin of GetFiliaisComprasNoAssociations; the attributes are the same, only
        /// their order differs.
        /// </summary>
        [FiliaisComprasQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        [FiliaisComprasQueryCustomAuthorization]
        public IQueryable<FiliaisCompras> GetJsonFiliaisComprasNoAssociations()
        {
            // The operation name GetJsonFiliaisComprasNoAssociations is in the callee's skip list,
            // so the check is not repeated.
            return this.GetFiliaisComprasNoAssociations();
        }
        
        /// <summary>
        /// Projects the same seventeen columns as GetFiliaisCompras; it has no separate shape
        /// without associations.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [FiliaisComprasQueryCustomAuthorization]
        [FiliaisComprasQueryCustomAuthorizationAuto]
        public IQueryable<FiliaisCompras> GetFiliaisComprasNoAssociations() {
            // Same guard as in GetFiliaisCompras, but the skipped operation names are only this
            // method and its JSON twin; a name from the other pair triggers the check here.
            if ((this.IsSecure == false)
                        && !((this.AuthorizationContext != null)
                        && ((this.ServiceContext != null)
                        && ((this.ServiceContext.Operation != null)
                        && ",GetFiliaisComprasNoAssociations,GetJsonFiliaisComprasNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))))) {
                // Uses the same FiliaisCompras authorization attribute as the other pair, so both
                // pairs enforce one rule.
                AuthorizationResult result = new FiliaisComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed)) {
                    throw new DomainException(result.ErrorMessage);
                }
                // IsSecure is shared by both pairs, so once either passes, the other skips its
                // check on this instance.
                this.IsSecure = true;
            }
            // Deferred query over all FILIAIS rows; keep this mapping identical to the one in
            // GetFiliaisCompras.
            return this.ObjectContext.FILIAIS.Select(entity0 => new FiliaisCompras() {
                CgcCpf = entity0.CGC_CPF, 
                Clifor = entity0.CLIFOR, 
                CodFilial = entity0.COD_FILIAL, 
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                Empresa = entity0.EMPRESA, 
                EstoqueCtrlPeca = entity0.ESTOQUE_CTRL_PECA, 
                EstoqueCtrlPecaUnica = entity0.ESTOQUE_CTRL_PECA_UNICA, 
                Filial = entity0.FILIAL, 
                FilialPropria = entity0.FILIAL_PROPRIA, 
                IndicaFranquia = entity0.INDICA_FRANQUIA, 
                MatrizFk = entity0.MATRIZ_FK, 
                NaoGeraEntradaLojaAuto = entity0.NAO_GERA_ENTRADA_LOJA_AUTO, 
                RedeLojas = entity0.REDE_LOJAS, 
                Regiao = entity0.REGIAO, 
                SequenciaPecas = entity0.SEQUENCIA_PECAS, 
                TempoAtendimento = entity0.TEMPO_ATENDIMENTO, 
                TipoFilial = entity0.TIPO_FILIAL
            });
        }
    

        #region Métodos para Tabelas Temporárias

        /// <summary>
        /// Método que insere o EntitySearchId na WebCache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default ToString text, and every ByEntitySearchId method reads
            // with that same text. The 8 is passed unchanged to WebCacheHelper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Método que remove o EntitySearchId da WebCache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, lookups with this Guid get whatever GetWebCache returns for a missing
            // key.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Marked with side effects so the request goes by POST. The result depends on a cache
        /// entry written earlier by AddEntitySearchId.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaCompra> GetLojaCompraByEntitySearchId(Guid entitySearchId)
        {
            // The as string cast turns a cached non-string object into null. That null, or a null
            // from the cache, goes to GetLojaCompraByEntitySearch unchecked.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaCompraByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same cache lookup as above, resolved for LojaCompraProduto rows.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaCompraProduto> GetLojaCompraProdutoByEntitySearchId(Guid entitySearchId)
        {
            // The definition text is passed on unchanged, so its format is whatever
            // GetLojaCompraProdutoByEntitySearch expects.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaCompraProdutoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Same Guid-to-definition lookup, delegating to the NoAssociations variant of the
        /// LojaCompra search.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaCompra> GetLojaCompraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaCompraByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// LojaCompraProduto search in its NoAssociations variant, using the same cached
        /// definition.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaCompraProduto> GetLojaCompraProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaCompraProdutoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Resolves the Guid to the cached text and runs the Compras search on it.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Compras> GetComprasByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetComprasByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// NoAssociations form of the Compras lookup; one Guid can feed both forms, because reading
        /// the cache does not remove the entry.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<Compras> GetComprasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetComprasByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Cached-definition lookup for CondEntPgtos.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<CondEntPgtos> GetCondEntPgtosByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCondEntPgtosByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// CondEntPgtos search in its NoAssociations form, through the same cache key.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<CondEntPgtos> GetCondEntPgtosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCondEntPgtosByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Cached-definition lookup for LojasVarejo.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojasVarejoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// LojasVarejo search in its NoAssociations form.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojasVarejo> GetLojasVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojasVarejoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Cached-definition lookup for CadastroCliFor.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCadastroCliForByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// CadastroCliFor search in its NoAssociations form.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetCadastroCliForByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Cached-definition lookup for ComprasStatus.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ComprasStatus> GetComprasStatusByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetComprasStatusByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// ComprasStatus search in its NoAssociations form.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ComprasStatus> GetComprasStatusByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetComprasStatusByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Cached-definition lookup for ComprasProduto.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ComprasProduto> GetComprasProdutoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetComprasProdutoByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// Last NoAssociations lookup; like the rest, it adds no validation of its own before
        /// delegating.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ComprasProduto> GetComprasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetComprasProdutoByEntitySearchNoAssociations(searchDefinition);
        }

        #endregion
    }
}
