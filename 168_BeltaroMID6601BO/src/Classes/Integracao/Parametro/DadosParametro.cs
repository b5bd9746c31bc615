using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Parametro
{
    /// <summary>
    /// A parameter (TCS_PARAMETRO) as the integration carries it between PDEs: its id where it came
    /// from and the PDE, title, description, note, data and validation types, range, validation
    /// table and columns, group, whether it is the maker's own, and its values (Items).
    /// </summary>
    public sealed class DadosParametro : IntegracaoBase
    {
        public DadosParametro()
        {
            Items = new List<ItemParametro>();
        }

        public int IdOrigem { get; set; }
        public string IdPDE { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
        public byte DataType { get; set; }
        public byte TipoValidacao { get; set; }
        public string FaixaInicial { get; set; }
        public string FaixaFinal { get; set; }
        public string CodigoValida { get; set; }
        public string DescValida { get; set; }
        public Nullable<Guid> UIDTblValida { get; set; }
        public short IdGrupo { get; set; }
        public bool ParametroBeltaro { get; set; }
        public ICollection<ItemParametro> Items { get; set; }
    }
}
