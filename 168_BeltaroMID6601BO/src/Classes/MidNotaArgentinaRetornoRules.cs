/*
 * Stores and reads the return records attached to a note in the MID_NOTA_ARGENTINA_RETORNO table,
 * converting between entity rows and MidNotaArgentinaRetorno business objects in both directions.
 * Every method works through one ExtendedMID6601 context created in the constructor, so tracked
 * entities and pending changes are shared across calls on the same instance until Dispose releases
 * it. SaveList replaces a note's whole set: it deletes the note's stored rows with a SQL command,
 * then inserts each item and copies its generated key back. Save inserts or updates a single
 * record, and the two reads use untracked queries.
 */
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidNotaArgentinaRetornoRules : IMidNotaArgentinaRetornoRules, IDisposable
    {
        #region Propriedades

            /// <summary>
            /// Shared by every method; created once in the constructor and released only in
            /// Dispose.
            /// </summary>
            private ExtendedMID6601 _MID6601;
        #endregion

        #region Construtor

            public MidNotaArgentinaRetornoRules()
            {
                _MID6601 = new ExtendedMID6601();
            }
        #endregion

        #region Métodos
        #region Métodos Privados

            /// <summary>
            /// Copies the row field by field; the reads call it after AsEnumerable, so it runs in
            /// memory rather than inside the store query.
            /// </summary>
            private MidNotaArgentinaRetorno ConvertMidNotaArgentinaRetorno(MID_NOTA_ARGENTINA_RETORNO midNotaArgentinaRetorno)
            {
                var ret = new MidNotaArgentinaRetorno
                {
                    idNotaArgentinaRetorno  = midNotaArgentinaRetorno.ID_NOTA_ARGENTINA_RETORNO,
                    idNota                  = midNotaArgentinaRetorno.ID_NOTA,
                    idRetornoArgentina      = midNotaArgentinaRetorno.ID_RETORNO_ARGENTINA,
                    codigo                  = midNotaArgentinaRetorno.CODIGO,
                    descricao               = midNotaArgentinaRetorno.DESCRICAO
                };
                return ret;
            }

            /// <summary>
            /// The key is copied as given; for an inserted row, SaveList and Save read the stored
            /// value back after SaveChanges.
            /// </summary>
            private MID_NOTA_ARGENTINA_RETORNO ConvertMidNotaArgentinaRetorno(MidNotaArgentinaRetorno midNotaArgentinaRetorno)
            {
                var ret = new MID_NOTA_ARGENTINA_RETORNO
                {
                    ID_NOTA_ARGENTINA_RETORNO   = midNotaArgentinaRetorno.idNotaArgentinaRetorno,
                    ID_NOTA                     = midNotaArgentinaRetorno.idNota,
                    ID_RETORNO_ARGENTINA        = midNotaArgentinaRetorno.idRetornoArgentina,
                    CODIGO                      = midNotaArgentinaRetorno.codigo,
                    DESCRICAO                   = midNotaArgentinaRetorno.descricao
                };
                return ret;
            }

            /// <summary>
            /// A row matches only when both the key and the return id agree, so a row with the same
            /// key but a different return id is not found and Save inserts instead. The result is
            /// tracked, so edits to it are saved by the next SaveChanges.
            /// </summary>
            private MID_NOTA_ARGENTINA_RETORNO GetUnique(MidNotaArgentinaRetorno midNotaArgentinaRetorno)
            {
                var ret = _MID6601.MID_NOTA_ARGENTINA_RETORNO.FirstOrDefault(o => o.ID_NOTA_ARGENTINA_RETORNO  == midNotaArgentinaRetorno.idNotaArgentinaRetorno
                                                                               && o.ID_RETORNO_ARGENTINA      == midNotaArgentinaRetorno.idRetornoArgentina);
                return ret;
            }
        #endregion

        #region Métodos Públicos
            public IList<MidNotaArgentinaRetorno> SaveList(IList<MidNotaArgentinaRetorno> midNotaArgentinaRetorno, long idNota)
            {
                // Deleting first makes the list replace the note's stored rows rather than add to
                // them; when idNota is zero or negative, Delete does nothing and the items are
                // only added.
                Delete(idNota);
                foreach (var ip in midNotaArgentinaRetorno)
                {
                    // Each item takes the note id passed in, whatever it carried before.
                    ip.idNota = idNota;
                    var midNotaArgentinaRetornoBD = ConvertMidNotaArgentinaRetorno(ip);
                    _MID6601.AddToMID_NOTA_ARGENTINA_RETORNO(midNotaArgentinaRetornoBD);

                    // Saving inside the loop costs one round trip per item, and a failure partway
                    // leaves the earlier items stored after the old rows were already deleted.
                    _MID6601.SaveChanges();
                    ip.idNotaArgentinaRetorno = midNotaArgentinaRetornoBD.ID_NOTA_ARGENTINA_RETORNO;
                }
                // The same list instance is returned, with keys and note ids now filled in.
                return midNotaArgentinaRetorno;
            }

            public MidNotaArgentinaRetorno Save(MidNotaArgentinaRetorno midNotaArgentinaRetorno)
            {
                // A null argument is returned unchanged and nothing is written.
                if (midNotaArgentinaRetorno != null)
                {
                    var midNotaArgentinaRetornoBD = GetUnique(midNotaArgentinaRetorno);

                    if (midNotaArgentinaRetornoBD == null)
                    {
                        midNotaArgentinaRetornoBD = ConvertMidNotaArgentinaRetorno(midNotaArgentinaRetorno);
                        _MID6601.AddToMID_NOTA_ARGENTINA_RETORNO(midNotaArgentinaRetornoBD);
                    }
                    else
                    {
                        // The stored key is copied in first so that the one written back afterwards
                        // stays the same.
                        midNotaArgentinaRetorno.idNotaArgentinaRetorno = midNotaArgentinaRetornoBD.ID_NOTA_ARGENTINA_RETORNO;
                        // The new values go onto the tracked entity, so the following SaveChanges
                        // sends them.
                        midNotaArgentinaRetornoBD.ID_NOTA = midNotaArgentinaRetorno.idNota;
                        midNotaArgentinaRetornoBD.CODIGO = midNotaArgentinaRetorno.codigo;
                        midNotaArgentinaRetornoBD.DESCRICAO = midNotaArgentinaRetorno.descricao;
                    }

                    _MID6601.SaveChanges();
                    // For an insert, the key is only available after SaveChanges, which is why it
                    // is read here.
                    midNotaArgentinaRetorno.idNotaArgentinaRetorno = midNotaArgentinaRetornoBD.ID_NOTA_ARGENTINA_RETORNO;
                }
                return midNotaArgentinaRetorno;
            }

            public MidNotaArgentinaRetorno GetRetornoArgentina(long idNotaArgentinaRetorno)
            {
                // Untracked, so the returned object has no tie to the context; null when no row
                // has that key.
                var ret = _MID6601.MID_NOTA_ARGENTINA_RETORNO.AsNoTracking()
                                  .Where(t => t.ID_NOTA_ARGENTINA_RETORNO == idNotaArgentinaRetorno)
                                  .AsEnumerable()
                                  .Select(t => ConvertMidNotaArgentinaRetorno(t)).FirstOrDefault();
                return ret;
            }

            public List<MidNotaArgentinaRetorno> GetRetornosArgentina(long idNota)
            {
                // Returns an empty list when the note has no rows.
                var ret = _MID6601.MID_NOTA_ARGENTINA_RETORNO.AsNoTracking()
                                  .Where(t => t.ID_NOTA == idNota)
                                  .AsEnumerable()
                                  .Select(t => ConvertMidNotaArgentinaRetorno(t)).ToList();
                return ret;
            }

            public void Delete(MidNotaArgentinaRetorno midNotaArgentinaRetorno)
            {
                if (midNotaArgentinaRetorno != null)
                {
                    var idNota = midNotaArgentinaRetorno.idNota;
                    // Removes every row of the object's note, not just the row with this object's
                    // key; an object with idNota 7 deletes all rows whose ID_NOTA is 7.
                    var midNotaArgentinaRetornoBD = _MID6601.MID_NOTA_ARGENTINA_RETORNO.Where(t => t.ID_NOTA == idNota).ToList();
                    foreach (var nrr in midNotaArgentinaRetornoBD)
                    { _MID6601.DeleteObject(nrr); }

                    _MID6601.SaveChanges();
                }
            }

            public void Delete(long idNota)
            {
                if (idNota > 0)
                {
                    string deleteSQL = @"DELETE FROM LX_MID.MID_NOTA_ARGENTINA_RETORNO WHERE ID_NOTA = {0}";
                    // ExecuteStoreCommand passes idNota as a parameter for the {0} placeholder and
                    // runs the statement at once, outside the entities the context tracks.
                    _MID6601.ExecuteStoreCommand(deleteSQL, idNota);
                    _MID6601.SaveChanges();
                }
            }

            //Implementação do Dispose, forçando a liberação da conexão assim que o objeto for descartado.
            public void Dispose()
            {
                // The null check lets Dispose be called without a context being present.
                if (_MID6601 != null) { _MID6601.Dispose(); }
            }
        #endregion
        #endregion
    }
}
