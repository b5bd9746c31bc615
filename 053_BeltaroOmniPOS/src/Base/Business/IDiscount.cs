using System;

namespace Beltaro.OmniPOS.Base.Business
{
    /// <summary>
    /// Discount contract for the whole cart or for a single item. Default argument values are
    /// compiled into each caller, so a change to one here takes effect only when callers are
    /// rebuilt. T in SetItemDiscountValue has no constraint, so any item type compiles; which types
    /// are accepted is left to the implementation. How each bool result is decided is also left to
    /// the implementation.
    /// </summary>
    public interface IDiscount
    {
        /// <summary>
        /// Define desconto em percentual em todo o carrinho
        /// </summary>
        /// <param name="discountType">Metodo que esta realizando o desconto</param>
        /// <param name="discountPercent">Percentual do desconto</param>
        /// <param name="isIncrease">Verifica se o desconto sera registrado como positivo ou negativo no item</param>
        /// <param name="isAccumulative">Verifica se o acrescimo e diminuicao ou apenas acrescimo</param>
        /// <param name="paymentId">Guid do pagamento</param>
        /// <param name="discountReason">Código da razão da concessão</param>
        /// <returns></returns>
        bool SetDiscountPercent(LxOrigemDescontoEnum discountType, decimal discountPercent = 0, bool isIncrease = false, bool isAccumulative = false, Guid? paymentId = default(Guid?), Int16? discountReason = null);

        /// <summary>
        /// Define desconto em valor em todo o carrinho
        /// </summary>
        /// <param name="discountType">Metodo que esta realizando o desconto</param>
        /// <param name="discountValue">Valor do desconto</param>
        /// <param name="isIncrease">Verifica se o desconto sera registrado como positivo ou negativo no item</param>
        /// <param name="isAccumulative">Verifica se o acrescimo e diminuicao ou apenas acrescimo</param>
        /// <param name="paymentId">Guid do pagamento</param>
        /// <param name="discountReason">Código da razão da concessão</param>
        /// <returns></returns>
        bool SetDiscountValue(LxOrigemDescontoEnum discountType, decimal discountValue = 0, bool isIncrease = false, bool isAccumulative = false, Guid? paymentId = default(Guid?), Int16? discountReason = null, int? idPromotion = null);

        /// <summary>
        /// Define desconto em valor em item do carrinho
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="item">Item do carrinho que se deseja aplicar o desconto</param>
        /// <param name="discountValue">Valor do desconto</param>
        /// <param name="isIncrease">Verifica se o desconto sera registrado como positivo ou negativo no item</param>
        /// <param name="discountReason">Código da razão da concessão</param>
        /// <returns></returns>
        bool SetItemDiscountValue<T>(T item, decimal discountValue = 0, bool isIncrease = false, Int16? discountReason = null, LxOrigemDescontoEnum origemDesconto = LxOrigemDescontoEnum.NENHUM, int? idPromotion = null, bool isPreSale = false, string idPromo = null, string historico = null, string mensagem = null);
    }
}
