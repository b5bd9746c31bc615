/*
 * Exposes LOJA_CONTROLE_FISCAL_TARIFAS rows to clients as LojaControleFiscalTarifas objects
 * through a queryable projection. Each JSON-named query only forwards to its counterpart, so both
 * return identical data and differ just in their attributes. Nothing runs against the database
 * until the returned query is enumerated.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9522.EDM;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    [DomainIdentifier("ProcessorOverviewLjEtlLojaControleFiscalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    [LjEtlLojaControleFiscalDomainServiceCustomAuthorization]
    public partial class LjEtlLojaControleFiscalDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {
        #region LojaControleFiscalTarifas
        /// <summary>
        /// HasSideEffects = false lets the framework serve this query over HTTP GET, while the
        /// delegated query's true demands POST, so this wrapper gives a GET entry point to the same
        /// data.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaControleFiscalTarifasQueryCustomAuthorization]
        public IQueryable<LojaControleFiscalTarifas> GetJsonLojaControleFiscalTarifas()
        {
            // Changes to filtering or mapping belong in the delegated method; this one adds none.
            return this.GetLojaControleFiscalTarifas();
        }

        [Query(HasSideEffects = true)]
        [LojaControleFiscalTarifasQueryCustomAuthorization]
        public IQueryable<LojaControleFiscalTarifas> GetLojaControleFiscalTarifas()
        {
            // Select only builds a deferred projection, so filters, sorting and paging sent by the
            // client compose onto it and execute as one database query. The casts make the four
            // totals come through as nullable decimals.
            return this.ObjectContext.LOJA_CONTROLE_FISCAL_TARIFAS.Select(entity0 => new LojaControleFiscalTarifas()
            {
                CfInicial = entity0.CF_INICIAL,
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataFiscal = entity0.DATA_FISCAL,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Ecf = entity0.ECF,
                IdEquipamento = entity0.ID_EQUIPAMENTO,
                IdImposto = entity0.ID_IMPOSTO,
                LegendaTarifa = entity0.LEGENDA_TARIFA,
                PerTarifa = entity0.PER_TARIFA,
                SerieNf = entity0.SERIE_NF,
                Terminal = entity0.TERMINAL,
                TotalTarifa = (System.Decimal?)entity0.TOTAL_TARIFA,
                TotalTarifaEcf = (System.Decimal?)entity0.TOTAL_TARIFA_ECF,
                ValorImposto = entity0.VALOR_IMPOSTO,
                ValorIsento = (System.Decimal?)entity0.VALOR_ISENTO,
                ValorOutros = (System.Decimal?)entity0.VALOR_OUTROS
            });
        }
        #endregion
        #region LojaControleFiscal
        [Query(HasSideEffects = false)]
        [LojaControleFiscalQueryCustomAuthorization]
        public IQueryable<LojaControleFiscal> GetJsonLojaControleFiscalNoAssociations()
        {
            // Same forwarding pattern: the result matches the delegated query exactly, only the
            // side-effect flag differs.
            return this.GetLojaControleFiscalNoAssociations();
        }
        #endregion
    }

}
