/*
 * Describes one phone entry of a customer: a TipoTelefone code, the number split into Ddi, Ddd,
 * Telefone and Ramal parts, and an AceitaComunicacao flag. Each part is an independent get/set
 * property, and nothing joins or checks them.
 */
namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    public class ClienteTelefone
    {
        private byte _TipoTelefone;
        /// <summary>
        /// The number parts are strings, so leading zeros survive and no length or digit check is
        /// made.
        /// </summary>
        private string _Ddi;
        private string _Ddd;
        private string _Telefone;
        private string _Ramal;
        private bool _AceitaComunicacao;

        public byte TipoTelefone
        {
            get { return _TipoTelefone; }
            set { _TipoTelefone = value; }
        }

        public string Ddi
        {
            get { return _Ddi; }
            set { _Ddi = value; }
        }

        public string Ddd
        {
            get { return _Ddd; }
            set { _Ddd = value; }
        }

        public string Telefone
        {
            get { return _Telefone; }
            set { _Telefone = value; }
        }

        public string Ramal
        {
            get { return _Ramal; }
            set { _Ramal = value; }
        }

        public bool AceitaComunicacao
        {
            get { return _AceitaComunicacao; }
            set { _AceitaComunicacao = value; }
        }
    }
}
