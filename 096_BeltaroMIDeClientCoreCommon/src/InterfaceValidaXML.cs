namespace Beltaro.MIDe.Client.Core.Common
{
    /// <summary>
    /// Contract for XML schema validation; the outcome is read back through getRetornoString.
    /// </summary>
    public interface InterfaceValidaXML
    {
        string getRetornoString();

        //Tipo de Arquivo XML
        void TipoArquivoXML(string arqXML, string cVersao);

        //Validação do XML - Schema
        void ValidaXML(string arqXML, string cPastaSchema, string cVersao);
    }
}
