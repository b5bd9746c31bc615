/*
 * Provides an authorization attribute for WCF RIA domain service operations. Its single override
 * never reads the caller's principal or the authorization context, and it grants every request, so
 * any query it is applied to is always allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS
{
    /// <summary>
    /// Classe de autorização da consulta de visões (QUERY/SELECT) - Customizada.
    /// Pode ser utilizada caso não esteja feita a autorização na classe DomainService referente a visão de mesmo nome, assim como foi realizado na RIA.
    /// </summary>
    public class MidTempoMedioAutorizacaoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza a consulta de dados
        /// </summary>
        /// <param name="principal">Propriedade do Web Service</param>
        /// <param name="authorizationContext">Propriedade do Web Service</param>
        /// <returns>Resposta da autorização (Autorizado/Negado)</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither parameter is read, so even a null or anonymous principal gets Allowed, and
            // no request is ever denied.
            return AuthorizationResult.Allowed;
        }
    }
}
