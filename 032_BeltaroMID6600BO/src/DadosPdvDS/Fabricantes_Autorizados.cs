/*
 * Describes one entry of Configuracoes_PDV's Fabricantes_AutorizadosList: a byte-sized Fabricante
 * code and a PersistenciaSessao flag.
 */
using Beltaro.Tools;

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    [Serializable()]
    [DataContract(IsReference=false, Name="Fabricantes_Autorizados")]
    public class Fabricantes_Autorizados {
        
        /// <summary>
        /// A byte, so values range from 0 to 255. An unset entry reads as 0 and is serialized at 0.
        /// </summary>
        private byte _Fabricante;
        
        [XmlAttribute()]
        [DataMemberAttribute(Name="Fabricante", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public byte Fabricante {
            get {
                return this._Fabricante;
            }
            set {
                this._Fabricante = value;
            }
        }

        /// <summary>Whether the maker's devices keep their session between calls (the client's usa_persistencia_sessao).</summary>
        [DataMemberAttribute(Name="PersistenciaSessao", EmitDefaultValue=true)]
        public bool PersistenciaSessao { get; set; }
    }
}
