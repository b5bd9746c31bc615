/*
 * Contract for the CAEA records of an Argentine registration: fetch one by period, order and
 * registration id, save it, resolve its numeric id, and delete it.
 */
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6600.BO.MIDe.Implementations.Argentina
{
    public interface INotaArgentinaCAEA
    {
        #region Propriedades

        FECAEARequest dadosRequestCAEA { get; set; }
        RetornoPadraoArgentina retornoPadraoCAEA { get; set; }
        MidCadastroExterior cadastro { get; set; }

        #endregion

        #region Métodos

        MidNotaArgentinaCAEA GetCAEA(int periodo, short ordem, int idCadastro);
        void Save(MidNotaArgentinaCAEA midCAEA);
        long GetIdCAEA(MidNotaArgentinaCAEA midCAEA);
        /// <summary>
        /// Deletion works either by numeric id or by the entity itself.
        /// </summary>
        void Delete(long idCAEA);
        void Delete(MidNotaArgentinaCAEA midCAEA);

        #endregion
    }
}
