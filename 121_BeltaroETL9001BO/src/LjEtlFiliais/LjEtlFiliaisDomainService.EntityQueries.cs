/*
 * Exposes read-only queries over retail stores and their terminals, mapping LOJAS_VAREJO and
 * LOJA_TERMINAIS rows from the POS9531 context into LojasVarejo and LojaTerminais objects. Each
 * direct Get method first runs its authorization attribute by hand, unless the current operation
 * is itself or its Json twin, whose attributes the framework has already checked. A passed check
 * is recorded in the shared IsSecure flag. The Json methods only delegate and are marked
 * HasSideEffects false, while the direct ones are marked true. Every result is a deferred
 * IQueryable that callers can compose further before it runs.
 */
namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;
    using System.Data.Common;
    using System.Data;


    public partial class LjEtlFiliaisDomainService: LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        
        /// <summary>
        /// This only delegates to GetLojasVarejo. Because its own name is in that method's
        /// operation list, the check there is skipped and the framework checks the attributes here.
        /// </summary>
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [LojasVarejoQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LojasVarejo> GetJsonLojasVarejo() {
            return this.GetLojasVarejo();
        }
        
        /// <summary>
        /// Returns every store with its terminals nested inside it; a call from GetJsonLojasVarejo
        /// still carries that outer operation name, which is why both names sit in the skip list
        /// below.
        /// </summary>
        [LojasVarejoQueryCustomAuthorization()]
        [LojasVarejoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojasVarejo> GetLojasVarejo() {
            // A true IsSecure means an earlier call on this instance already passed a check, so
            // none runs here; the flag is never reset in this code.
            if (!IsSecure)
            {
                // The check runs unless this method is invoked as the operation GetLojasVarejo or
                // GetJsonLojasVarejo, whose attributes have checked the caller already. The commas
                // around the name force a whole-name match, so a name like "GetLojas" or
                // "GetLojasVarejoX" is not found in the list.
                if (!(
                            ((this.AuthorizationContext != null)
                            && ((this.ServiceContext != null)
                            && ((this.ServiceContext.Operation != null)
                            && (",GetLojasVarejo,GetJsonLojasVarejo,".Contains((string.Concat(",", this.ServiceContext.Operation.Name) + ","))))))))
                {
                    var resultGetLojasVarejoQueryCustomAuthorizationAuto = (new Beltaro.ETL9001.BO.LjEtlFiliais.LojasVarejoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    // Any result other than AuthorizationResult.Allowed stops the call with a
                    // DomainException carrying that result's message, before any query is built.
                    if ((resultGetLojasVarejoQueryCustomAuthorizationAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        throw new DomainException(resultGetLojasVarejoQueryCustomAuthorizationAuto.ErrorMessage);
                    }
                    // The flag is shared by all the query methods here, so once it is set,
                    // GetLojaTerminais on the same instance also skips its own check.
                    IsSecure = true;
                }
            }
            ObjectSet<global::Beltaro.POS9531.EDM.LOJAS_VAREJO> queryable = this.ObjectContext.LOJAS_VAREJO;
            // Each store row becomes a LojasVarejo with its columns copied one for one.
            // LojaTerminaisList is a correlated subquery matching LOJA_TERMINAIS rows on
            // CODIGO_FILIAL, so a store with no terminals still appears, with an empty list.
            IQueryable<LojasVarejo> query = System.Linq.Queryable.Select(queryable, entity0 => new LojasVarejo() {
                        CodigoFilial = entity0.CODIGO_FILIAL, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        Filial = entity0.FILIAL, 
                        SenhaTecnica = entity0.SENHA_TECNICA, 
                        SequenciaClientes = entity0.SEQUENCIA_CLIENTES, 
                        SequenciaDav = entity0.SEQUENCIA_DAV, 
                        SequenciaEntradas = entity0.SEQUENCIA_ENTRADAS, 
                        SequenciaFatura = entity0.SEQUENCIA_FATURA, 
                        SequenciaPedido = entity0.SEQUENCIA_PEDIDO, 
                        SequenciaPreVenda = entity0.SEQUENCIA_PRE_VENDA, 
                        SequenciaRecibo = entity0.SEQUENCIA_RECIBO, 
                        SequenciaReserva = entity0.SEQUENCIA_RESERVA, 
                        SequenciaSaidas = entity0.SEQUENCIA_SAIDAS, 
                        SequenciaTicket = entity0.SEQUENCIA_TICKET, 
                        LojaTerminaisList = System.Linq.Queryable.Select(System.Linq.Queryable.Where(this.ObjectContext.LOJA_TERMINAIS, entity1 => (entity1.CODIGO_FILIAL == entity0.CODIGO_FILIAL)), entity1 => new LojaTerminais() {
                                CodigoFilial = entity1.CODIGO_FILIAL, 
                                DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, 
                                DataUltimoStatus = entity1.DATA_ULTIMO_STATUS, 
                                SequencialLancCaixa = entity1.SEQUENCIAL_LANC_CAIXA, 
                                Status = entity1.STATUS, 
                                Terminal = entity1.TERMINAL, 
                                TipoTerminal = entity1.TIPO_TERMINAL
                            })
                    });
            // The database is not queried yet; it runs when the caller enumerates the query, so
            // store errors surface then rather than here.
            return query;
        }
        
        /// <summary>
        /// This only delegates to GetLojaTerminais; for this operation name the framework checks
        /// the attributes above, so the check there is skipped.
        /// </summary>
        [LojaTerminaisQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        [LojaTerminaisQueryCustomAuthorization()]
        public IQueryable<LojaTerminais> GetJsonLojaTerminais() {
            return this.GetLojaTerminais();
        }
        
        [LojaTerminaisQueryCustomAuthorization()]
        [LojaTerminaisQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<LojaTerminais> GetLojaTerminais() {
            if (!IsSecure)
            {
                // This uses the same skip rule as GetLojasVarejo. For example, the name
                // GetJsonLojaTerminais becomes ",GetJsonLojaTerminais," and is found, so the check
                // is left to the attributes. A null AuthorizationContext, ServiceContext or
                // Operation forces the check.
                if (!(
                            ((this.AuthorizationContext != null)
                            && ((this.ServiceContext != null)
                            && ((this.ServiceContext.Operation != null)
                            && (",GetLojaTerminais,GetJsonLojaTerminais,".Contains((string.Concat(",", this.ServiceContext.Operation.Name) + ","))))))))
                {
                    var resultGetLojaTerminaisQueryCustomAuthorizationAuto = (new Beltaro.ETL9001.BO.LjEtlFiliais.LojaTerminaisQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((resultGetLojaTerminaisQueryCustomAuthorizationAuto != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // A failed check throws before the query is built, and IsSecure stays
                        // false.
                        throw new DomainException(resultGetLojaTerminaisQueryCustomAuthorizationAuto.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // This is a flat projection of the same seven terminal columns used for the nested
            // list in GetLojasVarejo, so the two mappings must change together.
            ObjectSet<global::Beltaro.POS9531.EDM.LOJA_TERMINAIS> queryable = this.ObjectContext.LOJA_TERMINAIS;
            IQueryable<LojaTerminais> query = System.Linq.Queryable.Select(queryable, entity0 => new LojaTerminais() {
                        CodigoFilial = entity0.CODIGO_FILIAL, 
                        DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                        DataUltimoStatus = entity0.DATA_ULTIMO_STATUS, 
                        SequencialLancCaixa = entity0.SEQUENCIAL_LANC_CAIXA, 
                        Status = entity0.STATUS, 
                        Terminal = entity0.TERMINAL, 
                        TipoTerminal = entity0.TIPO_TERMINAL
                    });
            return query;
        }
        
        /// <summary>
        /// This is the Filiais counterpart of the other Json methods: it only delegates to
        /// GetFiliaisNoAssociations, so its result and any skip rule come from that method.
        /// </summary>
        [FiliaisQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        [FiliaisQueryCustomAuthorization()]
        public IQueryable<Filiais> GetJsonFiliaisNoAssociations() {
            return this.GetFiliaisNoAssociations();
        }
    }
}
