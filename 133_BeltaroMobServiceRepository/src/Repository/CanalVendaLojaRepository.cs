/*
 * Lists the active store sales channels with a raw SQL query run through a DatabaseContextUX that
 * is opened and disposed on each call; errors are logged and rethrown.
 */
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository.EFConfiguration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class CanalVendaLojaRepository : ICanalVendaLojaRepository
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(CanalVendaLojaRepository));

        public IList<CanalVendaLojaItem> GetList()
        {
            List<CanalVendaLojaItem> dados;

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // The aliases Id and Description must match CanalVendaLojaItem property names,
                    // since SqlQuery maps result columns to properties by name; rows with INATIVO
                    // other than 0 are left out and the rest come back ordered by their ID.
                    string sql = @"
                            Select 
                                ID_CANAL_VENDA_LOJA as 'Id',
                                DESC_CANAL_VENDA as 'Description'
                            from
                                LJV_CANAL_VENDA_LOJA a
                            where 
                                a.INATIVO=0
                            order by ID_CANAL_VENDA_LOJA ASC";
                    dados = db.Database.SqlQuery<CanalVendaLojaItem>(sql).ToList();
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
