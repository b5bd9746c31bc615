/*
 * Supplies authorization providers to the AuthorizationContext that
 * MidNotaNFSDomainService.Initialize builds around this class. Association requests get a
 * NullableOrZeroAssociationAuthorizationProvider; the list form adds one provider per method of
 * this class that carries AssociationAuthorizationAttribute, each obtained by invoking that
 * method. Composition requests get a new MidNotaNFSCompositionAuthorizationProvider, and any other
 * type yields null.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using System.Transactions;
using System.Web.Security;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidNotaNFS
{
    #region Classe MidNotaNFSDomainServiceServiceProvider

    public class MidNotaNFSServiceProvider : IServiceProvider
    {
        public virtual MidNotaNFSDomainService DomainService { get; private set; }

        public MidNotaNFSServiceProvider(MidNotaNFSDomainService service)
        {
            DomainService = service;
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            // Association types get the full provider list, not a single provider.
            if (typeof(AssociationAuthorizationProvider).IsAssignableFrom(serviceType))
            {
                return GetAssociationAuthorizationProviders();
            }
            // Other types get a one-element list, which holds null when GetService knows no
            // provider for the type.
            return new List<object> { GetService(serviceType) };
        }

        public object GetService(Type serviceType)
        {
            if (typeof(AssociationAuthorizationProvider).IsAssignableFrom(serviceType))
            {
                // A new provider instance is created on every request.
                return GetNullableOrZeroAssociationAuthorizationProvider();
            }
            if (typeof(ICompositionAuthorizationProvider).IsAssignableFrom(serviceType))
            {
                return new MidNotaNFSCompositionAuthorizationProvider();
            }
            else
            {
                return null;
            }
        }

        private AssociationAuthorizationProvider GetNullableOrZeroAssociationAuthorizationProvider()
        {
            return new NullableOrZeroAssociationAuthorizationProvider();
        }

        private IEnumerable<object> GetAssociationAuthorizationProviders()
        {
            // Reads DomainService.AuthorizationContext.Operations, so it needs Initialize to have
            // set the AuthorizationContext first.
            var associationAuthorizationAttributedMethods = AttributeCommon<AssociationAuthorizationAttribute>.GetMethodsWithAttribute(typeof(MidNotaNFSServiceProvider), this.DomainService.AuthorizationContext.Operations);

            var associationAuthorizationProviders = new List<AssociationAuthorizationProvider>();
            // The null-or-zero provider always comes first, before any attribute-based providers.
            associationAuthorizationProviders.Add(GetNullableOrZeroAssociationAuthorizationProvider());
            foreach (var authorizationAttributedMethod in associationAuthorizationAttributedMethods)
            {
                // Each method is invoked with no arguments and its result cast; a return value of
                // another type throws InvalidCastException.
                associationAuthorizationProviders.Add((AssociationAuthorizationProvider)InvokeProviderMethod(authorizationAttributedMethod, null));
            }
            return associationAuthorizationProviders;
        }

        private object InvokeProviderMethod(System.Reflection.MethodInfo method, string methodName)
        {
            // The name serves only the error message; it falls back to the reflected method's own
            // name.
            methodName = methodName ?? method.Name;
            object returnedService;
            try
            {
                // Only parameterless methods work here. An exception thrown inside the method
                // arrives wrapped in TargetInvocationException and is not caught.
                returnedService = method.Invoke(this, null);
            }
            catch (MissingMethodException e)
            {
                // Only MissingMethodException is translated, into a localized
                // InvalidOperationException that names the method and its declaring type and keeps
                // the original exception as inner.
                throw new InvalidOperationException(new StringLocalizer().i18n("ID662411668MID6601",global::System.Globalization.CultureInfo.CurrentCulture,methodName, method.DeclaringType.FullName,false,""/*Não foi possível recuperar o método para o serviço da classe:  {0}{1}*/, methodName, method.DeclaringType.FullName), e);
            }
            return returnedService;
        }
    }
    #endregion
}
