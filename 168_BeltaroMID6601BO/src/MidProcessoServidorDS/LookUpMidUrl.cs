/*
 * Carries one lookup row of MID_URL, keyed by a nullable short that the display metadata labels as
 * the destination IIS server and that is mapped to the ID_URL column.
 */
using System;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    [Serializable]
    [DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MID_URL];DisplayName[Look Up MID_URL];Height[0];Width[0];EdmEntityName[MID_URL]")]
    public class LookUpMidUrl
    {
		/// <summary>
		/// Because the field is nullable, a new instance holds null rather than 0.
		/// </summary>
		private System.Nullable<short> _IdUrl;
        [Display(Name = "IIS Destino", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember]
		[Key]
        [XmlAttribute()]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_URL.ID_URL]")]
		public System.Nullable<short> IdUrl
		{
		    get
		    {
		        return _IdUrl;
		    }
		    set
		    {
		        // Under nullable comparison null differs from any value and two nulls are equal,
		        // so assigning null over null leaves the field unchanged.
		        if (_IdUrl != value)
		        {
		            _IdUrl = value;
		        }
		    }
		}
	}
}
