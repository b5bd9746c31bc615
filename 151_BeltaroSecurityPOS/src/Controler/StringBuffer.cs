using System;
using System.Configuration;
using Beltaro.Security.POS.Model;
using Newtonsoft.Json;

namespace Beltaro.Security.POS.Controler
{
    /// <summary>
    /// Late-bound access to the licensing component installed with the POS; its COM ProgID is the
    /// appSettings key "Beltaro.Security.LicensingComponent". Without the component every call
    /// throws.
    /// </summary>
    public class StringBuffer
    {
        dynamic Component()
        {
            Type t = Type.GetTypeFromProgID(ConfigurationManager.AppSettings["Beltaro.Security.LicensingComponent"] ?? "");
            if (t == null) throw new InvalidOperationException("Componente de licenciamento não instalado.");
            return Activator.CreateInstance(t);
        }

        public string BuildBuffer() { return (string)Component().BuildBuffer(); }

        public string LoadBuffer(string buffer, string parameter) { return (string)Component().LoadBuffer(buffer, parameter); }

        public LicensingInfo GetLicensingInfo() { return JsonConvert.DeserializeObject<LicensingInfo>((string)Component().GetLicensingInfo()); }
    }
}
