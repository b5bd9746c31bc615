/*
 * Mutable data holder for one column's metadata: name, data type, and nullable length, numeric
 * precision and scale, each property reading and writing its own private backing field.
 */
namespace SolsaDex.App.Model
{
    public class LjEtlInformationSchema
    {
        private string _coluna;
        private string _tipoDado;
        /// <summary>
        /// These nullable size fields start as null and stay null unless set.
        /// </summary>
        private int? _tamanho;
        private byte? _numericoPrecisao;
        private int? _numericoEscala;

        public string Coluna { get { return _coluna; } set { _coluna = value; } }
        
        public string TipoDado { get { return _tipoDado; } set { _tipoDado = value; } }
        
        public int? Tamanho { get { return _tamanho; } set { _tamanho = value; } }

        public byte? NumericoPrecisao { get { return _numericoPrecisao; } set { _numericoPrecisao = value; } }

        public int? NumericoEscala { get { return _numericoEscala; } set { _numericoEscala = value; } }
    }
}
