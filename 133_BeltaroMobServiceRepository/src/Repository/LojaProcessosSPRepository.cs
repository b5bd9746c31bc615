/*
 * Reads and writes store process version rows, and each method opens its own database context.
 * GetVersion finds an exact application version for a filial, while GetVersionByApp finds that
 * application's row with the highest ID. Create inserts a row, and Update stamps an existing one
 * with the current time. Reads log and swallow errors, while writes log and rethrow them.
 */
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;
using System;
using System.Linq;
using System.Data.Entity.Migrations;

namespace Beltaro.MobService.Repository.Repository
{
    public class LojaProcessosSPRepository : ILojaProcessosSPRepository
    {
        public LojaProcessosSP GetVersion(string codigoFilial, string aplicacao, short versao, byte build, byte hotfix)
        {
            var item = new LojaProcessosSP();
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    // FirstOrDefault replaces the preset empty instance, so a missing version
                    // yields null. The caller gets the blank LojaProcessosSP built above only when
                    // the query throws.
                    item = dbContext
                                .LojaProcessosSP
                                .Where(t => t.CODIGO_FILIAL == codigoFilial && t.APLICACAO == aplicacao
                                            && t.VERSAO == versao && t.BUILD == build && t.HOTFIX == hotfix
                                ).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao busca a versão atual", ex);

            }
            return item;
        }
        public void Create(LojaProcessosSP lojaProcessosSP)
        {
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    // No existing row is checked first, so each call adds a new row.
                    dbContext.LojaProcessosSP.Add(lojaProcessosSP);
                    dbContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao salvar loja processos sp", ex);
                throw;
            }

        }

        public void Update(int id)
        {
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    var processo = dbContext
                        .LojaProcessosSP.Where(t => t.ID == id)
                        .FirstOrDefault();

                    // An unknown id is ignored: nothing is saved and no exception is raised.
                    if (processo != null)
                    {
                        // Both timestamps take the local DateTime.Now, read twice, so the two
                        // values can differ by a few ticks.
                        processo.DATA_ATUALIZACAO = DateTime.Now;
                        processo.DATA_PARA_TRANSFERENCIA = DateTime.Now;
                        dbContext.SaveChanges();
                    }

                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao salvar loja processos sp", ex);
                throw;
            }

        }

        public LojaProcessosSP GetVersionByApp(string codigoFilial, string aplicacao)
        {
            var item = new LojaProcessosSP();
            try
            {
                using (var dbContext = new MSQLDatabaseContext())
                {
                    item = dbContext
                                .LojaProcessosSP
                                .Where(t => t.CODIGO_FILIAL == codigoFilial && t.APLICACAO == aplicacao)
                                .OrderByDescending(t => t.ID)
                                .FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Log.Error($"Ocorreu um erro ao busca a versão atual", ex);

            }
            return item;
        }

        public static ILog Log = LogManager.GetLogger(typeof(LojaProcessosSPRepository));

    }
}
