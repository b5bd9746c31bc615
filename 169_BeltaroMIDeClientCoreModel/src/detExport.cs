/*
 * Holds one export detail as a data contract: three strings, an optional double quantity and a
 * nested exportInd object. The scalar properties pass straight through to private fields with no
 * checks, and every property is an XML child element. exportInd is an auto-property without a
 * DataMember attribute, so DataContractSerializer leaves it out while XmlSerializer still writes
 * it under the exportInd element name.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System;
using Beltaro.MIDe.Client.Core.Common;

namespace Beltaro.MIDe.Client.Core.Model
{
    #region detExport
	[System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "detExport", IsReference = false)]
    public class detExport
    {
        /// <summary>
        /// The four fields start as null, and nothing in the class fills them.
        /// </summary>
        private System.String _nDraw;
        private System.String _nRE;
        private System.String _chNFe;
        private System.Nullable<System.Double> _qExport;

        /// <summary>
        /// EmitDefaultValue true on each data member makes DataContractSerializer write null values
        /// as explicit nil entries rather than omit them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "nDraw", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String nDraw
        {
            get
            {
                return this._nDraw;
            }
            set
            {
                this._nDraw = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "nRE", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String nRE
        {
            get
            {
                return this._nRE;
            }
            set
            {
                this._nRE = value;
            }
        }

        /// <summary>
        /// A bare string; its length and characters are not checked here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "chNFe", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.String chNFe
        {
            get
            {
                return this._chNFe;
            }
            set
            {
                this._chNFe = value;
            }
        }

        /// <summary>
        /// Nullable, so null means no quantity was given, which is distinct from 0. As a double, a
        /// decimal input such as 0.1 is held as the nearest binary value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "qExport", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Nullable<System.Double> qExport
        {
            get
            {
                return this._qExport;
            }
            set
            {
                this._qExport = value;
            }
        }

        /// <summary>
        /// Null unless assigned. With no DataMember attribute, this property is carried only by XML
        /// serialization, not by the data contract.
        /// </summary>
        [XmlElement("exportInd")]
        public exportInd exportInd { get; set; }
    }
    #endregion
}
