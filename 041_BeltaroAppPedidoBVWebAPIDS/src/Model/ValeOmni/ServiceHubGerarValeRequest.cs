/*
 * Voucher creation request; the amount is passed as text.
 */
namespace Beltaro.AppPedido.BV.WebAPI.DS.Model.ValeOmni
{
    public class ServiceHubGerarValeRequest
    {
        public string Value { get; set; }
        public string DocumentId { get; set; }
        public string AttendanceId { get; set; }
        public string Customer { get; set; }
    }
}
