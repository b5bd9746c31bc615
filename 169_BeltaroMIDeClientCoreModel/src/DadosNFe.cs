/*
 * Gives DadosNFCe's data its own serializable contract name, DadosNFe, and adds no members or
 * behavior of its own.
 */
using Beltaro.MIDe.Client.Core.Common;
namespace Beltaro.MIDe.Client.Core.Model
{
    #region DadosNFe
	[System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DadosNFe", IsReference = false)]
    public class DadosNFe : DadosNFCe
    {
        public DadosNFe()
        {
        }

    }
    #endregion
}
