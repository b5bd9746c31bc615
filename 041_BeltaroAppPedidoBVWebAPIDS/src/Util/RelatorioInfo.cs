/*
 * Plain serializable record describing a report by its id, name, description and path, with the id
 * marked as key.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Beltaro.AppPedido.BV.WebAPI.DS.Util
{
    [Serializable]
    public class RelatorioInfo
    {
        [Key]
        public string IdRelatorio { get; set; }
        public string NomeRelatorio { get; set; }
        public string DescricaoRelatorio { get; set; }
        public string CaminhoRelatorio { get; set; }
    }
}
