/*
 * Holds an average authorization time, a flag for whether to divert and a reason for diverting,
 * and publishes them as a read-only view. Unlike the entity view, the class has no base type, and
 * its setters store values directly with no equality check, validation or change notification.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;

	using System.Xml.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;


    /// <summary>
    /// The class has no constructor, so the values start at 0, false and null.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "TempoMedioAutorizacao")]
    [BeltaroPublicationView(PrimaryKeys = "TempoMedioAutorizacao.EntityUniqueKey", IsUpdatable = false, EdmName = "")]
    
    public class TempoMedioAutorizacao
	{
        #region Atributos
        private System.Double _TempoMedio;
        private System.Boolean _DesviarPDE;
        private System.String _MotivoDesvio;
		#endregion

        /// <summary>
        /// DataMember keeps IsRequired at its default of false, so a payload without TempoMedio
        /// deserializes to 0.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0, AutoGenerateField = true)]
        [DataMember(Name = "TempoMedio", EmitDefaultValue = true)]
		public System.Double TempoMedio
		{
			get
			{
				return _TempoMedio; 
			}
			set
			{
				// Any double is stored as given, including NaN and negative values.
				_TempoMedio = value; 
			}
		}
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0, AutoGenerateField = true)]
        [DataMember(Name = "DesviarPDE", EmitDefaultValue = true)]
		public System.Boolean DesviarPDE
		{
			get
			{
				return _DesviarPDE; 
			}
			set
			{
				// The flag is assigned without any notification, so bound listeners are not told
				// that it changed.
				_DesviarPDE = value; 
			}
		}
		[BeltaroPublicationField(IsSuggestion = false, EdmKey = "", LookUpInfo = "")]
        [XmlAttribute]
        [Editable(true)]
        [Display(GroupName = "", Name = "", ResourceType = null, Description = "", Order = 0, AutoGenerateField = true)]
        [DataMember(Name = "MotivoDesvio", EmitDefaultValue = true)]
		public System.String MotivoDesvio
		{
			get
			{
				return _MotivoDesvio; 
			}
			set
			{
				// Null is accepted, and because EmitDefaultValue is true it is still written out
				// on serialization.
				_MotivoDesvio = value; 
			}
		}
	}
}
