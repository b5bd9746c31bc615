/*
 * Exposes a GET endpoint that checks portal credentials and returns an encrypted, URL-encoded
 * status string. The decrypted input holds two separately encrypted fields, username and password,
 * joined by "||". The password is checked with the membership provider, then the authorization
 * domain service supplies the user's active flag and validity window. Every reply is an
 * outer-encrypted "||"-joined string whose first field is an encrypted "1" on success or "0" on
 * failure.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Linq;
using AttributeRouting.Web.Http;
using System.Web.Http;
using Beltaro.Security;
using Beltaro.TCS0101.BO.TcsAutorizacao;
using Beltaro.Tools;


namespace Beltaro.TCS0101.BO.WebAPI.Controllers
{
    [RoutePrefix("api/PortalAuthentication")]
    public class PortalAuthenticationController : ApiController
    {
        [HttpGet]
        [GET("AuthenticatePortal")]
        public string AuthenticatePortal(string authenticateParameters)
        {
            Cryptography cpt = new Cryptography();
            try
            {
                // StringSplitOptions.None keeps empty segments, so "a||" yields two entries and
                // passes the count check below.
                string[] inParams = cpt.Decrypt(authenticateParameters).Split(new[] { "||" }, StringSplitOptions.None);

                if (inParams.Count() != 2)
                {
                    return HttpUtility.UrlEncode(cpt.Encrypt(string.Format("{0}||{1}", cpt.Encrypt("0"),
                        cpt.Encrypt(string.Format("{0} - {1}", ErrorConstants._LoginInvalidParameters.Code, ErrorConstants._LoginInvalidParameters.Message)))));
                }

                // Each field is encrypted on its own, so it needs a second decryption after the
                // outer one.
                String userName = cpt.Decrypt(inParams[0]);

                if (!Membership.ValidateUser(userName, cpt.Decrypt(inParams[1])))
                {
                    return HttpUtility.UrlEncode(cpt.Encrypt(string.Format("{0}||{1}", cpt.Encrypt("0"),
                        cpt.Encrypt(string.Format("{0} - {1}", ErrorConstants._UserBadNameOrPassword.Code, ErrorConstants._UserBadNameOrPassword.Message)))));
                }

                TcsAutorizacaoDomainService domainService = new TcsAutorizacaoDomainService();
                // FirstOrDefault gives null when no row has this authentication name, and takes
                // the first row if several match.
                var qry = (domainService.GetTcsUsuarioAutenticacaoNoAssociations().Where(i => i.NomeAutenticacao == userName)
                    .Select(result => new
                    {
                        Usuario = result.NomeUsuario,
                        NomeCurto = result.NomeCurtoUsuario,
                        Inativo = result.Inativo,
                        VigenciaInicial = result.VigenciaInicial,
                        VigenciaFinal = result.VigenciaFinal
                    })).FirstOrDefault();

                if (qry.IsNull())
                {
                    return HttpUtility.UrlEncode(cpt.Encrypt(string.Format("{0}||{1}", cpt.Encrypt("0"),
                        cpt.Encrypt(string.Format("{0} - {1}", ErrorConstants._UserNotFound.Code, ErrorConstants._UserNotFound.Message)))));
                }

                // Only the date part is compared, so the time of day never affects the validity
                // window.
                var dtNow = DateTime.Now.Date;
                if (qry.Inativo) return HttpUtility.UrlEncode(cpt.Encrypt(string.Format("{0}||{1}", cpt.Encrypt("0"),
                        cpt.Encrypt(string.Format("{0} - {1}", ErrorConstants._UserNotActive.Code, ErrorConstants._UserNotActive.Message)))));
                // Both ends are inclusive: with VigenciaFinal set to today the check passes, and
                // it fails from tomorrow on.
                if (qry.VigenciaInicial.Date > dtNow || qry.VigenciaFinal.Date < dtNow) return HttpUtility.UrlEncode(cpt.Encrypt(string.Format("{0}||{1}", cpt.Encrypt("0"),
                        cpt.Encrypt(string.Format("{0} - {1}", ErrorConstants._UserLoginExpired.Code, ErrorConstants._UserLoginExpired.Message)))));

                // A success reply has three fields: the encrypted "1", the user name and the short
                // name.
                return HttpUtility.UrlEncode(cpt.Encrypt(string.Format("{0}||{1}||{2}", cpt.Encrypt("1"), cpt.Encrypt(qry.Usuario), cpt.Encrypt(qry.NomeCurto))));
            }
            catch (Exception ex)
            {
                // Any exception, including a failed decryption, is reported as "0" followed by the
                // exception message.
                return HttpUtility.UrlEncode(cpt.Encrypt(string.Format("{0}||{1}", cpt.Encrypt("0"), cpt.Encrypt(ex.Message))));
            }
        }
    }
}
