/*
 * Exposes read queries that project the MID_NOTA_NFE and MID_NOTA_NFE_EVENTO entity sets into flat
 * MidNotaNfe and MidNotaNfeEvento objects with no related entities loaded. Each base query first
 * runs an inline authorization step that shares the instance's IsSecure flag, then returns a
 * deferred IQueryable. The Json-prefixed methods add no logic of their own and just return the
 * matching base query, so callers get the same check and projection under either name.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	using Beltaro.Data;
	using Beltaro.MID6601.EDM;
	using System;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	
	public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>,IDataServiceContext
    {
		[ MidNotaNfeQueryCustomAuthorizationAuto]
		[MidNotaNfeQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaNfe> GetMidNotaNfeNoAssociations()
		{
			#region MidNotaNfeQueryCustomAuthorizationAuto
			// IsSecure lives on the service instance, so once any check in this class has passed,
			// later queries on the same instance skip the inline authorization entirely.
			if (!this.IsSecure)
			{
				// Wrapping the operation name in commas makes each list entry match exactly: for
				// Operation.Name "GetMidNotaNfeNoAssociations" the probe
				// ",GetMidNotaNfeNoAssociations," is found and the manual check is skipped, while
				// a fragment such as "MidNotaNfe" never matches. A null authorization context,
				// service context or operation always forces the manual check.
				if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidNotaNfeNoAssociations,GetJsonMidNotaNfeNoAssociations,".Contains(String.Concat(",",this.ServiceContext.Operation.Name,","))))  )
				{
					// The attribute is constructed and called directly with this service as its
					// argument; any result other than Allowed aborts the query with the result's
					// message as a DomainException.
					var authResult = new MidNotaNfeQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					// Reached only after a successful check, because a failure throws first.
					this.IsSecure = true;
				}
			}
			#endregion MidNotaNfeQueryCustomAuthorizationAuto
			// Only the projection is built here; no rows are read until the caller enumerates the
			// result, so filters the caller adds are composed into the same database query.
			var result = (from entity0 in this.ObjectContext.MID_NOTA_NFE select new MidNotaNfe()
			{ 
				ArquivoRecebido = entity0.ARQUIVO_RECEBIDO, 
				ChaveAcessoMid = entity0.CHAVE_ACESSO_MID, 
				ChaveAcessoRecebida = entity0.CHAVE_ACESSO_RECEBIDA, 
				CodStatus = entity0.COD_STATUS, 
				DataHoraAutorizacao = entity0.DATA_HORA_AUTORIZACAO, 
				DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO, 
				DataHoraContingencia = entity0.DATA_HORA_CONTINGENCIA, 
				DataHoraDenegada = entity0.DATA_HORA_DENEGADA, 
				DataHoraInutilizacao = entity0.DATA_HORA_INUTILIZACAO, 
				DataHoraRecepcao = entity0.DATA_HORA_RECEPCAO, 
				DataHoraRetorno = entity0.DATA_HORA_RETORNO, 
				DescrStatus = entity0.DESCR_STATUS, 
				IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK, 
				IdGpeconFk = entity0.ID_GPECON_FK, 
				IdNota = entity0.ID_NOTA, 
				IndicaCancelada = entity0.INDICA_CANCELADA, 
				IndicaMigracao = entity0.INDICA_MIGRACAO, 
				JustificativaContingencia = entity0.JUSTIFICATIVA_CONTINGENCIA, 
				LxStatusHubfiscal = entity0.LX_STATUS_HUBFISCAL, 
				LxStatusNota = entity0.LX_STATUS_NOTA, 
				LxTipoAutorizacao = entity0.LX_TIPO_AUTORIZACAO, 
				NfEmailTerceiro = entity0.NF_EMAIL_TERCEIRO, 
				NfEmissao = entity0.NF_EMISSAO, 
				NfNumero = entity0.NF_NUMERO, 
				NfNumeroFinal = entity0.NF_NUMERO_FINAL, 
				NfSerie = entity0.NF_SERIE, 
				ProtocoloAutorizacao = entity0.PROTOCOLO_AUTORIZACAO, 
				ProtocoloCancelamento = entity0.PROTOCOLO_CANCELAMENTO, 
				ProtocoloContingencia = entity0.PROTOCOLO_CONTINGENCIA, 
				ProtocoloDenegada = entity0.PROTOCOLO_DENEGADA, 
				ProtocoloInutilizacao = entity0.PROTOCOLO_INUTILIZACAO, 
				XmlDistribuicao = entity0.XML_DISTRIBUICAO, 
				XmlRecebido = entity0.XML_RECEBIDO
			});
			return result;
		}

		[ MidNotaNfeEventoQueryCustomAuthorizationAuto]
		[MidNotaNfeEventoQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		public IQueryable<MidNotaNfeEvento> GetJsonMidNotaNfeEventoNoAssociations()
		{
			return this.GetMidNotaNfeEventoNoAssociations();
		}

		[ MidNotaNfeEventoQueryCustomAuthorization]
		[MidNotaNfeEventoQueryCustomAuthorizationAuto]
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoNoAssociations()
		{
			#region MidNotaNfeEventoQueryCustomAuthorizationAuto
			if (!this.IsSecure)
			{
				// Same exact comma-delimited name match as the note query, keyed to the two event
				// operation names.
				if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidNotaNfeEventoNoAssociations,GetJsonMidNotaNfeEventoNoAssociations,".Contains(String.Concat(",",this.ServiceContext.Operation.Name,","))))  )
				{
					var authResult = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}
			#endregion MidNotaNfeEventoQueryCustomAuthorizationAuto
			// Only four columns are copied; any other MidNotaNfeEvento members keep their default
			// values.
			var result = (from entity0 in this.ObjectContext.MID_NOTA_NFE_EVENTO select new MidNotaNfeEvento()
			{ 
				IdNota = entity0.ID_NOTA, 
				IdServicoDetalhe = entity0.ID_SERVICO_DETALHE, 
				ProtocoloEvento = entity0.PROTOCOLO_EVENTO, 
				XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
			});
			return result;
		}

		[MidNotaNfeLogQueryCustomAuthorization]
		[Query(HasSideEffects = false)]
		[MidNotaNfeLogQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfeLog> GetJsonMidNotaNfeLogNoAssociations()
		{
			// Returns the base log query unchanged, adding no filter or check of its own.
			return this.GetMidNotaNfeLogNoAssociations();
		}

		} }
