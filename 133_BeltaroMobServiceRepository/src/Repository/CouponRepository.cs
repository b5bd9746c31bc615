using Beltaro.MobService.Model.Synthesis;
using log4net;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Beltaro.MobService.Repository.Repository
{
    /// <summary>
    /// Promotional coupons and vouchers of an order (LOJA_PEDIDO_VENDA_PROMOCAO_CUPOM), the order
    /// counterpart of the sale's LOJA_VENDA_PROMOCAO_CUPOM.
    /// </summary>
    public class CouponRepository : ICouponRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(CouponRepository));

        public void Save(Coupon coupon)
        {
            Execute(@"INSERT INTO LOJA_PEDIDO_VENDA_PROMOCAO_CUPOM
                        (CODIGO_FILIAL_ORIGEM, PEDIDO, ID_PROMOCAO, COUPON_ID, VOUCHER_NUMBER, DATA_PEDIDO, MENSAGEM_RETORNO,
                         DATA_PARA_TRANSFERENCIA, PREFIXO_CUPOM, STATUS_CUPOM, TERMINAL)
                      VALUES (@CODIGO_FILIAL, @PEDIDO, @ID_PROMOCAO, @COUPON_ID, @VOUCHER_NUMBER, @DATA_PEDIDO, @MENSAGEM_RETORNO,
                         @DATA_PARA_TRANSFERENCIA, @PREFIXO_CUPOM, @STATUS_CUPOM, @TERMINAL)",
                cmd =>
                {
                    cmd.Parameters.Add(new SqlParameter("@CODIGO_FILIAL", SqlDbType.Char, 6)).Value = coupon.CodigoFilial;
                    cmd.Parameters.Add(new SqlParameter("@PEDIDO", SqlDbType.Int)).Value = coupon.Pedido;
                    cmd.Parameters.Add(new SqlParameter("@ID_PROMOCAO", SqlDbType.Int)).Value = coupon.IdPromocao;
                    cmd.Parameters.Add(new SqlParameter("@COUPON_ID", SqlDbType.VarChar, 50)).Value = (object)coupon.CouponID ?? DBNull.Value;
                    cmd.Parameters.Add(new SqlParameter("@VOUCHER_NUMBER", SqlDbType.VarChar, 50)).Value = (object)coupon.VoucherNumber ?? DBNull.Value;
                    cmd.Parameters.Add(new SqlParameter("@DATA_PEDIDO", SqlDbType.DateTime)).Value = coupon.DataPedido;
                    cmd.Parameters.Add(new SqlParameter("@MENSAGEM_RETORNO", SqlDbType.VarChar, 255)).Value = (object)coupon.MensagemRetorno ?? DBNull.Value;
                    // An unset date (DateTime.MinValue) is outside SQL datetime and goes as NULL.
                    cmd.Parameters.Add(new SqlParameter("@DATA_PARA_TRANSFERENCIA", SqlDbType.DateTime)).Value =
                        coupon.DataParaTransferencia == DateTime.MinValue ? (object)DBNull.Value : coupon.DataParaTransferencia;
                    cmd.Parameters.Add(new SqlParameter("@PREFIXO_CUPOM", SqlDbType.VarChar, 20)).Value = (object)coupon.PrefixoCupom ?? DBNull.Value;
                    cmd.Parameters.Add(new SqlParameter("@STATUS_CUPOM", SqlDbType.VarChar, 20)).Value = (object)coupon.StatusCupom ?? DBNull.Value;
                    cmd.Parameters.Add(new SqlParameter("@TERMINAL", SqlDbType.Char, 3)).Value = (object)coupon.Terminal ?? DBNull.Value;
                });
        }

        public void RemoveCoupon(int idPedido)
        {
            Execute("DELETE FROM LOJA_PEDIDO_VENDA_PROMOCAO_CUPOM WHERE PEDIDO = @PEDIDO",
                cmd => cmd.Parameters.Add(new SqlParameter("@PEDIDO", SqlDbType.Int)).Value = idPedido);
        }

        private static void Execute(string sql, Action<SqlCommand> parameters)
        {
            using (var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connPosConector"].ConnectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                parameters(cmd);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
