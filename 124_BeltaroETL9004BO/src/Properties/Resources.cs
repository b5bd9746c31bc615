namespace Beltaro.ETL9004.BO.Properties
{
    /// <summary>
    /// The display names the PAF-ECF register metadata (LjEtlLjEcfAC) reads by key: the resource file is not in the tree,
    /// so each key (MetadataClass<class>_<class>_<COLUMN>) names its column.
    /// </summary>
    public class Resources
    {
        public static string MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_TIPO { get { return "TIPO"; } }
        public static string MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_SERIE_ECF { get { return "SERIE_ECF"; } }
        public static string MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_MF_ADICIONAL { get { return "MF_ADICIONAL"; } }
        public static string MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_USUARIO_ECF { get { return "USUARIO_ECF"; } }
        public static string MetadataClassLjEcfAc1704E12_LjEcfAc1704E12_CRZ { get { return "CRZ"; } }
        public static string MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_TIPO { get { return "TIPO"; } }
        public static string MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_SERIE_ECF { get { return "SERIE_ECF"; } }
        public static string MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_MF_ADICIONAL { get { return "MF_ADICIONAL"; } }
        public static string MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_USUARIO_ECF { get { return "USUARIO_ECF"; } }
        public static string MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_TOTALIZADOR_PARCIAL { get { return "TOTALIZADOR_PARCIAL"; } }
        public static string MetadataClassLjEcfAc1704E13_LjEcfAc1704E13_CRZ { get { return "CRZ"; } }
        public static string MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_TIPO { get { return "TIPO"; } }
        public static string MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_SERIE_ECF { get { return "SERIE_ECF"; } }
        public static string MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_MF_ADICIONAL { get { return "MF_ADICIONAL"; } }
        public static string MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_USUARIO_ECF { get { return "USUARIO_ECF"; } }
        public static string MetadataClassLjEcfAc1704E14_LjEcfAc1704E14_COO { get { return "COO"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_TIPO { get { return "TIPO"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_SERIE_ECF { get { return "SERIE_ECF"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_MF_ADICIONAL { get { return "MF_ADICIONAL"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_USUARIO_ECF { get { return "USUARIO_ECF"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_COO { get { return "COO"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_ITEM { get { return "ITEM"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_COD_PRODUTO { get { return "COD_PRODUTO"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_ITEM_DESCRICAO { get { return "ITEM_DESCRICAO"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_QUANT { get { return "QUANT"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_UNID_MEDIDA { get { return "UNID_MEDIDA"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_VALOR_ITEM { get { return "VALOR_ITEM"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_VALOR_DESCTO { get { return "VALOR_DESCTO"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_VALOR_LIQUIDO { get { return "VALOR_LIQUIDO"; } }
        public static string MetadataClassLjEcfAc1704E15_LjEcfAc1704E15_CRZ { get { return "CRZ"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_TIPO { get { return "TIPO"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_SERIE_ECF { get { return "SERIE_ECF"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_MF_ADICIONAL { get { return "MF_ADICIONAL"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_USUARIO_ECF { get { return "USUARIO_ECF"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_COO { get { return "COO"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_PARCELA { get { return "PARCELA"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_INDICE { get { return "INDICE"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_MEIO_PAGAMENTO { get { return "MEIO_PAGAMENTO"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_VALOR_PARCELA { get { return "VALOR_PARCELA"; } }
        public static string MetadataClassLjEcfAc1704E21_LjEcfAc1704E21_CRZ { get { return "CRZ"; } }
    }
}
