/*
 * Gives WPF Application objects typed accessors for session and host values kept under fixed
 * property names, read and written through GetPropertyValue and SetPropertyValue. These values
 * include the main module, the user and company, tokens, addresses and paths. The Show helpers and
 * GetResource work differently: they look up a public method of that name on the running
 * Application subclass by reflection and invoke it only when it exists. When the host lacks the
 * method, the Show helpers do nothing and GetResource returns the name unchanged. GetMainModule
 * and GetCurrentControlStatus read the module stored by SetMainModule under the same MainModule
 * name.
 */
using System;
using System.Windows;
using System.Reflection;
using System.Windows.Resources;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public static class ApplicationExtension
    {
        public static IApplicationMainModule GetMainModule(this Application app)
        {
            return app.GetPropertyValue("MainModule") as IApplicationMainModule;
        }

        public static string GetCurrentUserName(this Application app)
        {
            return app.GetPropertyValue("UserName") as string;
        }

        public static string GetCurrentUserAuthenticationName(this Application app)
        {
            return app.GetPropertyValue("UserAuthenticationName") as string;
        }

        /// <summary>
        /// The as Guid? cast yields null when the stored value is missing or is not a Guid, so
        /// callers of this and the other Guid? getters must handle null.
        /// </summary>
        public static Guid? GetCurrentUserId(this Application app)
        {
            return app.GetPropertyValue("UserId") as Guid?;
        }

        public static Guid? GetCurrentCompanyId(this Application app)
        {
            return app.GetPropertyValue("CurrentCompany") as Guid?;
        }

        public static Guid? GetAuthorizationToken(this Application app)
        {
            return app.GetPropertyValue("AuthorizationToken") as Guid?;
        }

        public static string GetLoginUrl(this Application app)
        {
            string url = app.GetPropertyValue("LoginUrl") as string;
            // A missing or non-string value comes back as string.Empty instead of null, so callers
            // can use the result directly.
            return url.IsNullOrEmpty() ? string.Empty : url;
        }

        public static string GetModalStartupUI(this Application app)
        {
            string url = app.GetPropertyValue("ModalStartupUI") as string;
            return url.IsNullOrEmpty() ? string.Empty : url;
        }

        public static ToolbarStatus GetCurrentControlStatus(this Application app)
        {
            IApplicationMainModule mainModule = app.GetMainModule();
            if (mainModule != null)
                return mainModule.GetCurrentControlStatus();
            // With no main module stored, there is no control to ask, and None is reported.
            return ToolbarStatus.None;
        }

        public static void SetMainModule(this Application app, IApplicationMainModule mainModule)
        {
            app.SetPropertyValue("MainModule", mainModule);
        }

        public static void ShowException(this Application app, Exception exception)
        {
            // GetMethod is called on the runtime type, so the target must be a public method of
            // the Application subclass; the argument array must match its parameter list.
            MethodInfo m = app.GetType().GetMethod("ShowException");
            if (!m.IsNull())
                m.Invoke(app, (new object[] { exception }));
        }

        public static void ShowMessage(this Application app, string message, string title, MessageBoxButton messageBoxButton = MessageBoxButton.OK, MessageBoxImage messageBoxImage = MessageBoxImage.Information, Exception error = null, SingleMsgMethodHandler afterValidated = null)
        {
            // Every argument is passed positionally, including the optional ones, so the host
            // method must take exactly these six values in this order.
            MethodInfo m = app.GetType().GetMethod("ShowMessage");
            if (!m.IsNull())
                m.Invoke(app, (new object[] { message, title, messageBoxButton, messageBoxImage, error, afterValidated }));
        }

        public static void ShowMessages(this Application app, string title, string description, params string[] messages)
        {
            MethodInfo m = app.GetType().GetMethod("ShowMessages");
            if (!m.IsNull())
                m.Invoke(app, (new object[] { title, description, messages }));
        }

        public static string GetResource(this Application app, string name)
        {
            // The requested name itself is the result when the host has no GetResource method.
            string resource = name;
            MethodInfo m = app.GetType().GetMethod("GetResource");
            if (!m.IsNull())
                resource = m.Invoke(app, (new object[] { name })).ToString();
            return resource ;
        }

        public static Guid? GetApplicationId(this Application app)
        {
            return app.GetPropertyValue("ApplicationId") as Guid?;
        }

        public static int GetInternalApplicationId(this Application app)
        {
            // Anything other than a boxed int, including null, gives -1.
            object o = app.GetPropertyValue("InternalApplicationId");     
            if (o != null && o is int)
                return (int)o;
            return -1;
        }

        public static Guid? GetAccessGroupId(this Application app)
        {
            return app.GetPropertyValue("AccessGroupId") as Guid?;
        }

        public static string GetServiceBusAddress(this Application app, string key)
        {
            // Lookup order is the exact key, then the general ServiceBusAddress entry, then
            // string.Empty. For example, with only ServiceBusAddress present, every key returns
            // that one address.
            Dictionary<string, string> property = app.GetPropertyValue("ServiceBusAddresses") as Dictionary<string, string>;
            if (!property.IsNull())
            {
                if (property.ContainsKey(key))
                    return property[key];
                else if (property.ContainsKey("ServiceBusAddress"))
                    return property["ServiceBusAddress"];
                else
                    return string.Empty;
            }
            else
                return string.Empty;
        }

        public static IBindingCollectionView GetThemesCatalog(this Application app)
        {
            return app.GetPropertyValue("ThemesCatalog") as IBindingCollectionView;
        }

        public static string GetApplicationPath(this Application app)
        {
            string appPath = app.GetPropertyValue("ApplicationPath") as string;
            // Only null is replaced by string.Empty here; an empty path passes through as it is.
            return appPath.IsNull() ? string.Empty : appPath;
        }
    }
}
