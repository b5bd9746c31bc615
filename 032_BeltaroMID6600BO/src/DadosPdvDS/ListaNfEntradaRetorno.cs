/*
 * Describes one entry of an incoming-invoice listing: its id, series and number, an invoice
 * status, the received XML, branch and issuer CNPJ, the hub fiscal status and the issue date. It
 * shares the CNPJ, series, number and hub status fields with DadosNfEntradaConsulta and
 * DadosNfEntradaStatusHubFiscal, and its idNota has the same type as the key in the latter. Every
 * property is a direct field read or write, and each is serialized as an XML attribute that the
 * data contract always emits.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Dados para devolver a listagem das notas de entrada
    /// </summary>
    [Serializable, DataContractAttribute()]
    public class ListaNfEntradaRetorno
    {
        /// <summary>
        /// Zero until set, like every numeric field of this class.
        /// </summary>
        private long _idNota;
        private string _serieNf;
        private long _numeroNf;
        /// <summary>
        /// Separate from lxStatusHubFiscal: this one is an int invoice status and the other a byte
        /// hub status, and the class keeps no relation between them.
        /// </summary>
        private int _lxStatusNota;
        /// <summary>
        /// The received XML is carried whole as a string; as an XML attribute it is entity-escaped
        /// on output, and its length is not limited here.
        /// </summary>
        private string _xmlRecebido;
        private string _cnpjFilial;
        private string _cnpjEmissor;
        /// <summary>
        /// Plain byte, never null, so an entry always carries a hub status, which is 0 when none
        /// was set; the query filter uses byte? for the same value.
        /// </summary>
        private byte _lxStatusHubFiscal;
        /// <summary>
        /// Issue date kept as a string, matching the string date bounds of DadosNfEntradaConsulta;
        /// no parsing happens here.
        /// </summary>
        private string _nfEmissao;

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public long idNota
        {
            get
            {
                return this._idNota;
            }
            set
            {
                this._idNota = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string serieNf
        {
            get
            {
                return this._serieNf;
            }
            set
            {
                this._serieNf = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public long numeroNf
        {
            get
            {
                return this._numeroNf;
            }
            set
            {
                this._numeroNf = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public int lxStatusNota
        {
            get
            {
                return this._lxStatusNota;
            }
            set
            {
                this._lxStatusNota = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string xmlRecebido
        {
            get
            {
                return this._xmlRecebido;
            }
            set
            {
                this._xmlRecebido = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string cnpjFilial
        {
            get
            {
                return this._cnpjFilial;
            }
            set
            {
                this._cnpjFilial = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string cnpjEmissor
        {
            get
            {
                return this._cnpjEmissor;
            }
            set
            {
                this._cnpjEmissor = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public byte lxStatusHubFiscal
        {
            get
            {
                return this._lxStatusHubFiscal;
            }
            set
            {
                this._lxStatusHubFiscal = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string nfEmissao
        {
            get
            {
                return this._nfEmissao;
            }
            set
            {
                this._nfEmissao = value;
            }
        }
    }
}
