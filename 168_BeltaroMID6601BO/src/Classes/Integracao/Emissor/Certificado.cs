/*
 * Holds one certificate's data as settable properties: serial number, raw content, password and
 * validity window. The parsed X509Certificate2 and the two password forms are internal, so only
 * code in this assembly can set or read them.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class Certificado
    {
        internal X509Certificate2 x509Certificado { get; set; }
        internal string EncryptPassword { get; set; }
        internal string PlainTextPassword { get; set; }

        public bool Inativo { get; set; }
        public string NumeroSerie { get; set; }
        public byte[] Conteudo { get; set; }
        public string Senha { get; set; }
        public DateTime InicioValidade { get; set; }
        public DateTime FinalValidade { get; set; }
        public string Responsavel { get; set; }
        public string Email { get; set; }
    }
}
