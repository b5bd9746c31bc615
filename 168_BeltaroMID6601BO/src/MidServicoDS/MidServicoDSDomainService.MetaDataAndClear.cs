/*
 * This part of the domain service exposes a filtered lookup over MID_URL_CONSULTA, a metadata call
 * describing the service's entities, Clear calls that return blank entity instances, and
 * Json-named query calls that forward to other query methods. The lookup turns serialized client
 * input into an EntitySearch, lets the ObjectContext build a string where-expression with
 * parameters from it, and projects matching rows into LookUpMidUrlConsulta. The metadata call
 * returns serialized records whose Clear, Query and Counting method names point back at methods of
 * this service. Each Json variant only forwards to its counterpart, with its own attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;

using System.Data;
using System.Data.Objects;

using Ionic.Zip;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.MID6601.BO;

namespace Beltaro.MID6601.BO.MidServicoDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    /// <summary>
    /// Implements the domain service for <see cref="MidServico" />.
    /// </summary>
    [DomainIdentifier("ProcessorOverviewMidServicoDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [MidServicoDSDomainServiceCustomAuthorization]
    public partial class MidServicoDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region LookUps

        /// <summary>
        /// Combines an optional serialized search with an optional single property test, then
        /// applies the result as a string filter on MID_URL_CONSULTA.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LookUpMidUrlConsulta> GetLookUpMidUrlConsulta(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, an empty search against MID_URL_CONSULTA is used;
            // otherwise the client's search is deserialized as sent.
            EntitySearch entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MID_URL_CONSULTA" } : (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch));
            // The entity name is overwritten with the lookup type, whatever the deserialized
            // search carried.
            entitySearch.EntityName = "LookUpMidUrlConsulta";
            // The property test exists only when both the name and the serialized value are
            // present; otherwise propertyValue stays null and the block below is skipped.
            object propertyValue = ((propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));

            if (!propertyValue.IsNullOrEmpty())
            {
                // A "&&" connector is added only when earlier expressions exist, so a search with
                // a single condition does not start with a connector.
                if(entitySearch.Expressions.Count > 0)
                {
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                }

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing "%" selects Like, so "Rio%" gives a Like test, while
                // "Rio" or the number 5 gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string queryExpression = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> newEntitySearchList = new List<EntitySearch>();
                newEntitySearchList.Add(entitySearch);
                // The search is passed with the lookup type, whose property names (such as
                // IdUfConsulta) differ from the column names (such as ID_UF) used in the
                // projection below.
                List<EntitySearch> newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(newEntitySearchList, typeof(LookUpMidUrlConsulta));
                // queryExpression is filled through ref and queryParameters is filled in place, so
                // both are ready for the Where call below.
                this.ObjectContext.GetEntityQueryExpression(newEntitySearch, ref queryExpression, queryParameters);
            }

            if (queryExpression.IsNullOrEmpty())
            {
                // When no filter was produced, the literal "true" makes the Where call match every
                // row.
                queryExpression = "true";
            }

            // ObjectQuery.Where takes the expression as Entity SQL text, with the named parameters
            // collected above.
            ObjectQuery<MID_URL_CONSULTA> query = this.ObjectContext.MID_URL_CONSULTA.Where(queryExpression, queryParameters.ToArray());

            // Each row is projected into the lookup shape, with ID_UF becoming IdUfConsulta and
            // VERSAO becoming VersaoConsulta.
            var newQuery = query.Select(entity => new LookUpMidUrlConsulta()
            {
                IdUfConsulta = entity.ID_UF,
                IdUrlConsulta = entity.ID_URL_CONSULTA,
                UrlConsulta = entity.URL_CONSULTA,
                UrlConsultaHomologacao = entity.URL_CONSULTA_HOMOLOGACAO,
                VersaoConsulta = entity.VERSAO
            });

            // The query is passed by ref, so the hook may replace it; the method returns whatever
            // query the hook leaves behind.
            MidServicoDetalhe.OnLookUpingLookUpMidUrlConsulta(ref newQuery, propertyName, entitySearch);
            return newQuery;
        }

        #endregion

        #region MetaData

        /// <summary>
        /// Forwards to GetMetaData and returns the same string; this call is declared with
        /// HasSideEffects false.
        /// </summary>
        [Invoke(HasSideEffects = false)]
        public string GetJsonMetaData(string entityName)
        {
            return GetMetaData(entityName);
        }

        [Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {
            // If entityName matches none of the names below, the list stays empty and an empty
            // serialized list is returned.
            List<BeltaroEntityReferenceInfo> lerList = new List<BeltaroEntityReferenceInfo>();

            // InList is given a single candidate here, so the block runs only for that exact full
            // type name.
            if (entityName.InList("Beltaro.MID6601.BO.MidServicoDS.MidServico"))
            {
                // The record names the methods the client calls to clear, page and count
                // MidServico.
                BeltaroEntityReferenceInfo ler = new BeltaroEntityReferenceInfo();
                ler.ClassName = "MidServico";
                ler.NameSpace = "Beltaro.MID6601.BO.MidServicoDS";
                ler.ParentClassName = null;
                ler.DisplayName = "MidServico";
                ler.ClearMethodName = "ClearMidServico";
                ler.QueryMethodName = "GetPagedMidServico";
                ler.CountingMethodName = "GetMidServicoCounting";
                ler.Properties = typeof(MidServico).GetFunctionalPoints(false);
                lerList.Add(ler);
            }

            // This test repeats the one above, so a request for MidServico returns two records:
            // the parent and its MidServicoDetalhe child. No name yields the detail record alone.
            if (entityName.InList("Beltaro.MID6601.BO.MidServicoDS.MidServico"))
            {
                BeltaroEntityReferenceInfo ler = new BeltaroEntityReferenceInfo();
                ler.ClassName = "MidServicoDetalhe";
                ler.NameSpace = "Beltaro.MID6601.BO.MidServicoDS";
                // ParentClassName links the detail record to the MidServico record returned with
                // it.
                ler.ParentClassName = "MidServico";
                ler.DisplayName = "MidServicoDetalhe";
                ler.ClearMethodName = "ClearMidServicoDetalhe";
                ler.QueryMethodName = "GetPagedMidServicoDetalhe";
                ler.CountingMethodName = "GetMidServicoDetalheCounting";
                ler.Properties = typeof(MidServicoDetalhe).GetFunctionalPoints(false);
                lerList.Add(ler);
            }

            // MidServicoAux has no parent and is described only when it is requested by its own
            // full name.
            if (entityName.InList("Beltaro.MID6601.BO.MidServicoDS.MidServicoAux"))
            {
                BeltaroEntityReferenceInfo ler = new BeltaroEntityReferenceInfo();
                ler.ClassName = "MidServicoAux";
                ler.NameSpace = "Beltaro.MID6601.BO.MidServicoDS";
                ler.ParentClassName = null;
                ler.DisplayName = "MidServicoAux";
                ler.ClearMethodName = "ClearMidServicoAux";
                ler.QueryMethodName = "GetPagedMidServicoAux";
                ler.CountingMethodName = "GetMidServicoAuxCounting";
                ler.Properties = typeof(MidServicoAux).GetFunctionalPoints(false);
                lerList.Add(ler);
            }

            // The whole list is returned as one serialized string rather than as typed objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lerList);
        }

        #endregion

        #region MidServico

        /// <summary>
        /// Clears up all properties of MidServico object. Use this method in order to break the chain of the recursive method in client side.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidServico> ClearJsonMidServico()
        {
            // Forwards to ClearMidServico; the two calls differ only in the HasSideEffects flag.
            return ClearMidServico();
        }

        /// <summary>
        /// Clears up all properties of MidServico object. Use this method in order to break the chain of the recursive method in client side.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidServico> ClearMidServico()
        {
            // The result holds exactly one MidServico whose detail list holds exactly one blank
            // MidServicoDetalhe, so the client receives both the parent shape and the child shape.
            List<Beltaro.MID6601.BO.MidServicoDS.MidServico> result = new List<MidServico>();
            MidServico resultItem = new MidServico();
            List<MidServicoDetalhe> detalheList = new List<MidServicoDetalhe>();
            detalheList.Add(new MidServicoDetalhe());
            resultItem.MidServicoDetalheList = detalheList;
            result.Add(resultItem);
            // ToList returns a new list built from result rather than result itself.
            return result.ToList();
        }

        #endregion

        #region MidServicoDetalhe

        /// <summary>
        /// Clears up all properties of MidServicoDetalhe object. Use this method in order to break the chain of the recursive method in client side.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidServicoDetalhe> ClearJsonMidServicoDetalhe()
        {
            // Forwards to ClearMidServicoDetalhe; the two calls differ only in the HasSideEffects
            // flag.
            return ClearMidServicoDetalhe();
        }

        /// <summary>
        /// Clears up all properties of MidServicoDetalhe object. Use this method in order to break the chain of the recursive method in client side.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidServicoDetalhe> ClearMidServicoDetalhe()
        {
            // A single blank MidServicoDetalhe with no nested list is returned.
            List<Beltaro.MID6601.BO.MidServicoDS.MidServicoDetalhe> result = new List<MidServicoDetalhe>();
            MidServicoDetalhe resultItem = new MidServicoDetalhe();
            result.Add(resultItem);
            return result.ToList();
        }

        #endregion

        #region MidServicoAux

        /// <summary>
        /// Clears up all properties of MidServicoAux object. Use this method in order to break the chain of the recursive method in client side.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IEnumerable<MidServicoAux> ClearJsonMidServicoAux()
        {
            // Forwards to ClearMidServicoAux; the two calls differ only in the HasSideEffects
            // flag.
            return ClearMidServicoAux();
        }

        /// <summary>
        /// Clears up all properties of MidServicoAux object. Use this method in order to break the chain of the recursive method in client side.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<MidServicoAux> ClearMidServicoAux()
        {
            // A single blank MidServicoAux is returned in a one-element list.
            List<Beltaro.MID6601.BO.MidServicoDS.MidServicoAux> result = new List<MidServicoAux>();
            MidServicoAux resultItem = new MidServicoAux();
            result.Add(resultItem);
            return result.ToList();
        }

        #endregion

        #region QueryMethods

        /// <summary>
        /// Forwards to GetMidServico and returns its query unchanged, behind both MidServico query
        /// authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidServicoQueryCustomAuthorization]
        [MidServicoQueryCustomAuthorizationAuto]
        public IQueryable<MidServico> GetJsonMidServico()
        {
            return GetMidServico();
        }

        /// <summary>
        /// Forwards to GetMidServicoDetalhe unchanged, behind both MidServicoDetalhe authorization
        /// attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidServicoDetalheQueryCustomAuthorization]
        [MidServicoDetalheQueryCustomAuthorizationAuto]
        public IQueryable<MidServicoDetalhe> GetJsonMidServicoDetalhe()
        {
            return GetMidServicoDetalhe();
        }

        /// <summary>
        /// Forwards to GetMidServicoNoAssociations unchanged; it carries the same two attributes as
        /// GetJsonMidServico, listed in reverse order.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidServicoQueryCustomAuthorizationAuto]
        [MidServicoQueryCustomAuthorization]
        public IQueryable<MidServico> GetJsonMidServicoNoAssociations()
        {
            return GetMidServicoNoAssociations();
        }

        /// <summary>
        /// Forwards to GetMidServicoDetalheNoAssociations unchanged, behind both detail
        /// authorization attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidServicoDetalheQueryCustomAuthorization]
        [MidServicoDetalheQueryCustomAuthorizationAuto]
        public IQueryable<MidServicoDetalhe> GetJsonMidServicoDetalheNoAssociations()
        {
            return GetMidServicoDetalheNoAssociations();
        }

        /// <summary>
        /// Forwards to GetMidServicoAux unchanged, behind both MidServicoAux authorization
        /// attributes.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidServicoAuxQueryCustomAuthorizationAuto]
        [MidServicoAuxQueryCustomAuthorization]
        public IQueryable<MidServicoAux> GetJsonMidServicoAux()
        {
            return GetMidServicoAux();
        }

        #endregion

    }
}
