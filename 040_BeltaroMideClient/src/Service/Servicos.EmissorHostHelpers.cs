/*
 * Adds two static helpers to the partial Servicos class. One returns an emitter's Cnpj as stored;
 * the other tells whether a SAT host's Url points to localhost.
 */
using System;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using Beltaro.Mid_e.Client;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6601.BO;
using Beltaro.Mid_e.Client.Proxy;
using MidClienteConfigDS = Beltaro.MID6601.BO.MidClienteConfigDS;

namespace Beltaro.Mid_e.Client.Service
{
    public partial class Servicos
    {
        #region Pendentes SAT

        private static string CnpjDoEmissor(MidClienteConfigDS.Emissor f) {
            return f.Cnpj;
        }

        private static bool EhHostLocal(HostSAT f) {
            return f.Url.ToUpper().Contains("LOCALHOST");
        }

        #endregion
    }
}
