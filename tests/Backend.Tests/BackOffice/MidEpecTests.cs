using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// The MIDe back office's contingency (EPEC) document services (168's MidNotaNfeEpecDS and MidNotaNfcEpecDS) on
    /// the MID6601 model (091), run by the RIA host stand-in on the database MidDocumentsTests makes.
    /// </summary>
    public class MidEpecTests
    {
        [Fact]
        public void ListsNfeAndNfceOfOneIssuerByItsCnpj()
        {
            var folder = MidDocumentsTests.NewDatabase();

            var nfe = MidDocumentsTests.Run(folder, "MidNotaNfeEpecDS.MidNotaNfeEpecDSDomainService", "query GetMidNotaNfeByEntitySearch " + MidDocumentsTests.Search("MidNotaNfe", "CnpjCpf", "11222333000181"));
            Assert.Contains("\"NfNumero\": 101", nfe);
            Assert.Contains("\"NfNumero\": 102", nfe);
            Assert.Contains("\"NfNumero\": 104", nfe);
            Assert.DoesNotContain("\"NfNumero\": 103", nfe);

            var nfce = MidDocumentsTests.Run(folder, "MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService", "query GetMidNotaNfcByEntitySearch " + MidDocumentsTests.Search("MidNotaNfc", "CnpjCpf", "44555666000172"));
            Assert.Contains("\"NfNumero\": 101", nfce);
            Assert.Contains("\"NfNumero\": 102", nfce);
            Assert.DoesNotContain("\"NfNumero\": 103", nfce);
            Assert.Contains("\"CnpjCpf\": \"44555666000172\"", nfce);
        }
    }
}
