/*
 * Manages Argentina return-code rows through one entity context held for the object's whole life,
 * so callers should dispose the instance. Save and Delete both find the existing row by codigo
 * through GetUnique and write immediately with SaveChanges. The two read methods query without
 * tracking and map each entity to the MidRetornoArgentina model through the private converter.
 */
using System;
using System.Linq;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Classes.Contracts;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidRetornoArgentinaRules : IMidRetornoArgentinaRules, IDisposable
    {

        /// <summary>
        /// The only context used by every method. Entities found by GetUnique stay tracked in it,
        /// which is why the field edits in Save are picked up by SaveChanges. It is released only
        /// by Dispose.
        /// </summary>
        private ExtendedMID6601 _MID6601;

        public MidRetornoArgentinaRules()
        {
            this._MID6601 = new ExtendedMID6601();
        }

        #region Private Methods

        /// <summary>
        /// Maps an entity to the model used by the read methods, copying the six columns field by
        /// field.
        /// </summary>
        private MidRetornoArgentina ConvertMidRetornoArgentina(MID_RETORNO_ARGENTINA midRetornoArgentina)
        {
            return new MidRetornoArgentina()
            {
                idRetornoArgentina = midRetornoArgentina.ID_RETORNO_ARGENTINA,
                codigo = midRetornoArgentina.CODIGO,
                descricao = midRetornoArgentina.DESCRICAO,
                inativo = midRetornoArgentina.INATIVO,
                lxNivelLog = midRetornoArgentina.LX_NIVEL_LOG,
                comportamentoPDV = midRetornoArgentina.COMPARTAMENTO_PDV
            };
        }

        /// <summary>
        /// Maps the model to a new entity. It is used only when Save inserts, after which Save
        /// copies the entity's id back into the model.
        /// </summary>
        private MID_RETORNO_ARGENTINA ConvertMidRetornoArgentina(MidRetornoArgentina midRetornoArgentina)
        {
            return new MID_RETORNO_ARGENTINA()
            {
                ID_RETORNO_ARGENTINA = midRetornoArgentina.idRetornoArgentina,
                CODIGO = midRetornoArgentina.codigo,
                DESCRICAO = midRetornoArgentina.descricao,
                INATIVO = midRetornoArgentina.inativo,
                LX_NIVEL_LOG = midRetornoArgentina.lxNivelLog,
                COMPARTAMENTO_PDV = midRetornoArgentina.comportamentoPDV
            };
        }

        /// <summary>
        /// Matches on codigo alone, so codigo acts as the key for Save and Delete and the model's
        /// id is ignored. The query has no AsNoTracking, so the entity it returns is attached to
        /// the shared context. It returns null when nothing matches.
        /// </summary>
        private MID_RETORNO_ARGENTINA GetUnique(MidRetornoArgentina midRetornoArgentina)
        {

            //Identifica se já exite algo persistido no banco de dados
            var retornoArgentina = _MID6601.MID_RETORNO_ARGENTINA.FirstOrDefault(o => o.CODIGO == midRetornoArgentina.codigo);

            return retornoArgentina;

        }

        #endregion

        #region IMidRetornoArgentinaRules Members

        /// <summary>
        /// Upserts by codigo. A null argument is returned as is and nothing is saved. Otherwise a
        /// new entity is added, or the existing one has its description, inactive flag, log level
        /// and PDV behaviour overwritten while codigo stays. The same model instance is then
        /// returned with the stored id.
        /// </summary>
        public MidRetornoArgentina Save(MidRetornoArgentina midRetornoArgentina)
        {
            if (midRetornoArgentina != null)
            {
                //Identifica se já exite algo persistido no banco de dados
                var retornoArgentina = this.GetUnique(midRetornoArgentina);

                //Caso não exista, adiciona na entidade
                if (retornoArgentina == null)
                {

                    retornoArgentina = this.ConvertMidRetornoArgentina(midRetornoArgentina);
                    _MID6601.AddToMID_RETORNO_ARGENTINA(retornoArgentina);
                }
                else //Caso exista, atualiza os dados
                {
                    midRetornoArgentina.idRetornoArgentina = retornoArgentina.ID_RETORNO_ARGENTINA;
                    retornoArgentina.DESCRICAO = midRetornoArgentina.descricao;
                    retornoArgentina.INATIVO = midRetornoArgentina.inativo;
                    retornoArgentina.LX_NIVEL_LOG = midRetornoArgentina.lxNivelLog;
                    retornoArgentina.COMPARTAMENTO_PDV = midRetornoArgentina.comportamentoPDV;
                }

                // Writes the pending insert or update. The id copy that follows runs only if this
                // call succeeds.
                _MID6601.SaveChanges();
                midRetornoArgentina.idRetornoArgentina = retornoArgentina.ID_RETORNO_ARGENTINA;
            }

            return midRetornoArgentina;
        }

        /// <summary>
        /// Uses AsNoTracking to keep the result out of the shared context. AsEnumerable moves the
        /// mapping into memory, because the private converter can't be translated to SQL. Returns
        /// null when no row has that id.
        /// </summary>
        public MidRetornoArgentina GetRetornoArgentina(int idRetornoArgentina)
        {

            return _MID6601.MID_RETORNO_ARGENTINA
                            .AsNoTracking()
                            .Where(t => t.ID_RETORNO_ARGENTINA == idRetornoArgentina)
                            .AsEnumerable()
                            .Select(t => this.ConvertMidRetornoArgentina(t))
                            .FirstOrDefault();
        }

        /// <summary>
        /// Follows the same pattern, keyed by codigo. FirstOrDefault yields null when no row has
        /// the code.
        /// </summary>
        public MidRetornoArgentina GetRetornoArgentina(string codigo)
        {

            return _MID6601.MID_RETORNO_ARGENTINA.AsNoTracking().Where(t => t.CODIGO == codigo).AsEnumerable().Select(t => this.ConvertMidRetornoArgentina(t)).FirstOrDefault();
        }

        /// <summary>
        /// A null model, or a codigo with no stored row, returns without touching the database.
        /// </summary>
        public void Delete(MidRetornoArgentina midRetornoArgentina)
        {

            if (midRetornoArgentina != null)
            {
                //Identifica se já exite algo persistido no banco de dados
                var retornoArgentina = this.GetUnique(midRetornoArgentina);
                if (retornoArgentina == null)
                    return;

                _MID6601.DeleteObject(retornoArgentina);

                _MID6601.SaveChanges();
            }
        }

        #endregion



        #region IDisposable Members

        /// <summary>
        /// Releases the shared context. Later calls on this instance would use the disposed
        /// context.
        /// </summary>
        public void Dispose()
        {
            if (_MID6601 != null)
                _MID6601.Dispose();
        }

        #endregion
    }
}
