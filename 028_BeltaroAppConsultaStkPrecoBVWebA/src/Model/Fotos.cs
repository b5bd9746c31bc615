/*
 * Holds a product's picture data: a nullable status, a principal entry and a list of pictures.
 */
namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Model
{
    using System.Collections.Generic;

    public class Fotos
    {
        public Fotos()
        {
            // Starting pictures as an empty list lets callers add entries without a null check.
            this.pictures = new List<string>();
        }
        public short? status { get; set; }
        public string principal { get; set; }
        public List<string> pictures { get; set; }
    }
}
