/*
 * Holds point-of-sale settings as a data contract: two nullable flags and the list of
 * Fabricantes_Autorizados entries. The only logic is in the list getter, which never returns null.
 * Both flags are nullable, so a value that was never set stays distinct from an explicit false.
 * The class is partial, so other parts of the type can add members.
 */
using Beltaro.Tools;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="Configuracoes_PDV")]
    public partial class Configuracoes_PDV {
        
        /// <summary>
        /// Three states: null when never set or absent from the payload, otherwise true or false.
        /// </summary>
        private System.Nullable<bool> _Permite_Salvar_XML_Danfe;
        
        /// <summary>
        /// Same three-state rule as Permite_Salvar_XML_Danfe. The two flags are independent, so
        /// setting one never affects the other.
        /// </summary>
        private System.Nullable<bool> _Agendar_Cancelamento_M0020;
        
        /// <summary>
        /// May hold null after construction, after the setter receives null, or after a payload
        /// that omits the member. Every read goes through the getter below, which repairs it.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Fabricantes_Autorizados> _Fabricantes_AutorizadosList;
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Permite_Salvar_XML_Danfe", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<bool> Permite_Salvar_XML_Danfe {
            get {
                return this._Permite_Salvar_XML_Danfe;
            }
            set {
                this._Permite_Salvar_XML_Danfe = value;
            }
        }
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Agendar_Cancelamento_M0020", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<bool> Agendar_Cancelamento_M0020 {
            get {
                return this._Agendar_Cancelamento_M0020;
            }
            set {
                this._Agendar_Cancelamento_M0020 = value;
            }
        }

        [DataMemberAttribute(Name = "Fabricantes_AutorizadosList", EmitDefaultValue=true)]
        public System.Collections.Generic.IEnumerable<Fabricantes_Autorizados> Fabricantes_AutorizadosList {
            get { 
                // A null field is replaced with an empty List on first read and kept. Serializing
                // therefore writes an empty list, not null, and callers can enumerate without a
                // null check.
                if (_Fabricantes_AutorizadosList == null)
                    _Fabricantes_AutorizadosList = new List<Fabricantes_Autorizados>();

                return this._Fabricantes_AutorizadosList;
            }
            // Null is accepted and stored; the next get swaps it for an empty list. Any other
            // IEnumerable, such as an array, is kept and returned as given.
            set {
                this._Fabricantes_AutorizadosList = value;
            }
        }
    }
}
