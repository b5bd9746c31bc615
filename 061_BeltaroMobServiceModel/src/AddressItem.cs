/*
 * Plain holder for one address; every field, including the delivery sequence and shipment data, is
 * a string, so nothing here parses or validates values.
 */
namespace Beltaro.MobService.Model
{
    public class AddressItem
    {
        public string ItemEndereco { get; set; }
        public string Cep { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Complemento { get; set; }
        public string Endereco { get; set; }
        public string UF { get; set; }
        public string SeqEntrega { get; set; }
        public string ShipmentData { get; set; }
    }
}
