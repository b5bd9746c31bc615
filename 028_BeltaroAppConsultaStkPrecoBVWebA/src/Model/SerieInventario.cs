/*
 * Pairs a SerieNF string with its Descricao, matching Inventario's SerieNF field.
 */
namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model {
    public class SerieInventario {

        public string SerieNF { get; set; }

        public string Descricao { get; set; }

    }

}
