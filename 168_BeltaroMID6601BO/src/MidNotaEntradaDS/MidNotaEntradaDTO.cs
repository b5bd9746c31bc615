/*
 * Holds one MidNotaEntradaDS record as six plain get/set properties, each backed by a private
 * field with no validation or conversion, so whatever a caller or serializer assigns is stored as
 * is. The attributes mark the class for data contract serialization through its properties and for
 * binary serialization of its fields. MidNotaEntradaDSServiceProvider wraps one
 * MidNotaEntradaDSDomainService and hands that same instance back for any service type requested,
 * so the domain service must exist before the provider is built.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS {
    /// <summary>
    /// No metadata type was found for the 'MidNotaEntradaDTO' 
    /// type. The attributes from the 'MidNotaEntradaDTO' type will be used.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "MidNotaEntradaDTO", IsReference = false)]
      [BeltaroPublicationView(PrimaryKeys="MidNotaEntradaDTO.EntityUniqueKey",
	EdmName = "",
	IsUpdatable = false)]
    public class MidNotaEntradaDTO {
        /// <summary>
        /// These backing fields are what [Serializable] binary serialization writes, while the data
        /// contract serializer reads and writes through the public properties and their setters.
        /// </summary>
        private string _CnpjFilial;
        /// <summary>
        /// Nullable, so an absent Numero stays null instead of turning into 0.
        /// </summary>
        private Nullable<long> _Numero;
        private string _Serie;
        private string _CnpjTerceiro;
        private string _XmlRecebido;
        /// <summary>
        /// Starts at 0 until assigned, since an int has no null state.
        /// </summary>
        private int _ID;
          /// <summary>
          /// With EmitDefaultValue true, a null CnpjFilial is still written by the data contract
          /// serializer as an explicit nil element rather than left out; every other property here
          /// uses the same setting.
          /// </summary>
          [System.ComponentModel.DataAnnotations.Editable(true)]
          [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]      
          [XmlAttribute()]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
          [DataMember(Name = "CnpjFilial", EmitDefaultValue = true)]
          public string CnpjFilial {
                get {
    	      return _CnpjFilial;
                }
                set {
                    _CnpjFilial = value;
                }
          }
          
          [System.ComponentModel.DataAnnotations.Editable(true)]
          [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]      
          [XmlAttribute()]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
          [DataMember(Name = "Numero", EmitDefaultValue = true)]
          public Nullable<long> Numero {
                get {
    	      return _Numero;
                }
                set {
                    _Numero = value;
                }
          }
          
          [System.ComponentModel.DataAnnotations.Editable(true)]
          [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]      
          [XmlAttribute()]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
          [DataMember(Name = "Serie", EmitDefaultValue = true)]
          public string Serie {
                get {
    	      return _Serie;
                }
                set {
                    _Serie = value;
                }
          }
          
          [System.ComponentModel.DataAnnotations.Editable(true)]
          [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]      
          [XmlAttribute()]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
          [DataMember(Name = "CnpjTerceiro", EmitDefaultValue = true)]
          public string CnpjTerceiro {
                get {
    	      return _CnpjTerceiro;
                }
                set {
                    _CnpjTerceiro = value;
                }
          }
          
          /// <summary>
          /// Kept as a plain string with no parsing, so empty or malformed XML content is accepted
          /// and returned exactly as given.
          /// </summary>
          [System.ComponentModel.DataAnnotations.Editable(true)]
          [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]      
          [XmlAttribute()]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
          [DataMember(Name = "XmlRecebido", EmitDefaultValue = true)]
          public string XmlRecebido {
                get {
    	      return _XmlRecebido;
                }
                set {
                    _XmlRecebido = value;
                }
          }
          
          /// <summary>
          /// Key marks ID as the entity key for DataAnnotations consumers; two records both left at
          /// the default 0 share the same key value.
          /// </summary>
          [System.ComponentModel.DataAnnotations.Key()]
          [System.ComponentModel.DataAnnotations.Editable(true)]
          [System.ComponentModel.DataAnnotations.Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]      
          [XmlAttribute()]
          [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
          [DataMember(Name = "ID", EmitDefaultValue = true)]
          public int ID {
                get {
    	      return _ID;
                }
                set {
                    _ID = value;
                }
          }
    }

    /// <summary>
    /// Simple service provider which returns an already existing service instance
    /// regardless of the service type requested.
    /// </summary>
    public class MidNotaEntradaDSServiceProvider : IServiceProvider {
        /// <summary>
        /// Set once by the constructor and never replaced, so every GetService call returns this
        /// same object.
        /// </summary>
        private MidNotaEntradaDSDomainService instance;
        /// <summary>
        /// Constructs a new instance of the DomainServiceProvider given an already
        /// existing domain service instance.
        /// </summary>
        /// <param name="serviceInstance"> The domain service instance. </param>
        public MidNotaEntradaDSServiceProvider(MidNotaEntradaDSDomainService serviceInstance) {
            // There is no null check here; a null serviceInstance makes GetService return null for
            // every request.
            this.instance = serviceInstance;
        }

        /// <summary>
        /// Gets the service object of the specified type.
        /// </summary>
        /// <param name="serviceType">
        /// An object that specifies the type of service object to get.
        /// </param>
        /// <returns>
        /// An instance of the service, or null if the service is not available.
        /// </returns>
        public object GetService(Type serviceType) {
            // serviceType is ignored, so a request for any type, for example typeof(string), still
            // yields the domain service, and a caller that casts the result to an unrelated type
            // gets an InvalidCastException.
            return this.instance;
        }
    }
}
