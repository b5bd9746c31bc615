/*
 * Holds a promotion's Id, Code and Description as plain strings.
 */
namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model {
    public class ProductPromotion {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
