using System;
using System.Security.Cryptography;
using System.Web;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace SolsaDex.App.Model
{
    /// <summary>
    /// Message posted to a destination station. Dados takes raw bytes, because the Newtonsoft
    /// serializer writes a byte array as a base-64 string, so do not encode it first. Set IdFilial
    /// or CodigoFilial to name the destination; IdFilial is 0 when left unset.
    /// </summary>
    [System.Serializable]
    public class LjEtlPostFile
    {
        /// <summary>
        /// URL de endereaço da estação para onde serã redirecionado os dados. Disponível quando o parâmetro servico for informado.
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// Código do cliente
        /// </summary>
        public string Cliente { get; set; }
        /// <summary>
        /// Número da estaçãoi. ApplicationId do Endereços especiais
        /// </summary>
        public string ApplicationId { get; set; }
        /// <summary>
        /// 1 - Commit
        /// </summary>
        public short TipoMensagem { get; set; }
        /// <summary>
        /// Conteúdo da mensagem em base 64
        /// </summary>
        public Byte[] Dados { get; set; }
        /// <summary>
        /// Quantidade de registros da mensagem
        /// </summary>
        public int QtdRegistros { get; set; }
        /// <summary>
        /// Id da filial de destino
        /// </summary>
        public int IdFilial { get; set; }
        /// <summary>
        /// Cósigo da filial de destino. OBS: Deve ser informada o paraâmetro idfilial ou codigofilial.
        /// </summary>
        public string CodigoFilial { get; set; }
        /// <summary>
        /// Usuário para Logar na RLE
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// Senha para Logar na RLE
        /// </summary>
        public string Password { get; set; }
    }

}
