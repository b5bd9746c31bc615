/*
 * Serializable data contract that pairs an access-group identifier with a collection of
 * MidHostEntrada records, published as a read-only view keyed on EntityUniqueKey. Both getters
 * fill in a default on read instead of returning a missing value: the identifier falls back to an
 * empty string and the list to a new empty List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices;
using System.Xml.Serialization;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Microsoft.SqlServer.Server;
using System.Linq.Expressions;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Web;

namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
    [Serializable()]
	[BeltaroPublicationView(
		PrimaryKeys = "HostsEmailPorGrupoAcesso.EntityUniqueKey",
		IsUpdatable = false,
        EdmName = ""
	)]
	[DataContract(IsReference=false, Name="HostsEmailPorGrupoAcesso")] 
		public class  HostsEmailPorGrupoAcesso{

		private String _UidGrupoAcesso;
		private IEnumerable<MidHostEntrada> _MidHostEntradaList;

		#region Default Constructor
		public HostsEmailPorGrupoAcesso()
		{
			
		}
		#endregion
		
		
		#region Atributos

		[XmlAttribute]
		[Key]
		[BeltaroPublicationField(
			IsSuggestion = false,
            LookUpInfo = "",
            EdmKey = ""
		)]
		[Display(
			Name = "",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null
		)]
		[Editable(true)]
		[DataMember(Name="UidGrupoAcesso", EmitDefaultValue=true)]
		public string UidGrupoAcesso
		{
			get
			{
				// A value flagged by the IsNullOrEmpty extension is replaced with string.Empty and
				// stored back, so later reads return the stored empty string.
				if (((object)_UidGrupoAcesso).IsNullOrEmpty())
				{
					_UidGrupoAcesso = string.Empty;
				}

				return _UidGrupoAcesso;
			}
			set { _UidGrupoAcesso = value; }
		}

		[DataMember(Name="MidHostEntradaList", EmitDefaultValue=true)]
		public IEnumerable<MidHostEntrada> MidHostEntradaList
		{
			get
			{
				// A null list, whether never set or assigned null through the setter, becomes a
				// new empty List on the next read.
				if (_MidHostEntradaList == null)
				{
					_MidHostEntradaList = new List<MidHostEntrada>();
				}

				return _MidHostEntradaList;
			}
			set { _MidHostEntradaList = value; }
		}
		#endregion
		
	}
}
