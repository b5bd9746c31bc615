namespace Beltaro.MID6601.BO.MidNotaNfeEventoDS {
    // The service's queries on MID_NOTA_NFE_EVENTO, which its other parts call and the tree lacks:
    // the rows filtered by the entity search (fields written as their FilterDataKey), projected
    // to MidNotaNfeEvento.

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

    public partial class MidNotaNfeEventoDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext {

        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEvento() {
            this.CheckQueryMidNotaNfeEvento(",GetMidNotaNfeEvento,GetJsonMidNotaNfeEvento,");
            return this.QueryMidNotaNfeEvento(null);
        }

        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoNoAssociations() {
            this.CheckQueryMidNotaNfeEvento(",GetMidNotaNfeEventoNoAssociations,GetJsonMidNotaNfeEventoNoAssociations,");
            return this.QueryMidNotaNfeEvento(null);
        }

        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearch(string serializedEntitySearch) {
            this.CheckQueryMidNotaNfeEvento(",GetMidNotaNfeEventoByEntitySearch,GetJsonMidNotaNfeEventoByEntitySearch,");
            return this.QueryMidNotaNfeEvento(serializedEntitySearch);
        }

        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchNoAssociations(string serializedEntitySearch) {
            this.CheckQueryMidNotaNfeEvento(",GetMidNotaNfeEventoByEntitySearchNoAssociations,GetJsonMidNotaNfeEventoByEntitySearchNoAssociations,");
            return this.QueryMidNotaNfeEvento(serializedEntitySearch);
        }

        [MidNotaNfeEventoQueryCustomAuthorizationAuto]
        [MidNotaNfeEventoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetPagedMidNotaNfeEvento(string serializedEntitySearch, int skip, int take) {
            this.CheckQueryMidNotaNfeEvento(",GetPagedMidNotaNfeEvento,GetJsonPagedMidNotaNfeEvento,");
            return this.QueryMidNotaNfeEvento(serializedEntitySearch).OrderBy(e => e.IdNota).ThenBy(e => e.IdServicoDetalhe).Skip(skip).Take(take);
        }

        /// <summary>
        /// The automatic query check, as the service's other operations run it: skipped once the
        /// instance is secure, or when the operation called is one of the names listed (its attributes
        /// ran before entry).
        /// </summary>
        void CheckQueryMidNotaNfeEvento(string operations) {
            if (!this.IsSecure) {
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !operations.Contains("," + this.ServiceContext.Operation.Name + ",")) {
                    AuthorizationResult authorizationResult = new MidNotaNfeEventoQueryCustomAuthorizationAutoAttribute().Authorize();
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
        }

        IQueryable<MidNotaNfeEvento> QueryMidNotaNfeEvento(string serializedEntitySearch) {
            List<EntitySearch> entitySearchList = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchListFinal = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(MidNotaNfeEvento), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchListFinal, ref queryExpression, queryParameters);
            if (queryExpression.IsNullOrEmpty()) queryExpression = "true";

            return this.ObjectContext.MID_NOTA_NFE_EVENTO.Where(queryExpression, queryParameters.ToArray())
                .Select(entity0 => new MidNotaNfeEvento {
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
