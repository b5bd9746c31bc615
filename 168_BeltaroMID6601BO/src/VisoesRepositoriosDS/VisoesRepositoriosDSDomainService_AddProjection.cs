/*
 * Exposes MID_NOTA_LOTE_MOV rows as projected MidNotaLoteMov objects, each carrying its related
 * e-mail rows, through domain-service query operations. The Json variants return whatever the
 * matching Get method returns. GetMidNotaLoteMov runs an authorization check itself when the
 * service is not yet marked secure, then records success in IsSecure.
 */
namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data;
	using System.Linq;
    using System.Linq.Expressions;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.MID6601.EDM;


	// Implements application logic using the MID6601 context.
	public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
	{

	/// <summary>
	/// Operação que expoem consulta em MidNotaLoteMov com projeção e sem IncludsOn
	/// </summary>
	/// <returns>IQueryable<MidNotaLoteMov></returns>
	[Query(HasSideEffects = false)]
    [MidNotaLoteMovQueryCustomAuthorization]
    [MidNotaLoteMovQueryCustomAuthorizationAuto]
	public IQueryable<MidNotaLoteMov> GetJsonMidNotaLoteMov()
	{
		// Returns the same query as GetMidNotaLoteMov, but is declared with HasSideEffects =
		// false.
		return this.GetMidNotaLoteMov();
	}

    /// <summary>
    /// Unlike the Json variant, this operation is declared with HasSideEffects = true.
    /// </summary>
    [MidNotaLoteMovQueryCustomAuthorization]
    [MidNotaLoteMovQueryCustomAuthorizationAuto]
	[Query(HasSideEffects = true)]
	public IQueryable<MidNotaLoteMov> GetMidNotaLoteMov()
	{

		// Once IsSecure is true, the manual check is skipped on every later call to this service
		// instance.
		if (!this.IsSecure)
		{
			// The commas keep partial names from matching: "GetMidNotaLoteMov" becomes
			// ",GetMidNotaLoteMov," and is found, but "MidNotaLoteMov" becomes ",MidNotaLoteMov,"
			// and is not. The check runs when either context or the operation is null, or when the
			// operation is neither listed name.
			if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!",GetMidNotaLoteMov,GetJsonMidNotaLoteMov,".Contains(String.Concat(",", this.ServiceContext.Operation.Name, ","))))
			{
				var attribute = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute();
				AuthorizationResult result = attribute.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					// Any result other than Allowed stops the query with that result's message.
					throw new DomainException(result.ErrorMessage);
				}
				else
				{
					this.IsSecure = true;
				}
			}
		}
		// The query is deferred. Each row's e-mail list is a correlated subquery matched on
		// ID_NOTA_LOTE_MOV_FK, so a row with no e-mails gets an empty list.
		return this.ObjectContext.MID_NOTA_LOTE_MOV.Select(entity0 => new MidNotaLoteMov()
		{
			CodStatus = entity0.COD_STATUS,
			CodStatusNota = entity0.COD_STATUS_NOTA,
			DataEnvio = entity0.DATA_ENVIO,
			DataRetorno = entity0.DATA_RETORNO,
			DescrStatus = entity0.DESCR_STATUS,
			DescrStatusNota = entity0.DESCR_STATUS_NOTA,
			IdGpeconFk = entity0.ID_GPECON_FK,
			IdNotaLoteFk = entity0.ID_NOTA_LOTE_FK,
			IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV,
			IdProdutoFk = entity0.ID_PRODUTO_FK,
			LxStatusLoteMov = entity0.LX_STATUS_LOTE_MOV,
			QtdeEnvio = entity0.QTDE_ENVIO,
			XmlRetorno = entity0.XML_RETORNO,
			MidNotaLoteMovEmailList = this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL.Where(entity1 => (entity1.ID_NOTA_LOTE_MOV_FK == entity0.ID_NOTA_LOTE_MOV)).Select(entity1 => new MidNotaLoteMovEmail()
			{
				DataEnvio = entity1.DATA_ENVIO,
				DataRetorno = entity1.DATA_RETORNO,
				EmailEnvio = entity1.EMAIL_ENVIO,
				IdGpeconFk = entity1.ID_GPECON_FK,
				IdNotaCcFk = entity1.ID_NOTA_CC_FK,
				IdNotaFk = entity1.ID_NOTA_FK,
				IdNotaLoteFk = entity1.ID_NOTA_LOTE_FK,
				IdNotaLoteMovEmail = entity1.ID_NOTA_LOTE_MOV_EMAIL,
				IdNotaLoteMovFk = entity1.ID_NOTA_LOTE_MOV_FK,
				IdServicoDetalheFk = entity1.ID_SERVICO_DETALHE_FK,
				LxStatusEmail = entity1.LX_STATUS_EMAIL,
				Obs = entity1.OBS
			})
		});
	}

	/// <summary>
	/// Operação que expoem consulta em MidNotaLoteMovEmail com projeção e sem IncludsOn
	/// </summary>
	/// <returns>IQueryable<MidNotaLoteMovEmail></returns>
	[Query(HasSideEffects = false)]
    [MidNotaLoteMovEmailQueryCustomAuthorization]
    [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
	public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmail()
	{
		// Returns the query from GetMidNotaLoteMovEmail unchanged.
		return this.GetMidNotaLoteMovEmail();
	}

}
}
