/*
 * Builds a query of note batch records for clients and shapes each MID_NOTA_LOTE row into a
 * MidNotaLote object. Each object nests its movements, each movement's emails, and the batch's
 * delete records. The nested lists are matched by foreign key to the batch or movement id. Before
 * building the query, the method may run the auto authorization attribute itself, throwing on
 * refusal and then setting the shared IsSecure flag. The query is returned without being executed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Web.UI;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using System.Data.Objects.DataClasses;
using System.Data.Objects;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Ionic.Zip;


namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    [EnableClientAccess()]
    [VisoesRepositoriosDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewVisoesRepositoriosDSDomainService", CodeProcessor=typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, Beltaro.Data.IDataServiceContext

    {
        /// <summary>
        /// Marking the query as having side effects makes RIA Services send it by HTTP POST instead
        /// of GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization(), MidNotaLoteQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaLote> GetMidNotaLote()
        {
			// The manual check is skipped when IsSecure is already set. It is also skipped when a
			// service context exists and the current operation is GetMidNotaLote or
			// GetJsonMidNotaLote. The commas on both sides force a whole-name match, so an
			// operation named GetMidNota does not match ",GetMidNota,". Any other operation name,
			// or a missing context or operation, leads into the block.
			if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidNotaLote,GetJsonMidNotaLote,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
				var vAttrAuthorizationAuto = new MidNotaLoteQueryCustomAuthorizationAutoAttribute();
				// Authorize receives this service instance, so it judges the same context the
				// caller runs under.
				var vResultAuthorizationAuto = vAttrAuthorizationAuto.Authorize(this);
				// Any result other than Allowed is turned into a DomainException carrying that
				// result's error message, so the query is never built.
				if (vResultAuthorizationAuto != AuthorizationResult.Allowed)
					throw new DomainException(vResultAuthorizationAuto.ErrorMessage);
				// Setting IsSecure means later checks on this instance that test the flag skip the
				// attribute run.
				IsSecure = true;
			}
			// The child collections are correlated subqueries, not navigation properties. A batch
			// with no movements or deletes gets an empty list, not null.
			IQueryable<MidNotaLote> query = this.ObjectContext.MID_NOTA_LOTE.Select(entity0 => new MidNotaLote()
            {
                DataLote = entity0.DATA_LOTE,
                IdCadastroEmissorFk = entity0.ID_CADASTRO_EMISSOR_FK,
                IdGpeconFk = entity0.ID_GPECON_FK,
                IdNotaCcFk = entity0.ID_NOTA_CC_FK,
                IdNotaFk = entity0.ID_NOTA_FK,
                IdNotaLote = entity0.ID_NOTA_LOTE,
                IdProdutoFk = entity0.ID_PRODUTO_FK,
                IdServicoDetalheFk = entity0.ID_SERVICO_DETALHE_FK,
                IdTokenFk = entity0.ID_TOKEN_FK,
                LxStatusLote = entity0.LX_STATUS_LOTE,
                NfEmissao = entity0.NF_EMISSAO,
                NrRecibo = entity0.NR_RECIBO,
                XmlLote = entity0.XML_LOTE,
                MidNotaLoteMovList = this.ObjectContext.MID_NOTA_LOTE_MOV.Where(entity1 => (entity1.ID_NOTA_LOTE_FK == entity0.ID_NOTA_LOTE)).Select(entity1 => new MidNotaLoteMov()
                {
                    CodStatus = entity1.COD_STATUS,
                    CodStatusNota = entity1.COD_STATUS_NOTA,
                    DataEnvio = entity1.DATA_ENVIO,
                    DataRetorno = entity1.DATA_RETORNO,
                    DescrStatus = entity1.DESCR_STATUS,
                    DescrStatusNota = entity1.DESCR_STATUS_NOTA,
                    IdGpeconFk = entity1.ID_GPECON_FK,
                    IdNotaLoteFk = entity1.ID_NOTA_LOTE_FK,
                    IdNotaLoteMov = entity1.ID_NOTA_LOTE_MOV,
                    IdProdutoFk = entity1.ID_PRODUTO_FK,
                    LxStatusLoteMov = entity1.LX_STATUS_LOTE_MOV,
                    QtdeEnvio = entity1.QTDE_ENVIO,
                    XmlRetorno = entity1.XML_RETORNO,
                    MidNotaLoteMovEmailList = this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL.Where(entity2 => (entity2.ID_NOTA_LOTE_MOV_FK == entity1.ID_NOTA_LOTE_MOV)).Select(entity2 => new MidNotaLoteMovEmail()
                    {
                        DataEnvio = entity2.DATA_ENVIO,
                        DataRetorno = entity2.DATA_RETORNO,
                        EmailEnvio = entity2.EMAIL_ENVIO,
                        IdGpeconFk = entity2.ID_GPECON_FK,
                        IdNotaCcFk = entity2.ID_NOTA_CC_FK,
                        IdNotaFk = entity2.ID_NOTA_FK,
                        IdNotaLoteFk = entity2.ID_NOTA_LOTE_FK,
                        IdNotaLoteMovEmail = entity2.ID_NOTA_LOTE_MOV_EMAIL,
                        IdNotaLoteMovFk = entity2.ID_NOTA_LOTE_MOV_FK,
                        IdServicoDetalheFk = entity2.ID_SERVICO_DETALHE_FK,
                        LxStatusEmail = entity2.LX_STATUS_EMAIL,
                        Obs = entity2.OBS
                    })
                }),
                MidNotaLoteDeleteList = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(entity1 => (entity1.ID_NOTA_LOTE_FK == entity0.ID_NOTA_LOTE)).Select(entity1 => new MidNotaLoteDelete()
                {
                    IdNotaFk = entity1.ID_NOTA_FK,
                    IdNotaLoteDelete = entity1.ID_NOTA_LOTE_DELETE,
                    IdNotaLoteFk = entity1.ID_NOTA_LOTE_FK,
                    IdNotaLoteMovEmailFk = entity1.ID_NOTA_LOTE_MOV_EMAIL_FK,
                    IdNotaLoteMovFk = entity1.ID_NOTA_LOTE_MOV_FK,
                    IndicaProcesso = entity1.INDICA_PROCESSO
                })
            });
			// Execution is deferred, so filtering or paging added by the caller becomes part of
			// the same store query.
			return query;
        }

	}
}
