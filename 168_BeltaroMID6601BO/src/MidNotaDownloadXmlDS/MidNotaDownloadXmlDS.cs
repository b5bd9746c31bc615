/*
 * Defines a serializable record that pairs one product id with a list of related integer ids,
 * marked up for data-contract, XML and domain-service publication. It also defines a service
 * provider that hands out one domain service instance given at construction. The two types share
 * no state and have no call order between them.
 */
namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web;
    using System.Xml.Serialization;
    using Beltaro.MID6601.BO;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;
		
		/// <summary>
		/// Read-only publication view: the [Key] on idProduto makes that value the entity identity,
		/// and each DataMember name matches its property name.
		/// </summary>
		[Serializable()]
        [DataContract(IsReference=false, Name = "ProdutoNotasIds")]
        [BeltaroPublicationView(PrimaryKeys="ProdutoNotasIds.EntityUniqueKey", IsUpdatable=false, EdmName="")]
        public class ProdutoNotasIds {
            
			/// <summary> 
			/// idProduto
			/// </summary>
			private int _idProduto;
            
			/// <summary> 
			/// idProdutoNotasIds
			/// </summary>
			private List<int> _idProdutoNotasIds;
            
			///<summary> 
			/// idProduto
			///</summary>															
			[EditableAttribute(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			[XmlAttribute()]
			[DisplayAttribute(Name = "", ResourceType = null, GroupName = "", AutoGenerateField = true, Description = "", Order = 0)][DataMember(Name = "idProduto", EmitDefaultValue = true)]
			[KeyAttribute()]
			public int idProduto {
				 get {
					return _idProduto;
				 }
				 // No validation is done, so zero, negative or duplicate ids are stored as given.
				 set {
					_idProduto = value;
				 }
			}

			///<summary> 
			/// idProdutoNotasIds
			///</summary>															
			[EditableAttribute(true)]
			[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
			[XmlAttribute()]
			[DisplayAttribute(Name = "", ResourceType = null, GroupName = "", AutoGenerateField = true, Description = "", Order = 0)][DataMember(Name = "idProdutoNotasIds", EmitDefaultValue = true)]
			public List<int> idProdutoNotasIds {
				 // Returns the stored list itself, not a copy, so changes by the caller alter this
				 // object; it is null until assigned.
				 get {
					return _idProdutoNotasIds;
				 }
				 set {
					_idProdutoNotasIds = value;
				 }
			}
        }
    
     	/// <summary>
     	/// Lets code that resolves services through IServiceProvider receive the domain service
     	/// held here.
     	/// </summary>
     	public class MidNotaDownloadXmlDSServiceProvider : System.IServiceProvider
	   {
          private Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidNotaDownloadXmlDSDomainService instance;

	      public MidNotaDownloadXmlDSServiceProvider(Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidNotaDownloadXmlDSDomainService serviceInstance)
	      {
              this.instance = serviceInstance;
	      }

	      /// <summary>
	      /// serviceType is ignored: every request, for any type, returns the same instance, which
	      /// is null if the constructor got null.
	      /// </summary>
	      public object GetService(Type serviceType)
	      {
              return this.instance;
	      }
	  }
}
