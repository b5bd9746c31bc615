using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Database
{
    /// <summary>
    /// Result of a database-backed call, exposed to COM and serialized.
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.Database.DatabaseResult")]
    public class DatabaseResult
    {
        /// <summary>
		/// Resultado da chamada do método requisitado ao banco de dados.
		/// </summary>
        private bool _Resultado = false;

        /// <summary>
        /// Mensagem de erro retornada pela execução.
        /// </summary>
        private string _MensagemErro;

        /// <summary>
        /// Exception do banco de dados, para manter o método não alterado.
        /// </summary>
        private Exception _OriginalException = null;

        /// <summary>
        /// Resultado do RequestId senda usado.
        /// </summary>
        private Guid _RequestId;

        /// <summary>
        /// Indicador se obteve o retorno do registro "Master" da execução
        /// </summary>
        private bool _MasterHasNoLote = false;

         /// <summary>
         /// False by default, so a result built without setting it reads as a failure.
         /// </summary>
         [DataMember]
        public bool Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        [DataMember]
        public string MensagemErro
        {
            get { return _MensagemErro; }
            set { _MensagemErro = value; }
        }

        /// <summary>
        /// Declared as a DataMember of type Exception. Whether it serializes depends on the
        /// serializer and the actual exception type.
        /// </summary>
        [DataMember]
        public Exception OriginalException
        {
            get { return _OriginalException; }
            set { _OriginalException = value; }
        }

        /// <summary>
        /// Links this result to the request that produced it. It is Guid.Empty until it is set.
        /// </summary>
        [DataMember]
        public Guid RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }

        /// <summary>
        /// False by default and set only by the code that produces the result.
        /// </summary>
        [DataMember]
        public bool MasterHasNoLote
        {
            get { return _MasterHasNoLote; }
            set { _MasterHasNoLote = value; }
        }
    }
}
