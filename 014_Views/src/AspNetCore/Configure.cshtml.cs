/*
 * Writes fixed markup and caption text into a Razor page's output. Each private async method
 * passes one constant string to WriteLiteral, which appends it raw, without HTML encoding, at the
 * current point of the page's output. The methods share no state beyond that output writer and
 * need no call order, so the caller decides where each fragment lands. Two fragments are empty
 * labels, one is a session-number fieldset, and the rest are short captions for network, security,
 * addressing and proxy choices. Warning 1591, about missing XML doc comments, is suppressed for
 * the whole file.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
#line 2 "/Views/Configuration/Configure.cshtml"
using Beltaro.MIDe.Client.Core.Common.Model;

#line default
#line hidden
#line 1 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"a857b05596faadb2a5fd102d749693dbb32cdf00", @"/Views/Configuration/Configure.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"3cf12bc9ecd31e7b277907c77b1d34b32a4ae699", @"/Views/_ViewImports.cshtml")]
    public partial class Views_Configuration_Configure : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<object>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The method is async but never awaits, which is why warning 1998 is switched off around
        /// each method. The returned task is already complete once the literal is written.
        /// </summary>
        private async global::System.Threading.Tasks.Task RenderRetornoContingenciaLabelAsync()
        {
            // The label starts empty and points through its for attribute at an element with id
            // retornoContingencia, so it shows no text until something sets it by id
            // lblRetornoContingencia.
            WriteLiteral("\n                    <div class=\"container-fluid\">\n                        <label id=\"lblRetornoContingencia\" class=\"span6\" for=\"retornoContingencia\"></label>\n                    </div>\n                ");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderEnvioGuardaLabelAsync()
        {
            // Like the contingency label, but it has no for attribute, so it is not tied to any
            // input.
            WriteLiteral("\n            <div class=\"container-fluid\">\n                <label id=\"lblEnvioGuardaNFCeIntegrador\" class=\"span6\"></label>\n            </div>\n        ");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderNumeroSessaoFieldsetAsync()
        {
            // The input is prefilled with 123456 and the legend is empty, so anything reading
            // numeroSessao gets that value unless the user edits it.
            WriteLiteral("\n            <fieldset>\n                <legend></legend>\n                <div class=\"control-group\">\n                    <label class=\"control-label\" for=\"numeroSessao\">Número da sessão</label>\n                    <div class=\"controls\">\n                        <input type=\"text\" class=\"form-control span4\" id=\"numeroSessao\" placeholder=\"Número da sessão\" value=\"123456\" />\n                    </div>\n                </div>\n            </fieldset>\n        ");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderEthernetOptionAsync()
        {
            // Only the caption is written, with no surrounding tag, so the caller must already
            // have opened the element it belongs in.
            WriteLiteral("ETHE");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderWifiOptionAsync()
        {
            WriteLiteral("WIFI");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderNoneOptionAsync()
        {
            WriteLiteral("NONE");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        /// <summary>
        /// From here to WPA-ENTERPRISE, the captions are for security choices rather than
        /// connection type.
        /// </summary>
        private async global::System.Threading.Tasks.Task RenderWepOptionAsync()
        {
            WriteLiteral("WEP");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderWpaPersonalOptionAsync()
        {
            WriteLiteral("WPA-PERSONAL");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderWpaEnterpriseOptionAsync()
        {
            WriteLiteral("WPA-ENTERPRISE");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        /// <summary>
        /// IPFIX, DHCP and PPPoE are the addressing captions.
        /// </summary>
        private async global::System.Threading.Tasks.Task RenderIpFixOptionAsync()
        {
            WriteLiteral("IPFIX");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderDhcpOptionAsync()
        {
            WriteLiteral("DHCP");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderPppoeOptionAsync()
        {
            // The caption is written exactly as spelled, so its mixed case differs from the
            // upper-case captions above.
            WriteLiteral("PPPoE");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderNoProxyOptionAsync()
        {
            // The non-ASCII character is written as is, not as an HTML entity, so it relies on the
            // response's text encoding.
            WriteLiteral("Não usa proxy");
        }
        #pragma warning restore 1998
        #pragma warning disable 1998
        private async global::System.Threading.Tasks.Task RenderConfiguredProxyOptionAsync()
        {
            WriteLiteral("Proxy com configuração");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
