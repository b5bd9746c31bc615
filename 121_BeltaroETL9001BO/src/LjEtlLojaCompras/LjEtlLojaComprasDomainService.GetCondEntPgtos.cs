/*
 * Provides two client-callable queries over stored payment-condition data. GetCondEntPgtos maps
 * each COND_ENT_PGTOS row to a CondEntPgtos object after an authorization gate, and the IsSecure
 * flag lets later calls on the same service instance skip that gate. The JSON query hands its work
 * to GetCondEntPgtosNoAssociations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9503.EDM;


namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {
        [CondEntPgtosQueryCustomAuthorizationAutoAttribute()]
        [CondEntPgtosQueryCustomAuthorization]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<CondEntPgtos> GetCondEntPgtos()
        {
            // The comma-wrapped list makes only exact operation names match: under an operation
            // named GetJsonCondEntPgtosNoAssociations, ",GetJsonCondEntPgtosNoAssociations," is
            // not found in the list, so the check runs. It also runs when the authorization or
            // service context is null.
            if (!IsSecure && (AuthorizationContext is null || ServiceContext is null || ServiceContext.Operation is null || !",GetCondEntPgtos,GetJsonCondEntPgtos,".Contains($",{ServiceContext.Operation.Name},")))
            {
                // The attribute is built and evaluated by hand because, when this method is
                // reached under another operation's name, its own authorization attributes do not
                // gate that call.
                var authResult = new CondEntPgtosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);
                // Setting the flag skips this check for any later query on this instance.
                IsSecure = true;
            }
            // The projection is only built here and runs when enumerated, so filters the caller
            // adds are applied in the database query.
            var query = ObjectContext.COND_ENT_PGTOS.Select(entity0 => new CondEntPgtos
            {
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
            return query;
        }

        /// <summary>
        /// With HasSideEffects false, RIA Services allows this query to be sent over GET, unlike
        /// GetCondEntPgtos.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [CondEntPgtosQueryCustomAuthorization]
        [CondEntPgtosQueryCustomAuthorizationAuto]
        public IQueryable<CondEntPgtos> GetJsonCondEntPgtosNoAssociations()
        {
            return GetCondEntPgtosNoAssociations();
        }
    }
}
