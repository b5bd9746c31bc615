/*
 * Describes one extra data field that travels inside GiftRequisicao and GiftResposta: a short
 * code, a text, a type string, minimum and maximum lengths, a required flag and the value itself.
 * Nothing here enforces those limits. Valor can have any length or stay null whatever Obrigatorio,
 * TamanhoMinimo or TamanhoMaximo say.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.GiftCard
{
    /// <summary>
    /// Dado adicional requerido na requisição Gift Card
    /// </summary>
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.GiftCard.GiftDadoAdicional")]
    public class GiftDadoAdicional
    {
        #region GiftDadoAdicional Members (Variables)
        private short _Codigo;
        private string _Texto;
        private string _Tipo;
        private int _TamanhoMinimo;
        /// <summary>
        /// TamanhoMinimo is int but TamanhoMaximo is short, so the maximum can reach only 32767
        /// while the minimum can be larger. No check keeps the minimum at or below the maximum.
        /// </summary>
        private short _TamanhoMaximo;
        private bool _Obrigatorio;
        private string _Valor;
        #endregion

        #region GiftDadoAdicional Members (Properties)
        [DataMember]
        public short Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        public string Texto
        {
            get { return _Texto; }
            set { _Texto = value; }
        }

        [DataMember]
        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [DataMember]
        public int TamanhoMinimo
        {
            get { return _TamanhoMinimo; }
            set { _TamanhoMinimo = value; }
        }

        [DataMember]
        public short TamanhoMaximo
        {
            get { return _TamanhoMaximo; }
            set { _TamanhoMaximo = value; }
        }

        [DataMember]
        public bool Obrigatorio
        {
            get { return _Obrigatorio; }
            set { _Obrigatorio = value; }
        }

        [DataMember]
        public string Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        #endregion
    }

}
