/*
 * Builds a query of reduction records, each carrying its payment, non-fiscal, totalizer and
 * managerial child lists, projected from the DbContext's LJV_ECF_REDUCAO set. A custom
 * authorization check guards the query, and it shares state with the rest of the service through
 * the IsSecure flag. Once a check passes, IsSecure stays true, so later calls on the same service
 * instance skip the check. The query is built but not run here.
 */
namespace SolsaDex.BV.LjvEtlEcfReducao
{
    using System.Linq;


    public partial class LjvEtlEcfReducaoDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Query method for <see cref="SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao" /> entities.
        /// </summary>
        [LjvEcfReducaoQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public global::System.Linq.IQueryable<SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao> GetLjvEcfReducao()
        {
            // Starts as null and is only assigned by the projection below, after authorization has
            // passed.
            global::System.Linq.IQueryable<SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao> query = default(global::System.Linq.IQueryable<SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao>);
            // The check here runs only while IsSecure is false and the call is not the named
            // operation with an AuthorizationContext. For example, with IsSecure false, a non-null
            // AuthorizationContext and operation name "GetLjvEcfReducao", it is skipped. When
            // another operation calls this method, the name differs, so the check runs.
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null)
                        || ((this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "GetLjvEcfReducao"))))))
            {
                // A fresh attribute instance evaluates this service directly, so the same rule as
                // the method's attribute is applied on this path.
                global::System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvEcfReducaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    // Any result other than Allowed ends the call with its error message, before
                    // any query is built.
                    throw new global::System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                }
                // Nothing in this method resets the flag, so one successful check covers every
                // later call on this instance.
                this.IsSecure = true;
            }
            // Each child's IdEcfReducao is read through its navigation back to the parent row, not
            // from a key column on the child. The nested Selects make the child lists part of the
            // same expression.
            query = ((global::System.Linq.IQueryable<SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao>)(this.DbContext.LJV_ECF_REDUCAO.Select(entity0 => new SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducao
            {
                CcfCancelado = entity0.CCF_CANCELADO,
                CooFinal = entity0.COO_FINAL,
                CooInicial = entity0.COO_INICIAL,
                Cro = entity0.CRO,
                DataMovimento = entity0.DATA_MOVIMENTO,
                GnfCancelado = entity0.GNF_CANCELADO,
                GtFinal = entity0.GT_FINAL,
                GtInicial = entity0.GT_INICIAL,
                IdEcfReducao = entity0.ID_ECF_REDUCAO,
                LxOrigemMovimento = entity0.LX_ORIGEM_MOVIMENTO,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                Obs = entity0.OBS,
                ValorVendaBruta = entity0.VALOR_VENDA_BRUTA,
                ValorVendaLiquida = entity0.VALOR_VENDA_LIQUIDA,
                LjvEcfReducaoPgtoList = entity0.LJV_ECF_REDUCAO_PGTO_LISTA.Select(entity1 => new SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoPgto
                {
                    DescPgto = entity1.DESC_PGTO,
                    IdEcfReducao = entity1.LJV_ECF_REDUCAO.ID_ECF_REDUCAO,
                    IdReducaoPgto = entity1.ID_REDUCAO_PGTO,
                    SeqPgto = entity1.SEQ_PGTO,
                    ValorPgto = entity1.VALOR_PGTO,
                }),
                LjvEcfReducaoNaoFiscalList = entity0.LJV_ECF_REDUCAO_NAO_FISCAL_LISTA.Select(entity1 => new SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoNaoFiscal
                {
                    ContadorNaoFiscal = entity1.CONTADOR_NAO_FISCAL,
                    DescNaoFiscal = entity1.DESC_NAO_FISCAL,
                    IdEcfReducao = entity1.LJV_ECF_REDUCAO.ID_ECF_REDUCAO,
                    IdReducaoNaoFiscal = entity1.ID_REDUCAO_NAO_FISCAL,
                    IndicaSaida = entity1.INDICA_SAIDA,
                    SeqNaoFiscal = entity1.SEQ_NAO_FISCAL,
                    ValorNaoFiscal = entity1.VALOR_NAO_FISCAL,
                }),
                LjvEcfReducaoTotalizadorList = entity0.LJV_ECF_REDUCAO_TOTALIZADOR_LISTA.Select(entity1 => new SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoTotalizador
                {
                    AliquotaImposto = entity1.ALIQUOTA_IMPOSTO,
                    IdEcfReducao = entity1.LJV_ECF_REDUCAO.ID_ECF_REDUCAO,
                    IdImposto = entity1.ID_IMPOSTO,
                    IdReducaoTotalizador = entity1.ID_REDUCAO_TOTALIZADOR,
                    LegendaTotalizador = entity1.LEGENDA_TOTALIZADOR,
                    SeqTotalizador = entity1.SEQ_TOTALIZADOR,
                    ValorTotalizador = entity1.VALOR_TOTALIZADOR,
                }),
                LjvEcfReducaoGerencialList = entity0.LJV_ECF_REDUCAO_GERENCIAL_LISTA.Select(entity1 => new SolsaDex.BV.LjvEtlEcfReducao.LjvEcfReducaoGerencial
                {
                    ContadorGerencial = entity1.CONTADOR_GERENCIAL,
                    DescGerencial = entity1.DESC_GERENCIAL,
                    IdEcfReducao = entity1.LJV_ECF_REDUCAO.ID_ECF_REDUCAO,
                    IdReducaoGerencial = entity1.ID_REDUCAO_GERENCIAL,
                    SeqGerencial = entity1.SEQ_GERENCIAL,
                }),
            })));
            // The returned query is still unexecuted, so callers can compose further operators
            // before it is enumerated.
            return query;
        }
    }
}
