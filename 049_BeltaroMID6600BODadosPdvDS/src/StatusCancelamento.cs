/*
 * Carries one status entry, made of two strings and a timestamp, as a plain data contract.
 * DadosAgendamentoCancelamento keeps a list of these. Its properties only read and write their
 * backing fields, with no checks or notifications.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "StatusCancelamento")]
    public class StatusCancelamento
    {

        #region Attributes

        /// <summary>
        /// Both strings start as null. Because EmitDefaultValue is true, they are written even when
        /// null.
        /// </summary>
        private string _cStat;
        private string _xMotivo;
        /// <summary>
        /// Defaults to DateTime.MinValue, not null, so an unset time looks the same as an explicit
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime _Data;

        #endregion

        #region Properties

        /// <summary>
        /// Property cStat which returns/sets the value of atribute cStat
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = "cStat")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string cStat
        {
            get { return this._cStat; }
            // Any string, including null or empty, is stored exactly as given.
            set { this._cStat = value; }
        }
        
        /// <summary>
        /// Property xMotivo which returns/sets the value of atribute xMotivo
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = "xMotivo")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public string xMotivo
        {
            get { return this._xMotivo; }
            set { this._xMotivo = value; }
        }
        
        /// <summary>
        /// Property Data which returns/sets the value of atribute Data
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = "Data")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public System.DateTime Data
        {
            get { return this._Data; }
            // Stores the value as given, so its Kind and ticks are kept unchanged.
            set { this._Data = value; }
        }
        #endregion
    }
}
