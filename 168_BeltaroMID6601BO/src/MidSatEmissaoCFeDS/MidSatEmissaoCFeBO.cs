namespace Beltaro.MID6601.BO.MidSatEmissaoCFeDS
{
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;

    /// <summary>
    /// The service of the CF-e (SAT) emission, which the folder's authorization attributes name (the class check,
    /// always allowing, and the automatic Update check, which asks the authorization context for this service and
    /// reads its headers) and the tree lacks, written with what they use: the headers. It has no operation: nothing
    /// calls one and the folder holds no entity (MidSatEmissaoCFe, which the automatic check names as a text,
    /// stands nowhere).
    /// </summary>
    [MidSatEmissaoCFeBOCustomAuthorization]
    public partial class MidSatEmissaoCFeBO : DomainService
    {
        public Dictionary<string, string> Headers { get; set; }
    }
}
