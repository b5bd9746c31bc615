/*
 * Holds one outcome record as a plain data object: a version id, a success flag, a text, a
 * terminal id and two byte-sized status codes. Each property only reads and writes its private
 * field, with no checks, so any value a caller or serializer supplies is kept as given. The same
 * properties serve two serializers. DataContractSerializer uses the DataMember names, while
 * XmlSerializer writes each property as an attribute named after the property itself.
 */
#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Net.Http;
	using System.Net.Http.Headers;

    /// <summary>
    /// Serializable makes the binary formatter store the private fields such as _Sucesso by their
    /// own names. Renaming a field therefore breaks data stored under the old name, even though
    /// every DataMember name stays the same.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "Historico")]
    public class Historico
    {
        private int _IdVersao;
        
		/// <summary>
		/// With EmitDefaultValue true, an IdVersao of 0 is still written rather than dropped. No
		/// DataMember sets an Order, so DataContractSerializer writes members in ordinal name
		/// order: Descricao, IdStatusDownload, IdStatusInstalacao, IdTerminal, IdVersao, Sucesso.
		/// The Display Order of 0 has no effect on that sequence.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdVersao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public int IdVersao
        {
            set { this._IdVersao = value; }
            get { return this._IdVersao; }
        }
        
        private bool _Sucesso;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Sucesso", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public bool Sucesso
        {
            set { this._Sucesso = value; }
            get { return this._Sucesso; }
        }
        
        /// <summary>
        /// XML has no attribute form for null. When Descricao is null, XmlSerializer leaves the
        /// attribute out and reading it back gives null. An empty string is written as an empty
        /// attribute and reads back as empty, so the two cases stay distinct.
        /// </summary>
        private string _Descricao;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "Descricao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public string Descricao
        {
            set { this._Descricao = value; }
            get { return this._Descricao; }
        }
        
        private int _IdTerminal;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdTerminal", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public int IdTerminal
        {
            set { this._IdTerminal = value; }
            get { return this._IdTerminal; }
        }
        
        /// <summary>
        /// The byte type limits both status codes to 0 through 255. A wider source value must be
        /// cast by the caller; an unchecked cast of 256 stores 0.
        /// </summary>
        private byte _IdStatusDownload;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdStatusDownload", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public byte IdStatusDownload
        {
            set { this._IdStatusDownload = value; }
            get { return this._IdStatusDownload; }
        }
        
        private byte _IdStatusInstalacao;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdStatusInstalacao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public byte IdStatusInstalacao
        {
            set { this._IdStatusInstalacao = value; }
            get { return this._IdStatusInstalacao; }
        }
    }
}
#pragma warning restore 1591
