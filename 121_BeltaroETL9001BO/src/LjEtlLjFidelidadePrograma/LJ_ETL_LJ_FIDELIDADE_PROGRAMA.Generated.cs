/*
 * Exposes read-only queries over the loyalty-programme and points tables of the POS9531 object
 * context, projecting each row into a flat DTO. Each Get method first decides whether to run its
 * Auto authorization attribute by hand, throws a DomainException if that attribute does not allow
 * the call, and sets the shared IsSecure flag so later calls on the same service instance skip the
 * check. The Json methods just delegate to their plain counterparts. Queries are returned as
 * deferred IQueryable objects, so the database is hit only when the caller enumerates them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.POS9531.EDM;


// Implements application logic using the POS9531 context.
namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    public partial class LjEtlLjFidelidadeProgramaDomainService
    {
        /// <summary>
        /// DomainService Query method
        /// </summary>
        [LjFidelidadePontoQueryCustomAuthorizationAuto()]
        [LjFidelidadePontoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<LjFidelidadePonto> GetLjFidelidadePonto()
        {
            AuthorizationResult results;

            if (!this.IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is not one of the two names listed. For example, operation
                // GetLjFidelidadePonto becomes ",GetLjFidelidadePonto," and is found, so no manual
                // check runs. The surrounding commas stop partial matches:
                // ",GetLjFidelidadePonto," is not a substring of
                // ",GetLjFidelidadePontoNoAssociations,".
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjFidelidadePonto,GetJsonLjFidelidadePonto,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    // The attribute is created and evaluated directly against this service
                    // instance, not through the framework's attribute pipeline.
                    results = new LjFidelidadePontoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (results != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    // IsSecure is shared by every query method in this class, so once one check
                    // passes, later calls on this instance bypass all checks.
                    this.IsSecure = true;
                }
            }

            // No ordering is applied, so row order is whatever the database returns.
            IQueryable<LjFidelidadePonto> result = from entity0 in this.ObjectContext.LJ_FIDELIDADE_PONTO
            select new LjFidelidadePonto()
            {
                CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataUltMovtoPontuacao = entity0.DATA_ULT_MOVTO_PONTUACAO,
                DataUltMovtoResgate = entity0.DATA_ULT_MOVTO_RESGATE,
                FilialUltMovtoPontuacao = entity0.FILIAL_ULT_MOVTO_PONTUACAO,
                FilialUltMovtoResgate = entity0.FILIAL_ULT_MOVTO_RESGATE,
                SaldoIxrano = entity0.SALDO_IXRANO
            };
            return result;
        }

        /// <summary>
        /// DomainService Query method
        /// </summary>
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        [LjFidelidadeProgramaQueryCustomAuthorization()]
        public IQueryable<LjFidelidadePrograma> GetJsonLjFidelidadeProgramaNoAssociations()
        {
            // When called through this operation, the inner method sees the Json name in its
            // allowed list, so its manual check is skipped. It differs from the wrapped method
            // only in HasSideEffects.
            return this.GetLjFidelidadeProgramaNoAssociations();
        }

        /// <summary>
        /// DomainService Query method
        /// </summary>
        [LjFidelidadeProgramaQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto()]
        public IQueryable<LjFidelidadePrograma> GetLjFidelidadeProgramaNoAssociations()
        {
            AuthorizationResult results;

            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjFidelidadeProgramaNoAssociations,GetJsonLjFidelidadeProgramaNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    results = new LjFidelidadeProgramaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (results != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Rows are ordered by DATA_PARA_TRANSFERENCIA before projection, so callers receive
            // programmes sorted by that date.
            IQueryable<LjFidelidadePrograma> result = from entity0 in this.ObjectContext.LJ_FIDELIDADE_PROGRAMA.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA)
            select new LjFidelidadePrograma()
            {
                // FiltroRep holds a column=value filter string. StringConvert takes a nullable
                // decimal, hence the cast. It returns a right-justified, space-padded string, so
                // Trim is needed: code 7 yields "COD_FIDELIDADE_PROGRAMA=7".
                CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                DataFimPontuacao = entity0.DATA_FIM_PONTUACAO,
                DataFimResgate = entity0.DATA_FIM_RESGATE,
                DataInicioPontuacao = entity0.DATA_INICIO_PONTUACAO,
                DataInicioResgate = entity0.DATA_INICIO_RESGATE,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescPrograma = entity0.DESC_PROGRAMA,
                FormulaPontuacao = entity0.FORMULA_PONTUACAO,
                FormulaResgate = entity0.FORMULA_RESGATE,
                LxTipoResgate = entity0.LX_TIPO_RESGATE,
                QtdeDiasExpiraIxrano = entity0.QTDE_DIAS_EXPIRA_IXRANO,
                QtdeMultiploResgate = entity0.QTDE_MULTIPLO_RESGATE,
                ReciboConcessao = entity0.RECIBO_CONCESSAO,
                ReciboResgate = entity0.RECIBO_RESGATE,
                SaldoMinimoResgate = entity0.SALDO_MINIMO_RESGATE,
                FiltroRep = "COD_FIDELIDADE_PROGRAMA=" + SqlFunctions.StringConvert((Nullable<Decimal>)(Decimal)entity0.COD_FIDELIDADE_PROGRAMA).Trim(),
                TabelaRep = "LJ_FIDELIDADE_PROGRAMA"
            };
            // OnSearching receives the query by reference, so the value returned is whatever
            // result holds after this call.
            LjFidelidadePrograma.OnSearching(ref result, true, null);
            return result;
        }

        /// <summary>
        /// DomainService Query method
        /// </summary>
        [LjFidelidadePontoQueryCustomAuthorizationAuto()]
        [LjFidelidadePontoQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjFidelidadePonto> GetJsonLjFidelidadePontoNoAssociations()
        {
            // Delegates so the same authorization and projection apply. The Json name is in the
            // inner method's list, which skips the manual check.
            return this.GetLjFidelidadePontoNoAssociations();
        }

        /// <summary>
        /// DomainService Query method
        /// </summary>
        [LjFidelidadePontoQueryCustomAuthorizationAuto()]
        [LjFidelidadePontoQueryCustomAuthorization()]
        [Query(HasSideEffects=true)]
        public IQueryable<LjFidelidadePonto> GetLjFidelidadePontoNoAssociations()
        {
            AuthorizationResult results;

            if (!this.IsSecure)
            {
                // Same gating as the other methods, but the list names only the NoAssociations
                // pair. This means a call made while operation GetLjFidelidadePonto is current
                // still runs this check, unless IsSecure is already set.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLjFidelidadePontoNoAssociations,GetJsonLjFidelidadePontoNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    results = new LjFidelidadePontoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (results != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(results.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            // Same projection as GetLjFidelidadePonto, with no ordering and no OnSearching hook
            // applied.
            IQueryable<LjFidelidadePonto> result = from entity0 in this.ObjectContext.LJ_FIDELIDADE_PONTO
            select new LjFidelidadePonto()
            {
                CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataUltMovtoPontuacao = entity0.DATA_ULT_MOVTO_PONTUACAO,
                DataUltMovtoResgate = entity0.DATA_ULT_MOVTO_RESGATE,
                FilialUltMovtoPontuacao = entity0.FILIAL_ULT_MOVTO_PONTUACAO,
                FilialUltMovtoResgate = entity0.FILIAL_ULT_MOVTO_RESGATE,
                SaldoIxrano = entity0.SALDO_IXRANO
            };
            return result;
        }

        /// <summary>
        /// DomainService Query method
        /// </summary>
        [LjEtlRepositorioQueryCustomAuthorization()]
        [LjEtlRepositorioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<LjEtlRepositorio> GetJsonLjEtlRepositorio()
        {
            // Relies entirely on GetLjEtlRepositorio for authorization and projection. This method
            // only adds the side-effect-free query marking.
            return this.GetLjEtlRepositorio();
        }
    }
}
