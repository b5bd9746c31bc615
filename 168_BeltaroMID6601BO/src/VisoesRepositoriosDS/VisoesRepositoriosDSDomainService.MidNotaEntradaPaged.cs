/*
 * Serves paged, filtered reads of incoming-invoice rows and their event rows. Each paged query
 * follows the same steps: an optional inline authorization check, then filters deserialized from a
 * string and turned into a parameterized entity-SQL predicate, then a fixed sort, a projection and
 * Skip/Take. The Json-named methods only forward their arguments to the matching paged method. The
 * IsSecure flag is shared across calls on the same service instance, so a check that passes once
 * is not repeated.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using Beltaro.MID6601.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    
    
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region "Queries"
		
        /// <summary>
        /// Returns a deferred query and does not execute it; the rows are only read when the caller
        /// enumerates the result.
        /// </summary>
        [QueryAttribute(HasSideEffects=true)]
        [MidNotaEntradaQueryCustomAuthorization()]
        [MidNotaEntradaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntrada> GetPagedMidNotaEntrada(string serializedEntitySearch, int skip, int take)
        {
            if((IsSecure == false))
            {
                // The comma-wrapped lookup matches whole operation names only, so a name that
                // merely contains "GetPagedMidNotaEntrada" as a substring does not match. When the
                // current operation is this method or its Json variant, the inline check is
                // skipped. When the context or the operation is null, the check runs.
                if(((((AuthorizationContext == null) 
                            || (ServiceContext == null)) 
                            || (ServiceContext.Operation == null)) 
                            || (",GetPagedMidNotaEntrada,GetJsonPagedMidNotaEntrada,".Contains(("," + (ServiceContext.Operation.Name + ",")))) == false))
                {
                    AuthorizationResult authorizationResult = new MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Because the flag stays set, any further paged call on this instance skips
                    // its own inline check.
                    IsSecure = true;
                }
            }
            // A null or empty string gives an empty filter list, which produces no predicate
            // further down.
            List<EntitySearch> lstEntitySearch = ((serializedEntitySearch.IsNullOrEmpty() == true) ? new List<EntitySearch>() : SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string searchExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> listParameter = new List<System.Data.Objects.ObjectParameter>();
            // Field names from the search list are mapped against the MidNotaEntrada type before
            // the predicate is built. The true argument is passed through as is.
            List<EntitySearch> lstEntitySearchTranslate = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(MidNotaEntrada), true);
            // Appends the predicate text to searchExpression and its values to listParameter,
            // naming the row "it".
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchTranslate, ref searchExpression, listParameter, "", "it");
            if(searchExpression.IsNullOrEmpty())
            {
                // With no filters, a literal true predicate lets the Where call still run and
                // match every row.
                searchExpression = "true";
            }
            // Ordering must come before Skip so that pages are stable and LINQ to Entities accepts
            // the Skip. For example, skip 20 and take 10 return the 21st to 30th rows by ID_NOTA
            // that match the filter. The projection copies each column into a MidNotaEntrada.
            IQueryable<MidNotaEntrada> midNotaEntrada = ObjectContext.MID_NOTA_ENTRADA.Where(searchExpression, listParameter.ToArray()).OrderBy(entity0 => entity0.ID_NOTA).Select(entity0 => new MidNotaEntrada {
                ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA,
                CodStatus = entity0.COD_STATUS,
                DataHoraAutorizacao = entity0.DATA_HORA_AUTORIZACAO,
                DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                DataHoraContingencia = entity0.DATA_HORA_CONTINGENCIA,
                DataHoraRecepcao = entity0.DATA_HORA_RECEPCAO,
                DataHoraRetorno = entity0.DATA_HORA_RETORNO,
                DescrStatus = entity0.DESCR_STATUS,
                DigestValue = entity0.DIGEST_VALUE,
                IdCadastroDestinatarioFk = entity0.ID_CADASTRO_DESTINATARIO_FK,
                IdGpeconFk = entity0.ID_GPECON_FK,
                IdNota = entity0.ID_NOTA,
                JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA,
                LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL,
                LxStatusNota = entity0.LX_STATUS_NOTA,
                NfCnpjTerceiro = entity0.NF_CNPJ_TERCEIRO,
                NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO,
                NfEmissao = entity0.NF_EMISSAO,
                NfNumero = entity0.NF_NUMERO,
                NfSerie = entity0.NF_SERIE,
                ProtocoloAutorizacao = entity0.PROTOCOLO_AUTORIZACAO,
                ProtocoloCancelamento = entity0.PROTOCOLO_CANCELAMENTO,
                XmlRecebido = entity0.XML_RECEBIDO
            }).Skip(skip).Take(take);
            return midNotaEntrada;
        }

        /// <summary>
        /// Marked without side effects, while the paged method it calls is marked with them.
        /// Because its name is in the paged method's list, that method skips its inline check when
        /// reached through here.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [MidNotaEntradaEventoQueryCustomAuthorization()]
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntradaEvento> GetJsonPagedMidNotaEntradaEvento(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNotaEntradaEvento(serializedEntitySearch, skip, take);
        }

        [QueryAttribute(HasSideEffects=true)]
        [MidNotaEntradaEventoQueryCustomAuthorization()]
        [MidNotaEntradaEventoQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaEntradaEvento> GetPagedMidNotaEntradaEvento(string serializedEntitySearch, int skip, int take)
        {
            // The same guard as the invoice query, keyed to the event operation names and the
            // event authorization attribute.
            if((IsSecure == false))
            {
                if(((((AuthorizationContext == null) 
                            || (ServiceContext == null)) 
                            || (ServiceContext.Operation == null)) 
                            || (",GetPagedMidNotaEntradaEvento,GetJsonPagedMidNotaEntradaEvento,".Contains(("," + (ServiceContext.Operation.Name + ",")))) == false))
                {
                    AuthorizationResult authorizationResult = new MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if((authorizationResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            List<EntitySearch> lstEntitySearch = ((serializedEntitySearch.IsNullOrEmpty() == true) ? new List<EntitySearch>() : SerializationManager< List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string searchExpression = string.Empty;
            List<System.Data.Objects.ObjectParameter> listParameter = new List<System.Data.Objects.ObjectParameter>();
            // Field names are mapped against MidNotaEntradaEvento, so filters refer to the event
            // type's fields.
            List<EntitySearch> lstEntitySearchTranslate = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(MidNotaEntradaEvento), true);
            ObjectContextExtensions.GetEntityQueryExpression(lstEntitySearchTranslate, ref searchExpression, listParameter, "", "it");
            if(searchExpression.IsNullOrEmpty())
            {
                searchExpression = "true";
            }
            // Sorting by ID_NOTA and then ID_SERVICO_DETALHE gives a full order even when several
            // events share one invoice, so no row repeats or drops between pages.
            IQueryable<MidNotaEntradaEvento> midNotaEntradaEvento = ObjectContext.MID_NOTA_ENTRADA_EVENTO.Where(searchExpression, listParameter.ToArray()).OrderBy(entity0 => entity0.ID_NOTA).ThenBy(entity0 => entity0.ID_SERVICO_DETALHE).Select(entity0 => new MidNotaEntradaEvento {
                IdNota = entity0.ID_NOTA,
                IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
                ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
                XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
            }).Skip(skip).Take(take);
            return midNotaEntradaEvento;
        }

        /// <summary>
        /// Forwards its arguments unchanged to GetPagedMidNotaEntradaLog and returns that query as
        /// is.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [MidNotaEntradaLogQueryCustomAuthorizationAuto()]
        [MidNotaEntradaLogQueryCustomAuthorization()]
        public IQueryable<MidNotaEntradaLog> GetJsonPagedMidNotaEntradaLog(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNotaEntradaLog(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Forwards its arguments unchanged to GetPagedMidNotaNfe, which adds no filtering or
        /// paging of its own.
        /// </summary>
        [QueryAttribute(HasSideEffects=false)]
        [MidNotaNfeQueryCustomAuthorization()]
        [MidNotaNfeQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfe> GetJsonPagedMidNotaNfe(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMidNotaNfe(serializedEntitySearch, skip, take);
        }
		
        #endregion
    }
}
