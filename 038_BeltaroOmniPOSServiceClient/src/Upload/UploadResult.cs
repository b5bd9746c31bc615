/*
 * Serializable outcome holding a success flag and a list of error messages; the flag is exposed to
 * COM, the list is not.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient.Upload
{
    /// <summary>
    /// Retorno da operacação.
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Upload.UploadResult")]
    public class UploadResult
    {
        private bool _Resultado;
        /// <summary>
        /// Starts as null, not as an empty list, so readers must check it before enumerating or
        /// adding to it.
        /// </summary>
        private List<string> _MensagemErro;
        [DataMember]
        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        [DataMember]
        [ComVisible(false)]
        public List<string> MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

    }
}
