using RIA = System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;

namespace Beltaro.Omnichannel.BO.LojaEntradasConsolidado
{
    /// <summary>
    /// No database documentation available.
    /// </summary>
    public partial class LojaEntradasConsolidado
    {      
        #region Services
    	#endregion
    }
}
