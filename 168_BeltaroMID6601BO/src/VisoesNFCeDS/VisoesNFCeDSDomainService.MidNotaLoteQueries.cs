/*
 * Exposes query operations that build read-only views by projecting or joining the queryables of
 * other domain services. Each query that builds a view first runs the same inline authorization
 * guard. It then creates child domain services with the current Headers and IsSecure flag, takes
 * their NoAssociations queryables and shapes the rows into the view type. The GetJson methods only
 * forward to a matching query, and for the guards shown the wrapper's name is in the guard's list.
 * The projections and joins are not run here: each method returns a composed query for the caller
 * to enumerate.
 */
using Beltaro.MID6601.BO.MidServidorDS;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
	public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Classe que representará a tabela virtual de Servidor IIS.
		/// </summary>
		/// <returns>Retorna um objeto do tipo IQueryable do resultado da query.</returns>
		[MidServidorIISQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		[MidServidorIISQueryCustomAuthorizationAuto()]
		public IQueryable<MidServidorIIS> GetMidServidorIISNoAssociations()
		{

			//Regra de segurança do tipo Authorization da entidade MidServidorIIS
			if (!IsSecure)
			{
				//Checa se a operação atual é passível de autorização personalizada
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidServidorIISNoAssociations,GetJsonMidServidorIISNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					// Reached only while IsSecure is false and either a context is missing or the
					// running operation is not one of the two listed names. Wrapping the name in
					// commas makes the match exact: an operation named GetMidServidorIIS gives
					// ",GetMidServidorIIS,", which is not found, so the check runs. The attribute
					// is created directly here, not read from the method.
					AuthorizationResult MidServidorIIS_AuthorizationResult = new MidServidorIISQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (MidServidorIIS_AuthorizationResult != AuthorizationResult.Allowed)
					{
						// Any result other than Allowed stops the query before any child service
						// is created, and the result's ErrorMessage becomes the exception text.
						throw new DomainException(MidServidorIIS_AuthorizationResult.ErrorMessage);
					}
					// Marks this instance as authorized, so any later guard on it skips its check,
					// and the flag is copied into the child service below.
					this.IsSecure = true;
				}
			}

			// The child service gets the same Headers and the IsSecure value decided above.
			MidServidorDSDomainService MidServidor_Domain = new MidServidorDSDomainService(Headers) { IsSecure = this.IsSecure };

			// Source rows for the projection; each MidServidor becomes one MidServidorIIS, so the
			// result has exactly as many rows as this queryable.
			IQueryable<MidServidor> MidServidor_Rep1 = MidServidor_Domain.GetMidServidorNoAssociations();

			IQueryable<MidServidorIIS> MidServidorIIS_lResult;


			// Builds the projection as part of the query instead of loading rows. Fields are
			// copied one to one by name, and any MidServidorIIS property not listed keeps its
			// default.
			MidServidorIIS_lResult = MidServidor_Rep1.Select(MidServidor_Rep2 => new MidServidorIIS
			{
				IdServidor = MidServidor_Rep2.IdServidor, 
				LxTipoServidor = MidServidor_Rep2.LxTipoServidor, 
				ProxyDominioUsuario = MidServidor_Rep2.ProxyDominioUsuario, 
				ProxyIndicaUsuarioFixo = MidServidor_Rep2.ProxyIndicaUsuarioFixo, 
				ProxyPorta = MidServidor_Rep2.ProxyPorta, 
				ProxySenhaUsuario = MidServidor_Rep2.ProxySenhaUsuario, 
				ProxyServidor = MidServidor_Rep2.ProxyServidor, 
				ProxyUsuario = MidServidor_Rep2.ProxyUsuario, 
				ProxyUtiliza = MidServidor_Rep2.ProxyUtiliza, 
				Servidor = MidServidor_Rep2.Servidor
			}
			);

			// Passed by ref, so OnSearching may replace the query, and the method returns whatever
			// the variable holds after the call. This is the only query in the file that goes
			// through such a hook.
			MidServidorIIS.OnSearching(ref MidServidorIIS_lResult, true, null);

			return MidServidorIIS_lResult;

		}


		/// <returns>Retorna um objeto do tipo IEnumerable do resultado da query.</returns> 
		[Query(HasSideEffects = false)]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
		public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetJsonMidNotaNFCeLoteMovEmailSelection()
		{
			// Returns the same query typed as IEnumerable. When
			// GetJsonMidNotaNFCeLoteMovEmailSelection is the running operation, its name is in the
			// callee's list, so the inline guard there does not call Authorize.
			return GetMidNotaNFCeLoteMovEmailSelection();
		}

		/// <summary>
		/// Classe que retorna o resultado de nota movimento email lote da nota.
		/// </summary>
		/// <returns>Retorna um objeto do tipo IQueryable do resultado da query.</returns>
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelection()
		{

			//Regra de segurança do tipo Authorization da entidade MidNotaNFCeLoteMovEmailSelection
			if (!IsSecure)
			{
				//Checa se a operação atual é passível de autorização personalizada
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNFCeLoteMovEmailSelection,GetJsonMidNotaNFCeLoteMovEmailSelection,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					// Same guard as above, with the list naming this query and its GetJson
					// wrapper.
					AuthorizationResult MidNotaNFCeLoteMovEmailSelection_AuthorizationResult = new MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (MidNotaNFCeLoteMovEmailSelection_AuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(MidNotaNFCeLoteMovEmailSelection_AuthorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}

			// Both child services receive this service's Headers and IsSecure flag.
			Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService MidNotaLoteMovEmail_Domain = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(Headers) { IsSecure = this.IsSecure };
			// The second service is given the GetEDM() result of the first, tying both queryables
			// used in the join below to that one object rather than to two separate ones.
			Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService MidNotaNfc_Domain = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService(MidNotaLoteMovEmail_Domain.GetEDM(), Headers) { IsSecure = this.IsSecure };

			IQueryable<Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> MidNotaLoteMovEmail_Rep1 = MidNotaLoteMovEmail_Domain.GetMidNotaLoteMovEmailNoAssociations();
			IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc> MidNotaNfc_Rep1 = MidNotaNfc_Domain.GetMidNotaNfcNoAssociations();

			IQueryable<MidNotaNFCeLoteMovEmailSelection> MidNotaNFCeLoteMovEmailSelection_lResult;


			// Inner join on IdNota: email rows with no matching nota row are dropped, and each
			// email row of a nota gives its own result row. For example, nota 10 with two email
			// rows and one nota row yields two rows, both with the same IdCadastro and each with
			// its own DataEnvio and LxStatusEmail.
			MidNotaNFCeLoteMovEmailSelection_lResult = MidNotaLoteMovEmail_Rep1.Join(MidNotaNfc_Rep1, MidNotaLoteMovEmail_Rep2 => MidNotaLoteMovEmail_Rep2.IdNota, MidNotaNfc_Rep2 => MidNotaNfc_Rep2.IdNota, (MidNotaLoteMovEmail_Rep2, MidNotaNfc_Rep2) => new MidNotaNFCeLoteMovEmailSelection
			{
				DataEnvio = MidNotaLoteMovEmail_Rep2.DataEnvio, 
				IdCadastro = MidNotaNfc_Rep2.IdCadastro, 
				IdNota = MidNotaLoteMovEmail_Rep2.IdNota, 
				LxStatusEmail = MidNotaLoteMovEmail_Rep2.LxStatusEmail
			}
			);

			// The join has not run yet; it runs when the caller enumerates the query or composes
			// it further.
			return MidNotaNFCeLoteMovEmailSelection_lResult;

		}

		/// <returns>Retorna um objeto do tipo IEnumerable do resultado da query.</returns> 
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
		public IEnumerable<MidNotaNFCeLoteMovEmailSelection> GetJsonMidNotaNFCeLoteMovEmailSelectionNoAssociations()
		{
			// Forwards to the NoAssociations query, whose list contains this wrapper's name, so
			// that query's inline guard skips Authorize when this wrapper is the running
			// operation.
			return GetMidNotaNFCeLoteMovEmailSelectionNoAssociations();
		}

		/// <returns>Retorna um objeto do tipo IQueryable do resultado da query.</returns>
		[Query(HasSideEffects = true)]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorization()]
		[MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaNFCeLoteMovEmailSelection> GetMidNotaNFCeLoteMovEmailSelectionNoAssociations()
		{

			//Regra de segurança do tipo Authorization da entidade MidNotaNFCeLoteMovEmailSelection
			if (!IsSecure)
			{
				//Checa se a operação atual é passível de autorização personalizada
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNFCeLoteMovEmailSelectionNoAssociations,GetJsonMidNotaNFCeLoteMovEmailSelectionNoAssociations,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					// Identical to the guard in GetMidNotaNFCeLoteMovEmailSelection apart from the
					// name list, which holds only the NoAssociations pair. Running
					// GetMidNotaNFCeLoteMovEmailSelection as the operation therefore does not
					// exempt this method from the check.
					AuthorizationResult MidNotaNFCeLoteMovEmailSelection_AuthorizationResult = new MidNotaNFCeLoteMovEmailSelectionQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (MidNotaNFCeLoteMovEmailSelection_AuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(MidNotaNFCeLoteMovEmailSelection_AuthorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}

			// From here on the query is built exactly as in GetMidNotaNFCeLoteMovEmailSelection,
			// sharing the EDM between the two child services, so the two methods return the same
			// rows.
			Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService MidNotaLoteMovEmail_Domain = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(Headers) { IsSecure = this.IsSecure };
			Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService MidNotaNfc_Domain = new Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcDSDomainService(MidNotaLoteMovEmail_Domain.GetEDM(), Headers) { IsSecure = this.IsSecure };

			IQueryable<Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail> MidNotaLoteMovEmail_Rep1 = MidNotaLoteMovEmail_Domain.GetMidNotaLoteMovEmailNoAssociations();
			IQueryable<Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc> MidNotaNfc_Rep1 = MidNotaNfc_Domain.GetMidNotaNfcNoAssociations();

			IQueryable<MidNotaNFCeLoteMovEmailSelection> MidNotaNFCeLoteMovEmailSelection_lResult;


			MidNotaNFCeLoteMovEmailSelection_lResult = MidNotaLoteMovEmail_Rep1.Join(MidNotaNfc_Rep1, MidNotaLoteMovEmail_Rep2 => MidNotaLoteMovEmail_Rep2.IdNota, MidNotaNfc_Rep2 => MidNotaNfc_Rep2.IdNota, (MidNotaLoteMovEmail_Rep2, MidNotaNfc_Rep2) => new MidNotaNFCeLoteMovEmailSelection
			{
				DataEnvio = MidNotaLoteMovEmail_Rep2.DataEnvio, 
				IdCadastro = MidNotaNfc_Rep2.IdCadastro, 
				IdNota = MidNotaLoteMovEmail_Rep2.IdNota, 
				LxStatusEmail = MidNotaLoteMovEmail_Rep2.LxStatusEmail
			}
			);

			return MidNotaNFCeLoteMovEmailSelection_lResult;

		}


		/// <returns>Retorna um objeto do tipo IQueryable do resultado da query.</returns>
		[MidNotaLoteToLogQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		[MidNotaLoteToLogQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaLoteToLog> GetJsonMidNotaLoteToLog()
		{
			// Forwards to GetMidNotaLoteToLog and keeps the IQueryable type, unlike the selection
			// wrappers above, which return IEnumerable.
			return GetMidNotaLoteToLog();
		}


		/// <returns>Retorna um objeto do tipo IQueryable do resultado da query.</returns> 
		[MidNotaLoteToLogQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		[MidNotaLoteToLogQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaLoteToLog> GetJsonMidNotaLoteToLogNoAssociations()
		{
			// Forwards to GetMidNotaLoteToLogNoAssociations and does no check of its own in the
			// body.
			return GetMidNotaLoteToLogNoAssociations();
		}

		/// <returns>Retorna um objeto do tipo IQueryable do resultado da query.</returns>
		[Query(HasSideEffects = false)]
		[MidNotaLoteDeleteQueryCustomAuthorization()]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDelete()
		{
			// Forwards to GetMidNotaLoteDelete, whose guard list includes this wrapper's name.
			return GetMidNotaLoteDelete();
		}


		/// <summary>
		/// Classe para consulta e exibição de lote de nota referente a deleção e warnings atualizados do Nfce
		/// </summary>
		/// <returns>Retorna um objeto do tipo IQueryable do resultado da query.</returns>
		[MidNotaLoteDeleteQueryCustomAuthorization()]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDelete()
		{

			//Regra de segurança do tipo Authorization da entidade MidNotaLoteDelete
			if (!IsSecure)
			{
				//Checa se a operação atual é passível de autorização personalizada
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLoteDelete,GetJsonMidNotaLoteDelete,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					// Same guard pattern, scoped to GetMidNotaLoteDelete and
					// GetJsonMidNotaLoteDelete.
					AuthorizationResult MidNotaLoteDelete_AuthorizationResult = new MidNotaLoteDeleteQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (MidNotaLoteDelete_AuthorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(MidNotaLoteDelete_AuthorizationResult.ErrorMessage);
					}
					this.IsSecure = true;
				}
			}

			// A single child service supplies the rows, so no EDM needs to be shared here.
			Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService MidNotaLoteDelete_Domain = new Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDeleteDSDomainService(Headers) { IsSecure = this.IsSecure };

			IQueryable<Beltaro.MID6601.BO.MidNotaLoteDeleteDS.MidNotaLoteDelete> MidNotaLoteDelete_Rep1 = MidNotaLoteDelete_Domain.GetMidNotaLoteDeleteNoAssociations();

			IQueryable<MidNotaLoteDelete> MidNotaLoteDelete_lResult;


			// One-to-one projection of the six fields; the row count equals the child query's
			// count.
			MidNotaLoteDelete_lResult = MidNotaLoteDelete_Rep1.Select(MidNotaLoteDelete_Rep2 => new MidNotaLoteDelete
			{
				IdNota = MidNotaLoteDelete_Rep2.IdNota, 
				IdNotaLote = MidNotaLoteDelete_Rep2.IdNotaLote, 
				IdNotaLoteDelete = MidNotaLoteDelete_Rep2.IdNotaLoteDelete, 
				IdNotaLoteMov = MidNotaLoteDelete_Rep2.IdNotaLoteMov, 
				IdNotaLoteMovEmail = MidNotaLoteDelete_Rep2.IdNotaLoteMovEmail, 
				IndicaProcesso = MidNotaLoteDelete_Rep2.IndicaProcesso
			}
			);

			return MidNotaLoteDelete_lResult;

		}

		/// <returns>Retorna um objeto do tipo IQueryable do resultado da query.</returns> 
		[Query(HasSideEffects = false)]
		[MidNotaLoteDeleteQueryCustomAuthorization()]
		[MidNotaLoteDeleteQueryCustomAuthorizationAuto()]
		public IQueryable<MidNotaLoteDelete> GetJsonMidNotaLoteDeleteNoAssociations()
		{
			// Forwards to GetMidNotaLoteDeleteNoAssociations. The name list in
			// GetMidNotaLoteDelete contains neither this wrapper nor that method.
			return GetMidNotaLoteDeleteNoAssociations();
		}
	}
}
