/*
 * Downloads a string asynchronously with WebClient. It sends default credentials and adds the
 * current user, company and authorization token as request headers. When the download finishes,
 * the completion arguments go to the caller's callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Net;

namespace Beltaro.Tools
{
    public partial class WebClientHelper
    {
        private Action<DownloadStringCompletedEventArgs> callback;

        public WebClientHelper()
        {
        }

        public void DownloadString(Uri uriAddress, Action<DownloadStringCompletedEventArgs> callback)
        {
            // The callback is kept in a field because the completion handler runs later and reads
            // it from there.
            this.callback = callback;
            
            WebClient client = new WebClient();
            client.UseDefaultCredentials = true;
            // GetValueOrDefault sends the type's default value as text when no id or token is set,
            // rather than leaving the header out.
            client.Headers["CurrentUser"] = Application.Current.GetCurrentUserId().GetValueOrDefault().ToString();
            client.Headers["CurrentCompany"] = Application.Current.GetCurrentCompanyId().GetValueOrDefault().ToString();
            client.Headers["AuthorizationToken"] = Application.Current.GetAuthorizationToken().GetValueOrDefault().ToString();
            client.DownloadStringCompleted+=new DownloadStringCompletedEventHandler(client_DownloadStringCompleted);
            client.DownloadStringAsync(uriAddress);
        }

        void client_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            // With a null callback, the completed result is simply dropped.
            if(callback!=null)
                callback(e);
        }
    }
}
