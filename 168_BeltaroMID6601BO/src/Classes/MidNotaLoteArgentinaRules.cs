/*
 * Stores and reads Argentine note-lot records through one data context that the class creates on
 * construction and releases in Dispose. Save inserts or updates a record keyed by its lot id and
 * then commits. GetIdLote, Get and GetNotaLoteArgentina read without change tracking and find rows
 * by note id, except Get, which returns all rows. Delete removes a row found by lot id. Every
 * method relies on the shared context, so none should be called after Dispose.
 */
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.Classes.Argentina;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidNotaLoteArgentinaRules : IMidNotaLoteArgentinaRules, IDisposable
    {
        /// <summary>
        /// The one context shared by every call; tracked entities stay in it for the life of this
        /// instance.
        /// </summary>
        private ExtendedMID6601 _MID6601;
        public MidNotaLoteArgentinaRules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        #region Private

        /// <summary>
        /// The query is tracked, so field changes that Save makes to the returned entity are
        /// written by the next SaveChanges. Returns null when no row has this lot id.
        /// </summary>
        private MID_NOTA_LOTE_ARGENTINA GetUnique(MidNotaLoteArgentina midNotaLoteArgentina)
        {
            return _MID6601.MID_NOTA_LOTE_ARGENTINA.FirstOrDefault(o => o.ID_NOTA_LOTE == midNotaLoteArgentina.idNotaLote);
        }

        #endregion

        #region Public

        public MidNotaLoteArgentina Save(MidNotaLoteArgentina midNotaLoteArgentina)
        {
            // A null argument skips all database work and is returned as null.
            if (midNotaLoteArgentina != null)
            {
                var midNotaLoteDB = GetUnique(midNotaLoteArgentina);
                if (midNotaLoteDB == null)
                {
                    midNotaLoteDB = new MID_NOTA_LOTE_ARGENTINA
                    {
                        ID_NOTA_LOTE = midNotaLoteArgentina.idNotaLote,
                        ID_NOTA = midNotaLoteArgentina.idNota,
                        JSON_LOTE_ENVIO = midNotaLoteArgentina.jsonLoteEnvio,
                        JSON_LOTE_RETORNO = midNotaLoteArgentina.jsonLoteRetorno,
                        ID_SERVICO_DETALHE = midNotaLoteArgentina.idServicoDetalhe,
                        LX_STATUS_LOTE = midNotaLoteArgentina.lxStatusLote,
                        DATA_LOTE = midNotaLoteArgentina.dataLote
                    };
                    // A new row is only queued here; nothing reaches the database until
                    // SaveChanges below.
                    _MID6601.AddToMID_NOTA_LOTE_ARGENTINA(midNotaLoteDB);
                }
                else
                {
                    // The lot id is not copied because it is the lookup key that matched this row.
                    midNotaLoteDB.ID_NOTA = midNotaLoteArgentina.idNota;
                    midNotaLoteDB.JSON_LOTE_ENVIO = midNotaLoteArgentina.jsonLoteEnvio;
                    midNotaLoteDB.JSON_LOTE_RETORNO = midNotaLoteArgentina.jsonLoteRetorno;
                    midNotaLoteDB.ID_SERVICO_DETALHE = midNotaLoteArgentina.idServicoDetalhe;
                    midNotaLoteDB.LX_STATUS_LOTE = midNotaLoteArgentina.lxStatusLote;
                    midNotaLoteDB.DATA_LOTE = midNotaLoteArgentina.dataLote;
                }
                _MID6601.SaveChanges();
                // Copies the entity's key back, so the caller's object holds the same key as the
                // stored row whether it was inserted or updated.
                midNotaLoteArgentina.idNotaLote = midNotaLoteDB.ID_NOTA_LOTE;

            }
            return midNotaLoteArgentina;
        }

        public Int64 GetIdLote(int idNota)
        {
            // Returns 0 when the note has no lot. With several lots for one note, which one comes
            // first is not fixed, because there is no ordering.
            return _MID6601.MID_NOTA_LOTE_ARGENTINA.AsNoTracking().Where(t => t.ID_NOTA == idNota)
            .Select(t => t.ID_NOTA_LOTE).FirstOrDefault();
        }

        public IEnumerable<MidNotaLoteArgentina> Get()
        {
            // The query is deferred and runs each time the result is enumerated, so the context
            // must still be open then.
            return (from t in _MID6601.MID_NOTA_LOTE_ARGENTINA.AsNoTracking()
                    select new MidNotaLoteArgentina
                    {
                        idNotaLote = t.ID_NOTA_LOTE,
                        idNota = t.ID_NOTA,
                        jsonLoteEnvio = t.JSON_LOTE_ENVIO,
                        jsonLoteRetorno = t.JSON_LOTE_RETORNO,
                        idServicoDetalhe = t.ID_SERVICO_DETALHE,
                        lxStatusLote = t.LX_STATUS_LOTE,
                        dataLote = t.DATA_LOTE
                    }).AsEnumerable<MidNotaLoteArgentina>();
        }

        public MidNotaLoteArgentina GetNotaLoteArgentina(Int64 idNota)
        {
            // Returns null when no row matches. With several matches, which one is returned is not
            // fixed.
            return (from t in _MID6601.MID_NOTA_LOTE_ARGENTINA.AsNoTracking()
                    where t.ID_NOTA == idNota
                    select new MidNotaLoteArgentina
                    {
                        idNotaLote = t.ID_NOTA_LOTE,
                        idNota = t.ID_NOTA,
                        jsonLoteEnvio = t.JSON_LOTE_ENVIO,
                        jsonLoteRetorno = t.JSON_LOTE_RETORNO,
                        idServicoDetalhe = t.ID_SERVICO_DETALHE,
                        lxStatusLote = t.LX_STATUS_LOTE,
                        dataLote = t.DATA_LOTE
                    }).FirstOrDefault();
        }

        public void Delete(MidNotaLoteArgentina midNotaLoteArgentina)
        {
            if (midNotaLoteArgentina != null)
            {
                var midNotaLoteDB = GetUnique(midNotaLoteArgentina);
                // A missing row is ignored rather than treated as an error.
                if (midNotaLoteDB == null)
                    return;
                _MID6601.DeleteObject(midNotaLoteDB);
                _MID6601.SaveChanges();
            }
        }

        public void Dispose()
        {
            if (_MID6601 != null)
            {
                _MID6601.Dispose();
            }
        }

        #endregion
    }
}
