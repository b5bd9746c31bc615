using System.Collections.Generic;
using SQLite;

namespace Beltaro.OmniPOS.Base.ViewModel
{
    /// <summary>
    /// One level of the product search's filters: an article attribute level (1 to 10) or a
    /// variant attribute level (1 to 5), with the values ticked in it.
    /// </summary>
    public class FiltroAtributoVariante
    {
        public int Nivel { get; set; }

        public string Descricao { get; set; }

        public List<CatAtributoExtended> FiltrosSelecionados { get; set; } = new List<CatAtributoExtended>();
    }

    /// <summary>
    /// An article found by the product search's filters, with its variant.
    /// </summary>
    public class FiltroArtigosVariantes
    {
        public int IdArtigo { get; set; }

        public int? IdArtigoVariante { get; set; }
    }

    /// <summary>
    /// An attribute value (CAT_ATRIBUTO) with the order it is shown in.
    /// </summary>
    public class CatAtributoExtended : CatAtributoModel
    {
        private short? _OrdemVisualizacao;
        [Column("ORDEM_VISUALIZACAO")]
        public short? OrdemVisualizacao { get => _OrdemVisualizacao; set => SetProperty(ref _OrdemVisualizacao, value, nameof(OrdemVisualizacao)); }
    }
}
