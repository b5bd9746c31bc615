/*
 * Declares saving, updating, listing and looking up status_sefaz records, the lookup keyed by a
 * status code string.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
{
    public interface IStatus_sefazBLL
    {
        void AtualizaStatus_Sefaz(status_sefaz statussefaz);

        IList<status_sefaz> GetAll();

        status_sefaz GetStatusSefaz(string cod_status_sefaz);

        void SalvarStatusSefaz(status_sefaz statussefaz);
    }
}
