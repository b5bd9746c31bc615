/*
 * Declares an empty data contract type with no members, so either serializer writes it as an
 * element with no content.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Beltaro.Tools;

    [DataContract(Name = @"DadosNFe", IsReference = false)]
    [Serializable()]
    public class DadosNFe 
    {

    }
}
