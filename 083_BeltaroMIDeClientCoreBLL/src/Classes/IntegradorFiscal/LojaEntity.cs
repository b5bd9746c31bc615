/*
 * CodigoLoja and CodigoPdv with a nullable Id; Parametros nests further LojaEntity instances of
 * the same shape.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Classes.IntegradorFiscal
{
    public class LojaEntity
    {
        public string CodigoLoja { get; set; }
        public string CodigoPdv { get; set; }
        public int? Id { get; set; }
        public List<LojaEntity> Parametros { get; set; }
    }
}
