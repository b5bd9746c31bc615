/*
 * Exposes domain-service queries over the CTB_EXCECAO_IMPOSTO_ITEM table and over
 * exception-parameter types, mapping rows into flat DTOs with no related entities attached. The
 * item query runs an authorization check unless the instance is already marked secure. That check
 * is skipped when the current operation is one of its own named entry points. It sets IsSecure, so
 * the instance shares that state across later calls. The Json-named query only forwards to another
 * query method on this class.
 */
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    using Beltaro;
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    
    
    public partial class LjEtlCtbExcecaoImpostoDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Marked HasSideEffects = true, so the query can change state: it may set IsSecure.
        /// </summary>
        [CtbExcecaoImpostoItemQueryCustomAuthorization()]
        [CtbExcecaoImpostoItemQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<CtbExcecaoImpostoItem> GetCtbExcecaoImpostoItemNoAssociations()
        {
            // Once IsSecure is true on this service instance, every later call skips the whole
            // check.
            if ((!IsSecure))
            {
                // The operation name is wrapped in commas so only whole names match: for
                // "GetCtbExcecaoImpostoItem" the text ",GetCtbExcecaoImpostoItem," is not inside
                // the list, so the check still runs. A null context or operation also forces the
                // check.
                if (((this.AuthorizationContext == null) 
                            || ((this.ServiceContext == null) 
                            || ((this.ServiceContext.Operation == null) 
                            || (!",GetCtbExcecaoImpostoItemNoAssociations,GetJsonCtbExcecaoImpostoItemNoAssociations,".Contains(
                                ("," + this.ServiceContext.Operation.Name + ",")))))))
                {
                    // Runs the auto authorization attribute directly against this service instead
                    // of relying on attribute dispatch.
                    AuthorizationResult IsAutorizedCtbExcecaoImpostoItemResult = new CtbExcecaoImpostoItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((IsAutorizedCtbExcecaoImpostoItemResult != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed stops the query and passes the attribute's
                        // message on to the caller.
                        throw new DomainException(IsAutorizedCtbExcecaoImpostoItemResult.ErrorMessage);
                    }
                    // Set only after a successful check.
                    this.IsSecure = true;
                }
            }
            // Builds a deferred query that selects scalar columns only, so no navigation
            // properties are loaded. The database is hit only when the result is enumerated.
            return (from entity0 in this.ObjectContext.CTB_EXCECAO_IMPOSTO_ITEM
                    select new CtbExcecaoImpostoItem() {
                        AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO, 
                        AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO, 
                        AliqRegular = entity0.ALIQ_REGULAR, 
                        AplicaEspelhoEntrada = entity0.APLICA_ESPELHO_ENTRADA, 
                        CclasstribRegular = entity0.CCLASSTRIB_REGULAR, 
                        CodigoArrecadacao = entity0.CODIGO_ARRECADACAO, 
                        CodigoHistorico = entity0.CODIGO_HISTORICO, 
                        ColunaImpAgregado = entity0.COLUNA_IMP_AGREGADO, 
                        CstIbsCbsRegular = entity0.CST_IBS_CBS_REGULAR, 
                        IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO, 
                        IdImposto = entity0.ID_IMPOSTO, 
                        Incidencia = entity0.INCIDENCIA, 
                        IsentoOuOutros = entity0.ISENTO_OU_OUTROS, 
                        LimiteMinimoBase = entity0.LIMITE_MINIMO_BASE, 
                        PorcentReducaoDeBase = entity0.PORCENT_REDUCAO_DE_BASE, 
                        PorcRecuperacao = entity0.PORC_RECUPERACAO, 
                        RedAliquotaCbsIbs = entity0.RED_ALIQUOTA_CBS_IBS, 
                        SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA, 
                        SubItemSped = entity0.SUB_ITEM_SPED, 
                        TaxaImposto = entity0.TAXA_IMPOSTO, 
                        TextoLegal = entity0.TEXTO_LEGAL, 
                        UsaTabPrecoBase = entity0.USA_TAB_PRECO_BASE, 
                        ValidaValorParcela = entity0.VALIDA_VALOR_PARCELA, 
                        ValorMinArrecadacao = entity0.VALOR_MIN_ARRECADACAO, 
                        ZeraBaseImposto = entity0.ZERA_BASE_IMPOSTO, 
                        ZeraTaxaImposto = entity0.ZERA_TAXA_IMPOSTO, 
                        ZeraValorContabil = entity0.ZERA_VALOR_CONTABIL});
        }

        /// <summary>
        /// Returns the same query as GetCtbExcecaoParametrosTipoNoAssociations under a
        /// Json-prefixed operation name, marked as having no side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [CtbExcecaoParametrosTipoQueryCustomAuthorizationAuto()]
        [CtbExcecaoParametrosTipoQueryCustomAuthorization()]
        public IQueryable<CtbExcecaoParametrosTipo> GetJsonCtbExcecaoParametrosTipoNoAssociations()
        {
            return this.GetCtbExcecaoParametrosTipoNoAssociations();
        }
    }
}
