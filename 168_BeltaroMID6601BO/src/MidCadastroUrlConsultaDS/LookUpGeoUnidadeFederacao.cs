/*
 * Holds one row of a federative-unit lookup as a serializable data object: a short key and an
 * abbreviation limited to 10 characters. The attributes mark it for WCF data-contract and
 * XML-attribute serialization and mark IdUf as its domain-service key. The FunctionalPoint strings
 * name the GEO_UNIDADE_FEDERACAO entity and a column for each property.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

// Classe Dto
namespace Beltaro.MID6601.BO.MidCadastroUrlConsultaDS
{
    /// <summary>
    /// IsReference=false serializes by value, so the same instance appearing twice is written twice
    /// and does not keep a shared identity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[Look Up GEO_UNIDADE_FEDERACAO];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
	
        #region Propriedades

				#region IdUf

		/// <summary>
		/// Starts at 0 until set, so an unset instance carries key 0.
		/// </summary>
		private short _IdUf;
		
		/// <summary>
		/// ID DA UNIDADE FEDERATIVA
		/// </summary>
		[DataMember()]
		[Key()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[Display(Name="Id Uf", Description="", Order=0, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
		[XmlAttribute()]
		public short IdUf
		{
		    get { return this._IdUf; }
		    set
		    {
		        if (this._IdUf != value)
		        {
		            this._IdUf = value;
		        }
		    }
		}

		#endregion IdUf


				#region SiglaUf

		/// <summary>
		/// Starts as null; StringLength(10) is only validation metadata, and the setter accepts
		/// strings of any length.
		/// </summary>
		private string _SiglaUf;
		
		/// <summary>
		/// DESCRICAO ABREVIADA DA UNIDADE FEDERATIVA
		/// </summary>
		[DataMember()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.StringLength(10)]
		[Display(Name="Sigla Uf", Description="", Order=1, GroupName="", AutoGenerateField=true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
		[XmlAttribute()]
		public string SiglaUf
		{
		    get { return this._SiglaUf; }
		    set
		    {
		        // String inequality compares text, not references, so assigning equal text from
		        // another instance leaves the field unchanged.
		        if (this._SiglaUf != value)
		        {
		            this._SiglaUf = value;
		        }
		    }
		}

		#endregion SiglaUf
		
		
	#endregion Propriedades
	
	}
}
