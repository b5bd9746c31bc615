/*
 * Pairs a sales-channel numeric identifier with its display description.
 */
namespace Beltaro.MobService.Model.UX
{
    public class CanalVendaLojaItem
    {
        public int Id { get; set; }

        public string Description { get; set; }
    }

}
