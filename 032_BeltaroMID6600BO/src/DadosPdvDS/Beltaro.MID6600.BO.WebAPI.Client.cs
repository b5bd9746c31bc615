/*
 * Declares plain data carriers that move processing requests, Nota records, process descriptions,
 * server log entries and batch-deletion lists between the client and a web API. Every property
 * only reads or writes one private field, and the only extra logic is lazy creation of empty
 * collections. The types nest: DadosProcessar and ProcessoNotas each carry a NotaList,
 * ProcessoNotas and ProcessoGeracaoLog each point at one Processo, and ProcessoGeracaoLog lists
 * LoteDelete entries. Each class is marked for data-contract, XML and [Serializable]
 * serialization, so DataMember names, property names and field names each fix part of some
 * serialized form.
 */
using Beltaro.Tools;

#region Diretivas

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using System.Security.Permissions;
using System.Net.Http;
using System.Net.Http.Formatting;


#endregion

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DadosProcessar")]
	public partial class DadosProcessar 
	{
				
		#region Declarations
		
		/// <summary>
		/// Backing fields used only by the properties below. [Serializable] serialization stores
		/// these fields directly and bypasses the getters, so a collection field that was never
		/// read stays null in that form.
		/// </summary>
		int _IdCadastroEmissor;
		int _Id;
		string _Erro_Autenticacao;
		string _CNPJ;
		bool _Aguardar_Processamento;
		IEnumerable<Nota> _NotaList;
	    #endregion
		
		#region Properties
		
		
		/// <summary>
		/// EmitDefaultValue=true makes the data-contract serializer write the member even at its
		/// default value. An IdCadastroEmissor of 0 still appears in the payload instead of being
		/// omitted. Key marks this property as the identifier for DataAnnotations-aware consumers.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdCadastroEmissor", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), Key()]
		[XmlAttribute()]
		public int IdCadastroEmissor 
		{
		    get { return _IdCadastroEmissor; }
		    set 
			{
				_IdCadastroEmissor = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="Id", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int Id 
		{
		    get { return _Id; }
		    set 
			{
				_Id = value;
		    }
		}
		
		/// <summary>
		/// Plain string slot; null is a valid value and is written out because EmitDefaultValue is
		/// true.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="Erro_Autenticacao", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string Erro_Autenticacao 
		{
		    get { return _Erro_Autenticacao; }
		    set 
			{
				_Erro_Autenticacao = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="CNPJ", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string CNPJ 
		{
		    get { return _CNPJ; }
		    set 
			{
				_CNPJ = value;
		    }
		}
		
		/// <summary>
		/// A newly built object, or a payload that leaves the member out, reads false here.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="Aguardar_Processamento", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public bool Aguardar_Processamento 
		{
		    get { return _Aguardar_Processamento; }
		    set 
			{
				_Aguardar_Processamento = value;
		    }
		}
		
		/// <summary>
		/// Unlike the scalar members, this has no Editable, Display or XmlAttribute markings, so it
		/// is shaped only by its data contract.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="NotaList", EmitDefaultValue=true)]
		public IEnumerable<Nota> NotaList 
		{
		    get 
			{ 
				// Lazy creation on first read means callers can enumerate NotaList without a null
				// check. Two reads on the same object return the same empty List<Nota>. Because
				// the declared type is IEnumerable<Nota>, notes are supplied by assigning a whole
				// collection through the setter.
				if (_NotaList == null)
				{
					_NotaList = new List<Nota>() ;
				}
				return _NotaList; 
			}
		    set 
			{
				// Stores the caller's collection reference as given. Later changes the caller
				// makes to a mutable collection show through here. Assigning null clears the
				// field, and the next read replaces it with a fresh empty list.
				_NotaList = value;
		    }
		}
				
        #endregion
	}

	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="Nota")]
	public partial class Nota 
	{
				
		#region Declarations
		
		/// <summary>
		/// One Nota: a key, its Xml text and the NumeroSerieSat string. It is reused by both
		/// DadosProcessar and ProcessoNotas.
		/// </summary>
		int _IdNota;
		string _Xml;
		string _NumeroSerieSat;
	    #endregion
		
		#region Properties
		
		
		/// <summary>
		/// Key identifier of the Nota, written as an XML attribute and defaulting to 0 when unset.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdNota", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), Key()]
		[XmlAttribute()]
		public int IdNota 
		{
		    get { return _IdNota; }
		    set 
			{
				_IdNota = value;
		    }
		}
		
		/// <summary>
		/// The Xml text is held as a single string, and XmlSerializer writes it as an attribute
		/// value. Any markup inside is escaped rather than nested as child elements. Its Display
		/// name "XML" is the only non-empty Display name in these classes.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="Xml", EmitDefaultValue=true)]
		[Editable(true), Display(Name="XML", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string Xml 
		{
		    get { return _Xml; }
		    set 
			{
				_Xml = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="NumeroSerieSat", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string NumeroSerieSat 
		{
		    get { return _NumeroSerieSat; }
		    set 
			{
				_NumeroSerieSat = value;
		    }
		}
				
        #endregion
	}

	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="Processo")]
	public partial class Processo 
	{
				
		#region Declarations
		
		/// <summary>
		/// Scalar description of a process, plus two child collections. IdProduto is nullable here,
		/// while ProcessoNotas.IdProduto is a plain int that reads 0 when unset.
		/// </summary>
		int _IDProcessoServidor;
		string _DescricaoProcessoServidor;
		int _IDProcesso;
		string _DescricaoProcesso;
		int _IDServidor;
		string _Servidor;
		string _Produto;
		int _IntervaloProcesso;
		bool _IndicaProcessoParado;
		bool _Inativo;
		bool _IndicaProcessoInativo;
		int? _IdProduto;
		/// <summary>
		/// This is the one collection field typed as List&lt;T&gt; rather than
		/// IEnumerable&lt;T&gt;. Callers can Add to ProcessoAgendaList directly once the getter has
		/// created it.
		/// </summary>
		List<ProcessoAgenda> _ProcessoAgendaList;
		IEnumerable<ProcessoEstado> _ProcessoEstadoList;
	    #endregion
		
		#region Properties
		
		
		/// <summary>
		/// IDProcessoServidor is the key of Processo, not IDProcesso or IDServidor, which are
		/// ordinary members.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IDProcessoServidor", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), Key()]
		[XmlAttribute()]
		public int IDProcessoServidor 
		{
		    get { return _IDProcessoServidor; }
		    set 
			{
				_IDProcessoServidor = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="DescricaoProcessoServidor", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string DescricaoProcessoServidor 
		{
		    get { return _DescricaoProcessoServidor; }
		    set 
			{
				_DescricaoProcessoServidor = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="IDProcesso", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int IDProcesso 
		{
		    get { return _IDProcesso; }
		    set 
			{
				_IDProcesso = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="DescricaoProcesso", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string DescricaoProcesso 
		{
		    get { return _DescricaoProcesso; }
		    set 
			{
				_DescricaoProcesso = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="IDServidor", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int IDServidor 
		{
		    get { return _IDServidor; }
		    set 
			{
				_IDServidor = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="Servidor", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string Servidor 
		{
		    get { return _Servidor; }
		    set 
			{
				_Servidor = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="Produto", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string Produto 
		{
		    get { return _Produto; }
		    set 
			{
				_Produto = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="IntervaloProcesso", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int IntervaloProcesso 
		{
		    get { return _IntervaloProcesso; }
		    set 
			{
				_IntervaloProcesso = value;
		    }
		}
		
		/// <summary>
		/// IndicaProcessoParado, Inativo and IndicaProcessoInativo are independent flags. Nothing
		/// here keeps them consistent with one another, and each defaults to false.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IndicaProcessoParado", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public bool IndicaProcessoParado 
		{
		    get { return _IndicaProcessoParado; }
		    set 
			{
				_IndicaProcessoParado = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="Inativo", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public bool Inativo 
		{
		    get { return _Inativo; }
		    set 
			{
				_Inativo = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="IndicaProcessoInativo", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public bool IndicaProcessoInativo 
		{
		    get { return _IndicaProcessoInativo; }
		    set 
			{
				_IndicaProcessoInativo = value;
		    }
		}
		
		/// <summary>
		/// Null means no value. Because EmitDefaultValue is true, the data-contract serializer
		/// still writes the member when it is null.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdProduto", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int? IdProduto 
		{
		    get { return _IdProduto; }
		    set 
			{
				_IdProduto = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="ProcessoAgendaList", EmitDefaultValue=true)]
		public List<ProcessoAgenda> ProcessoAgendaList 
		{
		    get 
			{ 
				// The first read on an object whose field is null allocates and keeps an empty
				// List<ProcessoAgenda>. Items added through that reference stay on the object.
				if (_ProcessoAgendaList == null)
				{
					_ProcessoAgendaList = new List<ProcessoAgenda>() ;
				}
				return _ProcessoAgendaList; 
			}
		    set 
			{
				_ProcessoAgendaList = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="ProcessoEstadoList", EmitDefaultValue=true)]
		public IEnumerable<ProcessoEstado> ProcessoEstadoList 
		{
		    get 
			{ 
				// Same lazy pattern, but the declared type is IEnumerable<ProcessoEstado>. States
				// are therefore replaced by assigning a collection, not added one by one.
				if (_ProcessoEstadoList == null)
				{
					_ProcessoEstadoList = new List<ProcessoEstado>() ;
				}
				return _ProcessoEstadoList; 
			}
		    set 
			{
				_ProcessoEstadoList = value;
		    }
		}
				
        #endregion
	}

	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ProcessoNotas")]
	public partial class ProcessoNotas 
	{
				
		#region Declarations
		
		/// <summary>
		/// Groups notes for one Processo under a CNPJ. IdCadastroEmissor is nullable here but a
		/// plain int in DadosProcessar, so a missing value reads null here and 0 there.
		/// </summary>
		int _Id;
		int? _IdCadastroEmissor;
		int _IdProduto;
		string _CNPJ;
		Processo _Processo;
		IEnumerable<Nota> _NotaList;
	    #endregion
		
		#region Properties
		
		
		[System.Runtime.Serialization.DataMember(Name="Id", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), Key()]
		[XmlAttribute()]
		public int Id 
		{
		    get { return _Id; }
		    set 
			{
				_Id = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="IdCadastroEmissor", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int? IdCadastroEmissor 
		{
		    get { return _IdCadastroEmissor; }
		    set 
			{
				_IdCadastroEmissor = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="IdProduto", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int IdProduto 
		{
		    get { return _IdProduto; }
		    set 
			{
				_IdProduto = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="CNPJ", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public string CNPJ 
		{
		    get { return _CNPJ; }
		    set 
			{
				_CNPJ = value;
		    }
		}
		
		/// <summary>
		/// Processo is not created lazily and stays null until assigned. With IsReference=false,
		/// one Processo shared by several objects is written in full once per reference. On
		/// reading, it comes back as separate copies.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="Processo", EmitDefaultValue=true)]
		public Processo Processo 
		{
		    get { return _Processo; }
		    set 
			{
				_Processo = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="NotaList", EmitDefaultValue=true)]
		public IEnumerable<Nota> NotaList 
		{
		    // Lazy empty List<Nota>, as in DadosProcessar, so an object with no notes serializes
		    // an empty collection rather than null once this getter has run.
		    get 
			{ 
				if (_NotaList == null)
				{
					_NotaList = new List<Nota>() ;
				}
				return _NotaList; 
			}
		    set 
			{
				_NotaList = value;
		    }
		}
				
        #endregion
	}

	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LogProcessoServidor")]
	public partial class LogProcessoServidor 
	{
				
		#region Declarations
		
		/// <summary>
		/// One log entry tied to a process-server key. It can optionally point at a Nota through
		/// IdNota.
		/// </summary>
		int _IdProcessoServidor;
		string _LogTitulo;
		string _LogDetalhe;
		int? _IdNota;
		byte _LxTipoProcessoServidorLog;
	    #endregion
		
		#region Properties
		
		
		/// <summary>
		/// The Key attribute here sits alongside XmlAttribute rather than with Editable and
		/// Display. The effect is the same: IdProcessoServidor is the identifier.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdProcessoServidor", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttribute(), Key()]
		public int IdProcessoServidor 
		{
		    get { return _IdProcessoServidor; }
		    set 
			{
				_IdProcessoServidor = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="LogTitulo", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttribute()]
		public string LogTitulo 
		{
		    get { return _LogTitulo; }
		    set 
			{
				_LogTitulo = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="LogDetalhe", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttribute()]
		public string LogDetalhe 
		{
		    get { return _LogDetalhe; }
		    set 
			{
				_LogDetalhe = value;
		    }
		}
		
		/// <summary>
		/// This uses XmlElement(IsNullable = true) instead of XmlAttribute. XmlSerializer writes it
		/// as a child element, and a null value becomes an element marked xsi:nil="true", so a log
		/// entry with no Nota keeps an explicit empty marker.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdNota", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlElement(IsNullable = true)]
		public int? IdNota 
		{
		    get { return _IdNota; }
		    set 
			{
				_IdNota = value;
		    }
		}
		
		/// <summary>
		/// Held as a byte, so values range from 0 to 255 and default to 0 when unset.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="LxTipoProcessoServidorLog", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		[XmlAttribute()]
		public byte LxTipoProcessoServidorLog 
		{
		    get { return _LxTipoProcessoServidorLog; }
		    set 
			{
				_LxTipoProcessoServidorLog = value;
		    }
		}
				
        #endregion
	}

	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="ProcessoGeracaoLog")]
	public partial class ProcessoGeracaoLog 
	{
				
		#region Declarations
		
		/// <summary>
		/// Ties one Processo to a set of LoteDelete entries under its own Id key.
		/// </summary>
		int _Id;
		Processo _Processo;
		IEnumerable<LoteDelete> _LoteDeleteList;
	    #endregion
		
		#region Properties
		
		
		[System.Runtime.Serialization.DataMember(Name="Id", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), Key()]
		[XmlAttribute()]
		public int Id 
		{
		    get { return _Id; }
		    set 
			{
				_Id = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="Processo", EmitDefaultValue=true)]
		public Processo Processo 
		{
		    // Not created lazily: Processo reads null until assigned, unlike LoteDeleteList below.
		    get { return _Processo; }
		    set 
			{
				_Processo = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="LoteDeleteList", EmitDefaultValue=true)]
		public IEnumerable<LoteDelete> LoteDeleteList 
		{
		    get 
			{ 
				// Lazy empty List<LoteDelete> on first read, kept on the object so repeated reads
				// return the same instance. Replacing the set means assigning a new collection
				// through the setter.
				if (_LoteDeleteList == null)
				{
					_LoteDeleteList = new List<LoteDelete>() ;
				}
				return _LoteDeleteList; 
			}
		    set 
			{
				_LoteDeleteList = value;
		    }
		}
				
        #endregion
	}

	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LoteDelete")]
	public partial class LoteDelete 
	{
				
		#region Declarations
		
		/// <summary>
		/// Four related ids for one deletion entry. IdNotaLoteMovEmail is the only optional one,
		/// and the others read 0 when unset.
		/// </summary>
		int _IdNotaLote;
		int _IdNotaLoteMov;
		int? _IdNotaLoteMovEmail;
		int _IdNota;
	    #endregion
		
		#region Properties
		
		
		/// <summary>
		/// IdNotaLote is the key, so several LoteDelete entries sharing the same IdNota are still
		/// distinct by this value.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdNotaLote", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null), Key()]
		[XmlAttribute()]
		public int IdNotaLote 
		{
		    get { return _IdNotaLote; }
		    set 
			{
				_IdNotaLote = value;
		    }
		}
		
		[System.Runtime.Serialization.DataMember(Name="IdNotaLoteMov", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int IdNotaLoteMov 
		{
		    get { return _IdNotaLoteMov; }
		    set 
			{
				_IdNotaLoteMov = value;
		    }
		}
		
		/// <summary>
		/// Like LogProcessoServidor.IdNota, this nullable id is an XML element with IsNullable =
		/// true. A null value is written as an xsi:nil element instead of being dropped.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdNotaLoteMovEmail", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlElement(IsNullable = true)]
		public int? IdNotaLoteMovEmail 
		{
		    get { return _IdNotaLoteMovEmail; }
		    set 
			{
				_IdNotaLoteMovEmail = value;
		    }
		}
		
		/// <summary>
		/// IdNota here is a required int, unlike the nullable IdNota of LogProcessoServidor. An
		/// entry always carries a number, 0 if never set.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="IdNota", EmitDefaultValue=true)]
		[Editable(true), Display(Name="", Description="", Order=0, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[XmlAttribute()]
		public int IdNota 
		{
		    get { return _IdNota; }
		    set 
			{
				_IdNota = value;
		    }
		}
				
        #endregion
	}
}
