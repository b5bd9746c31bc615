/*
 * Declares three store ping calls: one with a Dashboard, one with no arguments, and one with app
 * and device details.
 */
using Beltaro.MobService.Model.Workarea;

namespace Beltaro.MobService.Service
{
    public interface IWorkareaService
    {
        void PingLoja(Dashboard dashboard);
        void EnviaPingLoja();
        void EnviaPingLojaApp(string fabricante, string modelo, string nome, string versao, string versaoSO);
    }
}
