/*
 * Declares authorizing a sale from DadosNFCe; the aliases make DadosNFCe and RetornoPadrao resolve
 * to the Common types over any DadosPdvDS names.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using DadosNFCe = Beltaro.MIDe.Client.Core.Common.DadosNFCe;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public interface IAutoriza
    {
        #region Métodos Públicos

        RetornoPadrao Autoriza(DadosNFCe dadosVenda);

        #endregion Métodos Públicos
    }
}
