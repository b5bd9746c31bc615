/*
 * Holds one lookup row for a product, an integer key and its description, as a plain object.
 * DataContract/DataMember, XmlAttribute and [Serializable] let it cross WCF, XML or binary
 * serialization. The Display, Key, StringLength and Editable annotations describe its two
 * properties to data-annotation consumers, and FunctionalPoint maps the class to MID_PRODUTO keyed
 * by IdProduto.
 */
namespace Beltaro.MID6601.BO.MidServidorProcessoDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Resources.Localization;
    using Beltaro.Business.Tools;
    using System.Data.Entity;
    using Beltaro.Tools;
	

	using Beltaro.Data;

	/// <summary>
	///     Esta classe representa o EDMX da Entidade/Visão: Query_MidLookUpMproduto.
	/// </summary>
	[FunctionalPoint("ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
	[DataContract(IsReference = false)]
	[Serializable]
    public class LookUpMproduto
    {	
		/// <summary>
		/// Backing field for DescrProduto; it stays null until set, and StringLength(90) is not
		/// checked here.
		/// </summary>
		private string _DescrProduto;
		private int _IdProduto;
		
		[Editable(true), DataMember, XmlAttribute]
		[Display(Name = "Descr Produto", Description="", Order = 0, AutoGenerateField = true)]
        [StringLength(90)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
		public string DescrProduto 
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
				if (this._DescrProduto != value)
				{
					this._DescrProduto = value;
				}
			}
		}
		
		
		/// <summary>
		/// Key makes IdProduto the row identity, and Order 1 lists it after the description.
		/// </summary>
		[Display(Name = "Id Produto", Description="", Order = 1, AutoGenerateField = true), Editable(true), XmlAttribute, Key, DataMember]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
		public int IdProduto 
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
				if (this._IdProduto != value)
				{
					this._IdProduto = value;
				}
			}
		}
		

	}
}
