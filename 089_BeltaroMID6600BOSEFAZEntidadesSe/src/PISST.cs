namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("PISST")]
    public class PISST : System.Object
    {
    }
}
