/*
 * Declares three members for implementers: two take an XML argument and a version string, and one
 * returns a string.
 */
using System;

namespace Beltaro.MID6600.BO.SEFAZ.Transformadores
{
    public interface InterfaceValidaXML
    {
        void ValidaXML(string arqXML, string cPastaSchema, string cVersao);
        String getRetornoString();
        void TipoArquivoXML(string arqXML, string cVersao);
    }
}
