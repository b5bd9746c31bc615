/*
 * Two-digit model codes that GetModeloNF compares with characters 20-21 of an access key.
 */
using System;

namespace Beltaro.MobHelper
{
    public static class TipoDocumento
    {
        public static String TIPO_DOC_NFE = "55";
        public static String TIPO_DOC_NFCE = "65";
        public static String TIPO_DOC_CFE = "59";
    }
}
