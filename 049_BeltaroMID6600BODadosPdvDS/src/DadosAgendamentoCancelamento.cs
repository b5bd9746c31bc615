/*
 * Holds a plain data contract made of a list of StatusCancelamento entries and three timestamps.
 * Its properties only read and write their backing fields, so nothing is validated and no change
 * notification is raised. Callers fill the object in and serializers match its members by their
 * DataMember names.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "DadosAgendamentoCancelamento")]
    public class DadosAgendamentoCancelamento
    {
        /// <summary>
        /// Starts as null. The property hands out and accepts this same list reference, so edits
        /// made through the getter change this object's contents. Because EmitDefaultValue is true,
        /// a null list is still written out rather than omitted.
        /// </summary>
        private List<StatusCancelamento> _listaStatus;
        /// <summary>
        /// Defaults to DateTime.MinValue until it is set, and that default is serialized rather
        /// than skipped.
        /// </summary>
        private System.DateTime _Inclusao;
        /// <summary>
        /// The only nullable timestamp here, so null can mark an absent value. Inclusao and
        /// UltimaExecucao fall back to DateTime.MinValue instead.
        /// </summary>
        private Nullable<System.DateTime> _PrimeiraExecucao;
        private System.DateTime _UltimaExecucao;
        
        /// <summary>
        /// Property listaStatus which returns/sets the value of atribute listaStatus
        /// </summary>
        [EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [System.Xml.Serialization.XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = "listaStatus")]
        public List<StatusCancelamento> listaStatus
        {
            get { return this._listaStatus; }
            // Stores the caller's list itself, not a copy. Null is accepted, and later changes the
            // caller makes to that list show up here.
            set { this._listaStatus = value; }
        }
        
        /// <summary>
        /// Property Inclusao which returns/sets the value of atribute Inclusao
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = "Inclusao")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public System.DateTime Inclusao
        {
            get { return this._Inclusao; }
            set { this._Inclusao = value; }
        }
        
        /// <summary>
        /// Property PrimeiraExecucao which returns/sets the value of atribute PrimeiraExecucao
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = "PrimeiraExecucao")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public Nullable<System.DateTime> PrimeiraExecucao
        {
            get { return this._PrimeiraExecucao; }
            set { this._PrimeiraExecucao = value; }
        }
        
        /// <summary>
        /// Property UltimaExecucao which returns/sets the value of atribute UltimaExecucao
        /// </summary>
        [EditableAttribute(true)]
        [DataMember(EmitDefaultValue = true, Name = "UltimaExecucao")]
        [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [XmlAttribute()]
        public System.DateTime UltimaExecucao
        {
            // Reads the field as stored. An instance that was never assigned returns
            // DateTime.MinValue, the same default that Inclusao keeps.
            get { return this._UltimaExecucao; }
            set { this._UltimaExecucao = value; }
        }
    }
}
