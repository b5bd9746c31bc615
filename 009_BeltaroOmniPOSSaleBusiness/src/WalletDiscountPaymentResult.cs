namespace Beltaro.OmniPOS.WalletPayment
{
    /// <summary>The answer of the wallet discount lookup.</summary>
    public class WalletDiscountPaymentResult
    {
    }

    /// <summary>The wallet payment command as the payment screens ask it for the active discount.</summary>
    public interface IExecuteWalletPaymentCommand
    {
        WalletDiscountPaymentResult BuscaDescontoAtivo(string cnpjLoja);
    }
}
