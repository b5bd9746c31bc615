/*
 * Two read queries for this domain service. The first checks authorization once per service
 * instance, using the shared IsSecure flag, and then projects each row of the
 * VW_LJ_ENT_FISCAL_IMPOSTO view into a flat VwLjEntFiscalImposto object. The second returns
 * GetLjEntFiscal under a separate operation name.
 */
namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;

    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, Beltaro.Data.IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [VwLjEntFiscalImpostoQueryCustomAuthorizationAuto]
        [VwLjEntFiscalImpostoQueryCustomAuthorization]
        public IQueryable<VwLjEntFiscalImposto> GetVwLjEntFiscalImpostoNoAssociations()
        {
            if (!this.IsSecure)
            {
                // The comma-wrapped list matches whole operation names only: for example,
                // ",GetVwLjEntFiscalImpostoNoAssociations," is found, but a partial name such as
                // ",GetVwLjEnt," is not. The explicit check runs when a context is missing or the
                // current operation is not one of the two listed.
                if ((null == this.AuthorizationContext) || (null == this.ServiceContext) || (null == this.ServiceContext.Operation) || !(",GetVwLjEntFiscalImpostoNoAssociations,GetJsonVwLjEntFiscalImpostoNoAssociations,".Contains(("," + this.ServiceContext.Operation.Name + ","))))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new Beltaro.ETL9001.BO.LjEtlEntradas2.VwLjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A refusal stops the query with the result's message and leaves IsSecure
                        // false, so the next call checks again.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    // Once this is set, later calls on the same instance skip the whole check.
                    this.IsSecure = true;
                }
            }
            // Only the query is built here; the view is read when the caller enumerates it.
            return ((IQueryable<VwLjEntFiscalImposto>)(from entity0 in this.ObjectContext.VW_LJ_ENT_FISCAL_IMPOSTO
            select new VwLjEntFiscalImposto
            {
                AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
                AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
                BaseImpostoEspelho = entity0.BASE_IMPOSTO_ESPELHO,
                IdImposto = entity0.ID_IMPOSTO,
                Incidencia = entity0.INCIDENCIA,
                ItemImpressao = entity0.ITEM_IMPRESSAO,
                NfEntrada = entity0.NF_ENTRADA,
                NomeClifor = entity0.NOME_CLIFOR,
                SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                TaxaImpostoEspelho = entity0.TAXA_IMPOSTO_ESPELHO,
                ValorImpostoEspelho = entity0.VALOR_IMPOSTO_ESPELHO
            }));
        }

        [Query(HasSideEffects = false)]
        [LjEntFiscalQueryCustomAuthorizationAuto]
        [LjEntFiscalQueryCustomAuthorization]
        public IQueryable<LjEntFiscal> GetJsonLjEntFiscal()
        {
            // Returns exactly what GetLjEntFiscal builds, unchanged, so any change there also
            // changes this operation.
            return this.GetLjEntFiscal();
        }
    }
}
