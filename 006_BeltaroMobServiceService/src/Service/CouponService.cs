/*
 * Saves and removes promotional coupon or voucher data through a repository created in the
 * constructor; each method logs a failure with log4net and rethrows it with a bare throw, so
 * callers still see the original exception.
 */
using System;
using Beltaro.MobService.Model.Synthesis;
using Beltaro.MobService.Repository;
using Beltaro.MobService.Repository.Repository;
using log4net;

namespace Beltaro.MobService.Service.Service
{
    public class CouponService : ICouponService
    {
        /// <summary>
        /// Both methods read this at call time, so a replacement assigned after construction takes
        /// effect on the next call.
        /// </summary>
        public ICouponRepository repositorio { get; set; }

        public static ILog Log = LogManager.GetLogger(typeof (SaleService));

        public void SaveCoupon(Coupon coupon)
        {
            try
            {
                repositorio.Save(coupon);
            }
            catch (Exception e)
            {
                Log.Error("Erro ao inserir dados de cupom/voucher promocional", e);
                throw;
            }
        }

        public void RemoveCoupon(int idPedido)
        {
            try
            {
                repositorio.RemoveCoupon(idPedido);
            }
            catch (Exception e)
            {
                Log.Error("Erro ao remover dados de cupom/voucher promocional", e);
                throw;
            }
        }
        public CouponService()
        {
            repositorio = new CouponRepository();
        }
    }
}
