/*
 * Exposes read-only queries over the ControleSaldoSt and ControleSaldoStUf tables, plus one over
 * VwEtlControleSaldoSt, as part of the LjEtlNfeDomainService class. Each GetJson method forwards
 * to its plain Get counterpart, and each Get method shown here runs the same guard before
 * returning a projection. The guard reads and sets the instance's IsSecure flag, so once one check
 * succeeds, later queries on that instance skip their own checks. Results are IQueryable
 * projections into the domain types, so nothing is read from the database until the caller
 * enumerates them.
 */
namespace Beltaro.ETL9001.BO.LjEtlNfe
{
        using System;
        using System.ComponentModel.DataAnnotations;
        using System.Linq;
        using System.ServiceModel.DomainServices.EntityFramework;
        using System.ServiceModel.DomainServices.Hosting;
        using System.ServiceModel.DomainServices.Server;
        using Beltaro.POS9531.EDM;
        using Beltaro.Data;
        using Beltaro.Tools;
        
        
        /// <summary>
        /// The 'ProcessorOverviewLjEtlNfeDomainService' domain service.
        /// </summary>
        public partial class LjEtlNfeDomainService
        {
            
            /// <summary>
            /// Retorna todas as entidades sem trazer seus relacionamentos.
            /// </summary>
            [Query(HasSideEffects=true)]
            [ControleSaldoStQueryCustomAuthorization()]
            [ControleSaldoStQueryCustomAuthorizationAuto()]
            public IQueryable<ControleSaldoSt> GetControleSaldoStNoAssociations()
            {
                // Once any earlier query on this instance has passed an explicit check, the flag
                // is true and the whole check is skipped.
                if ((this.IsSecure == false))
                {
                    // The explicit check runs when there is no authorization or service context,
                    // or when the current operation is not this method or its Json twin. With the
                    // operation GetJsonControleSaldoStNoAssociations, the probe
                    // ",GetJsonControleSaldoStNoAssociations," is found in the list, so no check
                    // runs here. The surrounding commas stop partial matches: GetControleSaldoSt
                    // gives ",GetControleSaldoSt,", which does not occur in the list.
                    if (((this.AuthorizationContext == null) 
                                || (this.ServiceContext == null) 
                                || (this.ServiceContext.Operation == null) 
                                || (",GetControleSaldoStNoAssociations,GetJsonControleSaldoStNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)))
                    {
                        // The Auto attribute class is instantiated directly and given this
                        // service, so the same rule applies when the method is reached from
                        // another operation.
                        AuthorizationResult authResult = new ControleSaldoStQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if ((authResult != AuthorizationResult.Allowed))
                        {
                            // Any result other than Allowed aborts the query with that result's
                            // message before the query is built.
                            throw new DomainException(authResult.ErrorMessage);
                        }
                        // Marking the instance as checked lets later Get calls on this instance
                        // skip their own checks.
                        this.IsSecure = true;
                    }
                }
                // Each row's columns are copied one-to-one into a new ControleSaldoSt, so no
                // related entities are loaded. The query is deferred, so filters the caller adds
                // still reach the database.
                return from entity in this.ObjectContext.CONTROLE_SALDO_ST
                       select new ControleSaldoSt
                       {
                           AjusteManual = entity.AJUSTE_MANUAL,
                           BaseImposto = entity.BASE_IMPOSTO,
                           BaseImpostoUltNota = entity.BASE_IMPOSTO_ULT_NOTA,
                           CodTabelaFilha = entity.COD_TABELA_FILHA,
                           CorItem = entity.COR_ITEM,
                           DataFechamento = entity.DATA_FECHAMENTO,
                           DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                           DataReprocessado = entity.DATA_REPROCESSADO,
                           Filial = entity.FILIAL,
                           Id = entity.ID,
                           IdImposto = entity.ID_IMPOSTO,
                           Item = entity.ITEM,
                           MediaBaseImposto = entity.MEDIA_BASE_IMPOSTO,
                           QtdeTotal = entity.QTDE_TOTAL,
                           Tamanho = entity.TAMANHO,
                           ValorUnIcmsSubstituto = entity.VALOR_UN_ICMS_SUBSTITUTO,
                           ValorUnIcmsSubstitutoUltNota = entity.VALOR_UN_ICMS_SUBSTITUTO_ULT_NOTA
                       };
            }
            
            /// <summary>
            /// Json entry point that adds no logic of its own and relies on the checks in
            /// GetControleSaldoStUf.
            /// </summary>
            [ControleSaldoStUfQueryCustomAuthorization()]
            [Query(HasSideEffects=false)]
            [ControleSaldoStUfQueryCustomAuthorizationAuto()]
            public IQueryable<ControleSaldoStUf> GetJsonControleSaldoStUf()
            {
                // Its operation name appears in the callee's list, so when this method is the
                // current operation, the callee skips its explicit check.
                return this.GetControleSaldoStUf();
            }
            
            [Query(HasSideEffects=true)]
            [ControleSaldoStUfQueryCustomAuthorization()]
            [ControleSaldoStUfQueryCustomAuthorizationAuto()]
            public IQueryable<ControleSaldoStUf> GetControleSaldoStUf()
            {
                if ((this.IsSecure == false))
                {
                    // Same guard as the ControleSaldoSt query, keyed to the GetControleSaldoStUf
                    // and GetJsonControleSaldoStUf operation names.
                    if (((this.AuthorizationContext == null) 
                                || (this.ServiceContext == null) 
                                || (this.ServiceContext.Operation == null) 
                                || (",GetControleSaldoStUf,GetJsonControleSaldoStUf,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)))
                    {
                        AuthorizationResult authResult = new ControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if ((authResult != AuthorizationResult.Allowed))
                        {
                            throw new DomainException(authResult.ErrorMessage);
                        }
                        this.IsSecure = true;
                    }
                }
                // Five columns are copied into ControleSaldoStUf, giving the same projection as
                // the NoAssociations variant below.
                return from entity in this.ObjectContext.CONTROLE_SALDO_ST_UF
                       select new ControleSaldoStUf
                       {
                           DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                           Filial = entity.FILIAL,
                           Id = entity.ID,
                           Uf = entity.UF,
                           UtilSaldoStMedia = entity.UTIL_SALDO_ST_MEDIA
                       };
            }
            
            /// <summary>
            /// Retorna todas as entidades sem trazer seus relacionamentos.
            /// </summary>
            [ControleSaldoStUfQueryCustomAuthorization()]
            [Query(HasSideEffects=false)]
            [ControleSaldoStUfQueryCustomAuthorizationAuto()]
            public IQueryable<ControleSaldoStUf> GetJsonControleSaldoStUfNoAssociations()
            {
                // Forwards to the NoAssociations query, so the guard and projection there apply.
                return this.GetControleSaldoStUfNoAssociations();
            }
            
            /// <summary>
            /// Retorna todas as entidades sem trazer seus relacionamentos.
            /// </summary>
            [Query(HasSideEffects=true)]
            [ControleSaldoStUfQueryCustomAuthorization()]
            [ControleSaldoStUfQueryCustomAuthorizationAuto()]
            public IQueryable<ControleSaldoStUf> GetControleSaldoStUfNoAssociations()
            {
                if ((this.IsSecure == false))
                {
                    // Only GetControleSaldoStUfNoAssociations and its Json twin pass the name
                    // test. A call from GetControleSaldoStUf still runs the explicit check unless
                    // IsSecure is already set.
                    if (((this.AuthorizationContext == null) 
                                || (this.ServiceContext == null) 
                                || (this.ServiceContext.Operation == null) 
                                || (",GetControleSaldoStUfNoAssociations,GetJsonControleSaldoStUfNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")) == false)))
                    {
                        AuthorizationResult authResult = new ControleSaldoStUfQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if ((authResult != AuthorizationResult.Allowed))
                        {
                            throw new DomainException(authResult.ErrorMessage);
                        }
                        this.IsSecure = true;
                    }
                }
                // Same projection as GetControleSaldoStUf, so both return identical rows and
                // fields.
                return from entity in this.ObjectContext.CONTROLE_SALDO_ST_UF
                       select new ControleSaldoStUf
                       {
                           DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                           Filial = entity.FILIAL,
                           Id = entity.ID,
                           Uf = entity.UF,
                           UtilSaldoStMedia = entity.UTIL_SALDO_ST_MEDIA
                       };
            }
            
            /// <summary>
            /// Json entry point for the VwEtlControleSaldoSt view. It holds no guard of its own
            /// beyond these attributes.
            /// </summary>
            [VwEtlControleSaldoStQueryCustomAuthorization()]
            [Query(HasSideEffects=false)]
            [VwEtlControleSaldoStQueryCustomAuthorizationAuto()]
            public IQueryable<VwEtlControleSaldoSt> GetJsonVwEtlControleSaldoSt()
            {
                // Returns whatever GetVwEtlControleSaldoSt yields, unchanged.
                return this.GetVwEtlControleSaldoSt();
            }
        }
}
