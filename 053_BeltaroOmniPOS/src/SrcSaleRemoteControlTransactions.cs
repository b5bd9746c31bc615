using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS
{
    public partial class SrcSaleRemoteControlTransactions : SrcSaleRemoteControlTransactionsModel { }
}
