/*
 * Carries a cnpj string, an int produto and a list of DadosConsultaRangeNota entries, each a
 * serie/number pair, for serialization. None of the values is checked or defaulted beyond the
 * language defaults.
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
	[DataContract(IsReference=false, Name="DadosConsultaRange")]
	public class DadosConsultaRange
	{
		
		private string _cnpj;
		/// <summary>
		/// Defaults to 0 when unset, and 0 is serialized like any other value.
		/// </summary>
		private int _produto;
		/// <summary>
		/// Not lazily created, unlike AvisoConsumoIndevido's list. The list stays null until
		/// assigned, so callers must check for null before iterating.
		/// </summary>
		private IList<DadosConsultaRangeNota> _listaNotas;
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="cnpj")]
		public string cnpj
	    {
	        get
			{
				return _cnpj;
			}
	        set
			{
				_cnpj = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="produto")]
		public int produto
	    {
	        get
			{
				return _produto;
			}
	        set
			{
				_produto = value;
			}
	    }
	
		[Editable(true)]
		[Display(Name=@"", Description=@"", GroupName=@"", AutoGenerateField = true, Order = 0)]
		[XmlAttribute()]
		[DataMember(EmitDefaultValue=true, Name="listaNotas")]
		public IList<DadosConsultaRangeNota> listaNotas
	    {
	        get
			{
				return _listaNotas;
			}
	        set
			{
				_listaNotas = value;
			}
	    }
	}
}
