/*
 * Describes one GRADE with two byte counts, five QUEBRA strings, forty-eight TAMANHO strings and
 * an optional GRADE_BASE string, and has no methods or collections. Code that walks the sizes must
 * read the numbered properties one by one, since no array or indexer groups them.
 */
using System;
namespace Beltaro.OmniPOS.Services.Base.Model
{
    public class PRODUTOS_TAMANHOS
    {
        public string GRADE { get; set; }
        /// <summary>
        /// A byte allows 0 to 255, so the type alone does not cap NUMERO_TAMANHOS at the 48 slots
        /// below or NUMERO_QUEBRAS at the 5 QUEBRA slots. Nothing here checks either count against
        /// how many slots are non-null.
        /// </summary>
        public byte NUMERO_TAMANHOS { get; set; }
        public byte NUMERO_QUEBRAS { get; set; }
        public string QUEBRA_1 { get; set; }
        public string QUEBRA_2 { get; set; }
        public string QUEBRA_3 { get; set; }
        public string QUEBRA_4 { get; set; }
        public string QUEBRA_5 { get; set; }
        /// <summary>
        /// Slots are numbered from one, TAMANHO_1 to TAMANHO_48. Mapping a zero-based loop index i
        /// to a name means using i + 1, so index 0 gives TAMANHO_1 and index 47 gives TAMANHO_48.
        /// </summary>
        public string TAMANHO_1 { get; set; }
        public string TAMANHO_2 { get; set; }
        public string TAMANHO_3 { get; set; }
        public string TAMANHO_4 { get; set; }
        public string TAMANHO_5 { get; set; }
        public string TAMANHO_6 { get; set; }
        public string TAMANHO_7 { get; set; }
        public string TAMANHO_8 { get; set; }
        public string TAMANHO_9 { get; set; }
        public string TAMANHO_10 { get; set; }
        public string TAMANHO_11 { get; set; }
        public string TAMANHO_12 { get; set; }
        public string TAMANHO_13 { get; set; }
        public string TAMANHO_14 { get; set; }
        public string TAMANHO_15 { get; set; }
        public string TAMANHO_16 { get; set; }
        public string TAMANHO_17 { get; set; }
        public string TAMANHO_18 { get; set; }
        public string TAMANHO_19 { get; set; }
        public string TAMANHO_20 { get; set; }
        public string TAMANHO_21 { get; set; }
        public string TAMANHO_22 { get; set; }
        public string TAMANHO_23 { get; set; }
        public string TAMANHO_24 { get; set; }
        public string TAMANHO_25 { get; set; }
        public string TAMANHO_26 { get; set; }
        public string TAMANHO_27 { get; set; }
        public string TAMANHO_28 { get; set; }
        public string TAMANHO_29 { get; set; }
        public string TAMANHO_30 { get; set; }
        public string TAMANHO_31 { get; set; }
        public string TAMANHO_32 { get; set; }
        public string TAMANHO_33 { get; set; }
        public string TAMANHO_34 { get; set; }
        public string TAMANHO_35 { get; set; }
        public string TAMANHO_36 { get; set; }
        public string TAMANHO_37 { get; set; }
        public string TAMANHO_38 { get; set; }
        public string TAMANHO_39 { get; set; }
        public string TAMANHO_40 { get; set; }
        public string TAMANHO_41 { get; set; }
        public string TAMANHO_42 { get; set; }
        public string TAMANHO_43 { get; set; }
        public string TAMANHO_44 { get; set; }
        public string TAMANHO_45 { get; set; }
        public string TAMANHO_46 { get; set; }
        public string TAMANHO_47 { get; set; }
        public string TAMANHO_48 { get; set; }
        /// <summary>
        /// This is a plain string with no object reference, so any lookup based on it is a string
        /// comparison.
        /// </summary>
        public string GRADE_BASE { get; set; }
        public Nullable<System.DateTime> DATA_PARA_TRANSFERENCIA { get; set; }
        /// <summary>
        /// Unlike the two non-nullable counts above, this is a nullable byte, so it can be null as
        /// well as any value from 0 to 255.
        /// </summary>
        public Nullable<byte> TAMANHOS_DIGITADOS { get; set; }
        public Nullable<int> LX_STATUS_REGISTRO { get; set; }
    }
}
