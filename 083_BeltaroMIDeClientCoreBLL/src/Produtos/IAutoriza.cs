using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// Authorises a sale from its point-of-sale data.
    /// </summary>
    public interface IAutoriza
    {
        #region Métodos Públicos

        RetornoPadrao Autoriza(DadosNFCe dadosVenda);

        #endregion Métodos Públicos
    }
}
