/*
 * Carries one issuer's integration record: source and origin ids, nested economic group, person,
 * registration and logo, plus collections of certificates, products, tokens, addresses and legal
 * representatives. Two derived read-only properties add logic on top of the stored fields.
 * SourceType turns the integer Source into a SourceSystem value. HasProdutoCFeSAT checks the
 * product ids against a fixed set.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class DadosEmissor : IntegracaoBase
    {
        public int Source { get; set; }
        /// <summary>PDE (machine) the issuer was read from, and the issuer's id there (MID_PFJ).</summary>
        public string IdPDE { get; set; }
        public int IdOrigem { get; set; }
        /// <summary>
        /// Enum.IsDefined first rejects any integer not declared in SourceSystem, so TryParse only
        /// sees declared values; anything else, or a failed parse, yields SourceSystem.Indefinido
        /// rather than an exception or an undeclared cast.
        /// </summary>
        internal SourceSystem SourceType
        {
            get
            {
                if (Enum.IsDefined(typeof(SourceSystem), Source))
                {
                    SourceSystem enumResult;
                    var parsedSuccessful = Enum.TryParse(Source.ToString(), out enumResult);
                    if (parsedSuccessful) return enumResult;
                }
                return SourceSystem.Indefinido;
            }
        }
        public Nullable<int> UsuariosPortal { get; set; }
        public Nullable<int> UsuariosClient { get; set; }
        public Beltaro.MID6601.BO.Classes.Integracao.Emissor.GrupoEconomico GrupoEconomico { get; set; }
        public Beltaro.MID6601.BO.Classes.Integracao.Emissor.Pessoa Pessoa { get; set; }
        public Beltaro.MID6601.BO.Classes.Integracao.Emissor.Cadastro Cadastro { get; set; }
        public ICollection<Beltaro.MID6601.BO.Classes.Integracao.Emissor.Certificado> Certificados { get; set; }
        public ICollection<Beltaro.MID6601.BO.Classes.Integracao.Emissor.Produto> Produtos { get; set; }

        /// <summary>
        /// False when Produtos is null or empty; otherwise true if any product id is in
        /// ProdutosCFeSAT, e.g. ids {3, 27} give true and {3, 5} give false; repeated ids make no
        /// difference because Intersect compares distinct values.
        /// </summary>
        internal bool HasProdutoCFeSAT
        {
            get
            {
                if (Produtos != null)
                {
                    var produtos = Produtos.Select(p => p.Id);
                    return produtos.Intersect(ProdutosCFeSAT).Any();
                }
                return false;
            }
        }

        /// <summary>
        /// Static, so the same pair of ids is shared by every instance and read by HasProdutoCFeSAT
        /// on each call.
        /// </summary>
        static IEnumerable<int> ProdutosCFeSAT = new[] { 7, 27 };
        public ICollection<Beltaro.MID6601.BO.Classes.Integracao.Emissor.Token> Tokens { get; set; }
        public ICollection<Beltaro.MID6601.BO.Classes.Integracao.Emissor.MideEndereco> EnderecosMide { get; set; }
        public Beltaro.MID6601.BO.Classes.Integracao.Emissor.MideLogo Logo { get; set; }
        public bool? validarCamposDoEmissor { get; set; }
        /// <summary>Order number (OP) of the sale behind this request (integration V2).</summary>
        public int NumeroOP { get; set; }
        public ICollection<Beltaro.MID6601.BO.Classes.Integracao.Emissor.ResponsavelLegal> ResponsavelLegal { get; set; }
    }
}
