/*
 * Carries one incoming invoice whose hub fiscal status is to be updated: its internal id, the
 * branch and issuer CNPJ, series and number, the new status code and a message. The object has no
 * behaviour, and each setter stores its value unchanged. Consistency between idNota and the CNPJ,
 * series and number fields is therefore left to the code that fills it. All members serialize as
 * XML attributes and, through EmitDefaultValue = true, are always written by the data contract
 * serializer, including zeros and nulls.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Dados da Nota de Entrada que sera atualizado o status para o Hub Fiscal
    /// </summary>
    [Serializable, DataContractAttribute()]
    public class DadosNfEntradaStatusHubFiscal
    {
        /// <summary>
        /// Same long type as ListaNfEntradaRetorno.idNota, so a value taken from a listing entry
        /// can be assigned here directly.
        /// </summary>
        private long _idNota;
        private string _cnpjFilial;
        private string _cnpjEmissor;
        private string _serieNf;
        private long _numeroNf;
        /// <summary>
        /// Held as int, while the listing and query types use byte for the hub status; values above
        /// 255 fit here but cannot go into ListaNfEntradaRetorno.lxStatusHubFiscal without an
        /// explicit cast.
        /// </summary>
        private int _statusHubFiscal;
        /// <summary>
        /// Free text sent with the status change; null is allowed, and XmlSerializer then leaves
        /// the attribute out of its output.
        /// </summary>
        private string _mensagem;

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
        public int statusHubFiscal
        {
            get
            {
                return this._statusHubFiscal;
            }
            set
            {
                this._statusHubFiscal = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string mensagem
        {
            get
            {
                return this._mensagem;
            }
            set
            {
                this._mensagem = value;
            }
        }
    }
}
