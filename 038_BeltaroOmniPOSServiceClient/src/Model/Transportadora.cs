/*
 * Holds identification, address, phone and email data as a mutable object, with one private field
 * per public property. Every accessor reads or writes its field directly, with no trimming,
 * formatting or validation, and every property carries DataMember. All text fields are null and
 * IdPfj is 0 until assigned.
 */
using System;
using System.Runtime.Serialization;

///GENERATE MODELS FROM SQL SERVER
namespace Beltaro.OmniPOS.ServiceClient.Model
{
    public class Transportadora
    {
        /// <summary>
        /// This is the only numeric field. On a new instance it is 0, which cannot be told apart
        /// from an id actually set to 0.
        /// </summary>
        private Int32 _IdPfj;
        private String _RazaoSocialNomeCompleto;
        private String _NomeFantasiaApelido;
        /// <summary>
        /// It is stored as a string, so leading zeros and any punctuation are kept exactly as
        /// supplied. No check of length or digits is made here.
        /// </summary>
        private String _CnpjCpf;
        private String _InscrEstadual;
        /// <summary>
        /// Address parts are kept in separate fields and are never combined or validated by this
        /// class, so a caller that needs a one-line address must assemble it.
        /// </summary>
        private String _Logradouro;
        private String _Numero;
        private String _Complemento;
        private String _Bairro;
        private String _Municipio;
        private String _Uf;
        /// <summary>
        /// Cep is also text, so any leading zeros and separators pass through unchanged.
        /// </summary>
        private String _Cep;
        private String _Pais;
        /// <summary>
        /// The number is split across DddFixo and FoneFixo, and nothing requires both to be set
        /// together.
        /// </summary>
        private String _DddFixo;
        private String _FoneFixo;
        private String _Email;

        [DataMember]
        public Int32 IdPfj
        {
            get { return _IdPfj; }
            set { _IdPfj = value; }
        }

        [DataMember]
        public String RazaoSocialNomeCompleto
        {
            get { return _RazaoSocialNomeCompleto; }
            set { _RazaoSocialNomeCompleto = value; }
        }

        [DataMember]
        public String NomeFantasiaApelido
        {
            get { return _NomeFantasiaApelido; }
            set { _NomeFantasiaApelido = value; }
        }

        [DataMember]
        public String CnpjCpf
        {
            get { return _CnpjCpf; }
            set { _CnpjCpf = value; }
        }

        [DataMember]
        public String InscrEstadual
        {
            get { return _InscrEstadual; }
            set { _InscrEstadual = value; }
        }

        [DataMember]
        public String Logradouro
        {
            get { return _Logradouro; }
            set { _Logradouro = value; }
        }

        [DataMember]
        public String Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [DataMember]
        public String Complemento
        {
            get { return _Complemento; }
            set { _Complemento = value; }
        }

        [DataMember]
        public String Bairro
        {
            get { return _Bairro; }
            set { _Bairro = value; }
        }

        [DataMember]
        public String Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        public String Uf
        {
            get { return _Uf; }
            set { _Uf = value; }
        }

        [DataMember]
        public String Cep
        {
            get { return _Cep; }
            set { _Cep = value; }
        }

        [DataMember]
        public String Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        [DataMember]
        public String DddFixo
        {
            get { return _DddFixo; }
            set { _DddFixo = value; }
        }

        [DataMember]
        public String FoneFixo
        {
            get { return _FoneFixo; }
            set { _FoneFixo = value; }
        }

        [DataMember]
        public String Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
    }
}
