/*
 * Turns a serialized list of search criteria into a filtered, flattened view of service records
 * for a domain service client. The criteria are deserialized, their field names are mapped onto
 * the data keys of MidServicoAux, and the result becomes a string predicate with parameters. That
 * predicate filters MID_SERVICO, and each matching row is projected, together with its
 * MID_URL_QRCODE row, into one MidServicoAux. The JSON variant only passes its argument on to
 * another query method.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidServicoDS {
    public partial class MidServicoDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext {
        /// <summary>
        /// Marked as a query with side effects, so the client has to invoke it explicitly. The
        /// IsSecure flag it sets is instance state that later checks in this service read.
        /// </summary>
        [MidServicoAuxQueryCustomAuthorization()]
        [MidServicoAuxQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<MidServicoAux> GetMidServicoAuxByEntitySearch(string serializedEntitySearch) {
            #region customQueryGetMidServicoAuxByEntitySearch

            #region Geração automática de segurança

            // Once IsSecure is true, automatic authorization is not repeated for this service
            // instance.
            if (!IsSecure)
                if ((this.AuthorizationContext != null) &&
                    (this.ServiceContext != null) &&
                    (this.ServiceContext.Operation != null) &&
                    (!",GetMidServicoAuxByEntitySearch,GetJsonMidServicoAuxByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
                    MidServicoAuxQueryCustomAuthorizationAutoAttribute auto = new MidServicoAuxQueryCustomAuthorizationAutoAttribute();
                    var automaticAuthorization = auto.Authorize(this);
                    if (automaticAuthorization != AuthorizationResult.Allowed) {
                        throw new DomainException(automaticAuthorization.ErrorMessage);
                    }

                    // Set only after the check returns Allowed; a refusal throws a DomainException
                    // instead.
                    this.IsSecure = true;
                }

            #endregion

            // A null or empty argument yields no criteria, so the query is unfiltered.
            List<EntitySearch> ltES = serializedEntitySearch.IsNullOrEmpty()
                                        ? new List<EntitySearch>()
                                        : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string exp = string.Empty;
            List<ObjectParameter> outList = new List<ObjectParameter>();

            List<EntitySearch> ltESReplaceFieldFilterKeysFiltroEntidade = EntitySearch.ReplaceFieldToFilterDataKey(ltES, (typeof(MidServicoAux)), true);

            // Appends predicate text that uses the ObjectQuery alias "it" and collects the
            // parameter values in outList.
            ltESReplaceFieldFilterKeysFiltroEntidade.GetEntityQueryExpression(ref exp, outList, String.Empty, "it");

            if (exp.IsNullOrEmpty()) {
                // Entity SQL needs some predicate, and "true" lets every row through when there
                // are no criteria.
                exp = "true";
            }

            // Uses ObjectQuery.Where with a predicate string, so the parameter names in exp must
            // match those in outList.
            var entities = ObjectContext.MID_SERVICO.Where(exp, outList.ToArray());

            // The three QR code properties come from the related MID_URL_QRCODE row, and all other
            // properties come from MID_SERVICO.
            return from entity0 in entities
                   let entity0Al1 = entity0.MID_URL_QRCODE
                   select new MidServicoAux {
                       DescrServico = entity0.DESCR_SERVICO,
                       EnvioIntervalo = entity0.ENVIO_INTERVALO,
                       EnvioQtde = entity0.ENVIO_QTDE,
                       IdMunicipio = entity0.ID_MUNICIPIO_FK,
                       IdProduto = entity0.ID_PRODUTO_FK,
                       IdServico = entity0.ID_SERVICO,
                       IdUf = entity0.ID_UF_FK,
                       Inativo = entity0.INATIVO,
                       IndicaAssincrono = entity0.INDICA_ASSINCRONO,
                       IndicaEnvioCompactado = entity0.INDICA_ENVIO_COMPACTADO,
                       LxGrupoServico = entity0.LX_GRUPO_SERVICO,
                       Simulacao = entity0.SIMULACAO,
                       Uf = entity0.UF,
                       Url = entity0.URL,
                       UrlHomologacao = entity0.URL_HOMOLOGACAO,
                       UrlHomologacaoQrCode = entity0Al1.URL_HOMOLOGACAO,
                       UrlQrCode = entity0Al1.URL,
                       VersaoQrCode = entity0Al1.VERSAO
                   };

            #endregion
        }

        /// <summary>
        /// Does not filter on its own; it returns whatever
        /// GetMidServicoAuxByEntitySearchNoAssociations returns for the same string.
        /// </summary>
        [MidServicoAuxQueryCustomAuthorization()]
        [MidServicoAuxQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidServicoAux> GetJsonMidServicoAuxByEntitySearchNoAssociations(string serializedEntitySearch) {
            #region customQueryGetJsonMidServicoAuxByEntitySearchNoAssociations

            return GetMidServicoAuxByEntitySearchNoAssociations(serializedEntitySearch);

            #endregion
        }
    }
}
