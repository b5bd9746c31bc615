/*
 * Adds no members of its own, so it carries exactly the DadosNFCe fields under a separate data
 * contract name.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(IsReference = false, Name = "DadosNFe")]
    [Serializable]
    public class DadosNFe : DadosNFCe                                                        
    {    
        public DadosNFe() : base()
        {
        }
    }
}
