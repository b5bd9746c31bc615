/*
 * Exposes update, insert and delete operations for MidEmailEntradaPorServidor, and none of them
 * touches the entity. Each one runs the matching Auto authorization attribute in code, through its
 * Authorize method, and throws a DomainException when the result is not Allowed. They share the
 * IsSecure flag. The first check that passes sets it, and later calls on the same service instance
 * then skip authorization.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

    public partial class VisoesNFCeDSDomainService   : DomainService,  Beltaro.Data.IDataServiceContext       
    {

        #region MidEmailEntradaPorServidor
        [Update()]
        [MidEmailEntradaPorServidorUpdateCustomAuthorization()]
        [MidEmailEntradaPorServidorUpdateCustomAuthorizationAuto()]
        public void UpdateMidEmailEntradaPorServidor(MidEmailEntradaPorServidor entity)
        {
            // Once any of these operations has set IsSecure, every later operation on this
            // instance skips its own check.
            if (IsSecure == false)
            {

                // The check runs when there is no authorization or service context, or when the
                // current operation has another name, such as a call made from other code. When
                // the operation under way is this one, no check runs here.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateMidEmailEntradaPorServidor")
                {
                    // Passing this service makes the attribute read this service's Headers rather
                    // than the HTTP request headers.
                    AuthorizationResult authorizationResult = new MidEmailEntradaPorServidorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // The DomainException carries the result's ErrorMessage back to the
                        // caller.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

        }     
        [Insert()]
        [MidEmailEntradaPorServidorInsertCustomAuthorization()]
        [MidEmailEntradaPorServidorInsertCustomAuthorizationAuto()]
        public void InsertMidEmailEntradaPorServidor(MidEmailEntradaPorServidor entity)
        {
            if (IsSecure == false)
            {

                // This is the same gate as in the update method, keyed to the insert operation
                // name.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertMidEmailEntradaPorServidor")
                {
                    AuthorizationResult authorizationResult = new MidEmailEntradaPorServidorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

        }
        [Delete()]
        [MidEmailEntradaPorServidorDeleteCustomAuthorization()]
        [MidEmailEntradaPorServidorDeleteCustomAuthorizationAuto()]
        public void DeleteMidEmailEntradaPorServidor(MidEmailEntradaPorServidor entity)
        {
            if (IsSecure == false)
            {

                // This is the same gate, keyed to the delete operation name and using the delete
                // attribute.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteMidEmailEntradaPorServidor")
                {
                    AuthorizationResult authorizationResult = new MidEmailEntradaPorServidorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    else
                    {
                        IsSecure = true;
                    }
                }
            }

        }
        #endregion



    }
}
