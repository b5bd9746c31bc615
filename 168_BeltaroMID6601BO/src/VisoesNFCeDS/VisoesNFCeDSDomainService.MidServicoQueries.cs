/*
 * Exposes service records for sending DF-e through a domain service that builds them by joining
 * each service row with its optional detail rows. GetMidServico first makes sure the caller is
 * authorized, then passes the same headers and security flag to a second domain service that
 * supplies the source rows. The IsSecure flag is shared state: once set, later authorization
 * checks are skipped, including in the second service. GetJsonMidServicoNoAssociations returns the
 * no-association variant without joining anything itself.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;


    /// <summary>
    /// Serviço de domínio com o intuito de utilizar recursos para autorizar // aprimorar o uso do webservice.
    /// </summary>
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Lista servico de envio de DF-e com ou sem associations
        /// </summary>
        /// <returns>retorna um IQueryable de MidServico</returns>
        [MidServicoQueryCustomAuthorizationAuto]
        [MidServicoQueryCustomAuthorization]
        [Query(HasSideEffects=true)]
        public IQueryable<MidServico> GetMidServico()
        {
            // Authorization runs only once per instance; after a successful check IsSecure stays
            // true and this block is skipped.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the search so only whole names in
                // the list match; for example "MidServico" gives ",MidServico,", which is not
                // found, so it still goes through the manual check.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetMidServico,GetJsonMidServico,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))) { }
                else
                {
                    // For other operations, or when any context is null, the automatic
                    // authorization attribute is run directly against this service.
                    var _aurorization = new MidServicoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with a DomainException
                    // carrying the attribute's message.
                    if (_aurorization != AuthorizationResult.Allowed)
                        throw new DomainException(_aurorization.ErrorMessage);

                    this.IsSecure = true;
                }
            }

            // The inner service gets the same headers and the current IsSecure value, so a caller
            // already authorized here is not checked again there.
            var _domainService = new Beltaro.MID6601.BO.MidServicoDS.MidServicoDSDomainService(this.Headers) { IsSecure = this.IsSecure };

            // Left outer join on IdServico: a service with two detail rows yields two results, and
            // one with no detail row still yields one result.
            return
                from MidServicoAux_Rep1 in _domainService.GetMidServicoAuxNoAssociations()
                join MidServicoDetalhe_Rep1LF in _domainService.GetMidServicoDetalheNoAssociations() on MidServicoAux_Rep1.IdServico equals MidServicoDetalhe_Rep1LF.IdServico into MidServicoDetalhe_Rep1Tmp
                from MidServicoDetalhe_Rep1 in MidServicoDetalhe_Rep1Tmp.DefaultIfEmpty()
                select new MidServico
                {
                    // Fields that come from MidServicoDetalhe_Rep1 are read from the detail side,
                    // which has no match when a service has no detail row.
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
        /// Declared with HasSideEffects false, unlike GetMidServico.
        /// </summary>
        [MidServicoQueryCustomAuthorization]
        [MidServicoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidServico> GetJsonMidServicoNoAssociations()
        {
            // Returns the result of GetMidServicoNoAssociations unchanged, typed as IEnumerable.
            return this.GetMidServicoNoAssociations();
        }
    }

}
