/*
 * Maps one row of LJV_LAYOUT_CADASTRO to an object keyed by a Guid. The row carries a layout
 * description, a language string, two byte codes, default and inactive flags, a last-update
 * DateTime, free-text details and XML content held as a plain string. Each setter passes its
 * backing field by ref, with the property name, to the inherited SetProperty, so every write takes
 * the same path. The XML is neither parsed nor checked here.
 */
using System;
using Beltaro.OmniPOS.ClientTools;
using SQLite;

namespace Beltaro.OmniPOS
{
    [Table("LJV_LAYOUT_CADASTRO")]
    public class LjvLayoutCadastroModel : ModelBase<LjvLayoutCadastroModel>
    {
        private Guid _UidObjetoConteudo;
        private byte _LxTipoLayout;
        private bool _LayoutPadrao;
        private string _DescLayout;
        private string _Idioma;
        private DateTime _UltAtualizacao;
        private bool _Inativo;
        private string _Detalhes;
        private byte _LxConteudoObjeto;
        private string _ConteudoXml;

        /// <summary>
        /// The key is a Guid marked AutoIncrement, so sqlite-net generates it at insert; the other
        /// models use int keys that the caller assigns.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Column("UID_OBJETO_CONTEUDO")]
        public Guid UidObjetoConteudo { get => _UidObjetoConteudo; set => SetProperty(ref _UidObjetoConteudo, value, nameof(UidObjetoConteudo)); }
		[Column("LX_TIPO_LAYOUT")]
        public byte LxTipoLayout { get => _LxTipoLayout; set => SetProperty(ref _LxTipoLayout, value, nameof(LxTipoLayout)); }
		[Column("LAYOUT_PADRAO")]
        public bool LayoutPadrao { get => _LayoutPadrao; set => SetProperty(ref _LayoutPadrao, value, nameof(LayoutPadrao)); }
		[Column("DESC_LAYOUT")]
        public string DescLayout { get => _DescLayout; set => SetProperty(ref _DescLayout, value, nameof(DescLayout)); }
		[Column("IDIOMA")]
        public string Idioma { get => _Idioma; set => SetProperty(ref _Idioma, value, nameof(Idioma)); }
		[Column("ULT_ATUALIZACAO")]
        public DateTime UltAtualizacao { get => _UltAtualizacao; set => SetProperty(ref _UltAtualizacao, value, nameof(UltAtualizacao)); }
		[Column("INATIVO")]
        public bool Inativo { get => _Inativo; set => SetProperty(ref _Inativo, value, nameof(Inativo)); }
		[Column("DETALHES")]
        public string Detalhes { get => _Detalhes; set => SetProperty(ref _Detalhes, value, nameof(Detalhes)); }
		[Column("LX_CONTEUDO_OBJETO")]
        public byte LxConteudoObjeto { get => _LxConteudoObjeto; set => SetProperty(ref _LxConteudoObjeto, value, nameof(LxConteudoObjeto)); }
		/// <summary>
		/// The XML is stored and returned as raw text, and any parsing is left to whatever reads
		/// it.
		/// </summary>
		[Column("CONTEUDO_XML")]
        public string ConteudoXml { get => _ConteudoXml; set => SetProperty(ref _ConteudoXml, value, nameof(ConteudoXml)); }
	}
}
