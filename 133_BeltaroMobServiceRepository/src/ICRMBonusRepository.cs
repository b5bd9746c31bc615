/*
 * Declares one save method for each kind of CRM bonus V2 request. The general, cancel, submit and
 * total requests share LojaVendaBonusParams, while the items and aplicacao requests each take
 * their own parameter type.
 */
using Beltaro.MobService.Model.CrmBonus;

namespace Beltaro.MobService.Repository
{
    public interface ICRMBonusRepository
    {
        void SaveCRMBonusV2Request(LojaVendaBonusParams data);
        void SaveCRMBonusV2CancelRequest(LojaVendaBonusParams data);
        void SaveCRMBonusV2SubmitRequest(LojaVendaBonusParams data);
        void SaveCRMBonusV2TotalRequest(LojaVendaBonusParams data);
        void SaveCRMBonusV2ItemsRequest(LojaVendaBonusItensParams data);
        void SaveCRMBonusV2AplicacaoRequest(LojaVendaBonusAplicacaoParams data);
    }
}
