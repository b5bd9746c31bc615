namespace Beltaro.MID6601.BO.MidNotaLoteMovDS {
    // The service's queries on MID_NOTA_LOTE_MOV, which its other parts call and the tree lacks: the rows
    // filtered by the entity search (fields written as their FilterDataKey), projected to MidNotaLoteMov.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using MID6601 = Beltaro.MID6601.EDM.MID6601;

    public partial class MidNotaLoteMovDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMov() {
            this.CheckQueryMidNotaLoteMov(",GetMidNotaLoteMov,GetJsonMidNotaLoteMov,");
            return this.QueryMidNotaLoteMov(null);
        }

        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovNoAssociations() {
            this.CheckQueryMidNotaLoteMov(",GetMidNotaLoteMovNoAssociations,GetJsonMidNotaLoteMovNoAssociations,");
            return this.QueryMidNotaLoteMov(null);
        }

        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidNotaLoteMov(",GetMidNotaLoteMovByEntitySearch,GetJsonMidNotaLoteMovByEntitySearch,");
            return this.QueryMidNotaLoteMov(serializedEntitySearch);
        }

        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidNotaLoteMov(",GetMidNotaLoteMovByEntitySearchNoAssociations,GetJsonMidNotaLoteMovByEntitySearchNoAssociations,");
            return this.QueryMidNotaLoteMov(serializedEntitySearch);
        }

        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [MidNotaLoteMovQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMov> GetPagedMidNotaLoteMov(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidNotaLoteMov(",GetPagedMidNotaLoteMov,GetJsonPagedMidNotaLoteMov,");
            return this.QueryMidNotaLoteMov(serializedEntitySearch).OrderBy(e => e.CodStatus).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its attributes
        /// ran before entry).
        /// </summary>
        void CheckQueryMidNotaLoteMov(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidNotaLoteMov> QueryMidNotaLoteMov(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaLoteMov), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_NOTA_LOTE_MOV.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidNotaLoteMov {
                    CodStatus = entity0.COD_STATUS,
                    CodStatusNota = entity0.COD_STATUS_NOTA,
                    DataEnvio = entity0.DATA_ENVIO,
                    DataLote = entity0.MNOTA_LOTE.DATA_LOTE,
                    QtdeEnvio = entity0.QTDE_ENVIO,
                    XmlRetorno = entity0.XML_RETORNO,
                    DataRetorno = entity0.DATA_RETORNO,
                    DescrStatus = entity0.DESCR_STATUS,
                    DescrStatusNota = entity0.DESCR_STATUS_NOTA,
                    IdGpecon = entity0.TBC_GRUPO_ECONOMICO.ID_GPECON,
                    IdNotaFk = entity0.MNOTA_LOTE.ID_NOTA_FK,
                    IdNotaLote = entity0.MNOTA_LOTE.ID_NOTA_LOTE,
                    IdNotaLoteMov = entity0.ID_NOTA_LOTE_MOV,
                    IdProduto = entity0.MPRODUTO.ID_PRODUTO,
                    IdServico = entity0.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO.ID_SERVICO,
                    IdServicoDetalhe = entity0.MNOTA_LOTE.MSERVICO_DETALHE.ID_SERVICO_DETALHE,
                    LxGrupoServico = entity0.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO,
                    LxStatusLote = entity0.MNOTA_LOTE.LX_STATUS_LOTE,
                    LxStatusLoteMov = entity0.LX_STATUS_LOTE_MOV,
                    NrRecibo = entity0.MNOTA_LOTE.NR_RECIBO,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    DescrProduto = entity0.MPRODUTO.DESCR_PRODUTO,
                    DescrServico = entity0.MNOTA_LOTE.MSERVICO_DETALHE.MSERVICO.DESCR_SERVICO
                });
        }
    }
}
