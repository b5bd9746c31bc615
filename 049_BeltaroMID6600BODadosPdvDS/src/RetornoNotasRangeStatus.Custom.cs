/*
 * Holds a status code, its description and a list of RetornoNotasRange items as a data contract.
 * It has the same shape as RetornoNotasCanceladasInutilizadas but uses a different item type and
 * member name. The properties only pass values to and from their fields, with no validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference = false, Name = "RetornoNotasRangeStatus")]
	public class RetornoNotasRangeStatus
    {
		private string _Status;
		private string _Status_Descricao;
		/// <summary>
		/// Null until a list is assigned, so code that reads it must check for null before
		/// iterating.
		/// </summary>
		private System.Collections.Generic.IList<RetornoNotasRange> _RetornoNotasRangeJson;

		#region "Propriedades"

		[DataMember(Name = "Status", EmitDefaultValue = true)]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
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

		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[XmlAttribute]
		[DataMember(Name = "Status_Descricao", EmitDefaultValue = true)]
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
		/// The wire name comes from DataMember, not from the property, so renaming the property
		/// alone leaves the serialized name RetornoNotasRangeJson unchanged for anything that reads
		/// this contract.
		/// </summary>
		[Editable(true)]
		[XmlAttribute]
		[DataMember(Name = "RetornoNotasRangeJson", EmitDefaultValue = true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Collections.Generic.IList<RetornoNotasRange> RetornoNotasRangeJson
        {
            get
            {
				return this._RetornoNotasRangeJson;
            }
            set
            {
                this._RetornoNotasRangeJson = value;
            }
        }

		#endregion

		/// <summary>
		/// Leaves every field null.
		/// </summary>
		public RetornoNotasRangeStatus()
		{
		}
    }
}
