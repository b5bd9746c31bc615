/*
 * Reads, upserts and deletes the Argentina registration row that matches a given idCadastro,
 * through one data context opened in the constructor and released by Dispose. Save and Delete both
 * find that row with GetUnique. Save copies the caller's values onto it, or onto a new row it adds
 * when none exists, and returns the caller's object with the row's key. Delete removes the found
 * row. Get reads the same row without tracking.
 */
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;
using System;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes {
    public class MidCadastroArgentinaRules : IMidCadastroArgentinaRules, IDisposable {
        #region Campos

        private ExtendedMID6601 _MID6601;

        #endregion

        #region Construtores

        public MidCadastroArgentinaRules() {
            _MID6601 = new ExtendedMID6601();
        }

        #endregion

        #region Métodos

        private MidCadastroArgentina ConvertMidCadastroArgentina(MID_CADASTRO_ARGENTINA entity) {
            return new MidCadastroArgentina {
                idCadastroArgentina = entity.ID_CADASTRO_ARGENTINA,
                idCadastro = entity.ID_CADASTRO,
                dataAtualizacaoPtoVta = entity.DATA_ATUALIZACAO_PTOVTA
            };
        }

        /// <summary>
        /// Overwrites every column, the key too. A null entityBD is replaced by a new row, which
        /// Save receives through the ref and adds to the context.
        /// </summary>
        private void ConvertMidCadastroArgentina(MidCadastroArgentina entity, ref MID_CADASTRO_ARGENTINA entityBD) {
            if (entityBD == null) {
                entityBD = new MID_CADASTRO_ARGENTINA();
            }
            entityBD.ID_CADASTRO_ARGENTINA = entity.idCadastroArgentina;
            entityBD.ID_CADASTRO = entity.idCadastro;
            entityBD.DATA_ATUALIZACAO_PTOVTA = entity.dataAtualizacaoPtoVta;
        }

        /// <summary>
        /// Matches on ID_CADASTRO, not on the row's own key, so a caller holding only the
        /// registration id, with idCadastroArgentina 0, still reaches the existing row.
        /// </summary>
        private MID_CADASTRO_ARGENTINA GetUnique(MidCadastroArgentina entity) {

            return _MID6601.MID_CADASTRO_ARGENTINA
                           .FirstOrDefault(o => o.ID_CADASTRO == entity.idCadastro);
        }

        /// <summary>
        /// Insere/Atualiza o MID_CADASTRO_ARGENTINA
        /// </summary>
        public MidCadastroArgentina Save(MidCadastroArgentina midCadastroArgentina) {
            if (midCadastroArgentina != null) {
                var midCadastroArgentinaBD = GetUnique(midCadastroArgentina);

                if (midCadastroArgentinaBD == null) {
                    ConvertMidCadastroArgentina(midCadastroArgentina, ref midCadastroArgentinaBD);
                    _MID6601.AddToMID_CADASTRO_ARGENTINA(midCadastroArgentinaBD);
                }
                else {
                    // The found key goes onto the caller's object before the copy, so the
                    // converter rewrites the row's key with its own value instead of the caller's.
                    midCadastroArgentina.idCadastroArgentina = midCadastroArgentinaBD.ID_CADASTRO_ARGENTINA;
                    ConvertMidCadastroArgentina(midCadastroArgentina, ref midCadastroArgentinaBD);
                }
                _MID6601.SaveChanges();
                // Read after SaveChanges so the caller ends up with the key the row holds once
                // saved, whether it was inserted or updated.
                midCadastroArgentina.idCadastroArgentina = midCadastroArgentinaBD.ID_CADASTRO_ARGENTINA;
            }
            return midCadastroArgentina;
        }

        /// <summary>
        /// Retorna o MID_CADASTRO_ARGENTINA filtrando por Id.
        /// </summary>
        public MidCadastroArgentina Get(int idCadastro) {
            var query = _MID6601.MID_CADASTRO_ARGENTINA.AsNoTracking()
                                                        .Where(t => t.ID_CADASTRO == idCadastro)
                                                        .Select(t => new MidCadastroArgentina {
                                                            idCadastroArgentina = t.ID_CADASTRO_ARGENTINA,
                                                            idCadastro = t.ID_CADASTRO,
                                                            dataAtualizacaoPtoVta = t.DATA_ATUALIZACAO_PTOVTA
                                                        });

            // Null when the registration has no row.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Deleta o MID_CADASTRO_ARGENTINA.
        /// </summary>
        public void Delete(MidCadastroArgentina midCadastroArgentina) {
            if (midCadastroArgentina != null) {
                // If no row exists for this idCadastro, nothing is deleted.
                var midCadastroArgentinaBD = GetUnique(midCadastroArgentina);

                if (midCadastroArgentinaBD != null) {
                    // The row is marked for deletion in the context and removed from the database
                    // by SaveChanges.
                    _MID6601.DeleteObject(midCadastroArgentinaBD);
                    _MID6601.SaveChanges();
                }
            }
        }

        public void Dispose() {
            if (_MID6601 != null) {
                _MID6601.Dispose();
            }
        }
        #endregion
    }
}
