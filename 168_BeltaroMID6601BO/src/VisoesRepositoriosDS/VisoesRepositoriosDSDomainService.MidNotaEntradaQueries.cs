/*
 * Serves read queries for incoming notes, their events, logs and NFe records as part of a partial
 * RIA domain service over the MID6601 entity context. The two main queries first run a hand-coded
 * authorization check when they are reached from some other operation, then project entity columns
 * into new DTO objects. The Json-prefixed queries only forward to the matching plain query. The
 * IsSecure flag is shared state: once it is set, later calls on the same instance skip the
 * hand-coded check.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // Implements application logic using the MID6601 context.
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
		//Sobrescrita do GetMidNotaEntradas(); usando projeção para desabilitar a carga dos valores Byte[] das colunas de cada Nota de entrada
		//e otimizar o desempenho
		[Query(IsDefault = false, HasSideEffects = true)]
		[MidNotaEntradaQueryCustomAuthorization]
		[MidNotaEntradaQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaEntrada> GetMidNotaEntrada()
		{
			// IsSecure is shared with the other queries of this class, so one successful check
			// here also lets the later checks on this instance be skipped.
			if (!IsSecure)
			{
				if (this.AuthorizationContext != null
				&& this.ServiceContext != null
				&& this.ServiceContext.Operation != null)
				{
					// Wrapping the operation name in commas makes only whole names match. For
					// example, "GetMidNotaEntrada" becomes ",GetMidNotaEntrada," and is found, so
					// the manual check is skipped. "GetMidNota" becomes ",GetMidNota," and is not
					// found, so the auto attribute is evaluated by hand.
					if (!(",GetMidNotaEntrada,GetJsonMidNotaEntrada,").Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						AuthorizationResult result = new Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaEntradaQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if (result != AuthorizationResult.Allowed)
						{
							// A denied result stops the query with the attribute's message before
							// any data is read.
							throw new DomainException(result.ErrorMessage);
						}
						// The flag is set only after an Allowed result, so a failed check leaves
						// later calls still subject to authorization.
						IsSecure = true;
					}
				}
			}

			// The query is returned unexecuted, so client-side filters and paging compose into one
			// database query. Only the listed columns are selected, and any column left out stays
			// at its default in the DTO.
			return from entity0 in ObjectContext.MID_NOTA_ENTRADA
				   select new MidNotaEntrada()
				   {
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
				   };
		}

		
		//Sobrescrita do GetMidNotaEntradaEventos(); usando projeção para desabilitar a carga dos valores Byte[] das colunas de cada Nota de entrada
		//e otimizar o desempenho
		[Query(IsDefault = false, HasSideEffects = false)]
		[MidNotaEntradaEventoQueryCustomAuthorization]
		[MidNotaEntradaEventoQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaEntradaEvento> GetJsonMidNotaEntradaEvento()
		{
			// When the running operation is GetJsonMidNotaEntradaEvento, its name is in the skip
			// list, so this forwarding call does not re-run the auto check.
			return this.GetMidNotaEntradaEvento();
		}
		
		[MidNotaEntradaEventoQueryCustomAuthorization]
		[Query(IsDefault = false, HasSideEffects = true)]
		[MidNotaEntradaEventoQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEvento()
		{
			// This follows the same pattern as GetMidNotaEntrada, with its own skip list and
			// attribute.
			if (!IsSecure)
			{
				if (this.AuthorizationContext != null
				&& this.ServiceContext != null
				&& this.ServiceContext.Operation != null)
				{
					if (!(",GetMidNotaEntradaEvento,GetJsonMidNotaEntradaEvento,").Contains("," + this.ServiceContext.Operation.Name + ","))
					{
						AuthorizationResult result = new Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
						if (result != AuthorizationResult.Allowed)
						{
							throw new DomainException(result.ErrorMessage);
						}
						IsSecure = true;
					}
				}
			}

			// The projection selects only these four event columns into new DTOs.
			return from entity0 in ObjectContext.MID_NOTA_ENTRADA_EVENTO
				   select new MidNotaEntradaEvento()
				   {
						IdNota = entity0.ID_NOTA, 
						IdServicoDetalhe = entity0.ID_SERVICO_DETALHE, 
						ProtocoloEvento = entity0.PROTOCOLO_EVENTO, 
						XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
				   };
		}


		[Query(IsDefault = false, HasSideEffects = false)]
		[MidNotaEntradaLogQueryCustomAuthorization]
		[MidNotaEntradaLogQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaEntradaLog> GetJsonMidNotaEntradaLog()
		{
			// This returns the log query unchanged and adds no check of its own beyond the
			// attributes above.
			return this.GetMidNotaEntradaLog();
		}

		
		[Query(IsDefault = false, HasSideEffects = false)]
		[MidNotaNfeQueryCustomAuthorization]
		[MidNotaNfeQueryCustomAuthorizationAuto]
		public IQueryable<MidNotaNfe> GetJsonMidNotaNfe()
		{
			// This returns the NFe query unchanged, so any filtering comes from GetMidNotaNfe or
			// the caller.
			return this.GetMidNotaNfe();
		}
	}
}
