/*
 * Collects the billable electronic fiscal documents for one calendar month and year as lightweight
 * Notas records, each holding the note id, a fixed product code per source table, a registration
 * id and a group id. Each query method filters one entity set of ds.edm by a status value held on
 * the class and by the month and year of the date that goes with that status. Most of them then
 * group by note, registration and group. BuscarNotas is the entry point: it picks a set of these
 * queries by billing mode and chains their results with Union. Every query logs a failure under
 * its own key and rethrows a plain Exception carrying only the message, so one failing query ends
 * the whole BuscarNotas call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Transactions;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Web.UI.WebControls;
using Ionic.Zip;
using Beltaro.MID6601.BO.Classes;
using Newtonsoft.Json;
using System.Web;
using Beltaro.Data;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.MidFatGrupoMovDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class MidFatGrupoMovDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {
        #region Metodos

        #region NFE

        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this invoke operation as a POST
        /// rather than a cacheable GET. Returns authorized NF-e whose authorization date falls in
        /// Mes/Ano. For example, Mes = 3 and Ano = Y keeps a note authorized on any day of March of
        /// year Y and drops one authorized in March of another year.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasNFE(int Mes, int Ano)
        {
            List<Notas> notasRetorno;
            
            try {

                // Month and year are compared separately rather than as a date range. Nothing
                // checks Mes, and a value outside 1 to 12 simply matches no rows. In the SQL
                // translation a missing authorization date fails the comparison, so the row is
                // left out rather than failing on .Value. Grouping by note id, issuer and group
                // gives one Notas per distinct triple, each tagged IdProduto = 1 like every other
                // entry read from MID_NOTA_NFE.
                notasRetorno = ds.edm.MID_NOTA_NFE
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.Autorizado) && 
                        a.DATA_HORA_AUTORIZACAO.Value.Month.Equals(Mes) && 
                        a.DATA_HORA_AUTORIZACAO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 1,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
                    
            }
            catch (Exception ex)
            {
                // Writes the full exception text, including any inner exceptions and the stack
                // trace, under a key specific to this method, before the rethrow discards them.
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasNFE", ex.ToString());
                // The new Exception keeps only the message, so the caller gets a plain Exception
                // without the original type or stack trace. BuscarNotas does not catch it, so it
                // ends that whole call.
                throw new Exception(ex.Message);
            }

            // Reached only when the query succeeded; no matching rows gives an empty list, not
            // null.
            return notasRetorno;
        }

        #endregion NFE

        #region NFC

        #endregion

        #region Nota de Entrada

        /// <summary>
        /// Returns incoming notes for the month, tagged IdProduto = 5 and keyed by the recipient's
        /// registration id rather than an issuer's. Unlike the NF-e query, it applies no status
        /// filter.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasEntrada(int Mes, int Ano)
        {
            List<Notas> notasRetorno;
            
            try
            {

                // Because && binds tighter than ||, a row passes when it was authorized in Mes/Ano
                // or cancelled in Mes/Ano. A note authorized in one month and cancelled in a later
                // one therefore appears in both months' results.
                notasRetorno = ds.edm.MID_NOTA_ENTRADA
                    .Where(a => a.DATA_HORA_AUTORIZACAO.Value.Month.Equals(Mes) &&
                        a.DATA_HORA_AUTORIZACAO.Value.Year.Equals(Ano) || a.DATA_HORA_CANCELAMENTO.Value.Month.Equals(Mes) && 
                        a.DATA_HORA_CANCELAMENTO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_DESTINATARIO_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 5,
                            IdCadastro = pg.Key.ID_CADASTRO_DESTINATARIO_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
                    
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasEntrada", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        #endregion Nota de Entrada

        #region Bilhetagem por documento (BuscarNotas com bilhetagem 1)

        /// <summary>
        /// Documents whose XML is kept (NFE): authorized or denied in the given month and year.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasGuardaNFE(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // There are two independent branches: the Autorizado status is checked against the
                // authorization date, and the Denegado status against the denial date. Each row is
                // therefore dated by the event its current status records, and a row with any
                // other status never matches.
                notasRetorno = ds.edm.MID_NOTA_NFE
                    .Where(a => (a.LX_STATUS_NOTA.Equals(this.Autorizado) && a.DATA_HORA_AUTORIZACAO.Value.Month.Equals(Mes) && a.DATA_HORA_AUTORIZACAO.Value.Year.Equals(Ano)) ||
                        (a.LX_STATUS_NOTA.Equals(this.Denegado) && a.DATA_HORA_DENEGADA.Value.Month.Equals(Mes) && a.DATA_HORA_DENEGADA.Value.Year.Equals(Ano)))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 1,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasGuardaNFE", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Documents whose XML is kept (NFC): authorized or denied in the given month and year.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasGuardaNFC(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // Applies the same filter as BuscarNotasGuardaNFE to MID_NOTA_NFC. The only other
                // difference is IdProduto = 2, which lets callers tell NFC entries from NFE
                // entries once the lists are merged.
                notasRetorno = ds.edm.MID_NOTA_NFC
                    .Where(a => (a.LX_STATUS_NOTA.Equals(this.Autorizado) && a.DATA_HORA_AUTORIZACAO.Value.Month.Equals(Mes) && a.DATA_HORA_AUTORIZACAO.Value.Year.Equals(Ano)) ||
                        (a.LX_STATUS_NOTA.Equals(this.Denegado) && a.DATA_HORA_DENEGADA.Value.Month.Equals(Mes) && a.DATA_HORA_DENEGADA.Value.Year.Equals(Ano)))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 2,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasGuardaNFC", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Received (incoming) NF-e whose XML is kept: received in the given month and year.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasGuardaNFeEntrada(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // Dated by the reception date and filtered on nothing else, so every incoming note
                // received in Mes/Ano counts whatever its status. Grouping uses the recipient
                // registration, as in BuscarNotasEntrada.
                notasRetorno = ds.edm.MID_NOTA_ENTRADA
                    .Where(a => a.DATA_HORA_RECEPCAO.Value.Month.Equals(Mes) && a.DATA_HORA_RECEPCAO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_DESTINATARIO_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 5,
                            IdCadastro = pg.Key.ID_CADASTRO_DESTINATARIO_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasGuardaNFeEntrada", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Cancellations (NFE): documents cancelled in the given month and year.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasCancelamentoNFE(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // Only rows whose current status is Cancelado and whose cancellation date falls in
                // Mes/Ano count. Results depend on current status, so rerunning an earlier month
                // can change them. For example, once a note authorized in March is cancelled in
                // May, the Autorizado branch of BuscarNotasGuardaNFE no longer matches it for
                // March, and this method counts it for May.
                notasRetorno = ds.edm.MID_NOTA_NFE
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.Cancelado) && a.DATA_HORA_CANCELAMENTO.Value.Month.Equals(Mes) && a.DATA_HORA_CANCELAMENTO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 1,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasCancelamentoNFE", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Cancellations (NFC): documents cancelled in the given month and year.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasCancelamentoNFC(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // The NFC counterpart of BuscarNotasCancelamentoNFE, with the same status and date
                // rule and IdProduto = 2.
                notasRetorno = ds.edm.MID_NOTA_NFC
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.Cancelado) && a.DATA_HORA_CANCELAMENTO.Value.Month.Equals(Mes) && a.DATA_HORA_CANCELAMENTO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 2,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasCancelamentoNFC", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Number voidings (NFE): ranges voided in the given month and year.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasInutilizacaoNFE(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // Voidings are dated by DATA_HORA_INUTILIZACAO and count only while the status is
                // still Inutilizado. As elsewhere, the result holds one entry per distinct note,
                // issuer and group.
                notasRetorno = ds.edm.MID_NOTA_NFE
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.Inutilizado) && a.DATA_HORA_INUTILIZACAO.Value.Month.Equals(Mes) && a.DATA_HORA_INUTILIZACAO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 1,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasInutilizacaoNFE", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Number voidings (NFC): ranges voided in the given month and year.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasInutilizacaoNFC(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // The NFC counterpart of BuscarNotasInutilizacaoNFE, tagged IdProduto = 2.
                notasRetorno = ds.edm.MID_NOTA_NFC
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.Inutilizado) && a.DATA_HORA_INUTILIZACAO.Value.Month.Equals(Mes) && a.DATA_HORA_INUTILIZACAO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 2,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasInutilizacaoNFC", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Correction letters (NF-e): authorized correction events dated in the given month and
        /// year, one entry per event, on the issuer and group of the note corrected.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasCartaCorrecaoNFE(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // The authorized correction status is parsed to a byte once, outside the query, so
                // the query compares LX_STATUS_CC with a plain value. A value that does not parse
                // as a byte throws here, and the catch below logs and rethrows it like any query
                // failure.
                byte ccAutorizada = byte.Parse(dmvLxStatusCC.AUTORIZADA.Value);

                // This is an inner join, so an authorized correction event whose note has no
                // MID_NOTA_NFE row is dropped. There is no grouping: a note with three authorized
                // correction events dated in Mes/Ano yields three Notas with identical values. The
                // corrected note's own status and dates are not checked.
                notasRetorno = (from cc in ds.edm.MID_NOTA_CC
                                join a in ds.edm.MID_NOTA_NFE on cc.ID_NOTA_FK equals a.ID_NOTA
                                where cc.LX_STATUS_CC == ccAutorizada &&
                                    cc.DATA_EVENTO_CC.Value.Month.Equals(Mes) && cc.DATA_EVENTO_CC.Value.Year.Equals(Ano)
                                select new Notas()
                                {
                                    // Every field comes from the corrected note, not from the
                                    // event. The entry therefore looks exactly like one produced
                                    // for the same note by the other NFE queries.
                                    IdNota = a.ID_NOTA,
                                    IdProduto = 1,
                                    IdCadastro = a.ID_CADASTRO_EMISSOR_FK,
                                    IdGpecon = a.ID_GPECON_FK
                                }).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasCartaCorrecaoNFE", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Rejections (NFE): documents whose SEFAZ return in the given month and year rejected them.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasRejeitadasNFE(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // Rejections are dated by DATA_HORA_RETORNO, the return time, not by any
                // authorization date. Only rows whose status is still Rejeitado count.
                notasRetorno = ds.edm.MID_NOTA_NFE
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.Rejeitado) && a.DATA_HORA_RETORNO.Value.Month.Equals(Mes) && a.DATA_HORA_RETORNO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 1,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasRejeitadasNFE", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Rejections (NFC): documents whose SEFAZ return in the given month and year rejected them.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasRejeitadasNFC(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // The NFC counterpart of BuscarNotasRejeitadasNFE, tagged IdProduto = 2.
                notasRetorno = ds.edm.MID_NOTA_NFC
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.Rejeitado) && a.DATA_HORA_RETORNO.Value.Month.Equals(Mes) && a.DATA_HORA_RETORNO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 2,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasRejeitadasNFC", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Refused voidings (NFE): voiding requests whose SEFAZ return in the given month and year refused them.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasInutilizacaoRejNFE(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // Uses the same DATA_HORA_RETORNO date as the rejection query. The two are told
                // apart only by the status value: InutilizacaoRejeitado here, Rejeitado there.
                notasRetorno = ds.edm.MID_NOTA_NFE
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.InutilizacaoRejeitado) && a.DATA_HORA_RETORNO.Value.Month.Equals(Mes) && a.DATA_HORA_RETORNO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 1,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasInutilizacaoRejNFE", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        /// <summary>
        /// Refused voidings (NFC): voiding requests whose SEFAZ return in the given month and year refused them.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotasInutilizacaoRejNFC(int Mes, int Ano)
        {
            List<Notas> notasRetorno;

            try
            {
                // The NFC counterpart of BuscarNotasInutilizacaoRejNFE, tagged IdProduto = 2.
                notasRetorno = ds.edm.MID_NOTA_NFC
                    .Where(a => a.LX_STATUS_NOTA.Equals(this.InutilizacaoRejeitado) && a.DATA_HORA_RETORNO.Value.Month.Equals(Mes) && a.DATA_HORA_RETORNO.Value.Year.Equals(Ano))
                    .GroupBy(a => new
                    {
                        a.ID_NOTA,
                        a.ID_CADASTRO_EMISSOR_FK,
                        a.ID_GPECON_FK
                    })
                    .Select(pg =>
                        new Notas()
                        {
                            IdNota = pg.Key.ID_NOTA,
                            IdProduto = 2,
                            IdCadastro = pg.Key.ID_CADASTRO_EMISSOR_FK,
                            IdGpecon = pg.Key.ID_GPECON_FK
                        }
                    ).ToList();
            }
            catch (Exception ex)
            {
                Util.GravaLog("Portal_Bilhetagem_BuscarNotasInutilizacaoRejNFC", ex.ToString());
                throw new Exception(ex.Message);
            }

            return notasRetorno;
        }

        #endregion Bilhetagem por documento

        #region Invocando Bilhetagem

        /// <summary>
        /// bilhetagem chooses which queries run: 0 runs the NFE, NFC and incoming queries, and 1
        /// runs the per-document set. Any other value runs nothing and returns the empty list
        /// created below.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public List<Notas> BuscarNotas(int Mes, int Ano, int bilhetagem)
        {
            // Starts as an empty list, so an unmatched bilhetagem value returns an empty list
            // rather than null.
            List<Notas> notasRetorno = new List<Notas>();
            if (bilhetagem == 0) {
                List<Notas> notasNFE =  BuscarNotasNFE(Mes, Ano);
                List<Notas> notasNFC = BuscarNotasNFC(Mes, Ano); 
                List<Notas> notasEntrada = BuscarNotasEntrada(Mes, Ano);
                
                // Union yields NFC entries first, then incoming, then NFE. It skips any element
                // that Notas' own equality reports as equal to one already yielded, so duplicates
                // across the three lists are dropped only as far as that equality recognizes them.
                notasRetorno = notasNFC.Union(notasEntrada).Union(notasNFE).ToList();
            } else
            if (bilhetagem == 1)
            {
                // The twelve queries run one after another, each as a separate database query. If
                // one throws, the later ones never run and nothing is returned.
                List<Notas> notasGuardaNFE = BuscarNotasGuardaNFE(Mes, Ano);
                List<Notas> notasGuardaNFC = BuscarNotasGuardaNFC(Mes, Ano);
                List<Notas> notasGuardaNFeEntrada = BuscarNotasGuardaNFeEntrada(Mes, Ano);
                List<Notas> notasCancelamentoNFE = BuscarNotasCancelamentoNFE(Mes, Ano);
                List<Notas> notasCancelamentoNFC = BuscarNotasCancelamentoNFC(Mes, Ano);
                List<Notas> notasInutilizacaoNFE = BuscarNotasInutilizacaoNFE(Mes, Ano);
                List<Notas> notasInutilizacaoNFC = BuscarNotasInutilizacaoNFC(Mes, Ano);
                List<Notas> notasCartaCorrecaoNFE = BuscarNotasCartaCorrecaoNFE(Mes, Ano);
                List<Notas> notasRejeitadasNFE = BuscarNotasRejeitadasNFE(Mes, Ano);
                List<Notas> notasRejeitadasNFC = BuscarNotasRejeitadasNFC(Mes, Ano);
                List<Notas> notasInutilizacaoRejNFE = BuscarNotasInutilizacaoRejNFE(Mes, Ano);
                List<Notas> notasInutilizacaoRejNFC = BuscarNotasInutilizacaoRejNFC(Mes, Ano);

                // The merge order differs from the call order, with correction letters last, which
                // affects only the order of entries in the result. As in mode 0, Union drops
                // elements that Notas' equality matches to earlier ones. That equality therefore
                // decides whether a note found by several categories appears once or several
                // times.
                notasRetorno = notasGuardaNFE.Union(notasGuardaNFC).Union(notasGuardaNFeEntrada).Union(notasCancelamentoNFE).Union(notasCancelamentoNFC)
                    .Union(notasInutilizacaoNFE).Union(notasInutilizacaoNFC).Union(notasRejeitadasNFE).Union(notasRejeitadasNFC)
                    .Union(notasInutilizacaoRejNFE).Union(notasInutilizacaoRejNFC).Union(notasCartaCorrecaoNFE).ToList();
            }

            // Each call builds a new list; the intermediate lists are not kept between calls.
            return notasRetorno;
        }



        #endregion Invocando Bilhetagem

        #endregion Métodos
    }

}
