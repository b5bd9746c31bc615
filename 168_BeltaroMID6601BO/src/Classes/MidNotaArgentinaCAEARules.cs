/*
 * Reads and writes MID_NOTA_ARGENTINA_CAEA rows through one ExtendedMID6601 context, which each
 * instance creates and owns until Dispose. Rows are found either by cadastro, order and period
 * together or by ID_CAEA. Save uses the three-field lookup to choose between an insert and an
 * update. It relies on the context tracking the fetched entity, so SaveChanges stores the copied
 * values. The Delete overloads send a raw store command instead of going through tracked entities.
 */
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.EDM;
using System;
using System.Data;
using System.Linq;
using System.Web;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidNotaArgentinaCAEARules : IMidNotaArgentinaCAEARules, IDisposable
    {
        /// <summary>
        /// Shared by every method, so entities fetched through it stay tracked and edits to them
        /// are saved without attaching anything.
        /// </summary>
        private ExtendedMID6601 _MID6601;

        
        public MidNotaArgentinaCAEARules()
        {
            _MID6601 = new ExtendedMID6601();
        }

        /// <summary>
        /// Returns the tracked entity that matches the input's cadastro, order and period, or null
        /// when none exists; Save reads null as the signal to insert.
        /// </summary>
        private MID_NOTA_ARGENTINA_CAEA GetCAEAUnico(MidNotaArgentinaCAEA midCAEA)
        {
            var query = _MID6601.MID_NOTA_ARGENTINA_CAEA
               .Where(o => o.ID_CADASTRO == midCAEA.id_cadastro && o.ORDEN == midCAEA.orden && o.PERIODO == midCAEA.periodo);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Never returns null: when no row matches, or the row's PERIODO is zero or negative, the
        /// caller gets a new object with default values, such as id_caea 0.
        /// </summary>
        public MidNotaArgentinaCAEA GetCAEA(int periodo, short ordem, int idCadastro)
        {
            MidNotaArgentinaCAEA midCAEA = new MidNotaArgentinaCAEA();
            MID_NOTA_ARGENTINA_CAEA caea = _MID6601.MID_NOTA_ARGENTINA_CAEA
            .Where(o => o.ID_CADASTRO == idCadastro && o.ORDEN == ordem && o.PERIODO == periodo).FirstOrDefault();

            if (caea != null && caea.PERIODO > 0)
            {
                midCAEA.id_caea = caea.ID_CAEA;
                midCAEA.id_cadastro = caea.ID_CADASTRO;
                midCAEA.caea = caea.CAEA;
                midCAEA.periodo = caea.PERIODO;
                midCAEA.orden = caea.ORDEN;
                midCAEA.fchvigdesde = caea.FCHVIGDESDE;
                midCAEA.fchvighasta = caea.FCHVIGHASTA;
                midCAEA.fchtopeinf = caea.FCHTOPEINF;
                midCAEA.fchproceso = caea.FCHPROCESO;
                midCAEA.dataAlteracao = caea.DATA_ALTERACAO;
                midCAEA.erros = caea.ERROS;
            }

            return midCAEA;            
        }

        /// <summary>
        /// Projects with AsNoTracking into detached MidNotaArgentinaCAEA objects, so SaveChanges
        /// does not store edits made to the results.
        /// </summary>
        private IQueryable<MidNotaArgentinaCAEA> Get()
        {
            var query = from t in _MID6601.MID_NOTA_ARGENTINA_CAEA.AsNoTracking()
                        select new MidNotaArgentinaCAEA
                        {
                            caea = t.CAEA,
                            erros = t.ERROS,
                            fchproceso = t.FCHPROCESO,
                            fchtopeinf = t.FCHTOPEINF,
                            fchvigdesde = t.FCHVIGDESDE,
                            fchvighasta = t.FCHVIGHASTA,
                            id_cadastro = t.ID_CADASTRO,
                            id_caea = t.ID_CAEA,
                            orden = t.ORDEN,
                            periodo = t.PERIODO,
                            dataAlteracao = t.DATA_ALTERACAO
                        };

            return query.AsQueryable();
        }

        private MID_NOTA_ARGENTINA_CAEA GetByIdCAEA(long idCaea)
        {
            var query = _MID6601.MID_NOTA_ARGENTINA_CAEA.Where(x => x.ID_CAEA == idCaea);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Matches on the same three fields as GetCAEAUnico, but runs through the untracked
        /// projection.
        /// </summary>
        public long GetIdCAEA(MidNotaArgentinaCAEA midCAEA)
        {
            MidNotaArgentinaCAEA caea = Get()
                .Where(o => o.periodo == midCAEA.periodo && o.orden == midCAEA.orden && o.id_cadastro == midCAEA.id_cadastro)
                .FirstOrDefault();

            return caea.id_caea;
        }
        /// <summary>
        /// The ref parameter lets a null entity be replaced by a new one for the caller to add;
        /// every column, including ID_CAEA, is then overwritten from the input.
        /// </summary>
        private void ConvertMidNotaArgentinaRetorno(ref MID_NOTA_ARGENTINA_CAEA midCAEA_BD, MidNotaArgentinaCAEA midCAEA)
        {
            if (midCAEA_BD == null)
            {
                midCAEA_BD = new MID_NOTA_ARGENTINA_CAEA();
            }

            midCAEA_BD.CAEA = midCAEA.caea;
            midCAEA_BD.ERROS = midCAEA.erros;
            midCAEA_BD.FCHPROCESO = midCAEA.fchproceso;
            midCAEA_BD.FCHTOPEINF = midCAEA.fchtopeinf;
            midCAEA_BD.FCHVIGDESDE = midCAEA.fchvigdesde;
            midCAEA_BD.FCHVIGHASTA = midCAEA.fchvighasta;
            midCAEA_BD.ID_CADASTRO = midCAEA.id_cadastro;
            midCAEA_BD.ID_CAEA = midCAEA.id_caea;
            midCAEA_BD.ORDEN = midCAEA.orden;
            midCAEA_BD.PERIODO = midCAEA.periodo;
            midCAEA_BD.DATA_ALTERACAO = midCAEA.dataAlteracao;
        }

        public void Save(MidNotaArgentinaCAEA midCAEA)
        {
            if (midCAEA != null)
            {
                var caea = GetCAEAUnico(midCAEA);
                if (caea == null)
                {
                    ConvertMidNotaArgentinaRetorno(ref caea, midCAEA);
                    _MID6601.AddToMID_NOTA_ARGENTINA_CAEA(caea);
                }
                else
                {
                    // Copies the stored key into the caller's object so the conversion writes
                    // ID_CAEA back unchanged instead of putting the caller's value into the
                    // tracked row's key; the caller's object is changed as a side effect.
                    midCAEA.id_caea = caea.ID_CAEA;
                    ConvertMidNotaArgentinaRetorno(ref caea, midCAEA);
                }

                // One SaveChanges stores either the added entity or the edits made to the tracked
                // one.
                _MID6601.SaveChanges();
            }
        }
        
        public void SaveDataAlteracao(long idCaea)
        {
            var caea = GetByIdCAEA(idCaea);

            if (caea != null)
            {
                // DateTime.Now gives local time, not UTC.
                caea.DATA_ALTERACAO = DateTime.Now;
                _MID6601.SaveChanges();
            }
        }

        public void Delete(MidNotaArgentinaCAEA midCAEA)
        {
            // An id of zero or below is ignored, so an object whose id_caea still has its default
            // of 0 deletes nothing.
            if (midCAEA.id_caea > 0)
            {
                var sqlQuery = "DELETE FROM LX_MID.MID_NOTA_ARGENTINA_RETORNO WHERE ID_NOTA = {0}";
                // The id is bound to {0} as a store command parameter instead of being formatted
                // into the SQL text.
                _MID6601.ExecuteStoreCommand(sqlQuery, midCAEA.id_caea);
                _MID6601.SaveChanges();
            }
        }

        public void Delete(long idCAEA)
        {
            if (idCAEA > 0)
            {
                var sqlQuery = "DELETE FROM LX_MID.MID_NOTA_ARGENTINA_RETORNO WHERE ID_NOTA = {0}";
                _MID6601.ExecuteStoreCommand(sqlQuery, idCAEA);
                _MID6601.SaveChanges();
            }
        }

        /// <summary>
        /// Releases the shared context; after this, no other method of the instance can be used.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
            {
                _MID6601.Dispose();
            }
        }
    }

}
