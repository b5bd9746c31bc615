/*
 * Adds only a parameterless constructor to LjvDadosOfflineModel.
 */
namespace Beltaro.OmniPOS.Base.Business
{
    public class LjvDadosOffline : LjvDadosOfflineModel
    {

        #region Metodos

        public LjvDadosOffline()
            : base()
        { }

        #endregion
    }
}
