/*
 * Root reply shape: arrays of EntityClienteResponse entities and Keymapping entries, plus an
 * untyped Errors value.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.Totem
{
    public class SalvarClienteResponse
    {
        public string id { get; set; }
        public string type { get; set; }
        public EntityClienteResponse[] Entities { get; set; }
        public object Errors { get; set; }
        public Keymapping[] KeyMappings { get; set; }
    }
}
