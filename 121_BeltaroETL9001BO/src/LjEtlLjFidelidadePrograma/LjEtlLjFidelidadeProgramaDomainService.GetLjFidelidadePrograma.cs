/*
 * Builds a query of loyalty-program rows, ordered by DATA_PARA_TRANSFERENCIA, with each program's
 * point rows nested inside, and exposes it through domain-service query operations. Before the
 * query is built, GetLjFidelidadePrograma may run the automatic authorization attribute by hand.
 * It records a pass in IsSecure, so later calls on the same service instance skip that check. The
 * built query goes to LjFidelidadePrograma.OnSearching by ref, so the hook can replace it before
 * it is returned. The JSON point operation only forwards to GetLjFidelidadePonto.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using EF = Beltaro.POS9531.EDM;

    [LjEtlLjFidelidadeProgramaDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LjEtlLjFidelidadeProgramaDomainService
    {
        /// <summary>
        /// Recupera a consulta de LjFidelidadePrograma.
        /// </summary>
        /// <returns>Consulta de LjFidelidadePrograma.</returns>
        [Query(HasSideEffects = true)]
        [LjFidelidadeProgramaQueryCustomAuthorization]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto]
        public IQueryable<LjFidelidadePrograma> GetLjFidelidadePrograma()
        {
            // Custom Rules
            if (!IsSecure)
            {
                // Wrapping both the list and the operation name in commas makes the match exact,
                // so a name that only contains one of the listed names still gets the check. When
                // the operation is this query or its JSON variant, the method's own authorization
                // attributes apply instead. If any context is null, the check runs.
                if (
                        !((AuthorizationContext != null) &&
                        (ServiceContext != null) &&
                        (ServiceContext.Operation != null) &&
                        ((",GetLjFidelidadePrograma,GetJsonLjFidelidadePrograma,").Contains("," + ServiceContext.Operation.Name + ",")))
                    )
                {
                    // The attribute's Authorize is called directly with this service as its
                    // argument, so the check runs even when the framework has not applied the
                    // method attributes for the current operation.
                    AuthorizationResult auto = (new LjFidelidadeProgramaQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    // Any result other than Allowed is treated as a denial.
                    if (auto != AuthorizationResult.Allowed)
                    {
                        // Throwing here stops the method before the query is built, and the
                        // result's message is passed to the caller.
                        throw new DomainException(auto.ErrorMessage);
                    }
                    else
                    {
                        // Once this is set, the outer IsSecure test fails on later calls to this
                        // instance, so the check runs at most once per instance.
                        this.IsSecure = true;
                    }
                }
            }

            // Nothing runs against the database yet, because this is a deferred LINQ-to-Entities
            // expression. For code 12, StringConvert yields a space-padded string, and Trim turns
            // FiltroRep into "COD_FIDELIDADE_PROGRAMA=12". A program with no matching
            // LJ_FIDELIDADE_PONTO rows gets an empty LjFidelidadePontoList.
            var query = this.ObjectContext.LJ_FIDELIDADE_PROGRAMA.OrderBy(entity0 => entity0.DATA_PARA_TRANSFERENCIA).Select(entity0 => new LjFidelidadePrograma() { CodFidelidadePrograma = entity0.COD_FIDELIDADE_PROGRAMA, DataFimPontuacao = entity0.DATA_FIM_PONTUACAO, DataFimResgate = entity0.DATA_FIM_RESGATE, DataInicioPontuacao = entity0.DATA_INICIO_PONTUACAO, DataInicioResgate = entity0.DATA_INICIO_RESGATE, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DescPrograma = entity0.DESC_PROGRAMA, FormulaPontuacao = entity0.FORMULA_PONTUACAO, FormulaResgate = entity0.FORMULA_RESGATE, LxTipoResgate = entity0.LX_TIPO_RESGATE, QtdeDiasExpiraIxrano = entity0.QTDE_DIAS_EXPIRA_IXRANO, QtdeMultiploResgate = entity0.QTDE_MULTIPLO_RESGATE, ReciboConcessao = entity0.RECIBO_CONCESSAO, ReciboResgate = entity0.RECIBO_RESGATE, SaldoMinimoResgate = entity0.SALDO_MINIMO_RESGATE, FiltroRep = "COD_FIDELIDADE_PROGRAMA=" + SqlFunctions.StringConvert((decimal ?)entity0.COD_FIDELIDADE_PROGRAMA).Trim(), TabelaRep = "LJ_FIDELIDADE_PROGRAMA", LjFidelidadePontoList = this.ObjectContext.LJ_FIDELIDADE_PONTO.Where(entity1 => entity1.COD_FIDELIDADE_PROGRAMA == entity0.COD_FIDELIDADE_PROGRAMA).Select(entity1 => new LjFidelidadePonto() { CodFidelidadePrograma = entity1.COD_FIDELIDADE_PROGRAMA, CodigoCliente = entity1.CODIGO_CLIENTE, DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA, DataUltMovtoPontuacao = entity1.DATA_ULT_MOVTO_PONTUACAO, DataUltMovtoResgate = entity1.DATA_ULT_MOVTO_RESGATE, FilialUltMovtoPontuacao = entity1.FILIAL_ULT_MOVTO_PONTUACAO, FilialUltMovtoResgate = entity1.FILIAL_ULT_MOVTO_RESGATE, SaldoIxrano = entity1.SALDO_IXRANO }) });

            // Custom Logic
            LjFidelidadePrograma.OnSearching(ref query, false, new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>());

            // Because the query is returned unexecuted, any further query operators are composed
            // into the same database query.
            return query;
        }

        /// <summary>
        /// Recupera a consulta de LjFidelidadePonto.
        /// </summary>
        /// <returns>Consulta de LjFidelidadePonto.</returns>
        [Query(HasSideEffects = false)]
        [LjFidelidadePontoQueryCustomAuthorization]
        [LjFidelidadePontoQueryCustomAuthorizationAuto]
        public IQueryable<LjFidelidadePonto> GetJsonLjFidelidadePonto()
        {
            // This returns exactly what GetLjFidelidadePonto returns, with this method's own
            // authorization attributes attached to this entry point.
            return GetLjFidelidadePonto();
        }
    }
}
