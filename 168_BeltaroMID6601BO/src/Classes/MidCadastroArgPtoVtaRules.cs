/*
 * Reads, upserts and deletes the point-of-sale rows of an Argentina registration through one data
 * context opened in the constructor and released by Dispose. Save finds an existing row with
 * GetUnique, then copies the caller's values onto either a new row it adds or the found row. It
 * then saves and hands the row's key back on the caller's object. Get reads a registration's rows
 * without tracking, and Delete removes them all with one store command.
 */
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes {
    public class MidCadastroArgPtoVtaRules : IMidCadastroArgPtoVtaRules, IDisposable {
        #region Campos

        private ExtendedMID6601 _MID6601;

        #endregion

        #region Construtores

        public MidCadastroArgPtoVtaRules() {
            _MID6601 = new ExtendedMID6601();
        }

        #endregion

        #region Métodos

        private MidCadastroArgPtoVta ConvertMidCadastroArgPtoVta(MID_CADASTRO_ARG_PTOVTA entity) {
            return new MidCadastroArgPtoVta {
                idCadastroArgPtoVta = entity.ID_CADASTRO_ARG_PTOVTA,
                idCadastroArgentina = entity.ID_CADASTRO_ARGENTINA,
                nro = entity.NRO,
                emissionTipo = entity.EMISSION_TIPO,
                bloqueado = entity.BLOQUEADO,
                fchBaja = entity.FCH_BAJA
            };
        }

        /// <summary>
        /// Writes all six columns, key included. When entityBD is null a new row is created, and
        /// the ref lets Save receive that row so it can add it to the context.
        /// </summary>
        private void ConvertMidCadastroArgPtoVta(MidCadastroArgPtoVta entity, ref MID_CADASTRO_ARG_PTOVTA entityBD) {
            if (entityBD == null) {
                entityBD = new MID_CADASTRO_ARG_PTOVTA();
            }

            entityBD.ID_CADASTRO_ARG_PTOVTA = entity.idCadastroArgPtoVta;
            entityBD.ID_CADASTRO_ARGENTINA = entity.idCadastroArgentina;
            entityBD.NRO = entity.nro;
            entityBD.EMISSION_TIPO = entity.emissionTipo;
            entityBD.BLOQUEADO = entity.bloqueado;
            entityBD.FCH_BAJA = entity.fchBaja;
        }

        private MID_CADASTRO_ARG_PTOVTA GetUnique(MidCadastroArgPtoVta entity) {

            // Rows are narrowed to the owning registration, then matched by number when one is
            // given. For example, registration 5 with nro 3 finds row number 3 of registration 5,
            // whatever that row's own key is.
            var result = _MID6601.MID_CADASTRO_ARG_PTOVTA
                           .Where(o => o.ID_CADASTRO_ARGENTINA == entity.idCadastroArgentina);
                           
            // Without a number the lookup matches on the point of sale's own key, so a new point of
            // sale is inserted rather than updating another row.
            if (entity.nro.HasValue) {
                result = result.Where(x => x.NRO == entity.nro.Value); 
            }
            else {
                result = result.Where(x => x.ID_CADASTRO_ARG_PTOVTA == entity.idCadastroArgPtoVta);
            }

            // Null when nothing matches, which makes Save insert.
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Insere/Atualiza o MID_CADASTRO_ARG_PTOVTA
        /// </summary>
        public MidCadastroArgPtoVta Save(MidCadastroArgPtoVta midCadastroArgPtoVta) {
            if (midCadastroArgPtoVta != null) {
                var midCadastroArgPtoVtaBD = GetUnique(midCadastroArgPtoVta);

                if (midCadastroArgPtoVtaBD == null) {
                    ConvertMidCadastroArgPtoVta(midCadastroArgPtoVta, ref midCadastroArgPtoVtaBD);
                    _MID6601.AddToMID_CADASTRO_ARG_PTOVTA(midCadastroArgPtoVtaBD);
                }
                else {
                    // The key is taken from the found row first because the converter also writes
                    // the key column. Without this, a row found by number would get the caller's
                    // key, such as 0.
                    midCadastroArgPtoVta.idCadastroArgPtoVta = midCadastroArgPtoVtaBD.ID_CADASTRO_ARG_PTOVTA;
                    ConvertMidCadastroArgPtoVta(midCadastroArgPtoVta, ref midCadastroArgPtoVtaBD);
                }
                _MID6601.SaveChanges();
                // Read after SaveChanges so the returned object carries the key the row holds once
                // saved, for inserts as well as updates.
                midCadastroArgPtoVta.idCadastroArgPtoVta = midCadastroArgPtoVtaBD.ID_CADASTRO_ARG_PTOVTA;
            }
            return midCadastroArgPtoVta;
        }

        /// <summary>
        /// Retorna o MID_CADASTRO_ARG_PTOVTA filtrando por Id.
        /// </summary>
        public IList<MidCadastroArgPtoVta> Get(int idCadastro) {
            // Rows are not attached to the shared context, so reading cannot affect a later Save.
            // A registration with no points of sale gives an empty list.
            var query = _MID6601.MID_CADASTRO_ARG_PTOVTA.AsNoTracking()
                                                        .Where(t => t.ID_CADASTRO_ARGENTINA == idCadastro)
                                                        .Select(t => new MidCadastroArgPtoVta {
                                                            idCadastroArgPtoVta = t.ID_CADASTRO_ARG_PTOVTA,
                                                            idCadastroArgentina = t.ID_CADASTRO_ARGENTINA,
                                                            nro = t.NRO,
                                                            emissionTipo = t.EMISSION_TIPO,
                                                            bloqueado = t.BLOQUEADO,
                                                            fchBaja = t.FCH_BAJA
                                                        });

            return query.ToList();
        }

        /// <summary>
        /// Deleta o MID_CADASTRO_ARG_PTOVTA.
        /// </summary>
        public void Delete(int idCadastro) {
            // Ids of zero or below do nothing. Otherwise the id fills {0} as a command parameter
            // and, as in Get, is compared with ID_CADASTRO_ARGENTINA. This removes every point of
            // sale of that registration outside change tracking.
            if (idCadastro > 0) {
                var query = "DELETE FROM LX_MID.MID_CADASTRO_ARG_PTOVTA WHERE ID_CADASTRO_ARGENTINA = {0}";

                _MID6601.ExecuteStoreCommand(query, idCadastro);
                _MID6601.SaveChanges();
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
