/*
 * Holds the filter values for querying incoming invoices: branch and issuer CNPJ, series, invoice
 * number, an issue-date range and a hub status code. The class only stores them; applying them,
 * and deciding which empty values mean no filter, is left to whatever code reads the object.
 * Properties pass values straight through to their fields, and every member is mapped to an XML
 * attribute and always written by the data contract serializer.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Filtros para consultar notas de entrada para o hub fiscal
    /// </summary>
    [Serializable, DataContractAttribute()]
    public class DadosNfEntradaConsulta
    {
        /// <summary>
        /// CNPJ values are plain strings with no length or digit validation, so masked and unmasked
        /// forms both pass through unchanged.
        /// </summary>
        private string _cnpjFilial;
        private string _cnpjEmissor;
        private string _serieNf;
        /// <summary>
        /// A long defaults to 0, so an unset invoice number and an explicit 0 look the same to
        /// whoever reads the object.
        /// </summary>
        private long _numeroNf;
        /// <summary>
        /// The issue-date bounds are kept as strings, not DateTime, so no format or ordering check
        /// is done here; a start later than the end is accepted as is.
        /// </summary>
        private string _nfEmissaoDe;
        private string _nfEmissaoAte;
        /// <summary>
        /// Nullable byte, so the status filter can be absent (null) as well as hold any value from
        /// 0 to 255; ListaNfEntradaRetorno carries the same status as a plain byte.
        /// </summary>
        private System.Nullable<byte> _lxStatusHubFiscal;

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
        public string nfEmissaoDe
        {
            get
            {
                return this._nfEmissaoDe;
            }
            set
            {
                this._nfEmissaoDe = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string nfEmissaoAte
        {
            get
            {
                return this._nfEmissaoAte;
            }
            set
            {
                this._nfEmissaoAte = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public System.Nullable<byte> lxStatusHubFiscal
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
    }
}
