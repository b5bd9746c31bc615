/*
 * Pairs the key IdTerminalAmbiente with a client version text, an IdAplicativoVersao and an
 * IdAplicativo. It carries the same two id fields, with the same int and short types, as
 * VersaoAplicativo, so values copy across without casts. Nothing here checks that the ids agree
 * with each other or with the version text.
 */
#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Net.Http;
	using System.Net.Http.Headers;

    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "VersaoAmbienteVersaoAtual")]
    public class VersaoAmbienteVersaoAtual
    {
        private int _IdTerminalAmbiente;
        
		/// <summary>
		/// Every Display Order in this class is 0, so it gives generated forms no sequence among
		/// the four fields. DataContractSerializer writes them in ordinal name order: IdAplicativo,
		/// IdAplicativoVersao, IdTerminalAmbiente, VersaoCliente.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdTerminalAmbiente", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public int IdTerminalAmbiente
        {
            set { this._IdTerminalAmbiente = value; }
            get { return this._IdTerminalAmbiente; }
        }
        
        private string _VersaoCliente;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "VersaoCliente", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public string VersaoCliente
        {
            set { this._VersaoCliente = value; }
            get { return this._VersaoCliente; }
        }
        
        private int _IdAplicativoVersao;
        
		/// <summary>
		/// IdAplicativoVersao is an int while IdAplicativo is a short. Moving a value from the
		/// first into the second needs an explicit cast, and an unchecked cast of 40000 wraps to
		/// -25536.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdAplicativoVersao", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("", "", false)]
        public int IdAplicativoVersao
        {
            set { this._IdAplicativoVersao = value; }
            get { return this._IdAplicativoVersao; }
        }
        
        private short _IdAplicativo;
        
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
