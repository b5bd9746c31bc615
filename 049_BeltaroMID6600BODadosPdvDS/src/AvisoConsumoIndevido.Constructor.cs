/*
 * Pairs a CNPJ string with a sequence of AvisoConsumoIndevidoURL entries. The sequence getter
 * makes sure readers get an empty list rather than null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable]
	[DataContract(IsReference=false, Name="AvisoConsumoIndevido")]
	public class AvisoConsumoIndevido
	{
		
		private string _CNPJ;
		private IEnumerable<AvisoConsumoIndevidoURL> _AvisoConsumoIndevidoURLList;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="CNPJ")]
		public string CNPJ
	    {
	        get
			{
				return _CNPJ;
			}
	        set
			{
				_CNPJ = value;
			}
	    }
	
		/// <summary>
		/// Only DataMember is applied here, so this member has none of the Editable, Display or
		/// XmlAttribute settings that CNPJ has.
		/// </summary>
		[DataMember(EmitDefaultValue=true, Name="AvisoConsumoIndevidoURLList")]
		public IEnumerable<AvisoConsumoIndevidoURL> AvisoConsumoIndevidoURLList
	    {
	        get
			{
				// A new empty List is created on the first read and again after the setter stores
				// null. Callers therefore always get a sequence from the getter.
				if(_AvisoConsumoIndevidoURLList == null) _AvisoConsumoIndevidoURLList = new List<AvisoConsumoIndevidoURL>();
                return _AvisoConsumoIndevidoURLList;
			}
	        set
			{
				_AvisoConsumoIndevidoURLList = value;
			}
	    }
	}
}
