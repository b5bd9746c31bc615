using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// A partner gift of an offer type (PRM_PROMOCAO_BRINDE_TERCEIRO) as a composition of its parent PRM_PROMOCAO_TIPO_OFERTA:
    /// the same columns, read by a search whose fields may be the parent's (the report data source sends the parent's filter under this class's name).
    /// </summary>
    [DataContract(IsReference = false, Name = "PrmPromocaoBrindeTerceiro")]
    public class PrmPromocaoBrindeTerceiroParentComposition : PrmPromocaoBrindeTerceiro
    {
    }
}
