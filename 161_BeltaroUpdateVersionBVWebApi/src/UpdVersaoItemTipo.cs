/*
 * Describes one item type with a text, a short key and a byte value named LxVersaoItemTipo. There
 * are plain getters and setters only. The DataMember names fix the DataContractSerializer names,
 * while XmlSerializer takes its attribute names from the property names. Renaming a property
 * therefore changes only the XML form.
 */
#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Net.Http;
	using System.Net.Http.Headers;

    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "UpdVersaoItemTipo")]
    public class UpdVersaoItemTipo
    {
        private string _DescVersaoItemTipo;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescVersaoItemTipo", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desc Versao Item Tipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_ITEM_TIPO.DESC_VERSAO_ITEM_TIPO", "", false)]
        public string DescVersaoItemTipo
        {
            set { this._DescVersaoItemTipo = value; }
            get { return this._DescVersaoItemTipo; }
        }
        
        private short _IdVersaoItemTipo;
        
		/// <summary>
		/// The short key allows -32768 through 32767, and Editable(true) still lets a generated
		/// form change it. A key that was never set is 0 and is written like any other value.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdVersaoItemTipo", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Versao Item Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_ITEM_TIPO.ID_VERSAO_ITEM_TIPO", "", false)]
        public short IdVersaoItemTipo
        {
            set { this._IdVersaoItemTipo = value; }
            get { return this._IdVersaoItemTipo; }
        }
        
        private byte _LxVersaoItemTipo;
        
		/// <summary>
		/// The byte type limits this value to 0 through 255. The setter does no range or meaning
		/// check beyond that.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "LxVersaoItemTipo", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Lx Versao Item Tipo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_ITEM_TIPO.LX_VERSAO_ITEM_TIPO", "", false)]
        public byte LxVersaoItemTipo
        {
            set { this._LxVersaoItemTipo = value; }
            get { return this._LxVersaoItemTipo; }
        }
    }
}
#pragma warning restore 1591
