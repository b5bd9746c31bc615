/*
 * Store record with code fields and a self-typed Parametros list that stays null until a caller
 * assigns it.
 */
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Classes.VFPe
{
    public class LojaEntity
    {
        public int? Id { get; set; }
        public string CodigoLoja { get; set; }
        public string CodigoPdv { get; set; }
        public List<LojaEntity> Parametros { get; set; }
    }
}
