/*
 * Answers a MidServico query by turning one serialized entity search into two searches, one over
 * MidServicoAux rows and one over MidServicoDetalhe rows, both run through a
 * MidServicoDSDomainService built with this service's headers and security flag. The two queries
 * are left-joined on IdServico, and each pair is projected into a flat MidServico. A service with
 * no detail still yields one row, with its detail fields empty. Authorization comes from the
 * method attributes or, when the method is reached through another operation, is run by hand
 * before any query is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidServicoDS;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
   #region VisoesNFCeDSDomainService

   public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
   {
      #region MidServicoDetalhe

         #region GetMidServicoByEntitySearch
         [Beltaro.MID6601.BO.VisoesNFCeDS.MidServicoQueryCustomAuthorization()]
         [MidServicoQueryCustomAuthorizationAuto]
         [Query(HasSideEffects=true)]
         public IQueryable<MidServico> GetMidServicoByEntitySearch(string serializedEntitySearch)
         {
            // When IsSecure is already set, authorization has passed earlier on this instance, so
            // the check is skipped.
            if (!IsSecure)
            {
               // For the two listed operation names, the attributes on the method have already
               // authorized the call. Wrapping the list and the name in commas matches whole names
               // only, so a name that merely contains one of them still gets the manual check. A
               // missing context also forces the manual check.
               if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidServicoByEntitySearch,GetJsonMidServicoByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ",")))
               {
                  AuthorizationResult authResult = new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                  if (authResult != AuthorizationResult.Allowed)
                     throw new DomainException(authResult.ErrorMessage);
                  // Later calls on this instance skip the check.
                  IsSecure = true;
               }
            }

            // Keeps the unfiltered search text, because the detail filter below must start from
            // the original and not from the Aux-filtered result.
            string serializedEntitySearchHeader = serializedEntitySearch;
            // Each pair maps a MidServico field on the left to a field of the target entity on the
            // right, and index 0 selects the Aux side.
            serializedEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "MidServico", "MidServicoAux", 0, new[] { "DescrServico#DescrServico", "EnvioIntervalo#EnvioIntervalo", "EnvioQtde#EnvioQtde", "IdProduto#IdProduto", "IdServico#IdServico", "Inativo#Inativo", "IndicaAssincrono#IndicaAssincrono", "IndicaEnvioCompactado#IndicaEnvioCompactado", "LxGrupoServico#LxGrupoServico", "Simulacao#Simulacao", "Uf#Uf", "Url#Url", "UrlHomologacao#UrlHomologacao", "UrlHomologacaoQrCode#UrlHomologacaoQrCode", "UrlQrCode#UrlQrCode", "VersaoQrCode#VersaoQrCode", "IdMunicipio#IdMunicipio", "IdUf#IdUf", "Versao#Versao" });
            // The flag is copied after the check above, so it is already true here when this
            // method authorized the call by hand.
            Beltaro.MID6601.BO.MidServicoDS.MidServicoDSDomainService midservicods = new Beltaro.MID6601.BO.MidServicoDS.MidServicoDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            IQueryable<MidServicoAux> query1 = midservicods.GetMidServicoAuxByEntitySearchNoAssociations(serializedEntitySearch);
            // Index 1 with renamed pairs selects the detail side: a search on DetalheInativo
            // becomes a filter on the detail's Inativo, matching the projection below.
            IQueryable<MidServicoDetalhe> query2 = midservicods.GetMidServicoDetalheByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearchHeader, "MidServico", "MidServicoDetalhe", 1, new[] { "DetalheInativo#Inativo", "IdServicoDetalhe#IdServicoDetalhe", "IdServicoTipo#IdServicoTipo", "UrlConsulta#UrlConsulta", "UrlConsultaHomologacao#UrlConsultaHomologacao", "Versao#Versao", "VersaoConsulta#VersaoConsulta", "VersaoSchema#VersaoSchema", "DescrServicoTipo#DescrServicoTipo", "IdUfConsulta#IdUfConsulta", "IdUrlConsulta#IdUrlConsulta" }));
            Expression<Func<MidServicoAux, int>> outerKey = MidServicoAux_Rep1 => MidServicoAux_Rep1.IdServico;
            Expression<Func<MidServicoDetalhe, int>> innerKey = MidServicoDetalhe_Rep1LF => MidServicoDetalhe_Rep1LF.IdServico;
            // GroupJoin followed by SelectMany over DefaultIfEmpty forms a left outer join. An Aux
            // row with IdServico 5 and no details gives one MidServico whose detail values come
            // through the nullable casts as null. An Aux row with three details gives three rows
            // that repeat the Aux fields.
            IQueryable<MidServico> iQueryableMidServicoDetalheToReturn = query1.GroupJoin(query2, outerKey, innerKey, (MidServicoAux_Rep1, MidServicoDetalhe_Rep1Tmp) => new { MidServicoAux_Rep1, MidServicoDetalhe_Rep1Tmp }).SelectMany(auxComDetalhes => auxComDetalhes.MidServicoDetalhe_Rep1Tmp.DefaultIfEmpty(), (auxComDetalhes, MidServicoDetalhe_Rep1) => new MidServico { DescrServico = auxComDetalhes.MidServicoAux_Rep1.DescrServico, DetalheInativo = (bool?)MidServicoDetalhe_Rep1.Inativo, EnvioIntervalo = auxComDetalhes.MidServicoAux_Rep1.EnvioIntervalo, EnvioQtde = auxComDetalhes.MidServicoAux_Rep1.EnvioQtde, IdProduto = auxComDetalhes.MidServicoAux_Rep1.IdProduto, IdServico = auxComDetalhes.MidServicoAux_Rep1.IdServico, IdServicoDetalhe = (int?)MidServicoDetalhe_Rep1.IdServicoDetalhe, IdServicoTipo = (int?)MidServicoDetalhe_Rep1.IdServicoTipo, Inativo = auxComDetalhes.MidServicoAux_Rep1.Inativo, IndicaAssincrono = auxComDetalhes.MidServicoAux_Rep1.IndicaAssincrono, IndicaEnvioCompactado = auxComDetalhes.MidServicoAux_Rep1.IndicaEnvioCompactado, LxGrupoServico = auxComDetalhes.MidServicoAux_Rep1.LxGrupoServico, Simulacao = auxComDetalhes.MidServicoAux_Rep1.Simulacao, Uf = auxComDetalhes.MidServicoAux_Rep1.Uf, Url = auxComDetalhes.MidServicoAux_Rep1.Url, UrlConsulta = MidServicoDetalhe_Rep1.UrlConsulta, UrlConsultaHomologacao = MidServicoDetalhe_Rep1.UrlConsultaHomologacao, UrlHomologacao = auxComDetalhes.MidServicoAux_Rep1.UrlHomologacao, UrlHomologacaoQrCode = auxComDetalhes.MidServicoAux_Rep1.UrlHomologacaoQrCode, UrlQrCode = auxComDetalhes.MidServicoAux_Rep1.UrlQrCode, Versao = MidServicoDetalhe_Rep1.Versao, VersaoConsulta = MidServicoDetalhe_Rep1.VersaoConsulta, VersaoQrCode = auxComDetalhes.MidServicoAux_Rep1.VersaoQrCode, VersaoSchema = MidServicoDetalhe_Rep1.VersaoSchema });
            // The query is returned unexecuted, so any further operators the caller adds compose
            // onto it before it runs.
            return iQueryableMidServicoDetalheToReturn;
         }

         #endregion
         #region GetJsonMidServicoByEntitySearchNoAssociations
         /// <summary>
         /// HasSideEffects false lets this read be requested without the POST that the method above
         /// requires.
         /// </summary>
         [Query(HasSideEffects=false)]
         [Beltaro.MID6601.BO.VisoesNFCeDS.MidServicoQueryCustomAuthorization()]
         [MidServicoQueryCustomAuthorizationAuto]
         public IEnumerable<MidServico> GetJsonMidServicoByEntitySearchNoAssociations(string serializedEntitySearch)
         {
            // Passes the search text unchanged and returns the result typed as an enumerable.
            return GetMidServicoByEntitySearchNoAssociations(serializedEntitySearch);
         }

         #endregion

   }
   #endregion
   #endregion
}
