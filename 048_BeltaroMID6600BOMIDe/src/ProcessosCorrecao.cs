/*
 * Builds three lists of rejection codes per instance, one each for authorisation, event and
 * inutilização duplicate lookups. Each list comes from a configured string in Util plus fixed
 * codes, with repeats removed. Every constructor except the one taking only a search-service id
 * list stores the thread name, log file name and any id lists given, then calls Carrega_Codigos.
 * Callers read the results through the three read-only properties.
 */
#region <<Using's>>
using System;
using System.Collections.Generic;
using System.Threading;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using System.Linq;
using System.Collections.Concurrent;
#endregion

namespace Beltaro.MID6600.BO.MIDe
{
	public partial class ProcessosCorrecao
	{
		#region <<Private>>
		private static string[] lstRejeicoes;
		private string sThread = "";
		private string sNome_Arquivo_Log = "";
		/// <summary>
		/// Each id list starts with a single 0 entry. The constructors that receive lists replace
		/// it with the caller's list.
		/// </summary>
		private List<int> lstIdDetalhe = new List<int>() { 0 };
		private List<int> lstIdDetalhe_Autorizacao = new List<int>() { 0 };
		private List<int> lstIdDetalhe_Inutilizacao = new List<int>() { 0 };
		private List<string> _lstCodigos_Duplicidade = new List<string>();
		private List<string> _lstCodigos_Duplicidade_Evento = new List<string>();
		private List<string> _lstCodigos_Duplicidade_Inutilizacao = new List<string>();
		private UtilTransfomadores utiltransfomadores = new UtilTransfomadores();
		private Util util = new Util();
		private Transforma_Lotes_Log transforma_lotes_log = new Transforma_Lotes_Log();
		private List<int> lstLimpezaIdServicoPesquisa = new List<int>();
		#endregion

		/// <summary>
		/// <para> Propriedade pública para retorno dos códigos que serão utilizados na busca da duplicidade</para>
		/// </summary>
		public List<string> lstCodigos_Duplicidade
		{
			// Returns the instance's own list, not a copy, so any change a caller makes is seen by
			// later readers of this property.
			get { return _lstCodigos_Duplicidade; }
		}
		public List<string> lstCodigos_Duplicidade_Evento
		{
			get { return _lstCodigos_Duplicidade_Evento; }
		}
		public List<string> lstCodigos_Duplicidade_Inutilizacao
		{
			get { return _lstCodigos_Duplicidade_Inutilizacao; }
		}

		public String sDiretorio_Thread = "";
		public bool bAmbienteHomologacao_Correcao_Limpeza = false;

		/// <summary>
		/// <para> Construtor padrão </para>
		/// </summary>
		public ProcessosCorrecao()
		{
			// Recreated here so that Carrega_Codigos always appends to empty lists for this
			// instance.
			_lstCodigos_Duplicidade = new List<string>();
			_lstCodigos_Duplicidade_Evento = new List<string>();
			_lstCodigos_Duplicidade_Inutilizacao = new List<string>();

			Carrega_Codigos();
		}

		/// <summary>
		/// <para> Contrutor utilizado na correção em thread</para>
		/// </summary>
		/// <param name="sThread">Número da thread informada no app.config</param>
		/// <param name="sNome_Arquivo_Log">Nome do arquivo de log que deve ser gravado nessa correção</param>
		public ProcessosCorrecao(String sThread, String sNome_Arquivo_Log)
		{
			this.sThread = sThread;
			this.sNome_Arquivo_Log = sNome_Arquivo_Log;

			_lstCodigos_Duplicidade = new List<string>();
			_lstCodigos_Duplicidade_Evento = new List<string>();
			_lstCodigos_Duplicidade_Inutilizacao = new List<string>();

			Carrega_Codigos();
		}

		public ProcessosCorrecao(String sThread, String sNome_Arquivo_Log, List<int> lstIdDetalhe_Inutilizacao)
		{
			this.sThread = sThread;
			this.sNome_Arquivo_Log = sNome_Arquivo_Log;
			// Keeps a reference to the caller's list, so later changes the caller makes to it are
			// visible here.
			this.lstIdDetalhe_Inutilizacao = lstIdDetalhe_Inutilizacao;

			_lstCodigos_Duplicidade = new List<string>();
			_lstCodigos_Duplicidade_Evento = new List<string>();
			_lstCodigos_Duplicidade_Inutilizacao = new List<string>();

			Carrega_Codigos();
		}

		public ProcessosCorrecao(String sThread, String sNome_Arquivo_Log, List<int> lstIdDetalhe, List<int> lstIdDetalhe_Autorizacao)
		{
			this.sThread = sThread;
			this.sNome_Arquivo_Log = sNome_Arquivo_Log;
			this.lstIdDetalhe = lstIdDetalhe;
			this.lstIdDetalhe_Autorizacao = lstIdDetalhe_Autorizacao;

			_lstCodigos_Duplicidade = new List<string>();
			_lstCodigos_Duplicidade_Evento = new List<string>();
			_lstCodigos_Duplicidade_Inutilizacao = new List<string>();

			Carrega_Codigos();
		}

		/// <summary>
		/// <para> Construtor utilizado na correção em Thread </para>
		/// </summary>
		public ProcessosCorrecao(List<int> _lstLimpezaIdServicoPesquisa)
		{
			// Only this constructor skips Carrega_Codigos. Its three code lists stay empty, and
			// the thread and log file names stay "".
			lstLimpezaIdServicoPesquisa = _lstLimpezaIdServicoPesquisa;
		}

		/// <summary>
		/// <para>Método privado para carregar informações a serem utilizadas em todas as buscas </para>
		/// <para>dentro da correção</para>
		/// </summary>
		private void Carrega_Codigos()
		{
			// Comma, semicolon and '#' are all treated as separators. RemoveEmptyEntries drops the
			// empty tokens left by doubled or trailing separators.
			char[] substrings = new char[] { ',', ';', '#' };

			foreach (string sItem in util.Codigos_Duplicidade_Autorizacao(true).Split(substrings, StringSplitOptions.RemoveEmptyEntries))
			{
				// Every "E" is removed from each token, not just a leading one. For example,
				// "E204;539,,E218" splits into "E204", "539" and "E218", which are stored as
				// "204", "539" and "218".
				_lstCodigos_Duplicidade.Add(sItem.Replace("E", ""));
			}

			foreach (string sItem in util.Codigos_Duplicidade_Evento(true).Split(substrings, StringSplitOptions.RemoveEmptyEntries))
			{
				_lstCodigos_Duplicidade_Evento.Add(sItem.Replace("E", ""));
			}

			#region <<Inutilizacao>>
			foreach (string sItem in util.Codigos_Duplicidade_Inutilizacao(true).Split(substrings, StringSplitOptions.RemoveEmptyEntries))
			{

				_lstCodigos_Duplicidade_Inutilizacao.Add(sItem.Replace("E", ""));
			}
			#endregion

			// These fixed codes are added whatever the configured string contains, so they are
			// present even when the setting is empty.
			_lstCodigos_Duplicidade.Add("204");
			_lstCodigos_Duplicidade.Add("216");
			_lstCodigos_Duplicidade.Add("218");
			_lstCodigos_Duplicidade.Add("241");
			_lstCodigos_Duplicidade.Add("539");
			_lstCodigos_Duplicidade.Add("562");
			_lstCodigos_Duplicidade.Add("613");

			// The event list gets its own fixed set. "218" appears here and in the authorisation
			// list.
			_lstCodigos_Duplicidade_Evento.Add("218");
			_lstCodigos_Duplicidade_Evento.Add("573");
			_lstCodigos_Duplicidade_Evento.Add("580");

			// "241" is also in the authorisation list. Each list is deduplicated separately, so a
			// shared code stays in both.
			_lstCodigos_Duplicidade_Inutilizacao.Add("206");
			_lstCodigos_Duplicidade_Inutilizacao.Add("241");
			_lstCodigos_Duplicidade_Inutilizacao.Add("256");
			_lstCodigos_Duplicidade_Inutilizacao.Add("563");

			// Distinct keeps the first occurrence of each code in its original order, so a
			// configured "204" followed by the fixed "204" ends up as one entry. Each field is
			// replaced by a new list, so only references taken after this point reflect the
			// deduplicated contents.
			_lstCodigos_Duplicidade = _lstCodigos_Duplicidade.Distinct().ToList();
			_lstCodigos_Duplicidade_Evento = _lstCodigos_Duplicidade_Evento.Distinct().ToList();
			_lstCodigos_Duplicidade_Inutilizacao = _lstCodigos_Duplicidade_Inutilizacao.Distinct().ToList();

		}
	}
}
