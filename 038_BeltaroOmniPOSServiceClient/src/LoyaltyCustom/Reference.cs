/*
 * Model classes for the LoyaltyCustom client. CancelaVendaFidelidadeResult is the element type
 * that LoyaltyCustomWebApi.CancelaVenda returns; the other classes describe campaigns, their
 * channels and missing items, bonuses, Ixrano entries and report lines. Most classes are plain
 * get/set storage with no validation. The logic sits in CampanhaCanal, whose getters derive values
 * from raw fields on each read or on first read: an eligibility label chosen from a code, a flag
 * for missing items, and a cached list of DetalheCampanha rows built from DescricaoObjetivoAcao,
 * ArgumentoVenda and each CanaisElemento. ItensFaltantes and the channel rows pass text through
 * the ToTitleCase extension.
 */
namespace Beltaro.OmniPOS.ServiceClient.LoyaltyCustom
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using System.Runtime.InteropServices;

    #pragma warning restore 1591

	/// <summary>
	/// Element type of the collection that LoyaltyCustomWebApi.CancelaVenda returns; MensagemErro
	/// stays null until assigned, since its field has no initialiser.
	/// </summary>
	public class CancelaVendaFidelidadeResult {
        private bool _Resultado;

        private System.Collections.Generic.List<string> _MensagemErro;

        private string _Status;

        private string _Descricao;

        [DataMember()]
        public bool Resultado
        {
            get
            {
                return this._Resultado;
            }
            set
            {
                this._Resultado = value;
            }
        }

        /// <summary>
        /// List&lt;string&gt; is generic, which COM interop cannot expose, so the property is
        /// marked ComVisible(false) and stays reachable only from .NET.
        /// </summary>
        [DataMember()]
        [ComVisible(false)]
        public System.Collections.Generic.List<string> MensagemErro
        {
            get
            {
                return this._MensagemErro;
            }
            set
            {
                this._MensagemErro = value;
            }
        }

        /// <summary>
        /// Status and Descricao carry no DataMember attribute, unlike Resultado and MensagemErro.
        /// </summary>
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }

        public string Descricao
        {
            get
            {
                return this._Descricao;
            }
            set
            {
                this._Descricao = value;
            }
        }
    }

    /// <summary>
    /// Raw members come from the payload, while PossuiFaltantes, DescElegibilidade and
    /// ListaCampanhaDetalhe compute their values from those members when read.
    /// </summary>
    public class CampanhaCanal
    {
        private bool _PossuiFaltantes;

        /// <summary>
        /// True only when the missing-items list has at least one entry and Elegibilidade is not
        /// "1". Two missing items with Elegibilidade "2" give true, the same list with "1" gives
        /// false, and an unset list gives false.
        /// </summary>
        public bool PossuiFaltantes
		{
			get
			{
                // Reads the backing fields, since the ListaItensFaltantes property never returns
                // null and would hide an unset list.
                return _ListaItensFaltantes != null && _ListaItensFaltantes.Count > 0 && _Elegibilidade != "1";
            }
			set
			{
                _PossuiFaltantes = value;
            }
        }

        private string _IdElemento;

        private string _DescricaoElemento;

        private System.DateTime _InicioVigencia;

        private System.DateTime _FimVigencia;

        private string _ArgumentoVenda;

        private int _CodigoObjetivoAcao;

        private string _DescricaoObjetivoAcao;

        private string _CodigoTipoAcao;

        private string _DescricaoTipoAcao;

        private string _CodigoTipoOferta;

        private string _DescricaoTipoOferta;

        private bool _Abordado;

        /// <summary>
        /// "1", "2" and "3" map to fixed labels in DescElegibilidade; any other value, including
        /// null, falls back to _DescElegibilidade.
        /// </summary>
        private string _Elegibilidade;

        private string _DescElegibilidade;

        /// <summary>
        /// Both lists may stay null; their properties hide that with empty collections, while
        /// PossuiFaltantes and ListaCampanhaDetalhe read the fields directly to tell unset from
        /// empty.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<CanaisElemento> _ListaCanaisElemento;

        private System.Collections.ObjectModel.ObservableCollection<ItensFaltantes> _ListaItensFaltantes;

        /// <summary>
        /// Cache for ListaCampanhaDetalhe; once filled, it is returned as-is on every later read.
        /// </summary>
        private ObservableCollection<DetalheCampanha> _ListaCampanhaDetalhe;

        [DataMember()]
        public string IdElemento
        {
            get
            {
                return this._IdElemento;
            }
            set
            {
                this._IdElemento = value;
            }
        }

        [DataMember()]
        public string DescricaoElemento
        {
            get
            {
                return this._DescricaoElemento;
            }
            set
            {
                this._DescricaoElemento = value;
            }
        }

        /// <summary>
        /// Start and end are plain DateTime values; nothing checks that InicioVigencia comes before
        /// FimVigencia.
        /// </summary>
        [DataMember()]
        public System.DateTime InicioVigencia
        {
            get
            {
                return this._InicioVigencia;
            }
            set
            {
                this._InicioVigencia = value;
            }
        }

        [DataMember()]
        public System.DateTime FimVigencia
        {
            get
            {
                return this._FimVigencia;
            }
            set
            {
                this._FimVigencia = value;
            }
        }

        [DataMember()]
        public string ArgumentoVenda
        {
            get
            {
                return this._ArgumentoVenda;
            }
            set
            {
                this._ArgumentoVenda = value;
            }
        }

        [DataMember()]
        public int CodigoObjetivoAcao
        {
            get
            {
                return this._CodigoObjetivoAcao;
            }
            set
            {
                this._CodigoObjetivoAcao = value;
            }
        }

        [DataMember()]
        public string DescricaoObjetivoAcao
        {
            get
            {
                return this._DescricaoObjetivoAcao;
            }
            set
            {
                this._DescricaoObjetivoAcao = value;
            }
        }

        [DataMember()]
        public string CodigoTipoAcao
        {
            get
            {
                return this._CodigoTipoAcao;
            }
            set
            {
                this._CodigoTipoAcao = value;
            }
        }

        [DataMember()]
        public string DescricaoTipoAcao
        {
            get
            {
                return this._DescricaoTipoAcao;
            }
            set
            {
                this._DescricaoTipoAcao = value;
            }
        }

        [DataMember()]
        public string CodigoTipoOferta
        {
            get
            {
                return this._CodigoTipoOferta;
            }
            set
            {
                this._CodigoTipoOferta = value;
            }
        }

        [DataMember()]
        public string DescricaoTipoOferta
        {
            get
            {
                return this._DescricaoTipoOferta;
            }
            set
            {
                this._DescricaoTipoOferta = value;
            }
        }

        [DataMember()]
        public bool Abordado
        {
            get
            {
                return this._Abordado;
            }
            set
            {
                this._Abordado = value;
            }
        }

        [DataMember()]
        public string Elegibilidade
        {
            get
            {
                return this._Elegibilidade;
            }
            set
            {
                this._Elegibilidade = value;
            }
        }

        /// <summary>
        /// The code takes precedence over any stored text: "2" gives "Falta itens" even if a
        /// description was set. With code "7" and description "Pendente", the description is
        /// returned; with a blank description the result is "Não iniciado".
        /// </summary>
        public string DescElegibilidade
        {
            get
            {
                switch (this._Elegibilidade)
                {
                    case "1":
                        return "Atendido";

                    case "2":
                        return "Falta itens";

                    case "3":
                        return "Não iniciado";

                    default:
                        // IsNullOrWhiteSpace treats null, empty and spaces-only text alike, so a
                        // description of "  " does not count.
                        if (!string.IsNullOrWhiteSpace(this._DescElegibilidade))
                        {
                            return this._DescElegibilidade;
                        }
                        break;
                }

                // Shared fallback, reached for an unknown or null code when no usable description
                // was set; it matches the label for code "3".
                return "Não iniciado";
            }
            set
            {
                this._DescElegibilidade = value;
            }
        }

        /// <summary>
        /// When unset, each read returns a new empty collection that is not stored, so items added
        /// to it are lost; assign a collection through the setter instead.
        /// </summary>
        [DataMember()]
        public System.Collections.ObjectModel.ObservableCollection<CanaisElemento> ListaCanaisElemento
        {
            get
            {
                if (this._ListaCanaisElemento == null)
                {
                    return (new System.Collections.ObjectModel.ObservableCollection<CanaisElemento>());
                }

                return this._ListaCanaisElemento;
            }
            set
            {
                this._ListaCanaisElemento = value;
            }
        }

        /// <summary>
        /// Same null handling as ListaCanaisElemento: a fresh, unstored empty collection when
        /// unset.
        /// </summary>
        [DataMember()]
        public System.Collections.ObjectModel.ObservableCollection<ItensFaltantes> ListaItensFaltantes
        {
            get
            {
                if (this._ListaItensFaltantes == null)
                {
                    return (new System.Collections.ObjectModel.ObservableCollection<ItensFaltantes>());
                }

                return this._ListaItensFaltantes;
            }
            set
            {
                this._ListaItensFaltantes = value;
            }
        }

        /// <summary>
        /// Built lazily on first read and then cached. Returns null when nothing was assigned and
        /// no channels were set, and returns an assigned value untouched. Later changes to
        /// ArgumentoVenda, DescricaoObjetivoAcao or the channels are not reflected unless null is
        /// assigned to force a rebuild.
        /// </summary>
        public ObservableCollection<DetalheCampanha> ListaCampanhaDetalhe
        {
            get
            {
                // Tests the field, not the property, because the property would return an empty
                // collection and turn an object without channels into a two-row list.
                if (this._ListaCampanhaDetalhe == null && this._ListaCanaisElemento != null)
                {
                    this._ListaCampanhaDetalhe = new ObservableCollection<DetalheCampanha>();
                    // Rows are added in a fixed order: DescricaoObjetivoAcao first, then
                    // ArgumentoVenda, then one row per channel.
                    this._ListaCampanhaDetalhe.Add(new DetalheCampanha { Titulo = "Ação:", Texto = DescricaoObjetivoAcao });

                    // ArgumentoVenda must not be null here, since Trim is called on it; Trim also
                    // strips leading and trailing whitespace from the text used in the row.
                    var texto = this.ArgumentoVenda.Trim();

                    if (texto.EndsWith("\n"))
                        texto.Remove(texto.Length - 2, 1);

                    if (texto.EndsWith("\r"))
                        texto.Remove(texto.Length - 2, 1);

                    this._ListaCampanhaDetalhe.Add(new DetalheCampanha { Titulo = "Argumento:", Texto = texto });

                    // One row per channel, in collection order; with two channels the finished
                    // list holds four rows: "Ação:", "Argumento:" and the two channel rows.
                    foreach (var item in this._ListaCanaisElemento)
                    {
                        // Each channel needs a non-null Descricao for Trim, which strips its
                        // surrounding whitespace as for the argument text.
                        var textoItem = item.Descricao.Trim();

                        if (textoItem.EndsWith("\n"))
                            textoItem.Remove(textoItem.Length - 2, 1);

                        if (textoItem.EndsWith("\r"))
                            textoItem.Remove(textoItem.Length - 2, 1);

                        // The row title is the channel's Tipo passed through ToTitleCase, with a
                        // colon appended.
                        this._ListaCampanhaDetalhe.Add(new DetalheCampanha { Titulo = item.Tipo.ToTitleCase() + ":", Texto = textoItem });
                    }
                }

                return this._ListaCampanhaDetalhe;
            }
            set
            {
                this._ListaCampanhaDetalhe = value;
            }
        }
    }

    /// <summary>
    /// CampanhaCanal.ListaCampanhaDetalhe reads Tipo and Descricao from each entry to build one
    /// detail row.
    /// </summary>
    public class CanaisElemento
    {
        private string _Codobjeto;

        private string _Descricao;

        private int _Codigo;

        private string _Tipo;

        [DataMember()]
        public string Codobjeto
        {
            get
            {
                return this._Codobjeto;
            }
            set
            {
                this._Codobjeto = value;
            }
        }

        [DataMember()]
        public string Descricao
        {
            get
            {
                return this._Descricao;
            }
            set
            {
                this._Descricao = value;
            }
        }

        [DataMember()]
        public int Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        [DataMember()]
        public string Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                this._Tipo = value;
            }
        }
    }

    /// <summary>
    /// Stores the raw text but applies ToTitleCase on every read, so reading Descricao and setting
    /// it back stores the transformed text.
    /// </summary>
    public class ItensFaltantes
    {
        private string _Descricao;

        [DataMember()]
        public string Descricao
        {
            get
            {
                return this._Descricao.ToTitleCase();
            }
            set
            {
                this._Descricao = value;
            }
        }
    }

    /// <summary>
    /// DataOcorrencia paired with a decimal Ixrano value; decimal keeps fractional values exactly.
    /// </summary>
    public class IxranoAVencer
    {
        private System.DateTime _DataOcorrencia;

        private decimal _Ixrano;

        [DataMember()]
        public System.DateTime DataOcorrencia
        {
            get
            {
                return this._DataOcorrencia;
            }
            set
            {
                this._DataOcorrencia = value;
            }
        }

        [DataMember()]
        public decimal Ixrano
        {
            get
            {
                return this._Ixrano;
            }
            set
            {
                this._Ixrano = value;
            }
        }
    }

    /// <summary>
    /// Unlike the lists in CampanhaCanal, BonificacaoConsumidor has no empty fallback and reads
    /// null until assigned; neither member carries DataMember.
    /// </summary>
    public class Bonificacao
    {
        private string _DescricaoAcao;

        private System.Collections.ObjectModel.ObservableCollection<BonificacaoConsumidor> _BonificacaoConsumidor;

        public string DescricaoAcao
        {
            get
            {
                return this._DescricaoAcao;
            }
            set
            {
                this._DescricaoAcao = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<BonificacaoConsumidor> BonificacaoConsumidor
        {
            get
            {
                return this._BonificacaoConsumidor;
            }
            set
            {
                this._BonificacaoConsumidor = value;
            }
        }
    }

    /// <summary>
    /// TipoOferta and Tipo are ints here, while CampanhaCanal holds CodigoTipoOferta as a string,
    /// so comparing them needs a conversion.
    /// </summary>
    public class BonificacaoConsumidor
    {
        private string _DescricaoAcao;

        private string _DescricaoTipoOferta;

        private int _TipoOferta;

        private int _Tipo;

        private decimal _Valor;

        private bool _BonificaResgateDesconto;

        public string DescricaoAcao
        {
            get
            {
                return this._DescricaoAcao;
            }
            set
            {
                this._DescricaoAcao = value;
            }
        }

        public string DescricaoTipoOferta
        {
            get
            {
                return this._DescricaoTipoOferta;
            }
            set
            {
                this._DescricaoTipoOferta = value;
            }
        }

        public int TipoOferta
        {
            get
            {
                return this._TipoOferta;
            }
            set
            {
                this._TipoOferta = value;
            }
        }

        public int Tipo
        {
            get
            {
                return this._Tipo;
            }
            set
            {
                this._Tipo = value;
            }
        }

        public decimal Valor
        {
            get
            {
                return this._Valor;
            }
            set
            {
                this._Valor = value;
            }
        }

        public bool BonificaResgateDesconto
        {
            get
            {
                return this._BonificaResgateDesconto;
            }
            set
            {
                this._BonificaResgateDesconto = value;
            }
        }
    }

    /// <summary>
    /// Title and text pair; CampanhaCanal.ListaCampanhaDetalhe creates these with titles such as
    /// "Ação:" and "Argumento:".
    /// </summary>
    public class DetalheCampanha
    {
        private string _Titulo;

        private string _Texto;

        public string Titulo
        {
            get
            {
                return this._Titulo;
            }
            set
            {
                this._Titulo = value;
            }
        }

        public string Texto
        {
            get
            {
                return this._Texto;
            }
            set
            {
                this._Texto = value;
            }
        }
    }

    /// <summary>
    /// Every member is a string, including Ordem, IxranoCred and IxranoDeb, so sorting by Ordem is
    /// textual: "10" comes before "9" unless callers parse it.
    /// </summary>
    public class LoyaltyReport
    {
        private string _Ordem;

        private string _Cliente;

        private string _Nsu;

        /// <summary>
        /// IxranoCred and IxranoDeb arrive as text; any sum or difference needs parsing first.
        /// </summary>
        private string _IxranoCred;

        private string _IxranoDeb;

        private string _Validade;

        private string _Cpf;

        private string _Texto1;

        private string _Texto2;

        private string _Texto3;

        private string _Texto4;

        [DataMember()]
        public string Ordem
        {
            get
            {
                return this._Ordem;
            }
            set
            {
                this._Ordem = value;
            }
        }

        [DataMember()]
        public string Cliente
        {
            get
            {
                return this._Cliente;
            }
            set
            {
                this._Cliente = value;
            }
        }

        [DataMember()]
        public string Nsu
        {
            get
            {
                return this._Nsu;
            }
            set
            {
                this._Nsu = value;
            }
        }

        [DataMember()]
        public string IxranoCred
        {
            get
            {
                return this._IxranoCred;
            }
            set
            {
                this._IxranoCred = value;
            }
        }

        [DataMember()]
        public string IxranoDeb
        {
            get
            {
                return this._IxranoDeb;
            }
            set
            {
                this._IxranoDeb = value;
            }
        }

        [DataMember()]
        public string Validade
        {
            get
            {
                return this._Validade;
            }
            set
            {
                this._Validade = value;
            }
        }

        [DataMember()]
        public string Cpf
        {
            get
            {
                return this._Cpf;
            }
            set
            {
                this._Cpf = value;
            }
        }

        [DataMember()]
        public string Texto1
        {
            get
            {
                return this._Texto1;
            }
            set
            {
                this._Texto1 = value;
            }
        }

        [DataMember()]
        public string Texto2
        {
            get
            {
                return this._Texto2;
            }
            set
            {
                this._Texto2 = value;
            }
        }

        [DataMember()]
        public string Texto3
        {
            get
            {
                return this._Texto3;
            }
            set
            {
                this._Texto3 = value;
            }
        }

        [DataMember()]
        public string Texto4
        {
            get
            {
                return this._Texto4;
            }
            set
            {
                this._Texto4 = value;
            }
        }
    }
}
