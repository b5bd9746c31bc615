/*
 * Exposes the COND_ENT_PGTOS table as a query that returns one CondEntPgtos object per row, after
 * an authorization check that runs at most once per service instance. The IsSecure flag is the
 * shared state: once the check passes, later calls on the same instance skip it. A second query
 * declared with HasSideEffects = false passes its call straight to GetCondEntPgtosNoAssociations.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Transactions;
    using Beltaro.POS9508.EDM;
    using Beltaro.Data;


    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [CondEntPgtosQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        public IQueryable<CondEntPgtos> GetCondEntPgtos()
        {
            #region Base Authorization

            // Once an earlier call on this instance has passed the check, IsSecure is true and the
            // whole check is skipped.
            if (!this.IsSecure)
            {
                // The list and the name are both wrapped in commas so only a whole name matches:
                // "GetCondEntPgtos" becomes ",GetCondEntPgtos,", which is found, while "Get"
                // becomes ",Get,", which is not. The explicit check runs when any context is
                // missing or the operation is not one of the two listed.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || !",GetCondEntPgtos,GetJsonCondEntPgtos,".Contains(("," + this.ServiceContext.Operation.Name) + ","))
                {
                    AuthorizationResult result = new CondEntPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query and reports that result's
                        // error message.
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }

            #endregion


            // The projection is built into the IQueryable, so nothing is read until the caller
            // enumerates it; the twelve Parcela and Porcentagem pairs are copied column by column.
            return ObjectContext.COND_ENT_PGTOS.Select(entity0 => new CondEntPgtos {
                CondicaoEspecial = entity0.CONDICAO_ESPECIAL,
                CondicaoPgto = entity0.CONDICAO_PGTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DescCondPgto = entity0.DESC_COND_PGTO,
                ExclusivoBeltaro = entity0.EXCLUSIVO_BELTARO,
                NumeroParcelas = entity0.NUMERO_PARCELAS,
                Parcela1 = entity0.PARCELA_1,
                Parcela10 = entity0.PARCELA_10,
                Parcela11 = entity0.PARCELA_11,
                Parcela12 = entity0.PARCELA_12,
                Parcela2 = entity0.PARCELA_2,
                Parcela3 = entity0.PARCELA_3,
                Parcela4 = entity0.PARCELA_4,
                Parcela5 = entity0.PARCELA_5,
                Parcela6 = entity0.PARCELA_6,
                Parcela7 = entity0.PARCELA_7,
                Parcela8 = entity0.PARCELA_8,
                Parcela9 = entity0.PARCELA_9,
                Porcentagem1 = entity0.PORCENTAGEM_1,
                Porcentagem10 = entity0.PORCENTAGEM_10,
                Porcentagem11 = entity0.PORCENTAGEM_11,
                Porcentagem12 = entity0.PORCENTAGEM_12,
                Porcentagem2 = entity0.PORCENTAGEM_2,
                Porcentagem3 = entity0.PORCENTAGEM_3,
                Porcentagem4 = entity0.PORCENTAGEM_4,
                Porcentagem5 = entity0.PORCENTAGEM_5,
                Porcentagem6 = entity0.PORCENTAGEM_6,
                Porcentagem7 = entity0.PORCENTAGEM_7,
                Porcentagem8 = entity0.PORCENTAGEM_8,
                Porcentagem9 = entity0.PORCENTAGEM_9,
                TipoCondicao = entity0.TIPO_CONDICAO
            });
        }

        [Query(HasSideEffects = false)]
        [CondEntPgtosQueryCustomAuthorization()]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        public IQueryable<CondEntPgtos> GetJsonCondEntPgtosNoAssociations()
        {
            // Applies no check of its own beyond its attributes and returns whatever
            // GetCondEntPgtosNoAssociations yields.
            return this.GetCondEntPgtosNoAssociations();
        }
    }
}
#pragma warning restore 1591
