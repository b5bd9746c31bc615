/*
 * Keeps one counter row per branch in MOB_SEQUENCIAL_ORDERID on DatabaseContextUX.
 * GetLastSequencial reads the row, InsertSequencial creates it with SEQUENCIAL 0, and
 * UpdateSequencial overwrites the value and the time stamp; the caller computes the next number.
 * The update matches on CODIGO_FILIAL only, so a branch with no row must be inserted before its
 * first update, or the update changes nothing. Each method logs a failure and rethrows it.
 */
using Beltaro.MobHelper.Extensions;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;
using System;
using System.Linq;

namespace Beltaro.MobService.Repository.Repository
{
    public class OmsOrderIdSequencialRepository : IOmsOrderIdSequencialRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(OmsOrderIdSequencialRepository));


        /// <summary>
        /// Sequencial OmsOrderId por filial
        /// </summary>
        /// <param name="filial"></param>
        /// <returns></returns>
        public OmsOrderIdSequencial GetLastSequencial(string filial)
        {
            OmsOrderIdSequencial retorno;

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    var res = @"Select
                                    Id as 'Id',
                                    Codigo_Filial as 'CodigoFilial',
                                    Data as 'Data',
                                    Sequencial as 'Sequencial'
                                from MOB_SEQUENCIAL_ORDERID a
                                where a.codigo_filial ={0}";

                    // Returns null when the branch has no row yet, which tells a caller to call
                    // InsertSequencial; if a branch has more than one row, only the first one
                    // returned is used.
                    retorno = db.Database.SqlQuery<OmsOrderIdSequencial>(res, filial).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao retornar sequencial do order id!", ex);
                throw;
            }

            return retorno;
        }

        /// <summary>
        /// Read and update are separate calls with no lock, so two callers may read the same value.
        /// Errors are logged and rethrown.
        /// </summary>
        public void UpdateSequencial(string filial, int sequencial)
        {
            try
            {
                using (var db = new DatabaseContextUX())
                {

                    // The "s" format gives local time in the sortable pattern yyyy-MM-ddTHH:mm:ss,
                    // stored as text in DATA.
                    string dataAtual = $"{DateTime.Now:s}";

                    string sql = @"
                        update 
                            MOB_SEQUENCIAL_ORDERID 
                        set 
                            SEQUENCIAL={0},
                            DATA = {1}
                        where 
                            CODIGO_FILIAL={2} ; ";

                    // Parameter order must follow the placeholders: sequencial fills {0},
                    // dataAtual {1} and filial {2}.
                    db.Database.ExecuteSqlCommand(sql, sequencial, dataAtual, filial);
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao atualizar dados do sequencial do order id!", ex);
                throw;
            }
        }

        public void InsertSequencial(string filial)
        {
            string dataAtual = $"{DateTime.Now:s}";
            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // A new row starts with SEQUENCIAL 0 and the current local time in DATA, as
                    // text in the same format that UpdateSequencial writes.
                    string sql = @"
                        INSERT INTO 
                            MOB_SEQUENCIAL_ORDERID (CODIGO_FILIAL, DATA, SEQUENCIAL)
                        VALUES 
                            ({0},{1}, 0)";

                    db.Database.ExecuteSqlCommand(sql, filial, dataAtual);
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Erro ao inserir dados do sequencial do order id!", ex);
                throw;
            }
        }
    }
}
