/*
 * Declares an empty public class in the transaction namespace, with no fields or methods.
 */
using System.Xml.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	public class TcsTransacaoDependenteLocal
	{ 
	} // TcsTransacaoDependenteLocal
} // Beltaro.TCS0101.BO.TcsTransacao
