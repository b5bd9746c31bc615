/*
 * Street type prefixes for addresses, each member carrying a Description that GetDescription
 * returns as its printable word, such as "Avenida" for Avenida.
 */
using System.ComponentModel;

namespace Beltaro.Entities.Enums
{
    /// <summary>
    /// Members take implicit values by position, so inserting one shifts the number of every member
    /// after it.
    /// </summary>
    public enum TipoLogradouroEnum
    {
        /// <summary>
        /// Nenhum is the default value zero and its Description is empty, so address builders that
        /// test for empty text print no prefix.
        /// </summary>
        [Description("")]
        Nenhum,
        [Description("Aeroporto")]
        Aeroporto,
        [Description("Alameda")]
        Alameda,
        [Description("Apartamento")]
        Apartamento,
        [Description("Avenida")]
        Avenida,
        [Description("Beco")]
        Beco,
        [Description("Bloco")]
        Bloco,
        [Description("Caminho")]
        Caminho,
        [Description("Escadinha")]
        Escadinha,
        [Description("Estacao")]
        Estacao,
        [Description("Estrada")]
        Estrada,
        [Description("Fazenda")]
        Fazenda,
        [Description("Fortaleza")]
        Fortaleza,
        [Description("Galeria")]
        Galeria,
        [Description("Ladeira")]
        Ladeira,
        [Description("Largo")]
        Largo,
        [Description("Praca")]
        Praca,
        [Description("Parque")]
        Parque,
        [Description("Praia")]
        Praia,
        [Description("Quadra")]
        Quadra,
        [Description("Quilometro")]
        Quilometro,
        [Description("Quinta")]
        Quinta,
        [Description("Rodovia")]
        Rodovia,
        [Description("Rua")]
        Rua,
        /// <summary>
        /// The Description adds a space the member name lacks, which is why display text comes from
        /// the attribute rather than ToString.
        /// </summary>
        [Description("Super quadra")]
        SuperQuadra,
        [Description("Travessa")]
        Travessa,
        [Description("Viaduto")]
        Viaduto,
        [Description("Vila")]
        Vila
    }
}
