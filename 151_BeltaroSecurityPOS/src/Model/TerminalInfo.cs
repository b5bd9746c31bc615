/*
 * Per-terminal part of the inventory JSON. Inventory sets the branch and terminal codes and takes
 * Licenciamento from StringBuffer. It fills every other section through DataConnection calls,
 * except DocFiscalConsumer, which stays null when no terminal number is known.
 */
namespace Beltaro.Security.POS.Model
{
    public class TerminalInfo
    {
        public string CodigoFilial { get; set; }
        public string Terminal { get; set; }
        public LicensingInfo Licenciamento { get; set; }
        public TEFInfo TEF { get; set; }
        public QRBeltaroInfo QRBeltaro { get; set; }
        public BeltaroOMSInfo OMS { get; set; }
        public BeltaroReshopInfo BeltaroReshop { get; set; }
        public DocFiscalConsumerInfo DocFiscalConsumer { get; set; }
        public NFeInfo NFe { get; set; }
        public EnvironmentInfo Ambiente { get; set; }
        public IntegrationsInfo Integrations { get; set; }
        public OthersPaymentsInfo OthersPayments { get; set; }
        public BeltaroPromoInfo BeltaroPromo { get; set; }
    }
}
