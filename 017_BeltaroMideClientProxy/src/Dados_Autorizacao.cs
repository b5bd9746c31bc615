/*
 * Plain property bag of flags, integer codes, URL and file-name strings, a token string and a
 * string list; every member is an auto-property with no validation.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.Proxy
{
    public class Dados_Autorizacao
    {
        public bool bAutenticacaoCriptografada { get; set; }
        public bool bURL_Especifica { get; set; }
        public int iCodigo_Servidor { get; set; }
        public int IdProduto { get; set; }
        public int iTipoProcessamento { get; set; }
        public List<String> lstComunicacao { get; set; }
        public string sNome_Arquivo_Log { get; set; }
        public string sURL_Autorizacao { get; set; }
        public string sURL_Consulta { get; set; }
        public string Token_Autorizacao { get; set; }
    }
}
