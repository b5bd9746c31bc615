/*
 * Defines a mutable carrier of four string values, Bandeira, CodigoLoja, TransacaoId and
 * MotivoCancelamento, exposed through plain get/set properties.
 */
namespace Beltaro.OmniPOS.ServiceClient.LoyaltyCustom
{
    /// <summary>
    /// There is no constructor, validation or serialization attribute here, so every property stays
    /// null until assigned and accepts null, empty or any other string as given.
    /// </summary>
    public class CancelaVendaFidelidade
    {
        #region propriedades

        private string _Bandeira;
        private string _CodigoLoja;
        private string _TransacaoId;
        private string _MotivoCancelamento;

        public string Bandeira
        {
            get
            {
                return _Bandeira;
            }
            set
            {
                _Bandeira = value;
            }
        }

        public string CodigoLoja
        {
            get
            {
                return _CodigoLoja;
            }
            set
            {
                _CodigoLoja = value;
            }
        }

        public string TransacaoId
        {
            get
            {
                return _TransacaoId;
            }
            set
            {
                _TransacaoId = value;
            }
        }

        public string MotivoCancelamento
        {
            get
            {
                return _MotivoCancelamento;
            }
            set
            {
                _MotivoCancelamento = value;
            }
        }

        #endregion propriedades
    }
}
