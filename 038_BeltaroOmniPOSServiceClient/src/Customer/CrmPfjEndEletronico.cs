/*
 * Electronic address of a customer, linked through IdCrmPfj, held as private fields behind
 * pass-through properties that are all DataMembers. The AutoDual interface and ProgId expose it to
 * COM. DataUltimoAcesso is hidden from COM because it is a Nullable<DateTime>.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.ServiceClient.Customer
{
    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("PriviNia.ServiceClient.Customer.CrmPfjEndEletronico")]
    [DataContract]
    public class CrmPfjEndEletronico
    {
        #region Campos privados

        /// <summary>
        /// Null when no access date is known; ComVisible(false) on its property stems from the
        /// nullable type.
        /// </summary>
        private DateTime? _DataUltimoAcesso;

        private string _EnderecoEletronico;

        private int _IdCrmPfj;

        private int _IdPfjEndEletronico;

        /// <summary>
        /// A single byte, so the type code ranges from 0 to 255.
        /// </summary>
        private byte _LxTipoEndEletronico;

        #endregion Campos privados

        #region Propriedades Publicas
        /// <summary>
        /// Data do ultimo acesso
        /// </summary>
        [ComVisible(false)]
        [DataMember]
        public DateTime? DataUltimoAcesso { get => _DataUltimoAcesso; set => _DataUltimoAcesso = value; }
        /// <summary>
        /// Endereco eletronico
        /// </summary>
        [DataMember]
        public string EnderecoEletronico { get => _EnderecoEletronico; set => _EnderecoEletronico = value; }
        /// <summary>
        /// Identificador do cliente
        /// </summary>
        [DataMember]
        public int IdCrmPfj { get => _IdCrmPfj; set => _IdCrmPfj = value; }
        /// <summary>
        /// Identificador do endereco eletronico
        /// </summary>
        [DataMember]
        public int IdPfjEndEletronico { get => _IdPfjEndEletronico; set => _IdPfjEndEletronico = value; }
        /// <summary>
        ///  Tipo do endereco eletronico
        /// </summary>
        [DataMember]
        public byte LxTipoEndEletronico { get => _LxTipoEndEletronico; set => _LxTipoEndEletronico = value; }
        #endregion Propriedades Publicas
    }
}
