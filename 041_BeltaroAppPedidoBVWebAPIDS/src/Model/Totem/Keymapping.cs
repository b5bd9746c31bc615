/*
 * Pairs an entity type's temporary key value with its real value, alongside id and type strings.
 */
using System.Data.Entity;
using System.Linq.Expressions;



namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class Keymapping
    {
        public string id { get; set; }
        public string type { get; set; }
        public string EntityTypeName { get; set; }
        public string RealValue { get; set; }
        public string TempValue { get; set; }
    }


}
