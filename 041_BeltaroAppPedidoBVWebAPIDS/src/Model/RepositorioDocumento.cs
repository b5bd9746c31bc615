namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    /// <summary>
    /// Criado para receber IdDocumento, IdCaixaCtrl, IdECF, IdAtendimento,
    /// tipo do documento, o conteúdo do documento e o diretório no caso da consulta
    /// </summary>
    public class RepositorioDocumento
    {
        /// <summary>
        /// Empty constructor lets serializers and callers build the object first and fill the
        /// properties afterwards.
        /// </summary>
        public RepositorioDocumento()
        {
        }

        public string IdDocumento { get; set; }
        public string IdCaixaCtrl { get; set; }
        public string IdEcfOperacao { get; set; }
        public string IdAtendimento { get; set; }
        /// <summary>
        /// Document type code kept as a plain int; no enum is applied here, so any value passes
        /// through.
        /// </summary>
        public int LxTipoDocumento { get; set; }
        public string ConteudoDocumento { get; set; }
        /// <summary>
        /// Used only when the document is being looked up, per the class summary.
        /// </summary>
        public string DiretorioDocumento { get; set; }
    }
}
