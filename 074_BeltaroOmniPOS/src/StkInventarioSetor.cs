using System.Linq.Expressions;
using SQLite;
using Beltaro.OmniPOS.Resources;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Inventory sector entity; adds no members to StkInventarioSetorModel.
    /// </summary>
    public class StkInventarioSetor : StkInventarioSetorModel
    {
		
    } 
}
