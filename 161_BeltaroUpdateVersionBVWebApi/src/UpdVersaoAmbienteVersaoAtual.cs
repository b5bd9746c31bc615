/*
 * Holds one record of the client version reported for a terminal and application: a registration
 * time, a terminal description, the application and terminal ids, its own key and the version
 * text. Each property is a plain field wrapper. Nothing here keeps DescTerminal consistent with
 * IdTerminal, or checks any id against other data. All properties, including the non-nullable
 * date, are written as XML attributes under XmlSerializer and under their DataMember names by
 * DataContractSerializer.
 */
#pragma warning disable 1591
namespace Beltaro.UpdateVersion.BV.WebApi
{
	using System;
	using System.Net.Http;
	using System.Net.Http.Headers;

    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "UpdVersaoAmbienteVersaoAtual")]
    public class UpdVersaoAmbienteVersaoAtual
    {
        /// <summary>
        /// The date is not nullable, so an unset value is DateTime.MinValue. Because
        /// EmitDefaultValue is true, that minimum date is written out rather than omitted. As an
        /// XML attribute it is written as xs:dateTime text.
        /// </summary>
        private System.DateTime _DataHoraRegistro;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DataHoraRegistro", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Data Hora Registro", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_AMBIENTE_VERSAO_ATUAL.DATA_HORA_REGISTRO", "", false)]
        public System.DateTime DataHoraRegistro
        {
            set { this._DataHoraRegistro = value; }
            get { return this._DataHoraRegistro; }
        }
        
        /// <summary>
        /// Holds a separate copy of the text. Changing IdTerminal does not update it, and it does
        /// not update IdTerminal.
        /// </summary>
        private string _DescTerminal;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "DescTerminal", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Desc Terminal", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_AMBIENTE_VERSAO_ATUAL.LJV_TERMINAL.DESC_TERMINAL", "", false)]
        public string DescTerminal
        {
            set { this._DescTerminal = value; }
            get { return this._DescTerminal; }
        }
        
        /// <summary>
        /// A short only holds -32768 through 32767. VersaoAmbienteVersaoAtual and VersaoAplicativo
        /// also type IdAplicativo as short, so the value copies between these classes without a
        /// cast.
        /// </summary>
        private short _IdAplicativo;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdAplicativo", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Aplicativo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_AMBIENTE_VERSAO_ATUAL.ID_APLICATIVO", "", false)]
        public short IdAplicativo
        {
            set { this._IdAplicativo = value; }
            get { return this._IdAplicativo; }
        }
        
        private int _IdTerminal;
        
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdTerminal", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Terminal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_AMBIENTE_VERSAO_ATUAL.ID_TERMINAL", "", false)]
        public int IdTerminal
        {
            set { this._IdTerminal = value; }
            get { return this._IdTerminal; }
        }
        
        private int _IdVersaoAmbienteVersaoAtual;
        
		/// <summary>
		/// The single key of the class, though Editable(true) still allows it to be edited. An
		/// unset key is 0 and is still written.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "IdVersaoAmbienteVersaoAtual", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Versao Ambiente Versao Atual", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_AMBIENTE_VERSAO_ATUAL.ID_VERSAO_AMBIENTE_VERSAO_ATUAL", "", false)]
        public int IdVersaoAmbienteVersaoAtual
        {
            set { this._IdVersaoAmbienteVersaoAtual = value; }
            get { return this._IdVersaoAmbienteVersaoAtual; }
        }
        
        private string _VersaoClienteAmbiente;
        
		/// <summary>
		/// The version is kept as text, so comparing two versions in string order is not numeric.
		/// For example, "10.2" sorts before "9.9" because '1' precedes '9'.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Name = "VersaoClienteAmbiente", EmitDefaultValue = true)]
		[global::System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Versao Cliente Ambiente", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Beltaro.Tools.BeltaroPublicationField("UPD_VERSAO_AMBIENTE_VERSAO_ATUAL.VERSAO_CLIENTE_AMBIENTE", "", false)]
        public string VersaoClienteAmbiente
        {
            set { this._VersaoClienteAmbiente = value; }
            get { return this._VersaoClienteAmbiente; }
        }
    }
}
#pragma warning restore 1591
