/*
 * Adds only a parameterless constructor to LjvDadosOfflineCtrlModel.
 */
namespace Beltaro.OmniPOS.Base.Business
{
    public class LjvDadosOfflineCtrl : LjvDadosOfflineCtrlModel
    {
        #region Metodos

        public LjvDadosOfflineCtrl()
            : base()
        { }

        #endregion
    }
}
