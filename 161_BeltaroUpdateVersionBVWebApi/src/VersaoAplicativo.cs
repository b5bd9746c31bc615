/*
 * Describes one application version with the int key IdAplicativoVersao, a name, a version-number
 * text and the short IdAplicativo. The properties only store values, and every Display entry has
 * Order 0, so generated forms get no ordering from it. Under DataContractSerializer the members
 * come out in ordinal name order: IdAplicativo, IdAplicativoVersao, NomeAplicativo, NumeroVersao.
 */
#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Net.Http;
	using System.Net.Http.Headers;

    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "VersaoAplicativo")]
    public class VersaoAplicativo
    {
        private int _IdAplicativoVersao;
        
		/// <summary>
		/// The single key of the class. Like the other ids, an unset key is 0 and is still written
		/// because EmitDefaultValue is true.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdAplicativoVersao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public int IdAplicativoVersao
        {
            set { this._IdAplicativoVersao = value; }
            get { return this._IdAplicativoVersao; }
        }
        
        private string _NomeAplicativo;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NomeAplicativo", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public string NomeAplicativo
        {
            set { this._NomeAplicativo = value; }
            get { return this._NomeAplicativo; }
        }
        
        private string _NumeroVersao;
        
		/// <summary>
		/// The version number is text, so no numeric rule applies to it. In ordinal comparison,
		/// "10.0" orders before "2.0".
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroVersao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public string NumeroVersao
        {
            set { this._NumeroVersao = value; }
            get { return this._NumeroVersao; }
        }
        
        private short _IdAplicativo;
        
		/// <summary>
		/// Uses the same short type as IdAplicativo in VersaoAmbienteVersaoAtual, so values assign
		/// between the two classes without conversion.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdAplicativo", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public short IdAplicativo
        {
            set { this._IdAplicativo = value; }
            get { return this._IdAplicativo; }
        }
    }
}
#pragma warning restore 1591
