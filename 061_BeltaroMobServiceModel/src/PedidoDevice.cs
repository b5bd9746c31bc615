/*
 * Pairs an order and its key with device fields such as platform, model, manufacturer, serial,
 * cordova, versaoMobile and terminal; available and isVirtual are the only bools.
 */
namespace Beltaro.MobService.Model
{
    public class PedidoDevice
    {
        public string pedido { get; set; }
        public string chavePedido { get; set; }
        public bool available { get; set; }
        public string platform { get; set; }
        public string version { get; set; }
        public string uuid { get; set; }
        public string cordova { get; set; }
        public string model { get; set; }
        public string manufacturer { get; set; }
        public bool isVirtual { get; set; }
        public string serial { get; set; }
        public string versaoMobile { get; set; }
        public string terminal { get; set; }
    }
}
