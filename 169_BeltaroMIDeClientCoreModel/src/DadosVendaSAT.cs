/*
 * Packages one sale for serialization: a DadosNFCe payload, an Int32 session value and a
 * DadosPdvDS.json object. Each is exposed through a pass-through property that carries
 * data-contract and XML attributes. The parameterless constructor chains to the bool constructor
 * with true, which assigns null, 0 and null through the properties. With false those assignments
 * are skipped and the fields keep their CLR defaults, which are the same three values.
 */
using Beltaro.MID6600.BO;
using System;
using Beltaro.MIDe.Client.Core.Common;
using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MIDe.Client.Core.Model
{
    #region DadosVendaSAT
	[System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DadosVendaSAT", IsReference = false)]
    public class DadosVendaSAT
    {
        private DadosNFCe _dadosVenda;
        private System.Int32 _iSession;
        /// <summary>
        /// The type is resolved through the DadosPdvDS alias declared among the usings, not through
        /// the imported namespace.
        /// </summary>
        private DadosPdvDS.json _json;

        public DadosVendaSAT()
            :
                this(true)
        {
        }

        /// <summary>
        /// Assignments go through the property setters rather than the fields, so a new instance
        /// reads null, 0 and null whether setDefaults is true or false.
        /// </summary>
        public DadosVendaSAT(bool setDefaults)
        {
            if (setDefaults)
            {
                this.dadosVenda = null;
                this.iSession = 0;
                this.json = null;
            }
        }

        /// <summary>
        /// EmitDefaultValue true makes DataContractSerializer write a null dadosVenda explicitly
        /// instead of omitting it. The same holds for iSession and json.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dadosVenda", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public DadosNFCe dadosVenda
        {
            get
            {
                return this._dadosVenda;
            }
            set
            {
                this._dadosVenda = value;
            }
        }

        /// <summary>
        /// A plain Int32 with no range check; 0 is the value both constructor paths leave.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "iSession", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public System.Int32 iSession
        {
            get
            {
                return this._iSession;
            }
            set
            {
                this._iSession = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "json", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, GroupName = "", AutoGenerateField = true)]
        public DadosPdvDS.json json
        {
            get
            {
                return this._json;
            }
            set
            {
                this._json = value;
            }
        }

    }
    #endregion
}
