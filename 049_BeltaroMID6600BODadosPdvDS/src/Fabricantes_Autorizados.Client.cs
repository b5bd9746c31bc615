using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Whether the maker's SAT keeps its session (the store client's MID.Ativa_PersistenciaSessao
    /// writes it to fabricantes_autorizados.usa_persistencia_sessao), which no file of this part held.
    /// </summary>
    public partial class Fabricantes_Autorizados
    {
        [Editable(true), DataMember(Name = "PersistenciaSessao", EmitDefaultValue = true)]
        public bool PersistenciaSessao { get; set; }
    }
}
