/*
 * Each error child becomes one list entry. IsNullable lets a null root be written as an xsi:nil
 * element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MotorSynthesis.Entity
{
    [XmlRoot("errors", IsNullable=true)]
    public class errorResponseValidation
    {
        [XmlElement("error")]
        public List<errorResponseValidationItem> error {get;set;}
    }
}
