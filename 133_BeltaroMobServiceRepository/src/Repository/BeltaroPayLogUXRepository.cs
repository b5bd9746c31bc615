/*
 * Reads and updates payment-link state stored on order rows of LJV_PEDIDO through raw SQL on
 * DatabaseContextUX, and also looks up card administrator IDs. Each method opens its own context
 * in a using block, so calls share nothing except the static logger. GetAll and GetById project
 * the same column list, turning NULL text columns into empty strings and a NULL shipping amount
 * into 0. Save writes those same columns back for one ID_PEDIDO. Every method logs a failure and
 * rethrows it to the caller.
 */
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace Beltaro.MobService.Repository.Repository
{
    public class BeltaroPayLogUXRepository : IBeltaroPayLogUXRepository
    {
        /// <summary>
        /// Shared log4net logger for the class; every catch block here writes to it before
        /// rethrowing.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(BeltaroPayLogUXRepository));


        /// <summary>
        /// Retorna lista de pedido em processamento de link de pagamento para consulta status
        /// </summary>
        /// <param name="codFilial"></param>
        /// <returns></returns>
        public IList<BeltaroPayLogUX> GetAll(string codFilial)
        {
            var res = new List<BeltaroPayLogUX>();

            try
            {
                // A fresh context per call means the connection is released when the using block
                // ends, even when the query throws.
                using (var db = new DatabaseContextUX())
                {
                    // Selects orders of one store that meet all of these: they already have a
                    // MERCHANT_ORDER_ID, their last transaction is not CANCELED, their
                    // LX_STATUS_PEDIDO is not 4, and their DATA_PEDIDO lies between two days
                    // before now and the current local time, per the SQLite datetime modifiers.
                    // IFNULL keeps the mapped text properties non-null, so a row with no
                    // RESPONSE_CONSULT yields an empty string.
                    string sql = @"
                            Select 
                                ID_PEDIDO,
                                NUMERO_PEDIDO,
                                IFNULL(RESPONSE_CHECKOUT,'') as RESPONSE_CHECKOUT,
                                IFNULL(MERCHANT_ORDER_ID,'') as MERCHANT_ORDER_ID,
                                IFNULL(RESPONSE_CONSULT,'') as RESPONSE_CONSULT,
                                IFNULL(RESPONSE_CANCEL,'') as RESPONSE_CANCEL,
                                IFNULL(STATUS_LINK_PGTO,'') as STATUS_LINK_PGTO,
                                IFNULL(LAST_TRANSACTION_STATUS,'') as LAST_TRANSACTION_STATUS,
                                IFNULL(SHIPPING_AMOUNT_LINK_PGTO,0) as SHIPPING_AMOUNT_LINK_PGTO,
                                IFNULL(EMAIL_CLIENTE_VAREJO,'') as EMAIL_CLIENTE_VAREJO,
                                VALOR_TOTAL_LIQUIDO
                            from
                                LJV_PEDIDO a
                            where 
                                a.COD_LOJA={0} 
                                AND IFNULL(MERCHANT_ORDER_ID,'')<>'' 
                                AND IFNULL(LAST_TRANSACTION_STATUS,'') <> 'CANCELED'
                                AND a.LX_STATUS_PEDIDO<>4
                                AND DATA_PEDIDO BETWEEN datetime('now', '-2 days') AND datetime('now', 'localtime'); ";

                    // The {0} placeholder is sent as a parameter holding codFilial rather than
                    // spliced into the text. ToList runs the query before the context is disposed,
                    // and when no rows match the result is an empty list.
                    res = db.Database.SqlQuery<BeltaroPayLogUX>(sql, codFilial).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar lista logentity por filial!", ex);
                throw;
            }

            return res;
        }

        /// <summary>
        /// Retorna dados da consulta por id 
        /// </summary>
        /// <param name="idpedido"></param>
        /// <returns></returns>
        public BeltaroPayLogUX GetById(string idpedido)
        {
            BeltaroPayLogUX res = null;

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    string sql = @"
                            Select 
                                ID_PEDIDO ,
                                NUMERO_PEDIDO,
                                IFNULL(RESPONSE_CHECKOUT,'') as RESPONSE_CHECKOUT,
                                IFNULL(MERCHANT_ORDER_ID,'') as MERCHANT_ORDER_ID,
                                IFNULL(RESPONSE_CONSULT,'') as RESPONSE_CONSULT,
                                IFNULL(RESPONSE_CANCEL,'') as RESPONSE_CANCEL,
                                IFNULL(STATUS_LINK_PGTO,'') as STATUS_LINK_PGTO,
                                IFNULL(LAST_TRANSACTION_STATUS,'') as LAST_TRANSACTION_STATUS,
                                IFNULL(SHIPPING_AMOUNT_LINK_PGTO,0) as SHIPPING_AMOUNT_LINK_PGTO,
                                IFNULL(EMAIL_CLIENTE_VAREJO,'') as EMAIL_CLIENTE_VAREJO,
                                VALOR_TOTAL_LIQUIDO
                            from
                                LJV_PEDIDO a
                            where 
                                a.ID_PEDIDO={0}; ";

                    // FirstOrDefault returns null when no order has this ID_PEDIDO, so callers
                    // must check for null.
                    res = db.Database.SqlQuery<BeltaroPayLogUX>(sql, idpedido).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar logentity por Id!", ex);
                throw;
            }

            return res;
        }

        /// <summary>
        /// Update os dados do pedido para Link de pagamento
        /// </summary>
        /// <param name="beltaroPayLog"></param>
        public void Save(BeltaroPayLogUX beltaroPayLog)
        {
            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // Overwrites all eight payment-link columns at once, so a null or empty
                    // property on the object replaces whatever value was stored. If no row has the
                    // given ID_PEDIDO, the statement changes nothing and raises no error.
                    string sql = @"
                        UPDATE  
                            LJV_PEDIDO
                        SET 
                            RESPONSE_CHECKOUT = {0},
                            MERCHANT_ORDER_ID = {1},
                            RESPONSE_CONSULT = {2},
                            RESPONSE_CANCEL = {3},
                            STATUS_LINK_PGTO = {4},
                            LAST_TRANSACTION_STATUS = {5},
                            SHIPPING_AMOUNT_LINK_PGTO = {6},
                            EMAIL_CLIENTE_VAREJO = {7}
                        WHERE 
                            ID_PEDIDO={8}; ";

                    // SHIPPING_AMOUNT_LINK_PGTO is passed as text with any comma turned into a
                    // dot, so under a culture that formats 12.5 as "12,5" the value sent is
                    // "12.5".
                    db.Database.ExecuteSqlCommand(sql,
                        beltaroPayLog.RESPONSE_CHECKOUT,
                        beltaroPayLog.MERCHANT_ORDER_ID,
                        beltaroPayLog.RESPONSE_CONSULT,
                        beltaroPayLog.RESPONSE_CANCEL,
                        beltaroPayLog.STATUS_LINK_PGTO,
                        beltaroPayLog.LAST_TRANSACTION_STATUS,
                        beltaroPayLog.SHIPPING_AMOUNT_LINK_PGTO.ToString().Replace(',', '.'),
                        beltaroPayLog.EMAIL_CLIENTE_VAREJO,
                        beltaroPayLog.ID_PEDIDO);
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao salvar dados do pre-checkout!", ex);
                throw;
            }
        }

        public IList<int> ValidAdminCardIdList(string documentId)
        {
            var res = new List<int>();

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // Returns ID_ADM_CARTAO of every LJV_ADM_CARTAO row with INATIVO=0 joined to
                    // an LJV_CREDENCIADORA_CARTAO row whose CNPJ equals documentId. The comparison
                    // is plain equality, so documentId must be formatted exactly like the stored
                    // text.
                    string sql = @"
                            select b.ID_ADM_CARTAO
                            from 
                                LJV_CREDENCIADORA_CARTAO a inner join LJV_ADM_CARTAO b on a.ID_CREDENCIADORA_CARTAO=b.ID_CREDENCIADORA_CARTAO
                            where 
                                a.CNPJ={0} and b.INATIVO=0";

                    // Each result row maps straight to an int, and a CNPJ with no match yields an
                    // empty list.
                    res = db.Database.SqlQuery<int>(sql, documentId).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar lista de Ids ID_ADM_CARTAO do CNPJ {documentId}!", ex);
                throw;
            }

            return res;
        }
    }
}
