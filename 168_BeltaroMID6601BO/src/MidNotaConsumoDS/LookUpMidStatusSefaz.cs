/*
 * Carries a read-only lookup row of MID_STATUS_SEFAZ (its integer key plus a short code and a
 * description) as a plain data object for WCF RIA Services and XML or data-contract serialization.
 * Properties only read and write their own backing fields. The constructor only calls the
 * OnCreated hook, so there is no shared state and no call order to keep.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaConsumoDS
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Data.Entity;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Server.ApplicationServices;
	using Beltaro.Tools;


	// The LookUpMidStatusSefaz entity type is a subset of the MID_STATUS_SEFAZ entity type that
	// exposes the key, code and description for efficient lookups.

    [Serializable]
	[FunctionalPointAttribute("ClassDescription[Look Up MID_STATUS_SEFAZ];DisplayName[Look Up MID_STATUS_SEFAZ];Height[0];Width[0];Entities[MID_STATUS_SEFAZ:IdStatusSefaz];EdmEntityName[MID_STATUS_SEFAZ]")]
    [DataContractAttribute(IsReference=false)]
	public partial class LookUpMidStatusSefaz
	{
		#region Private Fields

		/// <summary>
		/// Both string fields stay null, not empty, until a value is assigned, and IdStatusSefaz
		/// starts at zero.
		/// </summary>
		private string _CodStatusSefaz;
		private string _DescrStatusSefaz;
		private int _IdStatusSefaz;

		#endregion

		#region Extensibility Method Definitions

		/// <summary>
		/// This method is invoked from the constructor once initialization is complete.
		/// </summary>
		partial void OnCreated();

		#endregion

		#region Base Constructor
		/// <summary>
		/// Default constructor for the LookUpMidStatusSefaz type.
		/// </summary>
		public LookUpMidStatusSefaz()
		{
			// Runs any OnCreated body that another part of the class supplies; with none, the
			// partial call vanishes and the constructor does nothing.
			OnCreated();
		}

		#endregion

		#region Entity Properties

		/// <summary>
		/// StringLength(10) lets RIA validation reject a code longer than ten characters, such as
		/// an 11-character string, when the entity is validated. The setter itself stores a string
		/// of any length.
		/// </summary>
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_STATUS_SEFAZ.COD_STATUS_SEFAZ]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Cod Status Sefaz", Order=0, ResourceType=null)]
        [DataMemberAttribute()]
        public string CodStatusSefaz
        {
            get
            {
                return this._CodStatusSefaz;
            }
            set
            {
                // String != compares contents, so assigning an equal string is skipped. Null and
                // an empty string count as different, so assigning an empty string over null
                // stores it.
                if ((this._CodStatusSefaz != value))
                {
                    this._CodStatusSefaz = value;
                }
            }
        }

		/// <summary>
		/// Descriptions are capped at 250 characters by the same validation rule, and XmlAttribute
		/// writes the text as an XML attribute rather than as an element.
		/// </summary>
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ]")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Status Sefaz", Order=1, ResourceType=null)]
        [DataMemberAttribute()]
        public string DescrStatusSefaz
        {
            get
            {
                return this._DescrStatusSefaz;
            }
            set
            {
                if ((this._DescrStatusSefaz != value))
                {
                    this._DescrStatusSefaz = value;
                }
            }
        }

		/// <summary>
		/// The key is declared last (Order 2) and shown after the code and description, yet
		/// KeyAttribute still makes it the entity's identity.
		/// </summary>
		[FunctionalPointAttribute("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_STATUS_SEFAZ.ID_STATUS_SEFAZ]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=true, Description="", GroupName="", Name="Id Status Sefaz", Order=2, ResourceType=null)]
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int IdStatusSefaz
        {
            get
            {
                return this._IdStatusSefaz;
            }
            set
            {
                if ((this._IdStatusSefaz != value))
                {
                    this._IdStatusSefaz = value;
                }
            }
        }

		#endregion

	}
}
#pragma warning restore 1591
