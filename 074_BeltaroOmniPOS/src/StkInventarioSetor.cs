/*
 * Adds no members to StkInventarioSetorModel; StkRomaneioAjuste loads it as a child list.
 */
using System.Linq.Expressions;
using SQLite;

namespace Beltaro.OmniPOS
{
    public class StkInventarioSetor : StkInventarioSetorModel
    {
		
    } 
}
