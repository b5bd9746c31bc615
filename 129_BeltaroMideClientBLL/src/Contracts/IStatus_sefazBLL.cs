/*
 * Declares the status_sefaz catalog: list all entries, find one by its status code string, save
 * and update.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IStatus_sefazBLL
    {
        void AtualizaStatus_Sefaz(status_sefaz statussefaz);

        IList<status_sefaz> GetAll();

        status_sefaz GetStatusSefaz(string cod_status_sefaz);

        void SalvarStatusSefaz(status_sefaz statussefaz);
    }
}
