/*
 * Exposes flat, association-free query views over the note log, NFS note, NFS event and NFS log
 * tables, mapping each entity row column by column into a view type. Each Get...NoAssociations
 * query may run a manual authorization check, keyed on the current operation name and on the
 * shared IsSecure flag, before returning a deferred IQueryable over ObjectContext. The GetJson
 * variants have no check of their own and only delegate to the matching Get method. Once IsSecure
 * is set on an instance, later queries on that instance skip the manual check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Authentication;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using System.Web.Configuration;
using Beltaro.Data;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
         /// <summary>
         /// HasSideEffects = true makes WCF RIA Services accept this query through POST, while the
         /// GetJson variants declare false.
         /// </summary>
         [Query(HasSideEffects = true)]
         [MidNotaNfeLogQueryCustomAuthorization]
         [MidNotaNfeLogQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfeLog> GetMidNotaNfeLogNoAssociations()
        {
    	   	   // IsSecure is shared by every query on this service instance, so one successful
    	   	   // check here also lets later queries on the same instance through.
    	   	   if((!this.IsSecure)) {
    	   	       if((
    	   	                   (this.AuthorizationContext == null) 
    	   	                   || ((this.ServiceContext == null) 
    	   	                   || ((this.ServiceContext.Operation == null) 
    	   	                   || (",GetMidNotaNfeLogNoAssociations,GetJsonMidNotaNfeLogNoAssociations,".Contains((",".Insert(1, this.ServiceContext.Operation.Name) + ",")) == false))))) {
    	   	           // Calls the Auto attribute's Authorize directly with this service, because
    	   	           // the attribute on this method does not apply when the call comes from
    	   	           // another operation.
    	   	           AuthorizationResult ce__authorizationResult = new MidNotaNfeLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
    	   	           if((ce__authorizationResult != AuthorizationResult.Allowed)) {
    	   	               // Any result other than Allowed stops the query before any IQueryable
    	   	               // is built, and the client receives the result's error message.
    	   	               throw new DomainException(ce__authorizationResult.ErrorMessage);
    	   	           }
    	   	           // The flag is set only after a successful check, so a failed check leaves
    	   	           // later calls still guarded.
    	   	           this.IsSecure = true;
    	   	       }
    	   	   }
    	   	   
            // Select is deferred: nothing runs until the caller enumerates, and the projection is
            // translated into the database query, so further client filters compose into the same
            // SQL.
            return this.ObjectContext.MID_NOTA_NFE_LOG.Select(entity0 => new MidNotaNfeLog
            {
        		             CodStatus = entity0.COD_STATUS
        		            ,CodStatusNota = entity0.COD_STATUS_NOTA
        		            ,DataEnvioEmail = entity0.DATA_ENVIO_EMAIL
        		            ,DataEnvioMov = entity0.DATA_ENVIO_MOV
        		            ,DataLote = entity0.DATA_LOTE
        		            ,DataRetornoEmail = entity0.DATA_RETORNO_EMAIL
        		            ,DataRetornoMov = entity0.DATA_RETORNO_MOV
        		            ,DescrStatus = entity0.DESCR_STATUS
        		            ,DescrStatusNota = entity0.DESCR_STATUS_NOTA
        		            ,Email = entity0.EMAIL
        		            ,IdNotaCcFk = entity0.ID_NOTA_CC_FK
        		            ,IdNotaFk = entity0.ID_NOTA_FK
        		            ,IdNotaNfeLog = entity0.ID_NOTA_NFE_LOG
        		            ,IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK
        		            ,NrRecibo = entity0.NR_RECIBO
        		            ,Obs = entity0.OBS
        		            ,QtdeEnvio = entity0.QTDE_ENVIO
        		            ,XmlLote = entity0.XML_LOTE
        		            ,XmlRetorno = entity0.XML_RETORNO
            });
        }
		  
         /// <summary>
         /// Marked without side effects and carrying the same authorization attributes, this
         /// variant reuses the Get query unchanged.
         /// </summary>
         [Query(HasSideEffects = false)]
         [MidNotaNfsQueryCustomAuthorization]
         [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfs> GetJsonMidNotaNfsNoAssociations()
        {
            // When the operation is GetJsonMidNotaNfsNoAssociations, its name is in the callee's
            // list, so the manual check inside is skipped.
            return GetMidNotaNfsNoAssociations();
        }

         [Query(HasSideEffects = true)]
         [MidNotaNfsQueryCustomAuthorization]
         [MidNotaNfsQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfs> GetMidNotaNfsNoAssociations()
        {
    	   	   // Same guard as the log query, scoped to this entity's pair of operation names.
    	   	   if((!this.IsSecure)) {
    	   	       if((
    	   	                   (this.AuthorizationContext == null) 
    	   	                   || ((this.ServiceContext == null) 
    	   	                   || ((this.ServiceContext.Operation == null) 
    	   	                   || (",GetMidNotaNfsNoAssociations,GetJsonMidNotaNfsNoAssociations,".Contains((",".Insert(1, this.ServiceContext.Operation.Name) + ",")) == false))))) {
    	   	           AuthorizationResult ce__authorizationResult = new MidNotaNfsQueryCustomAuthorizationAutoAttribute().Authorize(this);
    	   	           if((ce__authorizationResult != AuthorizationResult.Allowed)) {
    	   	               throw new DomainException(ce__authorizationResult.ErrorMessage);
    	   	           }
    	   	           this.IsSecure = true;
    	   	       }
    	   	   }
    	   	   
            // The explicit casts convert these columns to the nullable types of the view
            // properties inside the expression tree, so the conversion happens in the translated
            // query.
            return this.ObjectContext.MID_NOTA_NFS.Select(entity0 => new MidNotaNfs
            {
        		             DataHoraRecepcao = ((DateTime?)(entity0.DATA_HORA_RECEPCAO))
        		            ,DataHoraRetorno = entity0.DATA_HORA_RETORNO
        		            ,IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK
        		            ,IdNota = entity0.ID_NOTA
        		            ,LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL
        		            ,LxStatusNota = entity0.LX_STATUS_NOTA
        		            ,NfCnpjTerceiro = entity0.NF_CNPJ_TERCEIRO
        		            ,NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO
        		            ,NfEmissao = entity0.NF_EMISSAO
        		            ,NfNumero = ((long?)(entity0.NF_NUMERO))
        		            ,NfNumeroNfe = ((int?)(entity0.NF_NUMERO_NFE))
        		            ,NfSerie = entity0.NF_SERIE
        		            ,Protocolo = entity0.PROTOCOLO
        		            ,XmlRecebido = entity0.XML_RECEBIDO
            });
        }
		  
         [Query(HasSideEffects = false)]
         [MidNotaNfsEventoQueryCustomAuthorization]
         [MidNotaNfsEventoQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsEvento> GetJsonMidNotaNfsEventoNoAssociations()
        {
            // Delegates to the Get query, whose name list includes this operation, so no second
            // manual check runs for direct calls.
            return GetMidNotaNfsEventoNoAssociations();
        }

         [Query(HasSideEffects = true)]
         [MidNotaNfsEventoQueryCustomAuthorization]
         [MidNotaNfsEventoQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsEvento> GetMidNotaNfsEventoNoAssociations()
        {
    	   	   if((!this.IsSecure)) {
    	   	       if((
    	   	                   (this.AuthorizationContext == null) 
    	   	                   || ((this.ServiceContext == null) 
    	   	                   || ((this.ServiceContext.Operation == null) 
    	   	                   || (",GetMidNotaNfsEventoNoAssociations,GetJsonMidNotaNfsEventoNoAssociations,".Contains((",".Insert(1, this.ServiceContext.Operation.Name) + ",")) == false))))) {
    	   	           // Uses the event-specific Auto attribute, so event queries follow their own
    	   	           // authorization rules.
    	   	           AuthorizationResult ce__authorizationResult = new MidNotaNfsEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
    	   	           if((ce__authorizationResult != AuthorizationResult.Allowed)) {
    	   	               throw new DomainException(ce__authorizationResult.ErrorMessage);
    	   	           }
    	   	           this.IsSecure = true;
    	   	       }
    	   	   }
    	   	   
            // Only four columns are projected, and no related rows are loaded.
            return this.ObjectContext.MID_NOTA_NFS_EVENTO.Select(entity0 => new MidNotaNfsEvento
            {
        		             IdNota = entity0.ID_NOTA
        		            ,IdServicoDetalhe = entity0.ID_SERVICO_DETALHE
        		            ,ProtocoloEvento = entity0.PROTOCOLO_EVENTO
        		            ,XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
            });
        }
		  
         [Query(HasSideEffects = false)]
         [MidNotaNfsLogQueryCustomAuthorization]
         [MidNotaNfsLogQueryCustomAuthorizationAuto]
        public IQueryable<Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaNfsLog> GetJsonMidNotaNfsLogNoAssociations()
        {
            // Delegates to GetMidNotaNfsLogNoAssociations, so its authorization and projection
            // apply here.
            return GetMidNotaNfsLogNoAssociations();
        }
    }
}
