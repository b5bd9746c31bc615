/*
 * Builds a read-only query over note batch rows and shapes each row into a MidNotaLote carrying
 * its movement list, each movement with its email list, plus its delete list. A serialized list of
 * EntitySearch filters becomes an Entity SQL where clause with parameters, which is applied to
 * MID_NOTA_LOTE before the projection. Unless the instance is already marked secure, an
 * authorization attribute is run first for calls that don't come through the two listed
 * operations. The query is returned unexecuted, so filtering and child lookups run in the database
 * only when the caller enumerates it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq.Expressions;

#pragma warning disable 1591

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Metodos Associados à Master (MidNotaLote)

        [Query(HasSideEffects = true)]
        [MidNotaLoteQueryCustomAuthorization]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
            // Once IsSecure has been set true after a passing check below, later calls on this
            // instance skip the whole block.
            if (!this.IsSecure)
            {
                // The name is wrapped in commas so only whole names match. For example,
                // "GetMidNotaLote" becomes ",GetMidNotaLote," and is not found, while
                // ",GetMidNotaLoteByEntitySearch," is found. Only when all three contexts are
                // non-null and the name matches does the empty branch run; no check is made here
                // and IsSecure stays false.
                if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (",GetMidNotaLoteByEntitySearch,GetJsonMidNotaLoteByEntitySearch,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))))
                {
                }
                else
                {
                    // Any result other than Allowed ends the call with a DomainException carrying
                    // the result's message, before any parsing or database access.
                    AuthorizationResult authorizationResultAuto = (new MidNotaLoteQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (authorizationResultAuto != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResultAuto.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty string means no filters, so an empty list reaches the where-clause
            // builder.
            List<EntitySearch> entitySearch = (serializedEntitySearch).IsNullOrEmpty() 
                ? new List<EntitySearch>() 
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            List<EntitySearch> entitySearchWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(MidNotaLote), true);
            // whereClause is passed by ref and parameters is filled in place, so both are created
            // above and read right after this call.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchWithDataKey, ref whereClause, parameters);
            // With no filter text, the Entity SQL literal "true" keeps the Where call valid and
            // lets every row through.
            if (whereClause.IsNullOrEmpty()) { whereClause = "true"; }
            // This string overload of ObjectQuery.Where takes Entity SQL and binds the collected
            // ObjectParameters by name.
            ObjectQuery<Beltaro.MID6601.EDM.MID_NOTA_LOTE> queryResult = this.ObjectContext.MID_NOTA_LOTE.Where(whereClause, parameters.ToArray()); ;

            IQueryable<MidNotaLote> returnResult;
   // Each child list is a correlated subquery on a foreign key. Movements match when
   // ID_NOTA_LOTE_FK equals the batch's ID_NOTA_LOTE, and emails match under each movement by
   // ID_NOTA_LOTE_MOV_FK. Everything stays one composed LINQ to Entities expression, so the
   // database evaluates it.
   returnResult =                 queryResult.Select(entity0 => new MidNotaLote() {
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
                    
                MidNotaLoteMovList = this.ObjectContext.MID_NOTA_LOTE_MOV.Where(entity1 => (entity1.ID_NOTA_LOTE_FK == entity0.ID_NOTA_LOTE)).Select(entity1 => new MidNotaLoteMov() {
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
                            
                        MidNotaLoteMovEmailList = this.ObjectContext.MID_NOTA_LOTE_MOV_EMAIL.Where(entity2 => (entity2.ID_NOTA_LOTE_MOV_FK == entity1.ID_NOTA_LOTE_MOV)).Select(entity2 => new MidNotaLoteMovEmail() {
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
                                    Obs = entity2.OBS, 
                                })
                        }),

                    
                MidNotaLoteDeleteList = this.ObjectContext.MID_NOTA_LOTE_DELETE.Where(entity1 => (entity1.ID_NOTA_LOTE_FK == entity0.ID_NOTA_LOTE)).Select(entity1 => new MidNotaLoteDelete() {
                            IdNotaFk = entity1.ID_NOTA_FK, 
                            IdNotaLoteDelete = entity1.ID_NOTA_LOTE_DELETE, 
                            IdNotaLoteFk = entity1.ID_NOTA_LOTE_FK, 
                            IdNotaLoteMovEmailFk = entity1.ID_NOTA_LOTE_MOV_EMAIL_FK, 
                            IdNotaLoteMovFk = entity1.ID_NOTA_LOTE_MOV_FK, 
                            IndicaProcesso = entity1.INDICA_PROCESSO, 
                        })
            });

            // Nothing has run yet. Further operators such as paging can still be composed before
            // enumeration sends the query to the database.
            return returnResult;
        }

        #endregion Metodos Associados à Master (MidNotaLote)
    } // VisoesRepositoriosDSDomainService
} // namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
