/*
 * Checks whether the current HTTP request's headers grant Restricted access to the named method.
 * If they do not, it throws an Exception carrying the authorization error message.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Beltaro.MID6601.BO.WebAPI
{
    public class ValidateAuthorization
    {
        public static void Validate(string metodo)
        {
            try
            {
                var headers = Beltaro.Tools.ServiceHelper.GetHttpHeaders();
                AuthorizationResult result = BeltaroAutorization.ValidateAuthorization(AuthorizationType.Restricted, metodo, Beltaro.Tools.ServiceHelper.GetHttpHeaders(), true);
                // Any result other than Allowed becomes an exception.
                if (result != AuthorizationResult.Allowed) throw new Exception(result.ErrorMessage);
            }
            catch (Exception ex)
            {
                // The rethrow keeps only the message, so callers get a plain Exception without the
                // original type or stack trace.
                throw new Exception(ex.Message.ToString()); 
            }
           
        }
    }
}
