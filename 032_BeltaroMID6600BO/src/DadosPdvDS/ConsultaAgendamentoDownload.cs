/*
 * Carries the answer to a download-status query: the download id, its status code, the address to
 * fetch from, the processing date and a processing status text. Each property only reads or writes
 * its backing field, with no checks, so nulls and any integer pass through unchanged. The
 * attributes let the same object travel through XmlSerializer, DataContractSerializer or binary
 * serialization. EmitDefaultValue = true makes the data contract write every member, even when it
 * holds 0 or null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Consulta status do download e retorna endereço e status do processamento
    /// </summary>
    [Serializable, DataContractAttribute()]
    public class ConsultaAgendamentoDownload
    {
        /// <summary>
        /// Zero until set; nothing in the class tells a real id of 0 from an unfilled one.
        /// </summary>
        private int _IdDownload;
        private int _LxStatusDownload;
        private string _EnderecoDownload;
        /// <summary>
        /// Nullable, so the object can carry no processing date at all instead of
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<DateTime> _DataProcessamento;
        private string _StatusProcessamento;

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public int IdDownload
        {
            get
            {
                return this._IdDownload;
            }
            set
            {
                this._IdDownload = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public int LxStatusDownload
        {
            get
            {
                return this._LxStatusDownload;
            }
            set
            {
                this._LxStatusDownload = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string EnderecoDownload
        {
            get
            {
                return this._EnderecoDownload;
            }
            set
            {
                this._EnderecoDownload = value;
            }
        }

        /// <summary>
        /// Unlike the other members, this one is an XML element and not an attribute; IsNullable =
        /// true makes XmlSerializer write it with xsi:nil when the value is null rather than
        /// leaving it out.
        /// </summary>
        [XmlElement(IsNullable = true), Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public System.Nullable<DateTime> DataProcessamento
        {
            get
            {
                return this._DataProcessamento;
            }
            set
            {
                this._DataProcessamento = value;
            }
        }

        [XmlAttribute, Editable(true), Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null), DataMemberAttribute(EmitDefaultValue = true)]
        public string StatusProcessamento
        {
            get
            {
                return this._StatusProcessamento;
            }
            set
            {
                this._StatusProcessamento = value;
            }
        }
    }
}
