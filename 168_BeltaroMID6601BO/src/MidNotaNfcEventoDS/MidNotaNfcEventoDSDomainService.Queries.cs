namespace Beltaro.MID6601.BO.MidNotaNfcEventoDS {
    // The service's queries on MID_NOTA_NFC_EVENTO, which its other parts call and the tree lacks:
    // the rows filtered by the entity search (fields written as their FilterDataKey), projected
    // to MidNotaNfcEvento.

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;

    public partial class MidNotaNfcEventoDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEvento() {
            this.CheckQueryMidNotaNfcEvento(",GetMidNotaNfcEvento,GetJsonMidNotaNfcEvento,");
            return this.QueryMidNotaNfcEvento(null);
        }

        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoNoAssociations() {
            this.CheckQueryMidNotaNfcEvento(",GetMidNotaNfcEventoNoAssociations,GetJsonMidNotaNfcEventoNoAssociations,");
            return this.QueryMidNotaNfcEvento(null);
        }

        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidNotaNfcEvento(",GetMidNotaNfcEventoByEntitySearch,GetJsonMidNotaNfcEventoByEntitySearch,");
            return this.QueryMidNotaNfcEvento(serializedEntitySearch);
        }

        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidNotaNfcEvento(",GetMidNotaNfcEventoByEntitySearchNoAssociations,GetJsonMidNotaNfcEventoByEntitySearchNoAssociations,");
            return this.QueryMidNotaNfcEvento(serializedEntitySearch);
        }

        [MidNotaNfcEventoQueryCustomAuthorizationAuto]
        [MidNotaNfcEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetPagedMidNotaNfcEvento(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidNotaNfcEvento(",GetPagedMidNotaNfcEvento,GetJsonPagedMidNotaNfcEvento,");
            return this.QueryMidNotaNfcEvento(serializedEntitySearch).OrderBy(e => e.IdNota).ThenBy(e => e.IdServicoDetalhe).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its attributes
        /// ran before entry).
        /// </summary>
        void CheckQueryMidNotaNfcEvento(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute().Authorize();
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidNotaNfcEvento> QueryMidNotaNfcEvento(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfcEvento), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_NOTA_NFC_EVENTO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidNotaNfcEvento {
                    DescrServicoTipo = entity0.MSERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO,
                    IdNota = entity0.ID_NOTA,
                    IdServicoDetalhe = entity0.ID_SERVICO_DETALHE,
                    LxGrupoServico = entity0.MSERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO,
                    ProtocoloEvento = entity0.PROTOCOLO_EVENTO,
                    XmlEventoDistribuicao = entity0.XML_EVENTO_DISTRIBUICAO
                });
        }
    }
}
