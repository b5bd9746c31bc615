/*
 * Moves the fiscal notes of one issuer and series whose number is below a given last CF-e number
 * from the SAT statuses (authorized, cancelled) to the matching SEFAZ statuses, in both
 * MID_NOTA_SAT and MID_NOTA_NFC. The series is used in two forms: a plain form for MID_NOTA_SAT
 * and an "S"-prefixed form for MID_NOTA_NFC, with a lookup that maps an "S" form back to the
 * series stored in MID_NOTA_SAT. Four loops then run in turn, each reading up to 200 matching IDs,
 * writing them with one raw UPDATE, and repeating until nothing matches. A single ExtendedMID6601
 * context serves every query and is disposed in the finally block.
 */
using System;
using System.Linq;
using System.Text;
using Beltaro.MID6601.EDM;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.BO.Domains;
using BelneVo;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.Tools;
using System.Data.Objects.DataClasses;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class MidNotaNfcRules : IDisposable
    {
        #region Band
        /// <summary>
        /// Ultimo_CFe is an exclusive upper bound, so the note numbered Ultimo_CFe itself is never
        /// changed. Serie_SAT must not be null, because Contains is called on it before any try
        /// block.
        /// </summary>
        public void Atualiza_Status_CFe(Int32 iIdCadastro, Int64 Ultimo_CFe, String Serie_SAT)
        {
            String sQuery;

            #region Atualiza Status CFe
            var parametros = new
            {
                iIdCadastro = iIdCadastro,
                Ultimo_CFe = Ultimo_CFe,
                sSerie = Serie_SAT
            };

            // A series without "S" is rewritten to the "S" form used only by the NFC-e queries.
            // For example, "123" pads to "000000123", and Substring(4) keeps "00123", which gives
            // "S00123". An input longer than nine characters is not padded, so its first four
            // characters are simply dropped.
            if (!parametros.sSerie.Contains("S"))
            {
                parametros = new
                {
                    iIdCadastro = iIdCadastro,
                    Ultimo_CFe = Ultimo_CFe,
                    sSerie = "S" + Serie_SAT.PadLeft(9, '0').Substring(4)
                };
            }

            sQuery = "";
            // The SAT-table series defaults to the caller's value, so a plain series is used as
            // is. An "S" series is left in place here, and the guards further down then skip both
            // SAT loops.
            String sSerieParcial = Serie_SAT;

            ExtendedMID6601 excContext = new ExtendedMID6601();

            try
            {
                // Any failure of the lookup is swallowed and leaves sSerieParcial as the "S"
                // value, so only the two NFC-e loops do any work.
                try
                {
                    #region Convert Serie SAT para Serie S
                    if (Serie_SAT.Contains("S") == true)
                    {
                        // The issuer id is concatenated into the SQL, while the LIKE pattern goes
                        // through the {0} placeholder as a parameter. For example, "S00123"
                        // becomes the pattern "%00123", which matches any stored series ending in
                        // those digits.
                        sQuery = " SELECT DISTINCT NF_SERIE FROM LX_MID.MID_NOTA_SAT WHERE ID_CADASTRO_EMISSOR=" +
                                      parametros.iIdCadastro.ToString() +
                                      " AND NF_SERIE LIKE {0}";

                        // With several matching series only the first returned is used. With none,
                        // the result is null, and the SAT loops are skipped.
                        sSerieParcial =
                          excContext.ExecuteStoreQuery<string>(sQuery, "%" + Serie_SAT.Replace("S", ""))
                                     .FirstOrDefault();
                    }
                    #endregion
                }
                catch { }

                // The status values are held as bytes and compared against LX_STATUS_NOTA cast to
                // Int32 in the queries below.
                var Param = new
                {
                    iAutorizada_SAT = Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SAT.Value),
                    iCancelado_SAT = Convert.ToByte(dmvLxStatusNota.CANCELADO_SAT.Value)
                };

                #region Atualiza Notas SAT não sincronizadas como Autorizada SEFAZ
                // The loop ends only when a read returns no rows. It relies on each UPDATE moving
                // the rows out of AUTORIZADO_SAT, so the next read fetches the next batch.
                while (true)
                {

                    StringBuilder sIDNotaSAT = new StringBuilder();
                    // This guard skips the whole loop when the SAT series is missing or still in
                    // its "S" form.
                    if (sSerieParcial.IsNullOrEmpty() == false && sSerieParcial.Contains("S") == false)
                    {
                        // Take(200) caps each batch, which keeps the IN list of the UPDATE
                        // bounded. AsNoTracking fits here because the change is written with raw
                        // SQL rather than through tracked entities.
                        var MidNotasSAT = excContext.MID_NOTA_SAT.
                         AsNoTracking().
                         Where(notas => (notas.NF_NUMERO < parametros.Ultimo_CFe)
                             && notas.NF_SERIE.Equals(sSerieParcial)
                           && notas.ID_CADASTRO_EMISSOR.Equals(parametros.iIdCadastro)
                           && (Int32)notas.LX_STATUS_NOTA == Param.iAutorizada_SAT).
                         Select(o => new
                         {
                             IdNota = o.ID_NOTA
                         }).
                         Take(200).
                         ToList();

                        sIDNotaSAT = new StringBuilder();
                        if (MidNotasSAT.IsNullOrEmpty() == false && MidNotasSAT.Count() > 0)
                        {
                            foreach (var lstIDNotaSAT in MidNotasSAT)
                            {
                                // A comma goes before every ID except the first, giving a list
                                // like "10,11,12".
                                if (sIDNotaSAT.ToString() != "")
                                {
                                    sIDNotaSAT.Append(",");
                                }

                                sIDNotaSAT.Append(lstIDNotaSAT.IdNota.ToString());
                            }

                            // The IDs come from the query above and are joined into the statement
                            // text. Each batch is sent as soon as it is built, so batches already
                            // written are not undone here if a later one throws.
                            sQuery = "UPDATE LX_MID.MID_NOTA_SAT SET LX_STATUS_NOTA=" +
                                      dmvLxStatusNota.AUTORIZADO_SEFAZ.Value +
                                      " WHERE ID_NOTA IN(" +
                                      sIDNotaSAT.ToString() +
                                      ")";
                            excContext.
                            ExecuteStoreCommand(sQuery);
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                #endregion

                #region Cancela Notas SAT não sincronizadas como Cancelada
                // This loop follows the same batching as the authorized loop, but moves
                // CANCELADO_SAT notes to CANCELADO_SEFAZ.
                while (true)
                {
                    StringBuilder sIDNotaSAT = new StringBuilder();
                    if (sSerieParcial.IsNullOrEmpty() == false && sSerieParcial.Contains("S") == false)
                    {
                        var MidNotasSAT = excContext.MID_NOTA_SAT.
                        AsNoTracking().
                        Where(notas => (notas.NF_NUMERO < parametros.Ultimo_CFe)
                            && notas.NF_SERIE.Equals(sSerieParcial)
                            && notas.ID_CADASTRO_EMISSOR.Equals(parametros.iIdCadastro)
                            && (Int32)notas.LX_STATUS_NOTA == Param.iCancelado_SAT).
                        Select(o => new
                        {
                            IdNota = o.ID_NOTA
                        }).
                        Take(200).
                        ToList();

                        sIDNotaSAT = new StringBuilder();
                        if (MidNotasSAT.IsNullOrEmpty() == false && MidNotasSAT.Count() > 0)
                        {
                            foreach (var lstIDNotaSAT in MidNotasSAT)
                            {
                                if (sIDNotaSAT.ToString() != "")
                                {
                                    sIDNotaSAT.Append(",");
                                }

                                sIDNotaSAT.Append(lstIDNotaSAT.IdNota.ToString());
                            }

                            sQuery = "UPDATE LX_MID.MID_NOTA_SAT SET LX_STATUS_NOTA=" +
                                      dmvLxStatusNota.CANCELADO_SEFAZ.Value +
                                      " WHERE ID_NOTA IN(" +
                                      sIDNotaSAT.ToString() +
                                      ")";
                            excContext.
                            ExecuteStoreCommand(sQuery);
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                #endregion

                #region Atualiza Notas NFC-e não sincronizadas como Autorizada SEFAZ
                // The NFC-e loops filter on the "S"-form parametros.sSerie and on
                // ID_CADASTRO_EMISSOR_FK. They have no series guard, so they run even when the SAT
                // lookup failed.
                while (true)
                {
                    StringBuilder sIDNotaNFCe = new StringBuilder();
                    var MidNotasNFC = excContext.MID_NOTA_NFC.
                      AsNoTracking().
                      Where(notas => (notas.NF_NUMERO < parametros.Ultimo_CFe)
                        && notas.NF_SERIE.Equals(parametros.sSerie)
                      && notas.ID_CADASTRO_EMISSOR_FK.Equals(parametros.iIdCadastro)
                      && (Int32)notas.LX_STATUS_NOTA == Param.iAutorizada_SAT).
                      Select(o => new
                      {
                          IdNota = o.ID_NOTA
                      }).
                      Take(200).
                      ToList();

                    sIDNotaNFCe = new StringBuilder();
                    if (MidNotasNFC.IsNullOrEmpty() == false && MidNotasNFC.Count() > 0)
                    {
                        foreach (var lstIDNotaNFCe in MidNotasNFC)
                        {
                            if (sIDNotaNFCe.ToString() != "")
                            {
                                sIDNotaNFCe.Append(",");
                            }

                            sIDNotaNFCe.Append(lstIDNotaNFCe.IdNota.ToString());
                        }

                        sQuery = "UPDATE LX_MID.MID_NOTA_NFC SET LX_STATUS_NOTA=" +
                                  dmvLxStatusNota.AUTORIZADO_SEFAZ.Value +
                                  " WHERE ID_NOTA IN(" +
                                  sIDNotaNFCe.ToString() +
                                  ")";
                        excContext.
                        ExecuteStoreCommand(sQuery);
                    }
                    else
                    {
                        break;
                    }
                }
                #endregion

                #region Cancela Notas NFC-e não sincronizadas como Cancelada
                // This loop moves NFC-e notes from CANCELADO_SAT to CANCELADO_SEFAZ in batches of
                // 200 until none remain below Ultimo_CFe.
                while (true)
                {
                    StringBuilder sIDNotaNfc = new StringBuilder();
                    var MidNotasNFC = excContext.MID_NOTA_NFC.
                      AsNoTracking().
                      Where(notas => (notas.NF_NUMERO < parametros.Ultimo_CFe)
                        && notas.NF_SERIE.Equals(parametros.sSerie)
                      && notas.ID_CADASTRO_EMISSOR_FK.Equals(parametros.iIdCadastro)
                      && (Int32)notas.LX_STATUS_NOTA == Param.iCancelado_SAT).
                      Select(o => new
                      {
                          IdNota = o.ID_NOTA
                      }).
                      Take(200).
                      ToList();

                    sIDNotaNfc = new StringBuilder();
                    if (MidNotasNFC.IsNullOrEmpty() == false && MidNotasNFC.Count() > 0)
                    {
                        foreach (var lstIDNotaNFCe in MidNotasNFC)
                        {
                            if (sIDNotaNfc.ToString() != "")
                            {
                                sIDNotaNfc.Append(",");
                            }

                            sIDNotaNfc.Append(lstIDNotaNFCe.IdNota.ToString());
                        }

                        sQuery = "UPDATE LX_MID.MID_NOTA_NFC SET LX_STATUS_NOTA=" +
                                  dmvLxStatusNota.CANCELADO_SEFAZ.Value +
                                  " WHERE ID_NOTA IN(" +
                                  sIDNotaNfc.ToString() +
                                  ")";
                        excContext.
                        ExecuteStoreCommand(sQuery);
                    }
                    else
                    {
                        break;
                    }
                }
                #endregion
            }
            finally
            {
                // The context is disposed even when an update throws. Errors from the four loops
                // are not caught here and reach the caller.
                excContext.Dispose();
            }
            #endregion
        }
        #endregion
    }
}
