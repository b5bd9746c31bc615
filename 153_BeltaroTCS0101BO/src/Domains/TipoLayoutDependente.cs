namespace Beltaro.TCS0101.BO.Domains
{
    using System.Collections.Generic;

    /// <summary>
    /// Representa <see cref="TipoLayoutDependente" />: the layout a dependent transaction opens in (TCS_TRANSACAO_DEPENDENTE.LX_TIPO_LAYOUT): the screen layouts of Beltaro.Tools.UILayouts numbered from 1, so that its default 7 is UILayouts.Default (the numbering is guessed).
    /// </summary>
    public class TipoLayoutDependente
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            values.Add("1", "GridLayout");
            values.Add("2", "ColumnsLayout");
            values.Add("3", "LeftGridLayout_RightColumnsLayout");
            values.Add("4", "TopGridLayout_BottomColumnsLayout");
            values.Add("5", "RightGridLayout_LeftColumnsLayout");
            values.Add("6", "BottomGridLayout_TopColumnsLayout");
            values.Add("7", "Default");
            return values;
        }
    }
}
