using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Usuario
{
    /// <summary>
    /// A profile of the user (TCS_PERFIL) and its modules.
    /// </summary>
    public sealed class Perfil
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public bool IndicaBeltaro { get; set; }
        public string Autenticacao { get; set; }
        public bool Inativo { get; set; }
        public ICollection<Modulo> Modulos { get; set; }

        public Perfil()
        {
            Modulos = new List<Modulo>();
        }
    }
}
