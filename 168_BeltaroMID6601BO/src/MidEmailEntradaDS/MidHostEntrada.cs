/*
 * Serializable holder for Host, Porta, Usuario, Senha, HabilitaSSL, an integer Id and
 * UidGrupoAcesso. The class has no base class, so its setters neither validate nor raise
 * notifications; each only stores the new value when it differs from the current one. Every
 * property is a data member and an XML attribute, so all seven values, Senha included, are carried
 * in the serialized forms.
 */
using System;
using System.Web.Security;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using anonymous = System.Collections.Generic.IEnumerable<Beltaro.MID6601.EDM.MID_EMAIL_ENTRADA>;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.MID6601.BO;


namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
	/// <summary>
	/// Marked as a non-updatable publication view, with Id as the only property carrying [Key].
	/// </summary>
	[Serializable]
	[DataContract(IsReference=false, Name="MidHostEntrada")]	
	[BeltaroPublicationView(PrimaryKeys="MidHostEntrada.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	public class MidHostEntrada
	{
		#region Declarations
		/// <summary>
		/// Each field is written only by its setter. Until a field is set it holds its type's
		/// default: null for the strings, 0 for Porta and Id, false for HabilitaSSL.
		/// </summary>
		private string _Host;
		private int _Porta;
		private string _Usuario;
		private string _Senha;
		private bool _HabilitaSSL;
		private int _Id;
		private string _UidGrupoAcesso;
		#endregion Declarations
		
		#region Properties

		#region Host
		[DataMember(Name="Host", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Host
		{
			get
			{
				return this._Host;
			}
			set
			{
                // The equality guard only skips redundant writes. Because no events or validation
                // follow, an equal assignment and a skipped one look the same to callers.
                if (_Host != value)
                {
                    
					this._Host = value;				
				}
			}
		}
		#endregion Host
		
		#region Porta
		[DataMember(Name="Porta", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public int Porta
		{
			get
			{
				return this._Porta;
			}
			set
			{
                // Stored as given. The setter accepts any int, including 0 or negative values.
                if (_Porta != value)
                {
                    
					this._Porta = value;				
				}
			}
		}
		#endregion Porta
		
		#region Usuario
		[DataMember(Name="Usuario", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Usuario
		{
			get
			{
				return this._Usuario;
			}
			set
			{
                if (_Usuario != value)
                {
                    
					this._Usuario = value;				
				}
			}
		}
		#endregion Usuario
		
		#region Senha
		[DataMember(Name="Senha", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string Senha
		{
			get
			{
				return this._Senha;
			}
			set
			{
                if (_Senha != value)
                {
                    
					this._Senha = value;				
				}
			}
		}
		#endregion Senha
		
		#region HabilitaSSL
		[DataMember(Name="HabilitaSSL", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public bool HabilitaSSL
		{
			get
			{
				return this._HabilitaSSL;
			}
			set
			{
                if (_HabilitaSSL != value)
                {
                    
					this._HabilitaSSL = value;				
				}
			}
		}
		#endregion HabilitaSSL
		
		#region Id
		/// <summary>
		/// The only property carrying [Key] in this class; its value is stored with no uniqueness
		/// check here.
		/// </summary>
		[DataMember(Name="Id", EmitDefaultValue=true)]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
                if (_Id != value)
                {
                    
					this._Id = value;				
				}
			}
		}
		#endregion Id
		
		#region UidGrupoAcesso
		/// <summary>
		/// Kept as a plain string, stored without any format check.
		/// </summary>
		[DataMember(Name="UidGrupoAcesso", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string UidGrupoAcesso
		{
			get
			{
				return this._UidGrupoAcesso;
			}
			set
			{
                if (_UidGrupoAcesso != value)
                {
                    
					this._UidGrupoAcesso = value;				
				}
			}
		}
		#endregion UidGrupoAcesso
		#endregion Properties
	}
}
