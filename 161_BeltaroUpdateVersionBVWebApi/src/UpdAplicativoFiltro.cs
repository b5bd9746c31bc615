/*
 * Holds the search criteria for the Upd_Aplicativo table as a plain data object, whose four
 * properties each wrap a private field with no added logic. Every member is serialized even at its
 * default value, written as an XML attribute by XmlSerializer, and tied to a column through its
 * EdmKey.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Schema;
using Beltaro.Tools;

namespace Beltaro.UpdateVersion.BV.WebApi
{
    /// <summary>
    /// UpdAplicativoFiltro
    /// 
    /// Filtro para pesquisa em Upd_Aplicativo  
    /// </summary>

    [Serializable]
    [DataContract(IsReference = false, Name = "UpdAplicativoFiltro" )]
    public class UpdAplicativoFiltro
    {
                #region Atributos

	    /// <summary>
		///  IdAplicativo - ID_APLICATIVO (Relativo a Upd_Aplicativo)
		/// </summary>
		private Int16 _IdAplicativo;
		/// <summary>
		/// As an Int16, this identifier is limited to -32768 through 32767; it is marked [Key] and
		/// starts at 0.
		/// </summary>
		[DataMember(Name = "IdAplicativo", EmitDefaultValue = true)]
		[Display(Name = "Id Aplicativo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO.ID_APLICATIVO")]
		[Editable(true)]
		[Key]
		public Int16 IdAplicativo { get { return _IdAplicativo; } set { _IdAplicativo = value; } }
		/// <summary>
		///  Inativo - INATIVO (Relativo a Upd_Aplicativo)
		/// </summary>
		private Boolean _Inativo;
		/// <summary>
		/// This defaults to false, so a filter left untouched is serialized as Inativo = false
		/// instead of leaving the flag out.
		/// </summary>
		[DataMember(Name = "Inativo", EmitDefaultValue = true)]
		[Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO.INATIVO")]
		[Editable(true)]
		public Boolean Inativo { get { return _Inativo; } set { _Inativo = value; } }
		/// <summary>
		///  NomeComercial - NOME_COMERCIAL (Relativo a Upd_Aplicativo)
		/// </summary>
		private String _NomeComercial;
		/// <summary>
		/// This starts null, and because EmitDefaultValue = true, it is still written as a nil
		/// member in a DataContract payload.
		/// </summary>
		[DataMember(Name = "NomeComercial", EmitDefaultValue = true)]
		[Display(Name = "Nome Comercial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO.NOME_COMERCIAL")]
		[Editable(true)]
		public String NomeComercial { get { return _NomeComercial; } set { _NomeComercial = value; } }
		/// <summary>
		///  NomeTecnico - NOME_TECNICO (Relativo a Upd_Aplicativo)
		/// </summary>
		private String _NomeTecnico;
		/// <summary>
		/// This has the same null default and serialization as NomeComercial; the two names are
		/// stored independently.
		/// </summary>
		[DataMember(Name = "NomeTecnico", EmitDefaultValue = true)]
		[Display(Name = "Nome Tecnico", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "UPD_APLICATIVO.NOME_TECNICO")]
		[Editable(true)]
		public String NomeTecnico { get { return _NomeTecnico; } set { _NomeTecnico = value; } }        

        #endregion
    }
}
