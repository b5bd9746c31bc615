/*
 * Finds issuers that appear in more than one billing-group link and removes the newest billing
 * group of each, and lists the distinct authorized NFC notes of a month for the billing searches.
 * Both methods read through the edm context and catch any failure. Each writes the full exception
 * text to the log, then throws a new plain Exception that carries only the message. Deletions go
 * through a separate MidFatGrupoDSDomainService, which saves after each issuer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.Classes;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidFatGrupoDS;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    public partial class MidFatGrupoMovDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Atributos.
        /// <summary>
        /// Recebe o valor de DataContext
        /// </summary>
        private Beltaro.MID6601.EDM.MID6601 dataContext;

        /// <summary>
        /// Recebe o valor de ConnectionString
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Indica se o dataservice esta inicializado
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Indica se as claves devem ser mapeadas
        /// </summary>
        private bool _controlKeyMapping;

        /// <summary>
        /// Recebe o valor de CurrentChangeSet
        /// </summary>
        private ChangeSet currentChangeSet;

        /// <summary>
        /// Recebe o valor de transactionScope
        /// </summary>
        private System.Transactions.TransactionScope transactionScope;

        /// <summary>
        /// The service whose edm the billing searches (BuscarNotas*) read the notes through: this
        /// service, on the MID6601 model it was made with.
        /// </summary>
        private MidFatGrupoMovDSDomainService ds
        {
            get { return this; }
        }
        #endregion

        [Invoke(HasSideEffects = true)]
        public List<MidCadastro> VerificaEmissorDuplicado()
        {
            try
            {
                // Inner join, so a link whose issuer has no matching MID_PFJ row drops out of the
                // check.
                var emissoresDuplicados = from a in edm.MID_FAT_GRUPO_VINCULO
                                   join b in edm.MID_PFJ
                                   on a.ID_CADASTRO_EMISSOR_FK equals b.ID_MID_PFJ
                                   select new
                                   {
                                       a,
                                       b
                                   };

                // Counts link rows per issuer. ToList runs the query, so the filter and projection
                // below run in memory.
                var grupos1 = (from pg in emissoresDuplicados.GroupBy(p => new { p.a.ID_CADASTRO_EMISSOR_FK, p.a.CADASTRO_EMISSOR.CADASTRO.NOME_FANTASIA_APELIDO }, p => p.a)
                              select new
                              {
                                  IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                                  NomeFantasiaApelido = pg.Key.NOME_FANTASIA_APELIDO,
                                  Quantidade = pg.Count()
                              }).ToList();

                // Only issuers counted more than once are kept. For example, an issuer with three
                // links gives Quantidade 3 and is kept, while one with a single link is dropped.
                var grupos = grupos1.Where(a => a.Quantidade > 1).Select(a => new MidCadastro
                {
                    IdCadastro = a.IdCadastro,
                    NomeFantasiaApelido = a.NomeFantasiaApelido
                }).ToList();

                // The using block disposes the helper service after the loop, even when a deletion
                // throws.
                using (MidFatGrupoDSDomainService MidFatGrupoDS = new MidFatGrupoDSDomainService())
                {
                    foreach (var item in grupos)
                    {
                        // Picks the highest ID_FAT_GRUPO billed to the issuer. If no group exists,
                        // FirstOrDefault yields the type's default value, and that value is still
                        // passed to the delete.
                        var idFatGrupo = (from x in edm.MID_FAT_GRUPO
                                          where x.ID_CADASTRO_FATURAMENTO_FK == item.IdCadastro
                                          orderby x.ID_FAT_GRUPO descending
                                          select x.ID_FAT_GRUPO).FirstOrDefault();

                        MidFatGrupoDS.DeleteMidFatGrupo(new MidFatGrupo
                        {
                            IdFatGrupo = idFatGrupo,
                            IdCadastro = item.IdCadastro,
                            Inativo = false
                        });
                        // Saves each issuer's deletion before the next one. If a later issuer
                        // fails, the deletions already saved stay in place.
                        MidFatGrupoDS.SaveCustomChanges();
                    }
                }

                // Always returns an empty list. The work is done by the deletions, not by the
                // result.
                return new List<MidCadastro>();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_VerificaEmissorDuplicado", ex.ToString());

                // The caller gets only the message. The exception type and stack trace survive
                // only in the log written above.
                throw new Exception(ex.Message);
            }
        }

        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasNFC(int Mes, int Ano)
        {
            try
            {
                // A note is selected when its status equals Autorizado and its authorization date
                // falls in the given month and year. Grouping by note, issuer and group turns the
                // result into distinct triples. For example, two rows with the same ID_NOTA,
                // issuer and ID_GPECON give one Notas.
                var query = from pg in
                                (from a in ds.edm.MID_NOTA_NFC
                                 where a.LX_STATUS_NOTA.Equals(Autorizado) && a.DATA_HORA_AUTORIZACAO.Value.Month.Equals(Mes)
                                            && a.DATA_HORA_AUTORIZACAO.Value.Year.Equals(Ano)
                                 group a by new { a.ID_NOTA, a.ID_CADASTRO_EMISSOR_FK, a.ID_GPECON_FK } into pg
                                 select pg.Key)
                            select new Notas
                            {
                                // IdProduto is set to 2 for every note returned by this search.
                                IdNota = pg.ID_NOTA,
                                IdProduto = 2,
                                IdCadastro = pg.ID_CADASTRO_EMISSOR_FK,
                                IdGpecon = pg.ID_GPECON_FK
                            };

                // ToList runs the query here, inside the try, so database errors are logged and
                // rethrown below.
                return query.ToList<Notas>();

            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasNFC", ex.ToString());

                throw new Exception(ex.Message);
            }
        }

    }
}
