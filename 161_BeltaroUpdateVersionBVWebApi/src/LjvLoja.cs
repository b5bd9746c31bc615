/*
 * Holds one store record: a code, a description, country and state texts, a branch id and the
 * store id marked as key. Every setter accepts any value, including null strings and negative ids.
 * The Display attributes give labels and a sort order to consumers that generate forms. DataMember
 * and XmlAttribute set the serialized shape, and since both DataContract and DataMember carry
 * fixed names, renaming a property changes the XML attribute name but not the data contract.
 */
#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Net.Http;
	using System.Net.Http.Headers;

    /// <summary>
    /// The contract name is fixed to LjvLoja, so renaming the class leaves DataContractSerializer
    /// output unchanged. No XmlRoot or XmlType is given, so XmlSerializer takes its element name
    /// from the class name and would follow a rename.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "LjvLoja")]
    public class LjvLoja
    {
        private string _CodLoja;
        
		/// <summary>
		/// Display Order sorts generated fields by number, not by declaration. The result is
		/// IdFilialPfj (4), CodLoja (5), DescLoja (14), DescPais (15), DescUf (16), IdLoja (31), so
		/// IdFilialPfj comes before CodLoja even though it is declared later. The gaps between the
		/// numbers have no effect.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "CodLoja", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Cod Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("LJV_LOJA.COD_LOJA", "", false)]
        public string CodLoja
        {
            set { this._CodLoja = value; }
            get { return this._CodLoja; }
        }
        
        private string _DescLoja;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescLoja", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desc Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("LJV_LOJA.DESC_LOJA", "", false)]
        public string DescLoja
        {
            set { this._DescLoja = value; }
            get { return this._DescLoja; }
        }
        
        private string _DescPais;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescPais", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desc Pais", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("LJV_LOJA.DESC_PAIS", "", false)]
        public string DescPais
        {
            set { this._DescPais = value; }
            get { return this._DescPais; }
        }
        
        private string _DescUf;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescUf", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desc Uf", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("LJV_LOJA.DESC_UF", "", false)]
        public string DescUf
        {
            set { this._DescUf = value; }
            get { return this._DescUf; }
        }
        
        private int _IdFilialPfj;
        
		/// <summary>
		/// An unset int stays 0, and because EmitDefaultValue is true that 0 is written out. An id
		/// that was never set therefore reads back the same as one set to 0.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdFilialPfj", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Filial Pfj", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("LJV_LOJA.ID_FILIAL_PFJ", "", false)]
        public int IdFilialPfj
        {
            set { this._IdFilialPfj = value; }
            get { return this._IdFilialPfj; }
        }
        
        private int _IdLoja;
        
		/// <summary>
		/// Key marks IdLoja as the identity for consumers of data annotations. Editable(true) still
		/// lets such a consumer offer the key for editing, so its value can change after the object
		/// is created.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdLoja", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Loja", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[Beltaro.Tools.BeltaroPublicationField("LJV_LOJA.ID_LOJA", "", false)]
        public int IdLoja
        {
            set { this._IdLoja = value; }
            get { return this._IdLoja; }
        }
    }
}
#pragma warning restore 1591
