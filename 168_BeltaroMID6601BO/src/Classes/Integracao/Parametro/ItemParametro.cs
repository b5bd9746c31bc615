using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Parametro
{
    /// <summary>
    /// A value of a parameter (TCS_PARAMETRO_VALOR): the value, its activation and deactivation
    /// dates, the valid-parameter reference and whether it is inactive.
    /// </summary>
    public sealed class ItemParametro : IntegracaoBase
    {
        public int Id { get; set; }
        public string Valor { get; set; }
        public Nullable<DateTime> Ativacao { get; set; }
        public Nullable<DateTime> Desativacao { get; set; }
        public Nullable<int> IDParamentoValido { get; set; }
        public bool Inativo { get; set; }
    }
}
