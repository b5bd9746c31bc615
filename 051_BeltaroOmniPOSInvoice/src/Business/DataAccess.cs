using Beltaro.OmniPOS.Services;
using Beltaro.OmniPOS.Services.Base;

namespace Beltaro.OmniPOS.Invoice.Business
{
    /// <summary>
    /// The invoice business's access to the point of sale's database when it runs inside the POS
    /// service (the fiscal report worker): the models, parameters and store/terminal ids
    /// (DatabaseModel) the NFC-e and SAT summaries read go through this connection.
    /// </summary>
    public static class DataAccess
    {
        /// <summary>Opens the service's POS database (OmniConfiguration.DatabaseFile) as the models' connection, unless it is open on that file already.</summary>
        public static void Connect()
        {
            OmniServiceBase.OpenConnection(OmniConfiguration.DatabaseFile);
        }
    }
}
