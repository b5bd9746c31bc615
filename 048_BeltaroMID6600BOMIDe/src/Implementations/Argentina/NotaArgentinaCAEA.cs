/*
 * Thin wrapper over MidNotaArgentinaCAEARules for CAEA records. Each method creates a new rules
 * instance in a using block, forwards one call and disposes the instance, so nothing is held
 * between calls. None of these methods read the class's properties.
 */
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Argentina;
using System;

namespace Beltaro.MID6600.BO.MIDe.Implementations.Argentina
{
    public class NotaArgentinaCAEA : INotaArgentinaCAEA
    {
        public FECAEARequest dadosRequestCAEA { get; set; }

        private NotaArgentinaCAEA midCAEA { get; set; }

        public RetornoPadraoArgentina retornoPadraoCAEA { get; set; }

        public MidCadastroExterior cadastro { get; set; }

        #region FUNÇÕES CRUD

        /// <summary>
        /// Insere o CAE caso ele não exista na MidNotaArgentinaCAEA
        /// </summary>
        /// <param name="midCAEA">Objeto MidNotaArgentinaCAEA</param>
        public void Save(MidNotaArgentinaCAEA midCAEA)
        {
            // Whether an existing record is skipped is decided inside the rules class, not here.
            using (MidNotaArgentinaCAEARules midCAEARules = new MidNotaArgentinaCAEARules())
            {
                midCAEARules.Save(midCAEA);
            }
        }

        /// <summary>
        /// The id that is returned is whatever the rules class matches for the given record.
        /// </summary>
        public Int64 GetIdCAEA(MidNotaArgentinaCAEA midCAEA)
        {
            using (MidNotaArgentinaCAEARules midCAEARules = new MidNotaArgentinaCAEARules())
            {
                return midCAEARules.GetIdCAEA(midCAEA);
            }
        }

        /// <summary>
        /// One overload deletes by id and the other deletes by record.
        /// </summary>
        public void Delete(Int64 idCAEA)
        {
            using (MidNotaArgentinaCAEARules midCAEARules = new MidNotaArgentinaCAEARules())
            {
                midCAEARules.Delete(idCAEA);
            }
        }

        public void Delete(MidNotaArgentinaCAEA midCAEA)
        {
            using (MidNotaArgentinaCAEARules midCAEARules = new MidNotaArgentinaCAEARules())
            {
                midCAEARules.Delete(midCAEA);
            }
        }

        /// <summary>
        /// Looks a record up by period, order and registration id together.
        /// </summary>
        public MidNotaArgentinaCAEA GetCAEA(int periodo, short ordem, int idCadastro)
        {
            using (MidNotaArgentinaCAEARules midCAEARules = new MidNotaArgentinaCAEARules())
            {
                return midCAEARules.GetCAEA(periodo, ordem, idCadastro);
            }
        } 
        #endregion
    }
}
