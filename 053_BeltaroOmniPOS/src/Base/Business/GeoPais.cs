/*
 * Reads every row of the GeoPais table through DatabaseModel.Connection into an
 * ObservableCollection. The Select is an identity projection, so each row comes back as stored.
 */
using System.Linq;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Base.Business
{
    public class GeoPais : GeoPaisModel
    {
        #region Métodos

        public GeoPais()
            : base()
        {
        }

        /// <summary>
        /// Efetua a busca dos países
        /// </summary>
        public static ObservableCollection<GeoPais> GetGeoPais()
        {
            var files = new ObservableCollection<GeoPais>(DatabaseModel.Connection.Table<GeoPais>()
                .Select(x => x));

            return files;
        }

        #endregion
    }
}
