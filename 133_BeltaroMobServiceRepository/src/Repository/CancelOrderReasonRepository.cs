/*
 * Lists the active order cancellation reasons from LJV_MOTIVO_CANCELAMENTO via raw SQL on a
 * DatabaseContextUX opened per call, sorted alphabetically by description; failures are logged and
 * rethrown.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class CancelOrderReasonRepository : ICancelOrderReasonRepository
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(CancelOrderReasonRepository));

        public IList<Model.CancelOrderReason> GetAll()
        {
            List<Model.CancelOrderReason> dados;

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // The numeric ID is cast to VARCHAR so the Code column comes back as text for
                    // the CancelOrderReason mapping, which matches aliases to property names; for
                    // example, an ID of 12 arrives as the string "12".
                    string sql = @"
                            Select 
                                CAST(ID_MOTIVO_CANCELAMENTO as VARCHAR) as 'Code',
                                DESC_MOTIVO_CANCELAMENTO as 'Description'
                            from
                                LJV_MOTIVO_CANCELAMENTO a
                            where 
                                a.INATIVO=0
                            order by DESC_MOTIVO_CANCELAMENTO ASC";
                    dados = db.Database.SqlQuery<CancelOrderReason>(sql).ToList();
                }
            }
            catch (Exception e)
            {
                Log.Error("Erro ao retornar lista de motivos!", e);
                throw;
            }

            return dados;
        }
    }
}
