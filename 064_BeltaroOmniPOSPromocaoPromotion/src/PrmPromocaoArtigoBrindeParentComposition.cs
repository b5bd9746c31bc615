using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// A gift article of an offer type (PRM_PROMOCAO_ARTIGO_BRINDE) as a composition of its parent PRM_PROMOCAO_TIPO_OFERTA:
    /// the same columns, read by a search whose fields may be the parent's (the report data source sends the parent's filter under this class's name).
    /// </summary>
    [DataContract(IsReference = false, Name = "PrmPromocaoArtigoBrinde")]
    public class PrmPromocaoArtigoBrindeParentComposition : PrmPromocaoArtigoBrinde
    {
    }
}
