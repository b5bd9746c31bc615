/*
 * Adds no members to StkRomaneioAjusteItemModel; StkRomaneioAjuste loads it as a child list.
 */
using System.Linq.Expressions;
using SQLite;
using Beltaro.OmniPOS.Catalog.Business;


namespace Beltaro.OmniPOS
{
    public class StkRomaneioAjusteItem : StkRomaneioAjusteItemModel
    {
		
    } 
}
