using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes {
	/// <summary>
	/// Each instance owns one domain service for all its reads and writes, and it is released in
	/// Dispose. Most methods set IsSecure on that shared service before querying, so the last
	/// call's flag applies to later calls that don't set it.
	/// </summary>
	public class TcsParametrosRules : Contracts.ITcsParametrosRules, IDisposable {
		#region property, variable and constructor

		private TcsParametrosDS.TcsParametrosDSDomainService service;
		public TcsParametrosRules() {
			service = new TcsParametrosDS.TcsParametrosDSDomainService();
		}

		#endregion

		/// <summary>
		/// Recupera o limite de registros para download de XML.
		/// </summary>
		/// <returns></returns>
		public int Limite_Registros_Download_XML(string sCNPJ) {
			// Lookup order: the per-CNPJ parameter first, then the global DOWNLOAD_XML, then this
			// default. A value that is zero, negative or not an integer falls through to the next
			// level. For example, DOWNLOAD_XML_CNPJ_x = "0" with DOWNLOAD_XML = "500" returns 500.
			int iLimitePadrao = 1000;
			List<string> listaValorParametro;
			int iLimiteParametroCNPJ;
			int iLimite;


			service.IsSecure = true;

			//valor padrão
			try {
				//Nomenclatura: DOWNLOAD_XML_CNPJ_99999999999999 

				listaValorParametro = (from par in service.GetTcsParametro()
									   join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
									   where par.TituloParametro == "DOWNLOAD_XML_CNPJ_" + sCNPJ
									   select val.ValorParametro).ToList();

				if (listaValorParametro != null && listaValorParametro.Count > 0) {
					try {
						// Only the first joined value is used when a title has several values.
						iLimiteParametroCNPJ = int.Parse(listaValorParametro[0]);

						if (iLimiteParametroCNPJ > 0) {
							return iLimiteParametroCNPJ;
						}
					} catch { }
				}

				// nomenclatura DOWNLOAD_XML

				listaValorParametro = (from par in service.GetTcsParametro()
									   join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
									   where par.TituloParametro == "DOWNLOAD_XML"
									   select val.ValorParametro).ToList();

				if (listaValorParametro != null && listaValorParametro.Count > 0) {
					try {

						iLimite = int.Parse(listaValorParametro[0]);

						if (iLimite > 0) {
							return iLimite;
						}
					} catch { }
				}

			} catch {
				//mantem o padrão 1000
			}

			return iLimitePadrao;
		}

		/// <summary>
		/// Recupera o parâmetro informando se este ambiente pode ou não gerar XML modo de contingência EPEC. 
		/// </summary>
		/// <param name="sCNPJ"></param>
		/// <returns></returns>
		public bool Permite_EPEC(string sCNPJ) {
			List<string> lstValor_Param;

			service.IsSecure = true;

			try {
				lstValor_Param = (from par in service.GetTcsParametro()
								  join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
								  where par.TituloParametro == "PERMITE_EPEC_" + sCNPJ.ToUpper()
								  select val.ValorParametro).ToList();

				// bool.Parse ignores case but throws on "1" or any other text. That exception, and
				// a null CNPJ failing at ToUpper, both end in the catch and give false.
				return bool.Parse(lstValor_Param == null ? "false" : lstValor_Param.Count == 0 ? "false" : lstValor_Param[0]);
			} catch {

				return false;
			}
		}

		/// <summary>
		/// Recupera o parâmetro informando se este ambiente pode estar apontando para o SEFAZ na situação de contingência como comunicação com problema. 
		/// </summary>
		/// <returns></returns>
		public bool Ambiente_Homologacao(bool secure = true) {

			service.IsSecure = secure;

			List<string> lstValor_Param;

			try {
				lstValor_Param = (from par in service.GetTcsParametro()
								  join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
								  where par.TituloParametro == "AMBIENTE_HOMOLOGACAO"
								  select val.ValorParametro).ToList();

				// A missing parameter or a value that does not parse means "not homologation"
				// (false).
				return bool.Parse(lstValor_Param == null ? "false" : lstValor_Param.Count == 0 ? "false" : lstValor_Param[0]);
			} catch {

				return false;
			}

		}

		/// <summary>
		/// Recupera a última nota utilizada
		/// </summary>
		/// <param name="sCodigo"></param>
		/// <param name="secure"></param>
		/// <returns></returns>
		public Parametro_Valor Ultima_Nota_Utilizada(string sCodigo, bool secure = true) {
			List<Parametro_Valor> liParametro_Valor;
			service.IsSecure = secure;

			try {
				liParametro_Valor = (from par in service.GetTcsParametro()
									 join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
									 where par.TituloParametro == "ULTIMA_NOTA_UTILIZADA_" + sCodigo
									 select new Parametro_Valor {
										 IdParametroValor = val.IdParametroValor,
										 ValorParametro = val.ValorParametro
									 }).ToList();

				// Returns null when the parameter is missing or the query fails, so callers must
				// check for null before using the result.
				if (liParametro_Valor == null || liParametro_Valor.Count() == 0) {
					return null;
				}

				return (liParametro_Valor[0]);
			} catch (Exception) {
				return null;
			}

		}

		/// <summary>
		/// Recupera o valor do parâmetro informado
		/// </summary>
		/// <param name="sTitulo"></param>
		/// <param name="secure"></param>
		/// <returns></returns>
		public Parametro_Valor Parametro(string sTitulo, bool secure = true) {
			List<Parametro_Valor> liParametro_Valor;

			service.IsSecure = secure;

			// Padding to 60 and cutting keeps at most the first 60 characters, then Trim removes
			// the padding and any outer spaces. "ABC" stays "ABC", and a 70-character title is cut
			// to its first 60. Cria_Parametro stores titles cut the same way, so lookups match
			// them.
			sTitulo = sTitulo.PadLeft(60, ' ').Substring(0, 60).Trim();

			try {
				liParametro_Valor = (from par in service.GetTcsParametro()
									 join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
									 where par.TituloParametro == sTitulo
									 select new Parametro_Valor {
										 IdParametroValor = val.IdParametroValor,
										 ValorParametro = val.ValorParametro
									 }).ToList();

				if (liParametro_Valor == null || liParametro_Valor.Count() == 0) {
					return null;
				}

				return (liParametro_Valor[0]);
			} catch (Exception) {
				return null;
			}

		}

		/// <summary>
		/// Recupera os parâmetros dos usuários para a rotina de redefinição da senha em lote
		/// </summary>
		/// <param name="sTitulo"></param>
		/// <returns></returns>
		public IEnumerable<Parametro_Valor> GetUsuariosRedefinirSenhaPadrao(string sTitulo) {

			try {
				using (Beltaro.MID6601.EDM.ExtendedMID6601 contx = new Beltaro.MID6601.EDM.ExtendedMID6601()) {

					// The title is matched with Contains, not equality, so every parameter whose
					// title includes sTitulo is returned. A parameter with no value rows yields 0
					// and null for its fields.
					var query = from o in contx.TCS_PARAMETRO.Include("TCS_PARAMETRO_VALOR")
								where o.TITULO_PARAMETRO.Contains(sTitulo)
								select new Parametro_Valor {
									IdParametroValor = (from v in o.TCS_PARAMETRO_VALOR
														select v.ID_PARAMETRO_VALOR).FirstOrDefault()
								,
									ValorParametro = (from v in o.TCS_PARAMETRO_VALOR
													  select v.VALOR_PARAMETRO).FirstOrDefault()
								};

					return query.ToList();
				}

			} catch (System.Exception) {
				// When the query fails, this returns an empty list, never null.
				return new List<Parametro_Valor>();
			}
		}

		/// <summary>
		/// Recupera a lista de emails do(s) usuário(s) Beltaro
		/// </summary>
		/// <param name="secure"></param>
		/// <returns></returns>
		public List<string> GetParametrosUsuarioBeltaro(bool secure = true) {

			service.IsSecure = secure;
			List<string> listaEmails = new List<string>();
			List<Parametro_Valor> parametros;

			try {
				var parametrosUsuarioBeltaro = from par in service.GetTcsParametro()
											join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
											where par.TituloParametro.Substring(0, 12).ToUpper().Equals("USUARIO_BELTARO")
											select new Parametro_Valor {
												IdParametroValor = val.IdParametroValor,
												ValorParametro = val.ValorParametro
											};

				parametros = parametrosUsuarioBeltaro.ToList();
				if (parametros == null)
					return new List<string>();
				foreach (Parametro_Valor email in parametros) {
					// Emails are lower-cased so callers can compare them without regard to case. A
					// null value throws here and the whole list comes back empty.
					listaEmails.Add(email.ValorParametro.ToLower());
				}
				return listaEmails;
			} catch (System.Exception) {
				return new List<string>();
			}
		}

		/// <summary>
		/// Retorna os perfis dos usuários da Beltaro que devem ser copiados.
		/// </summary>
		/// <param name="secure"></param>
		/// <returns></returns>
		public List<int> GetParametrosPerfis(bool secure = true) {

			service.IsSecure = secure;
			List<int> listaIdPerfis = new List<int>();
			int perfil = 0;
			List<Parametro_Valor> parametros;

			try {
				IQueryable<Parametro_Valor> perfisUsuariosBeltaro = from par in service.GetTcsParametro()
																 join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
																 where par.TituloParametro.Substring(0, 11).ToUpper().Equals("PERFIL_BELTARO")
																 select new Parametro_Valor {
																	 IdParametroValor = val.IdParametroValor,
																	 ValorParametro = val.ValorParametro
																 };

				parametros = perfisUsuariosBeltaro.ToList();
				if (parametros == null)
					return new List<int>();
				foreach (Parametro_Valor id in parametros) {
					perfil = 0;
					// A value that does not parse adds 0 instead of being skipped, so the list
					// keeps one entry per matching row.
					int.TryParse(id.ValorParametro, out perfil);
					listaIdPerfis.Add(perfil);
				}
				return listaIdPerfis;
			} catch (System.Exception) {
				return new List<int>();
			}

		}

		/// <summary>
		/// Recupera os parâmetros para conversão de/para.
		/// </summary>
		/// <param name="secure"></param>
		/// <returns></returns>
		public List<string> GetParametros_de_para(bool secure = true) {

			service.IsSecure = secure;
			List<string> listaValores = new List<string>();
			List<Parametro_Valor> parametros;

			try {
				IQueryable<Parametro_Valor> deParaParam = from par in service.GetTcsParametro()
														  join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
														  where par.TituloParametro.Substring(0, 17).ToUpper().Equals("CONVERSAO_DE_PARA")
														  select new Parametro_Valor {
															  IdParametroValor = val.IdParametroValor,
															  ValorParametro = val.ValorParametro
														  };

				parametros = deParaParam.ToList();
				if (parametros == null)
					return new List<string>();
				foreach (Parametro_Valor deParaParametro in parametros) {
					listaValores.Add(deParaParametro.ValorParametro);
				}
				return listaValores;
			} catch (System.Exception) {
				return new List<string>();
			}
		}

		/// <summary>
		/// Recupera o(s) parâmetro(s) iniciados pela descrição informada.
		/// </summary>
		/// <param name="sDescricao"></param>
		/// <param name="secure"></param>
		/// <returns></returns>
		public List<string> GetParametros(string sDescricao, bool secure = true) {

			service.IsSecure = secure;

			// This runs outside the try, so a null sDescricao throws to the caller. The comparison
			// upper-cases the stored title but not sDescricao, so callers should pass sDescricao
			// in upper case.
			int iTamanho = sDescricao.Length;

			List<string> lstParametros;
			try {
				lstParametros = (from par in service.GetTcsParametro()
								 join val in service.GetTcsParametroValor() on par.IdParametro equals val.IdParametro
								 where par.TituloParametro.Substring(0, iTamanho).ToUpper().Equals(sDescricao)
								 select val.ValorParametro).ToList();

				return lstParametros;
			} catch (System.Exception) {
				// Unlike the other list readers, this returns null on failure.
				return null;
			}
		}

		/// <summary>
		/// Cria um novo parâmetro no sistema
		/// </summary>
		/// <param name="sTitulo"></param>
		/// <param name="sDescricao"></param>
		/// <param name="sValor"></param>
		/// <param name="iIdParametroValor"></param>
		/// <returns></returns>
		public string Cria_Parametro(string sTitulo, string sDescricao, string sValor, ref int iIdParametroValor, bool secure = true) {
			service.IsSecure = secure;
			string sErro = "";

			try {
				// Id Grupo de Parâmetro
				short iIdGrupoParametro = (from grupo in service.GetTcsParametroGrupo()
										   select grupo.IdGrupoParametro).FirstOrDefault();

				// Without a parameter group no parameter can be created. This returns an empty
				// string, the same result as success, and iIdParametroValor is left unchanged.
				if (iIdGrupoParametro == 0)
					return "";

				//Cria Parâmetro
				TcsParametrosDS.TcsParametro novoParametro = new TcsParametrosDS.TcsParametro {
					IdGrupoParametroFk = iIdGrupoParametro,
					TituloParametro = sTitulo.PadLeft(60, ' ').Substring(0, 60).Trim(),
					DescParametro = sDescricao.PadLeft(60, ' ').Substring(0, 60).Trim(),
					LxDatatypeParametro = 2, //2 STRING
					LxTipoValidacaoParametro = 8 //8 CARA_SEQUENCIAL
				};

				// The parameter is saved first so that RefreshKeys can provide the generated
				// IdParametro that the value row needs.
				service.InsertTcsParametro(novoParametro);
				service.SaveCustomChanges();
				novoParametro.RefreshKeys();

				//Valor Parâmetro

				TcsParametrosDS.TcsParametroValor novoParametroValor = new TcsParametrosDS.TcsParametroValor {
					IdParametro = novoParametro.IdParametro,
					ValorParametro = sValor
				};
				// The value row is saved before RefreshKeys. Its IdParametroValor, read after
				// RefreshKeys, is handed back through the ref argument.
				service.InsertTcsParametroValor(novoParametroValor);
				service.SaveCustomChanges();
				novoParametroValor.RefreshKeys();
				iIdParametroValor = novoParametroValor.IdParametroValor;
			} catch (System.Exception ex) {
				// The error text is returned, not thrown, and the pending save below is still
				// attempted.
				sErro = ex.ToString();
			}

			try {
				service.SaveCustomChanges();
			} catch (System.Exception) {
				//o problema agora é porque já existe este parâmetro, mas como 
				//só interessa o ID do valor, o que está ok por enquanto.
			}

			return sErro;
		}

		/// <summary>
		/// Atualiza o valor do parâmetro informado.
		/// </summary>
		/// <param name="iIdParametroValor"></param>
		/// <param name="sValor"></param>
		/// <param name="secure"></param>
		/// <returns></returns>
		public string Atualiza_Parametro(int iIdParametroValor, string sValor, bool secure = true) {

			service.IsSecure = secure;
			string sErro = "";

			try {
				// The key-only object stands for the original row, so the update is matched by
				// IdParametroValor alone.
				TcsParametrosDS.TcsParametroValor tcsPV_Key = new TcsParametrosDS.TcsParametroValor {
					IdParametroValor = iIdParametroValor
				};
				TcsParametrosDS.TcsParametroValor tcsPV = new TcsParametrosDS.TcsParametroValor {

					IdParametroValor = iIdParametroValor,
					ValorParametro = sValor

				};

				service.AddCustomChanges(tcsPV, tcsPV_Key, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);

			} catch (System.Exception ex) {
				sErro = ex.ToString();
			}

			try {
				// A failure to save is ignored, so an empty return does not prove the value was
				// stored.
				service.SaveCustomChanges();
			} catch {

			}

			return sErro;
		}

		/// <summary>
		/// Exclui o parâmetro através do título.
		/// </summary>
		/// <param name="sTitulo"></param>
		/// <param name="isSecure"></param>
		public void Exclui_Parametro(string sTitulo, bool isSecure = true) {
			service.IsSecure = isSecure;
			// Only the first parameter with exactly this title is deleted. Errors from the query,
			// delete or save reach the caller.
			TcsParametrosDS.TcsParametro tcsParametro = service.GetTcsParametro().Where(w => w.TituloParametro == sTitulo).FirstOrDefault();

			if (tcsParametro != null) {

				service.DeleteTcsParametro(tcsParametro);
				service.SaveCustomChanges();

			}

		}

		/// <summary>
		/// Busca o parâmetro CRIA_NOVO_LOTE_FALHA_CONTINGENCIA
		/// </summary>
		public bool CriaNovoLoteNaFalhaEmContingencia(tituloParametro tabela, bool secure = true) {

			service.IsSecure = secure;
			bool isValor = false;
			// MidNotaLote reads the lot parameter. Any other value reads the MOV variant.
			string tituloParam = tabela.Equals(tituloParametro.MidNotaLote) ?
				 "CRIA_NOVO_LOTE_FALHA_CONTINGENCIA" : "CRIA_NOVO_LOTE_MOV_FALHA_CONTINGENCIA";

			try {
				string valor;

				valor = (from t in service.GetTcsParametro()
						 join v in service.GetTcsParametroValor() on t.IdParametro equals v.IdParametro
						 where t.TituloParametro.Equals(tituloParam)
						 select v.ValorParametro).FirstOrDefault();

				if (valor != null) {
					// "true" in any case or "1" counts as enabled. A missing parameter, any other
					// value or a failure gives false.
					if (valor.ToLower().Equals("true") || valor.ToLower().Equals("1")) {
						isValor = true;
					} else
						isValor = false;
				}

				return isValor;
			} catch {
				return isValor;
			}
		}

		/// <summary>
		/// Verifica se é para ignorar a validação da raiz do CNPJ nos cadastros da CFOP e do RelacaoCFOPCST
		/// </summary>
		/// <returns></returns>
		public bool IgnorarValidacaoRaizCnpjNosCadastros() {
			using (Beltaro.MID6601.EDM.ExtendedMID6601 contx = new Beltaro.MID6601.EDM.ExtendedMID6601()) {

				bool isValor = false;
				string tituloParam = "IGNORAR_VALIDACAO_RAIZ_CNPJ_NOS_CADASTROS";

				try {
					string valor;

					valor = (from t in contx.TCS_PARAMETRO.AsNoTracking()
							 join v in contx.TCS_PARAMETRO_VALOR on t.ID_PARAMETRO equals v.ID_PARAMETRO
							 where t.TITULO_PARAMETRO.ToLower().Equals(tituloParam)
							 select v.VALOR_PARAMETRO).FirstOrDefault();

					// "TRUE" in any case or "1" enables the flag. An empty or missing value keeps
					// false.
					if (!string.IsNullOrEmpty(valor)) {
						if (valor.ToUpper().Equals("TRUE") || valor.Equals("1")) {

							isValor = true;

						} else {
							isValor = false;
						}
					}

					return isValor;
				} catch {
					return isValor;
				}
			}
		}

		/// <summary>
		/// Verifica nos parâmetros do sistema se o mesmo deve gravar os XMLs no banco de S3 da amazon ou no banco de dados local.
		/// </summary>
		/// <returns>Retorna True caso deva utilizar o S3, False caso contrário.</returns>
		public bool UsaS3Repository() {
			TcsParametrosRules parametroService = new TcsParametrosRules();
			// Read with the default secure flag. The flag is true only when the value parses with
			// bool.TryParse ("true" in any case), so "1" counts as false.
			TcsParametrosRules.Parametro_Valor parametro = parametroService.Parametro("USA_S3_REPOSITORY");

			bool isValido = false;

			if (parametro != null) {
				bool.TryParse(parametro.ValorParametro, out isValido);
			}

			return isValido;
		}

		/// <summary>
		/// Método deve ser utilizado para recuperar valores de parametros com base em uma lista que deve conter os nomes de cada um dos parametros
		/// a serem recuperados.
		/// </summary>
		/// <param name="lstTitulos">List<string></param>
		/// <returns>Retorna um List<Dados_Parametro> com os dados do parametro e respectivos valores.</returns>
		public List<Dados_Parametro> Lista_Parametros(List<string> lstTitulos) {
			string strSql = "";

			using (Beltaro.MID6601.EDM.ExtendedMID6601 contx = new Beltaro.MID6601.EDM.ExtendedMID6601()) {

				try {
					string strParametros = "";
					int iIndice = 0;

					foreach (string s in lstTitulos) {
						if (strParametros != "") {
							strParametros += ",";
						}

						strParametros += "{" + iIndice + "}";
						iIndice++;
					}

					// Each title becomes a numbered placeholder ({0},{1},...), so the titles
					// travel as store-query parameters rather than as SQL text. Three titles give
					// "IN({0},{1},{2})".
					strSql = " SELECT TITULO_PARAMETRO, VALOR_PARAMETRO FROM LX_TCS.TCS_PARAMETRO par INNER JOIN LX_TCS.TCS_PARAMETRO_VALOR valor ON par.ID_PARAMETRO=valor.ID_PARAMETRO WHERE TITULO_PARAMETRO IN(" + strParametros + ")";

					// The parameter array must stay in the same order as the placeholders. An
					// empty list yields "IN()", and that query fails and falls into the LINQ
					// branch below.
					List<Dados_Parametro> lstParametros = contx.ExecuteStoreQuery<Dados_Parametro>(strSql, lstTitulos.Cast<object>().ToArray()).ToList();
					return lstParametros;
				} catch {

					// This fallback returns the same title/value pairs through LINQ, so callers
					// get the same shape whichever branch ran.
					var lstParametros = from par in contx.TCS_PARAMETRO
										join valor in contx.TCS_PARAMETRO_VALOR on par.ID_PARAMETRO equals valor.ID_PARAMETRO
										where lstTitulos.Contains(par.TITULO_PARAMETRO)
										select new Dados_Parametro {
											TITULO_PARAMETRO = par.TITULO_PARAMETRO,
											VALOR_PARAMETRO = valor.VALOR_PARAMETRO
										};

					return lstParametros.ToList();
				}
			}
		}

		public void Dispose() {
			if (service != null)
				service.Dispose();
		}

		#region public enum e classes

		/// <summary>
		/// Resgata os enum da propriedade do parâmetro que desejar consultar ou comparar.
		/// </summary>
		public enum tituloParametro {
			/// <summary>
			/// Verifica se o parâmetro NFE deve continuar em contingência com NFes no Lote Master MID_NOTA_LOTE.
			/// </summary>
			MidNotaLote = 1,
			/// <summary>
			/// Verifica se o parâmetro NFE deve continuar em contingência com NFes no Lote Master MID_NOTA_LOTE_MOV.
			/// </summary>
			MidNotaLoteMov = 2
		}

		/// <summary>
		/// Holds the value row's id, so callers can later pass it to Atualiza_Parametro.
		/// </summary>
		public class Parametro_Valor {

			public int IdParametroValor;
			public string ValorParametro;
		}

		#endregion
	}
}
