/*
 * Plain data holder that carries an IdGpEcon number together with a file name and the raw bytes of
 * a logo image, with no behavior.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.BO.Classes;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.Classes
{
    public class DadosImagens
    {
        public int IdGpEcon { get; set; }
        public string NomeArquivo { get; set; }
        public byte[] Logo { get; set; }
    }
}
