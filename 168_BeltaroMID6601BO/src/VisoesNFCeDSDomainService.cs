// Descrição     : Código de domínio para a classe VisoesNFCeDSDomainService
// Projeto       : MID6601.BO
// Data/Hora     : terça-feira, 13 de agosto de 2019 09:17:05
// Classe        : VisoesNFCeDSDomainService

using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Resources.Localization;
using System.Data.Objects.DataClasses;
using System.Dynamic;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Business;
using Newtonsoft.Json;
using System.Web.Configuration;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using System.Transactions;
using Ionic.Zip;
using Beltaro.MID6601.BO.MidServicoDS;

namespace Beltaro.MID6601.BO
{
    namespace VisoesNFCeDS
    {
        #region VisoesNFCeDSDomainService
        /// <summary>
        /// Classe VisoesNFCeDSDomainService criada para o BO "VisoesNFCeDS".
        /// </summary>
        public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
        {
            /// <summary>
            /// Busca uma lista de entidades MidServico em formato Json conforme EntitySearch.
            /// </summary>
            /// <param name="serializedEntitySearch">Dados de pesquisa de uma entidade em formato Json.</param>
            /// <returns>Uma lista de entidades MidServico resultante da pesquisa.</returns>
            [MidServicoQueryCustomAuthorizationAuto()]
            [MidServicoQueryCustomAuthorization()]
            [Query(HasSideEffects = true)]
            public IQueryable<MidServico> GetMidServicoByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                // Authorization runs at most once per instance. After a check passes, IsSecure
                // stays true and later calls skip this block; the flag is also handed to the
                // nested service below.
                if (IsSecure == false)
                {
                    // The manual check runs when there is no authorization or service context, or
                    // when the current operation is not one of the two names in the comma-wrapped
                    // list. The commas make the match exact: ",GetMidServicoByEntitySearch," is
                    // not a substring of the list, because "Search" is followed by
                    // "NoAssociations" and not by a comma.
                    if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetMidServicoByEntitySearchNoAssociations,GetJsonMidServicoByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                    {
                        // Only the Auto attribute's rule is evaluated here. The second
                        // authorization attribute on this method is not applied on this path.
                        var MidServicoAuthResult = new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if (MidServicoAuthResult != AuthorizationResult.Allowed)
                        {
                            // A refusal stops the query before any search is built, and the
                            // result's ErrorMessage is passed to the caller.
                            throw new DomainException(MidServicoAuthResult.ErrorMessage);
                        }
                        // The flag is set only after an Allowed result, so a failed check leaves
                        // the instance unsecured.
                        IsSecure = true;
                    }
                }
                // Rewrites the MidServico search so it can run against MidServicoAux, using
                // "outer#inner" field pairs. Fields not listed, such as the detail-only
                // UrlConsulta, are left to the detail filter built on the next lines.
                var serializedEntitySearchAux = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidServico", "MidServicoAux", 0, new string[] {"DescrServico#DescrServico","EnvioIntervalo#EnvioIntervalo","EnvioQtde#EnvioQtde","IdProduto#IdProduto","IdServico#IdServico","Inativo#Inativo","IndicaAssincrono#IndicaAssincrono","IndicaEnvioCompactado#IndicaEnvioCompactado","LxGrupoServico#LxGrupoServico","Simulacao#Simulacao","Uf#Uf","Url#Url","UrlHomologacao#UrlHomologacao","UrlHomologacaoQrCode#UrlHomologacaoQrCode","UrlQrCode#UrlQrCode","VersaoQrCode#VersaoQrCode","IdMunicipio#IdMunicipio","IdUf#IdUf","Versao#Versao"});
                // The nested service gets this instance's Headers and the current IsSecure value,
                // so its queries run under the same request context.
                var dsDomainServiceOverview0 = new MidServicoDS.MidServicoDSDomainService(Headers) {IsSecure = IsSecure };
            
                var MidServicoAux_Rep1Query = dsDomainServiceOverview0.GetMidServicoAuxByEntitySearchNoAssociations(serializedEntitySearchAux);
                // The detail search uses its own map, passing 1 instead of the 0 used for the Aux
                // search. DetalheInativo is renamed to the detail's Inativo, so an inactive filter
                // on the view reaches the right table.
                var MidServicoDetalhe_Rep1LF = dsDomainServiceOverview0.GetMidServicoDetalheByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidServico", "MidServicoDetalhe", 1, new string[] {"DetalheInativo#Inativo","IdServicoDetalhe#IdServicoDetalhe","IdServicoTipo#IdServicoTipo","UrlConsulta#UrlConsulta","UrlConsultaHomologacao#UrlConsultaHomologacao","Versao#Versao","VersaoConsulta#VersaoConsulta","VersaoSchema#VersaoSchema","DescrServicoTipo#DescrServicoTipo","IdUfConsulta#IdUfConsulta","IdUrlConsulta#IdUrlConsulta"}));
                // The join with into and DefaultIfEmpty forms a left outer join on IdServico. A
                // service with three details yields three MidServico rows, and a service with no
                // detail yields one row whose detail-side fields come from a missing detail.
                return
                    from MidServicoAux_Rep1 in MidServicoAux_Rep1Query
                    join tmpMidServicoDetalhe_Rep1LF in MidServicoDetalhe_Rep1LF on MidServicoAux_Rep1.IdServico equals tmpMidServicoDetalhe_Rep1LF.IdServico into MidServicoDetalhe_Rep1Tmp
                    from MidServicoDetalhe_Rep1 in MidServicoDetalhe_Rep1Tmp.DefaultIfEmpty()
                    select new MidServico
                        {
                            // Service-level columns come from the Aux row and detail columns from
                            // the detail row. Versao appears in both filter maps, but the
                            // projected Versao is taken from the detail.
                            DescrServico = MidServicoAux_Rep1.DescrServico,
                            DetalheInativo = MidServicoDetalhe_Rep1.Inativo,
                            EnvioIntervalo = MidServicoAux_Rep1.EnvioIntervalo,
                            EnvioQtde = MidServicoAux_Rep1.EnvioQtde,
                            IdProduto = MidServicoAux_Rep1.IdProduto,
                            IdServico = MidServicoAux_Rep1.IdServico,
                            IdServicoDetalhe = MidServicoDetalhe_Rep1.IdServicoDetalhe,
                            IdServicoTipo = MidServicoDetalhe_Rep1.IdServicoTipo,
                            Inativo = MidServicoAux_Rep1.Inativo,
                            IndicaAssincrono = MidServicoAux_Rep1.IndicaAssincrono,
                            IndicaEnvioCompactado = MidServicoAux_Rep1.IndicaEnvioCompactado,
                            LxGrupoServico = MidServicoAux_Rep1.LxGrupoServico,
                            Simulacao = MidServicoAux_Rep1.Simulacao,
                            Uf = MidServicoAux_Rep1.Uf,
                            Url = MidServicoAux_Rep1.Url,
                            UrlConsulta = MidServicoDetalhe_Rep1.UrlConsulta,
                            UrlConsultaHomologacao = MidServicoDetalhe_Rep1.UrlConsultaHomologacao,
                            UrlHomologacao = MidServicoAux_Rep1.UrlHomologacao,
                            UrlHomologacaoQrCode = MidServicoAux_Rep1.UrlHomologacaoQrCode,
                            UrlQrCode = MidServicoAux_Rep1.UrlQrCode,
                            Versao = MidServicoDetalhe_Rep1.Versao,
                            VersaoConsulta = MidServicoDetalhe_Rep1.VersaoConsulta,
                            VersaoQrCode = MidServicoAux_Rep1.VersaoQrCode,
                            VersaoSchema = MidServicoDetalhe_Rep1.VersaoSchema
                        };
            }

            /// <summary>
            /// These Json-named queries forward the same search string unchanged to their non-Json
            /// counterparts and repeat those methods' attribute pairs. Unlike the main query above,
            /// they are marked HasSideEffects = false.
            /// </summary>
            [MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto()]
            [MidNotaLoteMovEmailNFCeQueryCustomAuthorization()]
            [Query(HasSideEffects = false)]
            public IEnumerable<MidNotaLoteMovEmailNFCe> GetJsonMidNotaLoteMovEmailNFCeByEntitySearch(string serializedEntitySearch)
            {
                // Returns whatever the associated-data query yields, typed as IEnumerable.
                return GetMidNotaLoteMovEmailNFCeByEntitySearch(serializedEntitySearch);
            }
            [MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto()]
            [MidNotaLoteMovEmailNFCeQueryCustomAuthorization()]
            [Query(HasSideEffects = false)]
            public IEnumerable<MidNotaLoteMovEmailNFCe> GetJsonMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(string serializedEntitySearch)
            {
                // Same forwarding, but to the variant without associations.
                return GetMidNotaLoteMovEmailNFCeByEntitySearchNoAssociations(serializedEntitySearch);
            }
            /// <summary>
            /// Unlike the two wrappers above, this one exposes IQueryable, so callers can still
            /// compose further query operators on the result.
            /// </summary>
            [MidCadastroForEmailQueryCustomAuthorizationAuto()]
            [MidCadastroForEmailQueryCustomAuthorization()]
            [Query(HasSideEffects = false)]
            public IQueryable<MidCadastroForEmail> GetJsonMidCadastroForEmailByEntitySearch(string serializedEntitySearch)
            {
                // The search string passes through without filtering or authorization code of its
                // own beyond the attributes.
                return GetMidCadastroForEmailByEntitySearch(serializedEntitySearch);
            }

        }
        #endregion
    }
}
