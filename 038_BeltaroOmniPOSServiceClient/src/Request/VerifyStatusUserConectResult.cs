using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Request
{
    /// <summary>Contém o resultado da verificação da conexão do Usuário.</summary>
    [DataContract, ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Request.EnumRequestNumbersResult")]
    public class VerifyStatusUserConectResult
    {
        /// <summary>
        /// Only Resultado is marked [DataMember]. _MensagemErro has no property, so it is never
        /// serialized or exposed.
        /// </summary>
        private bool _Resultado;
        private List<string> _MensagemErro;

        /// <summary>Resultado da verificação da conexão do Usuário.</summary>
        [DataMember]
        public bool Resultado { get => _Resultado; set => _Resultado = value; }
    }
}
