/*
 * Gives the MidNotaLoteDS domain service its query-by-example and query-by-EntitySearch entry
 * points. The by-example methods turn an example entity into a serialized EntitySearch list and
 * pass that text to the matching string-based search, so both kinds of query end on the same path.
 * Each GetJson method passes its argument unchanged to the plain search of the same entity. The
 * movement and e-mail searches first authorize the call, unless the instance's IsSecure flag is
 * already set. They then rewrite the search text, hand it to a separate domain service built on
 * this service's EDM and Headers, and copy the rows into this service's types, ordered by
 * DataRetorno.
 */
using System;
using System.Linq;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Permissions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    /// <summary>
    ///  Métodos customizados no DomainService de MidNotaLote
    /// </summary>
    public partial class MidNotaLoteDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext
    {
         /// <summary>
        /// Retorna a lista de Beltaro.MID6601.EDM.MIDNOTAMOVEMAIL mapeada pela entidade  PROJETO1.MidNotaLoteMovEmail
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByExampleNoAssociations(MidNotaLoteMovEmail entity)
        {
            // ReadQueryFromEntityObject builds a List of EntitySearch from the example entity, and
            // SerializationManager writes that list to a string. The string form is what the
            // EntitySearch overloads take, so an example and a client's serialized search reach
            // the same method.
            var entitySearch = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedES = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetMidNotaLoteMovEmailByEntitySearchNoAssociations(serializedES);
        }

        /// <summary>
        /// Retorna a lista de MidNotaLoteAux a partir de uma entidade de exemplo
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<MidNotaLoteAux> GetMidNotaLoteAuxByExample(MidNotaLoteAux entity)
        {
            // Same two-step conversion as above, but the text goes to
            // GetMidNotaLoteAuxByEntitySearch, the variant without the NoAssociations suffix.
            var entitySearch = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedES = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetMidNotaLoteAuxByEntitySearch(serializedES);
        }

        /// <summary>
        /// Retorna a lista de MidNotaLoteAux a partir de uma entidade de exemplo, sem associações
        /// </summary>
        [IgnoreAttribute]
        public IEnumerable<MidNotaLoteAux> GetMidNotaLoteAuxByExampleNoAssociations(MidNotaLoteAux entity)
        {
            // Same conversion again; only the target differs, here the NoAssociations search for
            // MidNotaLoteAux.
            var entitySearch = Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedES = Tools.SerializationManager<List<Tools.EntitySearch>>.ObjectToString(entitySearch);
            return GetMidNotaLoteAuxByEntitySearchNoAssociations(serializedES);
        }

        /// <summary>
        /// Consulta JSON de MidNotaLote por EntitySearch
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        [MidNotaLoteQueryCustomAuthorization]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearch(string serializedEntitySearch)
        {
            // The wrapper adds no logic: the argument reaches GetMidNotaLoteByEntitySearch
            // unchanged. Only the attributes declared on this method differ from a direct call,
            // such as HasSideEffects = false.
            return GetMidNotaLoteByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Consulta JSON de MidNotaLoteMov por EntitySearch
        /// </summary>
        [MidNotaLoteMovQueryCustomAuthorization]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLoteMov> GetJsonMidNotaLoteMovByEntitySearch(string serializedEntitySearch)
        {
            // When a client calls this operation, ServiceContext.Operation.Name is
            // GetJsonMidNotaLoteMovByEntitySearch. The called method has that name in its list, so
            // it skips its own manual authorization and relies on the attributes declared here.
            return GetMidNotaLoteMovByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os movimentos do lote a partir de um EntitySearch serializado, ordenados pela data de retorno
        /// </summary>
        [MidNotaLoteMovQueryCustomAuthorization]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is instance state: once any search on this instance has passed the manual
            // check it stays true, so later searches on the same instance skip the check. It is
            // also copied to the inner service below.
            if (!IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is neither of the two listed names, that is, when this
                // method is reached from some other operation. The names are wrapped in commas so
                // only whole names match: for GetJsonMidNotaLoteMovByEntitySearchNoAssociations
                // the probe ",GetJsonMidNotaLoteMovByEntitySearchNoAssociations," is not in the
                // list, so the check runs.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetMidNotaLoteMovByEntitySearch,GetJsonMidNotaLoteMovByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The Auto attribute's Authorize is called with this service. Any result other
                    // than Allowed ends the query with a DomainException carrying that result's
                    // ErrorMessage, and IsSecure is set only after a pass.
                    var authorization = new MidNotaLoteMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorization != AuthorizationResult.Allowed)
                        throw new DomainException(authorization.ErrorMessage);
                    IsSecure = true;
                }
            }

            // The search text is rewritten before use: FilterExpressionFields is applied first
            // with MidNotaLoteMov's field list and then with MidNotaLoteMovEmail's, each entry
            // written as "Name#Name". The last result, not the caller's string, is what reaches
            // the movement service, and the lists include virtual fields such as DataLote and
            // NrRecibo as well as stored columns.
            var filtered = serializedEntitySearch;
            filtered = Tools.EntitySearch.FilterExpressionFields(filtered, "MidNotaLoteMov", "MidNotaLoteMov", 0, new string[] { "CodStatus#CodStatus", "CodStatusNota#CodStatusNota", "DataEnvio#DataEnvio", "DataRetorno#DataRetorno", "DescrStatus#DescrStatus", "DescrStatusNota#DescrStatusNota", "IdGpecon#IdGpecon", "IdNotaLote#IdNotaLote", "IdNotaLoteMov#IdNotaLoteMov", "IdProduto#IdProduto", "LxStatusLoteMov#LxStatusLoteMov", "QtdeEnvio#QtdeEnvio", "XmlRetorno#XmlRetorno", "DataLote#DataLote", "DescGrupoEconomico#DescGrupoEconomico", "DescrProduto#DescrProduto", "DescrServico#DescrServico", "IdNotaFk#IdNotaFk", "IdServico#IdServico", "IdServicoDetalhe#IdServicoDetalhe", "LxGrupoServico#LxGrupoServico", "LxStatusLote#LxStatusLote", "NrRecibo#NrRecibo" });
            filtered = Tools.EntitySearch.FilterExpressionFields(filtered, "MidNotaLoteMovEmail", "MidNotaLoteMovEmail", 0, new string[] { "DataEnvio#DataEnvio", "DataRetorno#DataRetorno", "EmailEnvio#EmailEnvio", "IdGpecon#IdGpecon", "IdNota#IdNota", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IdServicoDetalhe#IdServicoDetalhe", "LxStatusEmail#LxStatusEmail", "Obs#Obs", "DataEnvioNota#DataEnvioNota", "DataLote#DataLote", "DataRetornoNota#DataRetornoNota", "DescGrupoEconomico#DescGrupoEconomico", "IdNotaLote#IdNotaLote", "LxStatusLote#LxStatusLote" });

            // A MidNotaLoteMovDS service is created over the same EDM and Headers and given this
            // instance's IsSecure, so it starts with this call's authorization state.
            var movService = new Beltaro.MID6601.BO.MidNotaLoteMovDS.MidNotaLoteMovDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

            // Rows are ordered by DataRetorno and copied into new MidNotaLoteMov objects of this
            // service, with only the 13 stored columns set. The virtual fields therefore keep
            // their defaults (DataLote is DateTime.MinValue, NrRecibo is 0), and
            // MidNotaLoteMovEmailList reads as an empty list until FillDetails loads it.
            return movService.GetMidNotaLoteMovByEntitySearchNoAssociations(filtered)
                .OrderBy(MidNotaLoteMov_Rep1 => MidNotaLoteMov_Rep1.DataRetorno)
                .Select(MidNotaLoteMov_Rep1 => new MidNotaLoteMov
                {
                    CodStatus = MidNotaLoteMov_Rep1.CodStatus,
                    CodStatusNota = MidNotaLoteMov_Rep1.CodStatusNota,
                    DataEnvio = MidNotaLoteMov_Rep1.DataEnvio,
                    DataRetorno = MidNotaLoteMov_Rep1.DataRetorno,
                    DescrStatus = MidNotaLoteMov_Rep1.DescrStatus,
                    DescrStatusNota = MidNotaLoteMov_Rep1.DescrStatusNota,
                    IdGpecon = MidNotaLoteMov_Rep1.IdGpecon,
                    IdNotaLote = MidNotaLoteMov_Rep1.IdNotaLote,
                    IdNotaLoteMov = MidNotaLoteMov_Rep1.IdNotaLoteMov,
                    IdProduto = MidNotaLoteMov_Rep1.IdProduto,
                    LxStatusLoteMov = MidNotaLoteMov_Rep1.LxStatusLoteMov,
                    QtdeEnvio = MidNotaLoteMov_Rep1.QtdeEnvio,
                    XmlRetorno = MidNotaLoteMov_Rep1.XmlRetorno
                });
        }

        /// <summary>
        /// Consulta JSON de MidNotaLoteMovEmail por EntitySearch
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        public IQueryable<MidNotaLoteMovEmail> GetJsonMidNotaLoteMovEmailByEntitySearch(string serializedEntitySearch)
        {
            // As with the movement wrapper, the called method finds
            // GetJsonMidNotaLoteMovEmailByEntitySearch in its name list and leaves authorization
            // to the attributes on this method.
            return GetMidNotaLoteMovEmailByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna os envios de e-mail do lote a partir de um EntitySearch serializado, ordenados pela data de retorno
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidNotaLoteMovEmailQueryCustomAuthorization]
        [MidNotaLoteMovEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearch(string serializedEntitySearch)
        {
            // Same guard as the movement search, using the e-mail operation names and the
            // MidNotaLoteMovEmail Auto attribute; a result other than Allowed stops the query with
            // a DomainException.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetMidNotaLoteMovEmailByEntitySearch,GetJsonMidNotaLoteMovEmailByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var authorization = new MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorization != AuthorizationResult.Allowed)
                        throw new DomainException(authorization.ErrorMessage);
                    IsSecure = true;
                }
            }

            var filtered = serializedEntitySearch;
            // Unlike the movement search, only MidNotaLoteMovEmail's field list is applied before
            // the text is handed on.
            filtered = Tools.EntitySearch.FilterExpressionFields(filtered, "MidNotaLoteMovEmail", "MidNotaLoteMovEmail", 0, new string[] { "DataEnvio#DataEnvio", "DataRetorno#DataRetorno", "EmailEnvio#EmailEnvio", "IdGpecon#IdGpecon", "IdNota#IdNota", "IdNotaLoteMov#IdNotaLoteMov", "IdNotaLoteMovEmail#IdNotaLoteMovEmail", "IdServicoDetalhe#IdServicoDetalhe", "LxStatusEmail#LxStatusEmail", "Obs#Obs", "DataEnvioNota#DataEnvioNota", "DataLote#DataLote", "DataRetornoNota#DataRetornoNota", "DescGrupoEconomico#DescGrupoEconomico", "IdNotaLote#IdNotaLote", "LxStatusLote#LxStatusLote" });

            // The e-mail service shares this service's EDM and Headers and inherits IsSecure, as
            // in the movement search.
            var emailService = new Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmailDSDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

            // Results are ordered by DataRetorno and copied into this service's
            // MidNotaLoteMovEmail with its 10 stored columns. The virtual fields DataEnvioNota,
            // DataLote, DataRetornoNota, DescGrupoEconomico, IdNotaLote and LxStatusLote are left
            // at their defaults.
            return emailService.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(filtered)
                .OrderBy(MidNotaLoteMovEmail_Rep1 => MidNotaLoteMovEmail_Rep1.DataRetorno)
                .Select(MidNotaLoteMovEmail_Rep1 => new MidNotaLoteMovEmail
                {
                    DataEnvio = MidNotaLoteMovEmail_Rep1.DataEnvio,
                    DataRetorno = MidNotaLoteMovEmail_Rep1.DataRetorno,
                    EmailEnvio = MidNotaLoteMovEmail_Rep1.EmailEnvio,
                    IdGpecon = MidNotaLoteMovEmail_Rep1.IdGpecon,
                    IdNota = MidNotaLoteMovEmail_Rep1.IdNota,
                    IdNotaLoteMov = MidNotaLoteMovEmail_Rep1.IdNotaLoteMov,
                    IdNotaLoteMovEmail = MidNotaLoteMovEmail_Rep1.IdNotaLoteMovEmail,
                    IdServicoDetalhe = MidNotaLoteMovEmail_Rep1.IdServicoDetalhe,
                    LxStatusEmail = MidNotaLoteMovEmail_Rep1.LxStatusEmail,
                    Obs = MidNotaLoteMovEmail_Rep1.Obs
                });
        }

        /// <summary>
        /// Consulta JSON de MidNotaLote por EntitySearch, sem associações
        /// </summary>
        [MidNotaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [MidNotaLoteQueryCustomAuthorizationAuto]
        public IQueryable<MidNotaLote> GetJsonMidNotaLoteByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the argument unchanged to GetMidNotaLoteByEntitySearchNoAssociations; only
            // the declared attributes differ from a direct call.
            return GetMidNotaLoteByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Consulta JSON de MidNotaLoteMov por EntitySearch, sem associações
        /// </summary>
        [MidNotaLoteMovQueryCustomAuthorization]
        [MidNotaLoteMovQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<MidNotaLoteMov> GetJsonMidNotaLoteMovByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the argument unchanged to GetMidNotaLoteMovByEntitySearchNoAssociations,
            // under this method's own authorization and query attributes.
            return GetMidNotaLoteMovByEntitySearchNoAssociations(serializedEntitySearch);
        }

    }
}
