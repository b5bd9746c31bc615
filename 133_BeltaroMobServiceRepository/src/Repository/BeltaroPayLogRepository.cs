/*
 * Stores and reads payment log rows, and each call opens its own database context. Save inserts or
 * updates a row, and GetSequencialCode derives the next ten-digit pre-sale code from the highest
 * stored one. GetById and GetAll read rows back. Writes log failures and rethrow them, while both
 * reads log failures and return null.
 */
using log4net;
using System;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Collections.Generic;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using Beltaro.MobHelper.Extensions;

namespace Beltaro.MobService.Repository.Repository
{
    public class BeltaroPayLogRepository : IBeltaroPayLogRepository
    {
        public void Save(BeltaroPayLog beltaroPayLog)
        {
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    // AddOrUpdate matches on the entity key, so saving a log whose key already
                    // exists overwrites that row instead of adding a second one.
                    dbContext.BeltaroPayLog.AddOrUpdate(beltaroPayLog);
                    dbContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao salvar BeltaroPay Log", ex);
                throw;
            }
        }

        public string GetSequencialCode()
        {
            string result = string.Empty;
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    // Only the single highest SEQUENCIAL_PRE_VENDA is fetched, and an empty table
                    // starts the sequence at 0000000001.
                    var lastRegister = dbContext.BeltaroPayLog.OrderByDescending(t => t.SEQUENCIAL_PRE_VENDA).Select(t => t.SEQUENCIAL_PRE_VENDA).Take(1).ToList();
                    if (lastRegister.Count == 0)
                    {
                        result = "0000000001";
                    }
                    else
                    {
                        // A leading 1 keeps the zeros through the numeric parse: 0000000041
                        // becomes 10000000041, plus one is 10000000042, and Substring(1, 10) drops
                        // the 1 to give 0000000042. Stored codes are expected to be ten digits.
                        var x = long.Parse("1{0}".FormatWith(lastRegister.First()));
                        result = (x + 1).ToString().Substring(1, 10);
                    }
                }
            }
            catch (Exception ex)
            {
                // On any error the exception is logged and rethrown.
                Log.Error($"Ocorreu um erro ao gerar sequencial!", ex);
                throw;
            }
            return result;
        }

        public BeltaroPayLog GetById(string codFilial, int pedido)
        {
            BeltaroPayLog result = null;
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    // Filial and order number together identify the log, and null is returned both
                    // when no row matches and when the query fails.
                    result = dbContext.BeltaroPayLog.Where(t => t.CODIGO_FILIAL_ORIGEM == codFilial && t.PEDIDO == pedido).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao recuperar PayBeltaroLog!", ex);
            }
            return result;
        }
        public IList<BeltaroPayLog> GetAll(string codFilial)
        {
            IList<BeltaroPayLog> result = null;
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    // Keeps only logs whose order in LOJA_PEDIDO has LX_STATUS_PEDIDO 2 and that
                    // have no cancellation reason. codFilial is passed as the {0} parameter, with
                    // null turned into an empty string.
                    result = dbContext.Database.SqlQuery<BeltaroPayLog>(@"
                        select a.* 
                        from dbo.LINXPAY_LOG_ENVIO_RECEBIMENTO a
                        inner join dbo.LOJA_PEDIDO b 
                        on a.CODIGO_FILIAL_ORIGEM=b.CODIGO_FILIAL_ORIGEM and a.PEDIDO=b.PEDIDO and b.LX_STATUS_PEDIDO = 2
                        where a.CODIGO_FILIAL_ORIGEM={0} AND a.MOTIVO_CANCELAMENTO IS NULL ", codFilial ?? string.Empty).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao recuperar lista de PayBeltaroLog!", ex);
            }
            return result;
        }

        public static ILog Log = LogManager.GetLogger(typeof(BeltaroPayLogRepository));
    }
}
