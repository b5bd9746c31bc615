/*
 * Licensing details of a terminal, split into a physical and a digital key. Both record a key ID,
 * whether it is universal and a list of licensed products. Only the digital key also records the
 * version and type of its DLL.
 */
using System.Collections.Generic;

namespace Beltaro.Security.POS.Model
{
    public class LicensingInfo
    {
        public LicensingInfoPhysicalKey InfoPhysicalKey { get; set; }
        public LicensingInfoDigitalKey InfoDigitalKey { get; set; }
    }

    public class LicensingInfoDigitalKey
    {
        public string IDKey { get; set; }
        public bool IsUniversal { get; set; }
        public List<string> ProductLicensing { get; set; }
        public string VersionDLL { get; set; }
        public string TypeDLL { get; set; }
        public string OtherInfoDLL { get; set; }

    }

    public class LicensingInfoPhysicalKey
    {
        public string IDKey { get; set; }

        public bool IsUniversal { get; set; }
        public List<string> ProductLicensing { get; set; }
        public string OtherInfoDLL { get; set; }
    }
}
