/*
 * Holds one record with sixteen properties over private fields: strings, an int IdCep, three
 * nullable int ids, a Boolean Inativo and a byte LxTipoLogradouro. It is the element type of
 * GeoCepResult.GeoCepList and Geografico.Value.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Serialization;
using Beltaro.OmniPOS.Base.Business;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class GeoCep
    {
        #region Private members

        private string _Bairro; //Text
        /// <summary>
        /// Cep is text, kept exactly as given; nothing normalizes its format.
        /// </summary>
        private string _Cep; //Text
        private string _DescMunicipio; //Text
        private string _DescPais; //Text
        private string _DescUf; //Text
        /// <summary>
        /// IdCep is a plain int, so an unset record reports 0, while the three ids below are int?
        /// and stay null until given a value.
        /// </summary>
        private int _IdCep; //Value
        private int? _IdMunicipio; //Value
        private int? _IdPais; //Value
        private int? _IdUf; //Value
        /// <summary>
        /// Inativo defaults to false when never assigned.
        /// </summary>
        private bool _Inativo; //Value
        private string _Logradouro; //Text
        /// <summary>
        /// As a byte, LxTipoLogradouro holds only 0 to 255 and defaults to 0; a wider int must be
        /// range-checked or cast before assignment.
        /// </summary>
        private byte _LxTipoLogradouro; //Value
        private string _Obs; //Text
        private string _SiglaMunicipio; //Text
        private string _SiglaPais; //Text
        private string _SiglaUf; //Text

        #endregion

        #region Public members

        [DataMember]
        public string Bairro
        {
            get { return _Bairro; }
            set { _Bairro = value; }
        }

        [DataMember]
        public string Cep
        {
            get { return _Cep; }
            set { _Cep = value; }
        }

        [DataMember]
        public string DescMunicipio
        {
            get { return _DescMunicipio; }
            set { _DescMunicipio = value; }
        }

        [DataMember]
        public string DescPais
        {
            get { return _DescPais; }
            set { _DescPais = value; }
        }

        [DataMember]
        public string DescUf
        {
            get { return _DescUf; }
            set { _DescUf = value; }
        }

        [DataMember]
        public int IdCep
        {
            get { return _IdCep; }
            set { _IdCep = value; }
        }

        /// <summary>
        /// ComVisible(false) keeps this nullable member out of the COM view of the class, since
        /// Nullable&lt;int&gt; has no COM equivalent; IdCep, a plain int, stays visible.
        /// </summary>
        [DataMember]
        [System.Runtime.InteropServices.ComVisible(false)]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        /// <summary>
        /// Hidden from COM for the same reason as IdMunicipio.
        /// </summary>
        [DataMember]
        [System.Runtime.InteropServices.ComVisible(false)]
        public int? IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }

        /// <summary>
        /// Same COM exclusion, so a COM client has no member through which to read these three ids.
        /// </summary>
        [DataMember]
        [System.Runtime.InteropServices.ComVisible(false)]
        public int? IdUf
        {
            get { return _IdUf; }
            set { _IdUf = value; }
        }

        [DataMember]
        public bool Inativo
        {
            get { return _Inativo; }
            set { _Inativo = value; }
        }

        [DataMember]
        public string Logradouro
        {
            get { return _Logradouro; }
            set { _Logradouro = value; }
        }

        [DataMember]
        public byte LxTipoLogradouro
        {
            get { return _LxTipoLogradouro; }
            set { _LxTipoLogradouro = value; }
        }

        [DataMember]
        public string Obs
        {
            get { return _Obs; }
            set { _Obs = value; }
        }

        [DataMember]
        public string SiglaMunicipio
        {
            get { return _SiglaMunicipio; }
            set { _SiglaMunicipio = value; }
        }

        [DataMember]
        public string SiglaPais
        {
            get { return _SiglaPais; }
            set { _SiglaPais = value; }
        }

        [DataMember]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set { _SiglaUf = value; }
        }

        #endregion
    }
}
