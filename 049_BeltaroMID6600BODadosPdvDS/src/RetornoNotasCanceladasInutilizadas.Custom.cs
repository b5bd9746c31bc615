/*
 * Carries a status code, its description and a list of RetornoNotasCanceladasInutilizadasRange
 * items as a data contract, so one object can be serialized as a reply. Each property reads or
 * writes its backing field with no checks. The class holds no state or logic beyond these three
 * values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference = false, Name = "RetornoNotasCanceladasInutilizadas")]
	public class RetornoNotasCanceladasInutilizadas
    {
		private string _Status;
		private string _Status_Descricao;
		/// <summary>
		/// Stays null until a caller assigns a list, because nothing in this class creates one.
		/// </summary>
		private System.Collections.Generic.IList<RetornoNotasCanceladasInutilizadasRange> _RetornoNotas;

		#region "Propriedades"

		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(Name = "Status", EmitDefaultValue = true)]
		[Editable(true)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				this._Status = value;
			}
		}

		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Editable(true)]
		[DataMember(Name = "Status_Descricao", EmitDefaultValue = true)]
		[XmlAttribute]
		public string Status_Descricao
		{
			get
			{
				return this._Status_Descricao;
			}
			set
			{
				this._Status_Descricao = value;
			}
		}
        
		/// <summary>
		/// With EmitDefaultValue set to true, the member is still written when it is null, so
		/// readers see RetornoNotas present with a null value rather than absent.
		/// </summary>
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(Name = "RetornoNotas", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
        public System.Collections.Generic.IList<RetornoNotasCanceladasInutilizadasRange> RetornoNotas
        {
            get
            {
				return this._RetornoNotas;
            }
            set
            {
				this._RetornoNotas = value;
            }
        }
		#endregion 

		/// <summary>
		/// Sets nothing, so all three fields start as null.
		/// </summary>
		public RetornoNotasCanceladasInutilizadas()
		{
		}
    }
}
