/*
 * Customer record exposed to COM through an AutoDual class interface. It derives the document kind
 * and registration kind from the length of CnpjCpf, and neither derived property is serialized.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Customer.Cliente")]
    [DataContract]
    public class Cliente
    {
        #region Campos privados

        private string _CnpjCpf;

        /// <summary>
        /// No property or DataMember exposes this field.
        /// </summary>
        private int? _IdBandeiraRede;

        [ComVisible(false)]
        [DataMember]
        private int _IdCrmPfj;

        private string _RazaoSocialNomeCompleto;

        private string _RgIe;

        private string _Telefone;

        #endregion Campos privados


        #region Propriedades públicas

        [DataMember]
        public string CnpjCpf { get => _CnpjCpf; set => _CnpjCpf = value; }

        [DataMember]
        public int IdCrmPfj { get => _IdCrmPfj; set => _IdCrmPfj = value; }

        [DataMember]
        public string RazaoSocialNomeCompleto { get => _RazaoSocialNomeCompleto; set => _RazaoSocialNomeCompleto = value; }

        [DataMember]
        public string RgIe { get => _RgIe; set => _RgIe = value; }

        [DataMember]
        public string Telefone { get => _Telefone; set => _Telefone = value; }

        /// <summary>
        /// A value formatted as NN.NNN.NNN/NNNN-NN leaves 14 characters and gives CNPJ. Every other
        /// length gives CPF, including 11 characters from NNN.NNN.NNN-NN, and also an empty string.
        /// </summary>
        public string TipoDocumento
        {
            get
            {
                // Counts digits after stripping dots, dashes and slashes. A null CnpjCpf throws
                // here.
                if (_CnpjCpf.Replace(".", "").Replace("-", "").Replace("/", "").Length == 14)
                    return "CNPJ";
                return "CPF";
            }
        }

        /// <summary>
        /// Follows TipoDocumento, so it gives IE for 14 characters and RG for any other length, and
        /// it throws whenever TipoDocumento throws.
        /// </summary>
        public string TipoRegistro
        {
            get
            {
                if (TipoDocumento == "CNPJ")
                    return "IE";
                return "RG";
            }
        }

        #endregion Propriedades públicas
    }
}
