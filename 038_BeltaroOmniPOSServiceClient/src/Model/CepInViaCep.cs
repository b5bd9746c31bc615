/*
 * Holds one address record as ten string properties, each reading and writing its own private
 * field with no checks or conversion; nothing here fills the fields, so every property reads null
 * until set.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class CepInViaCep
    {
        #region Private members

        /// <summary>
        /// Every value is kept as text, so a missing item stays null instead of defaulting to zero
        /// or false as a value type would.
        /// </summary>
        private string _cep;
        private string _logradouro;
        private string _complemento;
        private string _bairro;
        private string _localidade;
        private string _uf;
        private string _ibge;
        private string _gia;
        private string _ddd;
        private string _siafi;

        #endregion

        #region Public members
        /// <summary>
        /// Property names are lower-case, unlike the other models; a serializer that maps by name
        /// uses them as written, so renaming one changes the key it reads and writes.
        /// </summary>
        [DataMember]
        public string cep
        {
            get { return _cep; }
            set { _cep = value; }
        }

        [DataMember]
        public string logradouro
        {
            get { return _logradouro; }
            set { _logradouro = value; }
        }

        [DataMember]
        public string complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }

        [DataMember]
        public string bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }

        [DataMember]
        public string localidade
        {
            get { return _localidade; }
            set { _localidade = value; }
        }

        /// <summary>
        /// uf takes any string; no length or format is enforced.
        /// </summary>
        [DataMember]
        public string uf
        {
            get { return _uf; }
            set { _uf = value; }
        }

        [DataMember]
        public string ibge
        {
            get { return _ibge; }
            set { _ibge = value; }
        }

        [DataMember]
        public string gia
        {
            get { return _gia; }
            set { _gia = value; }
        }

        [DataMember]
        public string ddd
        {
            get { return _ddd; }
            set { _ddd = value; }
        }

        [DataMember]
        public string siafi
        {
            get { return _siafi; }
            set { _siafi = value; }
        }
        #endregion
    }
}
