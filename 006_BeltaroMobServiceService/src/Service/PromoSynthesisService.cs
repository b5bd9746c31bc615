/*
 * Closes a promotion session for an order and voids vouchers through MotorSynthesis.RequestEngine.
 * Both methods load the company id and URL from ParameterService for the store, terminal and
 * environment held by the instance. They then build an engine for the order number, call it and
 * handle the reply. CloseSession turns returned coupons into print text ending in a [BARCODE:]
 * tag, which PrinterService.PrintNonFiscalReceipt renders as a barcode image.
 */
#region References

using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.Synthesis;
using log4net;
using MotorSynthesis;
using System;
using System.Collections.Generic;
using static Beltaro.POSConector.BM.ContextStartEvents;

#endregion

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// Serviço de promoção
    /// </summary>
    public class PromoSynthesisService : IPromoSynthesisService
    {

        /// <summary>
        /// Log do Serviço de Promoções
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(PromoSynthesisService));

        /// <summary>
        /// Store, terminal and environment are used for the parameter lookup, and the store code is
        /// also sent upper-cased to the engine.
        /// </summary>
        private string Loja { get; set; }
        private string Terminal { get; set; }
        private string Ambiente { get; set; }

        /// <summary>
        /// Takes the values from static members of ContextStartEvents, imported through using
        /// static, and stores the terminal as text.
        /// </summary>
        public PromoSynthesisService()
        {
            Loja = _Loja;
            Terminal = _Terminal.ToString();
            Ambiente = _Ambiente;
        }

        public PromoSynthesisService(string loja, string terminal, string ambiente)
        {
            Loja = loja;
            Terminal = terminal;
            Ambiente = ambiente;
        }

        /// <summary>
        /// Never throws: any failure, including a non-numeric orderId rejected by int.Parse, is
        /// logged and the response built so far is returned.
        /// </summary>
        public ValidateAndCloseSessionResponse CloseSession(string orderId, bool hasCoupon = false, CustomerInfo linkedCustomer = null)
        {
            var result = new ValidateAndCloseSessionResponse();
            try
            {
                IParameterService parameterService = new ParameterService();
                PromoSynthesisParameters parameters = parameterService.GetPromoSynthesisParameters(Loja, Terminal, Ambiente);
                RequestEngine engine = new RequestEngine(Loja.ToUpper(), int.Parse(orderId), 1, parameters.CompanyId, parameters.Url);

                //setando customer
                if (linkedCustomer != null)
                {
                    engine.AddCustomer(1, "", linkedCustomer.id, 0, 0, linkedCustomer.email, linkedCustomer.name, linkedCustomer.lastname, linkedCustomer.identifier);
                }


                ResponseEngine response = null;
                // With a coupon the session is validated and closed; without one it is finished
                // and committed with an empty argument.
                if (hasCoupon)
                    response = engine.ValidateAndCloseSession();
                else
                    response = engine.FinishAndCommit(string.Empty);

                // A reply with no loyalty coupons leaves PrintComplement and GeneratedVouchers
                // unchanged.
                if (response.Message?.loyalty?.coupons?.coupon != null && response.Message.loyalty.coupons.coupon.Count > 0)
                {
                    List<string> generatedVouchers = new List<string>();
                    foreach (var item in response.Message.loyalty.coupons.coupon)
                    {
                        // Coupons with no print text are skipped, and their barcodes are not
                        // collected either.
                        if (!string.IsNullOrEmpty(item.voucherPrint))
                        {
                            if (!string.IsNullOrEmpty(item.barcode))
                            {
                                generatedVouchers.Add(item.barcode);
                                // The raw barcode is removed from the text and added again at the
                                // end, through FormatWith, as a "Voucher :" line plus a [BARCODE:]
                                // tag.
                                item.voucherPrint = item.voucherPrint.Replace(item.barcode, string.Empty);
                                item.voucherPrint += "\nVoucher : {0}\n[BARCODE:{0}]".FormatWith(item.barcode);
                            }
                            // This is a single pass, so three newlines in a row end up as two.
                            item.voucherPrint = item.voucherPrint.Replace("\n\n", "\n");
                            result.PrintComplement.Add(item.voucherPrint);
                        }
                    }


                    if (generatedVouchers.Count > 0)
                    {
                        // Barcodes "A1" and "B2" give "A1,B2".
                        result.GeneratedVouchers = string.Join(",", generatedVouchers);
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Error("Erro ao processar ValidateAndCloseSession", ex);
            }
            return result;
        }

        /// <summary>
        /// Adds each voucher as a coupon numbered from 1 in list order, then makes one LoyaltyVoid
        /// call. The response is not inspected, so only an exception signals failure. An empty list
        /// sends the void with no coupons.
        /// </summary>
        public void CancelVouchers(string orderId, List<string> voucherList)
        {
            try
            {
                IParameterService parameterService = new ParameterService();
                PromoSynthesisParameters parameters = parameterService.GetPromoSynthesisParameters(Loja, Terminal, Ambiente);
                RequestEngine engine = new RequestEngine(Loja.ToUpper(), int.Parse(orderId), 1, parameters.CompanyId, parameters.Url);

                int contSequencial = 1;
                foreach (var voucher in voucherList)
                {
                    engine.AddCoupon(contSequencial, 0, string.Empty, 1, voucher);
                    contSequencial++;
                }

                // Errors are logged and passed on to the caller.
                ResponseEngine response = engine.LoyaltyVoid();
            }
            catch (Exception ex)
            {
                Log.Error("Ocorreu um erro ao cancelar vouchers.", ex);
                throw;
            }

        }
    }
}
