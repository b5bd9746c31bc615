/*
 * Exposes three query sets as IQueryable projections of their entity tables: movement e-mail
 * records, lot-delete records and inbound notes. The two non-JSON getters run the same guard
 * before building their query. If IsSecure is not yet set and the current operation is not one of
 * that method's own listed names, the guard calls the matching auto-authorization attribute
 * directly, throws on refusal and then sets IsSecure. Each JSON getter shown has no body of its
 * own and returns its non-JSON getter's query.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Business.Tools;
    using System.Data.Objects;
    using System.Transactions;
    
    // Implements application logic using the MID6601 context.
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Exibe dados do Movimento.
        /// </summary>
        /// <returns>Lista das entidades filtradas.</returns>
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmail()
        {
            #region Validação de Segurança

            AuthorizationResult t;

            // Once IsSecure is true, every later call on this service object skips the whole
            // check, so the order of calls decides whether the attribute runs.
            if (!this.IsSecure)
            {

                // The operation name is wrapped in commas before the search so that only whole
                // names match. For example, "GetJsonMidNotaLoteMovEmail" becomes
                // ",GetJsonMidNotaLoteMovEmail," and is found, while "GetMidNota" becomes
                // ",GetMidNota," and is not. A null context or null operation also forces the
                // direct check.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidNotaLoteMovEmail,GetJsonMidNotaLoteMovEmail,"
                        .Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Prevenir Stack Over Flow
                    // na primeiro passo da pilha
                    t = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws a DomainException with that result's
                    // message, so no query is returned and IsSecure stays false.
                    if (t != AuthorizationResult.Allowed)
                        throw new DomainException(t.ErrorMessage);


                    // Prevenir Stack Over Flow
                    // nãoo primeiro passo da pilha
                    this.IsSecure = true;
                }
            }

            #endregion 
            // The Select builds the query but does not run it. Each row is copied field by field
            // into the DTO when the caller enumerates the result or adds more operators to it.
            // Adding a column to the DTO needs a matching line here.
            return this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL
                                    .Select(entity0 => new MidNotaLoteMovEmail
                                                       {
                                                           DataEnvio = entity0.DATA_ENVIO,
                                                           DataRetorno = entity0.DATA_RETORNO,
                                                           EmailEnvio = entity0.EMAIL_ENVIO,
                                                           IdGpeconFk = entity0.ID_GPECON_FK,
                                                           IdNotaCcFk = entity0.ID_NOTA_CC_FK,
                                                           IdNotaFk = entity0.ID_NOTA_FK,
                                                           IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK,
                                                           IdNotaLoteMovEmail = entity0.ID_NOTA_LOTE_MOV_EMAIL,
                                                           IdNotaLoteMovFk = entity0.ID_NOTA_LOTE_MOV_FK,
                                                           IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
                                                           LxStatusEmail = entity0.LX_STATUS_EMAIL,
                                                           Obs = entity0.OBS
                                                       });
        }

        /// <summary>
        /// Obtém as notas que serão apagadas
        /// </summary>
        /// <returns>Lista das entidades filtradas.</returns>
        [MidNotaLoteDeleteQueryCustomAuthorization]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDelete()
        {
            // Returns GetMidNotaLoteDelete's query unchanged, so both endpoints share one guard
            // and one projection. When the call comes in as GetJsonMidNotaLoteDelete, that name is
            // in the guard's list, so the direct attribute check is skipped.
            return this.GetMidNotaLoteDelete();
        }

        /// <summary>
        /// Obtém o registro que será apagadas
        /// </summary>
        [MidNotaLoteDeleteQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [MidNotaLoteDeleteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDelete()
        {
            #region Validação de Segurança

            AuthorizationResult t;

            if (!this.IsSecure)
            {

                // Same comma-delimited whole-name match as the movement e-mail guard, here with
                // the two delete operation names.
                if (this.AuthorizationContext == null ||
                    this.ServiceContext == null ||
                    this.ServiceContext.Operation == null ||
                    !",GetMidNotaLoteDelete,GetJsonMidNotaLoteDelete,"
                        .Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Prevenir Stack Over Flow
                    // na primeiro passo da pilha
                    t = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // A refusal throws before IsSecure is set, so the next call on this object
                    // runs the check again.
                    if (t != AuthorizationResult.Allowed)
                        throw new DomainException(t.ErrorMessage);


                    // Prevenir Stack Over Flow
                    // nãoo primeiro passo da pilha
                    this.IsSecure = true;
                }
            }

            #endregion 
            // The query is deferred in the same way as the movement e-mail query. IndicaProcesso
            // is copied as stored, and this query applies no filter on it.
            return this.ObjectContext.MID_NOTA_LOTE_DELETE
                                    .Select(entity0 => new MidNotaLoteDelete
                                                       {
                                                           IdNotaFk = entity0.ID_NOTA_FK,
                                                           IdNotaLoteDelete = entity0.ID_NOTA_LOTE_DELETE,
                                                           IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK,
                                                           IdNotaLoteMovEmailFk = entity0.ID_NOTA_LOTE_MOV_EMAIL_FK,
                                                           IdNotaLoteMovFk = entity0.ID_NOTA_LOTE_MOV_FK,
                                                           IndicaProcesso = entity0.INDICA_PROCESSO
                                                       });
        }
        /// <summary>
        /// Exibe dados das notas de entrada.
        /// </summary>
        /// <returns>Lista das entidades filtradas.</returns>
        [Query(HasSideEffects = false)]
        [MidNotaEntradaQueryCustomAuthorization]
        [MidNotaEntradaQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaEntrada> GetJsonMidNotaEntrada()
        {
            // Delegates to GetMidNotaEntrada, so this JSON endpoint returns that method's query,
            // checks included.
            return this.GetMidNotaEntrada();
        }

    }
}
