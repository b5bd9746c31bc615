/*
 * Two query methods count today's electronic notes by status code: one counts notes with status
 * "100", the other counts notes whose status is marked as a rejection, optionally for one
 * idGpecon. Each opens its own EDM.ExtendedMID6601 context and has the database filter
 * MID_NOTA_NFC by issue date and status. It then joins those rows in memory with MID_STATUS_SEFAZ
 * to get a description and groups them by code. Any exception is rethrown as a plain Exception
 * carrying only its message.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// Domain Service wrapping the <see cref="Beltaro.MID6601.EDM.MID6601"/> context.
    /// </summary>
    public partial class MidMonitorDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Returns a list of <see cref="QtdeNotasPorStatus"/>.
        /// Method invoked by an OData Operation.
        /// </summary>
        [Query(HasSideEffects=true)]
        public List<QtdeNotasPorStatus> ConsultaQtdeNotasPorStatus()
        {
            List<QtdeNotasPorStatus> result;

            try
            {
                var ctx = new EDM.ExtendedMID6601();

                // Midnight of the current day, taken from the local date without a text round trip.
                var hoje = new { data = DateTime.Today };

                // Runs in the database when enumerated and fetches only the code and the note's
                // own description, which is all the grouping needs.
                var notasHoje = from n in ctx.MID_NOTA_NFC
                                where n.NF_EMISSAO >= hoje.data &&
                                      n.COD_STATUS == "100"
                                select new
                                {
                                    n.COD_STATUS,
                                    n.DESCR_STATUS
                                };

                // AsEnumerable moves the join into LINQ to Objects, so MID_STATUS_SEFAZ is read in
                // full and matched by code; a note with no matching status row gets a null a and
                // keeps its own DESCR_STATUS.
                var notasXStatus = (from n in notasHoje.AsEnumerable()
                                    join notaxstatus in ctx.MID_STATUS_SEFAZ on n.COD_STATUS equals notaxstatus.COD_STATUS_SEFAZ
                                        into newsta
                                    from a in newsta.DefaultIfEmpty()
                                    select new
                                    {
                                        COD_STATUS = n.COD_STATUS,
                                        DescrStatus = a == null ? n.DESCR_STATUS : a.DESCR_STATUS_SEFAZ
                                    }).ToList().GroupBy(f => f.COD_STATUS);

                // One row per code; for example, three notes with status "100" yield codStatus
                // "100" and quantidade 3. Min picks the alphabetically first description if the
                // rows in a group differ.
                result = notasXStatus.Select(f => new QtdeNotasPorStatus()
                                {
                                    ID = 1, //Para o OData não vai ser único
                                    codStatus = f.Key,
                                    descStatus = f.Min(g=>g.DescrStatus),
                                    quantidade = f.Count()
                                }).ToList();
            }
            catch (Exception ex)
            {
                // The original exception type and stack trace are dropped.
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Consulta as notas eletrônicas rejeitadas
        /// </summary>
        /// <param name="idGpecon"></param>
        /// <returns></returns>
        [Query(HasSideEffects = true)]
        public List<Rejeicoes> ConsultaRejeicoes(int? idGpecon)
        {
            List<Rejeicoes> result;

            try
            {
                var ctx = new EDM.ExtendedMID6601();

                var hoje = new { data = DateTime.Today };

                // Null or empty codes are dropped, and Contains excludes any code with "100"
                // inside it, so "1100" is left out as well as "100".
                var notasHoje = (from n in ctx.MID_NOTA_NFC
                                where n.NF_EMISSAO >= hoje.data &&
                                      !string.IsNullOrEmpty(n.COD_STATUS) &&
                                      !n.COD_STATUS.Contains("100")
                                select new
                                {
                                    n.COD_STATUS,
                                    n.DESCR_STATUS,
                                    n.ID_GPECON_FK
                                }).AsEnumerable();

                // When the Beltaro.Tools extension reports a value, the filter by ID_GPECON_FK
                // runs in memory after the rows are loaded.
                if(!idGpecon.IsNullOrEmpty())
                {
                    notasHoje = notasHoje.AsEnumerable().Where(f => f.ID_GPECON_FK == idGpecon.Value).AsEnumerable();
                }
                
                // An unmatched note is paired with a new MID_STATUS_SEFAZ instance rather than
                // null, and a row is kept only if INDICA_REJEICAO equals true, so the status table
                // decides what counts as a rejection.
                var notasXStatus = (from n in notasHoje.AsEnumerable()
                                    join notaxstatus in ctx.MID_STATUS_SEFAZ on n.COD_STATUS equals notaxstatus.COD_STATUS_SEFAZ
                                    into newsta
                                    from a in newsta.DefaultIfEmpty(new EDM.MID_STATUS_SEFAZ())
                                    where a.INDICA_REJEICAO == true
                                    select new
                                    {
                                        COD_STATUS = n.COD_STATUS,
                                        DescrStatus = a == null ? n.DESCR_STATUS : a.DESCR_STATUS_SEFAZ
                                    }).ToList().GroupBy(f => f.COD_STATUS);

                // Max picks the alphabetically last description for each code.
                result = notasXStatus.Select(f => new Rejeicoes()
                {
                    codStatus = f.Key,
                    quantidade = f.Count(),
                    Status = f.Max(s => s.DescrStatus)
                }).ToList();
            }
            catch (Exception ex)
            {
                // Only the message is kept here as well.
                throw new System.Exception(ex.Message);
            }
            return result;
        }
    }
}

#pragma warning restore 1591
