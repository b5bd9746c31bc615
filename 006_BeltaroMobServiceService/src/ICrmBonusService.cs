/*
 * Declares two groups of CRM bonus calls: untyped calls that take a celular plus an untyped
 * payload, and void Save methods that take LojaVendaBonus parameter models.
 */
using Beltaro.MobService.Model.CrmBonus;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Evolução Painel Venda I/II - Histórico do bônus 
    /// </summary>
    public interface ICrmBonusService
    {
        object Inicio(string celular, object data);

        object ValidaPin(string celular, object data);

        object BonusDisponivel(string celular, object data);

        object CampanhaDisponivel(string celular, object data);

        object FinalizaCompra(string celular, object data);

        /// <summary>
        /// VendaTotais is the only untyped call that takes no celular argument.
        /// </summary>
        object VendaTotais(object data);

        object CancelarBonus(string celular, object data);

        /// <summary>
        /// The first four Save methods share LojaVendaBonusParams; the aplicacao and items methods
        /// each take their own parameter type.
        /// </summary>
        void SaveCRMBonusV2Request(LojaVendaBonusParams data);
        
        void SaveCRMBonusV2CancelRequest(LojaVendaBonusParams data);

        void SaveCRMBonusV2SubmitRequest(LojaVendaBonusParams data);

        void SaveCRMBonusV2TotalRequest(LojaVendaBonusParams data);

        void SaveCRMBonusV2AplicacaoRequest(LojaVendaBonusAplicacaoParams data);

        void SaveCRMBonusV2ItemsRequest(LojaVendaBonusItensParams data);
    }
}
