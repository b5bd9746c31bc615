/*
 * Serves note records as flat projections with no related entities attached. The query first runs
 * an explicit authorization check, then limits rows to the caller's economic groups. The JSON NFC
 * query hands off to the matching non-JSON query.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Linq;
	using System.Web.Security;
	using Beltaro.Business.Tools;
	using Beltaro.MID6601.EDM;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;

	public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
	{

		#region Métodos de consulta

		[Query(HasSideEffects = true)]
		[MidNotaQueryCustomAuthorization()]
		[MidNotaQueryCustomAuthorizationAuto()]
		public IQueryable<MidNota> GetMidNotaNoAssociations()
		{
			#region Autorização e Processamento
			if (!this.IsSecure) 
			{
				// The check runs when context is missing or when the current operation is not in
				// the list; wrapping both sides in commas makes this an exact name match, so
				// "GetMidNota" gives ",GetMidNota,", which is not found.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaNoAssociations,GetJsonMidNotaNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					var authorizationResult = new MidNotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if(authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					// Marks the instance as checked so later queries on it skip this block.
					this.IsSecure = true;
				}
			}
			#endregion

			// Keeps only rows whose emitter record's economic group passes the group filter.
			var ObjectContext = this.ObjectContext.MID_NOTA.Where(BeltaroAuthorizationSearch.GetEconomicGroupFilter(this.ObjectContext, "MID_NOTA", "it.CADASTRO_EMISSOR.TBC_GRUPO_ECONOMICO"));
			// Projects scalar columns into a new entity, taking IdGpeconFk from the emitter
			// record; the result stays an unexecuted query callers can compose.
			return ObjectContext.Select(it0 => new MidNota 
			{
				CnpjEmissorNfeEntrada = it0.CNPJ_EMISSOR_NFE_ENTRADA,
				IdCadastroEmissorFk = it0.ID_CADASTRO_EMISSOR_FK,
				IdGpeconFk = it0.CADASTRO_EMISSOR.ID_GPECON_FK,
				IdNota = it0.ID_NOTA,
				IdNotaFilaFk = it0.ID_NOTA_FILA_FK,
				IdProdutoFk = it0.ID_PRODUTO_FK,
				LxModeloNf = it0.LX_MODELO_NF,
				NfEmailTerceiro = it0.NF_EMAIL_TERCEIRO,
				NfNumero = it0.NF_NUMERO,
				NfNumeroFinal = it0.NF_NUMERO_FINAL,
				NfSerie = it0.NF_SERIE
			});
		}

		[MidNotaNfcQueryCustomAuthorizationAuto()]
		[MidNotaNfcQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		public IQueryable<MidNotaNfc> GetJsonMidNotaNfcNoAssociations()
		{
			return this.GetMidNotaNfcNoAssociations();
		}
		#endregion
	}
}
