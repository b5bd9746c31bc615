/*
 * Adds server-side hooks to a party registry entity keyed by CNPJ/CPF, and these hooks run around
 * saves, searches and screen lookups. Before commit, inserted and updated entries go to the ETL
 * routine. After commit, each entry gets a process log row and a history row, and for updates
 * these include a property diff. Searches are loaded into memory so each result can be stamped
 * with the logged-in user. Private validators check the CNPJ root against other economic groups,
 * products allowed by the state, a single headquarters per group, the billing CNPJ and EPEC use,
 * and each failure is wrapped in a DomainException.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.Classes;

namespace Beltaro.MID6601.BO.MidPfjDS
{
    
    public partial class MidPfj : Entity
    {
        
        #region Methods
        
        	        #region Transactions
        
		/// <summary>
		/// Runs over the change set, handing each Insert or Update entry to the ETL routine
		/// together with the service's data model; Delete entries are skipped. Any exception, from
		/// any entry, stops the loop and is rethrown wrapped.
		/// </summary>
		public static void OnTransactingContextChanges(
			MidPfjDSDomainService context, ChangeSetEntry[] entities)
		{
			string nomeFuncao = "Beltaro.MID6601.BO.MidPfjDS.OnTransactingContextChanges";
			try
			{
				foreach (ChangeSetEntry changeSet in entities)
				{
					if ((changeSet.Operation == DomainOperation.Insert) || (changeSet.Operation == DomainOperation.Update))
					{
						Classes.ETL.InsereDadosETL(changeSet.Entity as Entity, context.GetEDM());
					}
				}
			}
			catch (System.Exception ex)
			{
				// The wrapper carries the whole inner exception text, stack trace included, in its
				// message, but the original exception is not attached as an inner exception.
				throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", nomeFuncao, ex.ToString()));
			}
		}
		
        /// <summary>
        /// Builds a readable diff of two objects by reflection over public instance properties.
        /// Returns an empty string when either argument is null or nothing differs. Otherwise each
        /// changed property yields a block "Name\nValorAnt : old\nValorAtual : new", and blocks are
        /// separated by a blank line. For example, if only Bairro went from "Centro" to "Sul", the
        /// result is "Bairro\nValorAnt : Centro\nValorAtual : Sul".
        /// </summary>
        public static string GetModificacoesObjeto(object midPfj, object midPfjOrig)
        {
            string retorno = string.Empty;
            bool houveModificacao = false;

            if (midPfj == null || midPfjOrig == null)
            {
                return "";
            }

            System.Type myType = midPfj.GetType();
            System.Reflection.PropertyInfo[] myPropInfo = myType.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

            System.Type myTypeOrig = midPfj.GetType();
            System.Reflection.PropertyInfo[] myPropInfoOrig = myTypeOrig.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

            // Both property arrays come from the same runtime type, so index i names the same
            // property in each array.
            for (int i = 0; i < myPropInfo.Length; i++)
            {
                houveModificacao = false;

                System.Reflection.PropertyInfo info = (System.Reflection.PropertyInfo)myPropInfo[i];
                System.Reflection.PropertyInfo infoOrig = (System.Reflection.PropertyInfo)myPropInfoOrig[i];

                // When values are present, a change counts only if Equals fails and the type name
                // lacks IEnumerable, List and StateRule, so collections and visual-state rules
                // stay out of the diff.
                if ((info.GetValue(midPfj, null) != null) && (infoOrig.GetValue(midPfj, null) != null))
                {
                    if ((!info.GetValue(midPfj, null).Equals(infoOrig.GetValue(midPfjOrig, null))) && //Valor Atual != Valor Original
                        (!info.PropertyType.Name.Contains("IEnumerable") &&
                        !info.PropertyType.Name.Contains("List") &&
                        !info.PropertyType.Name.Contains("StateRule")))
                    {
                        houveModificacao = true;
                    }
                }
                else
                {
                    // The XOR is true only when exactly one side is null, so null-to-null is not a
                    // change. This branch applies no type-name filter.
                    if (
                        (!(info.GetValue(midPfj, null) == null))
                        ^
                        (!(infoOrig.GetValue(midPfjOrig, null) == null))
                       )
                    {
                        houveModificacao = true;
                    }
                }

                if (houveModificacao)
                {
                    // The separator goes in only between entries, never before the first one.
                    if (!string.IsNullOrEmpty(retorno))
                    {
                        retorno += "\n\n";
                    }

                    // Concatenation prints a null value as an empty string, so a cleared field
                    // shows as "ValorAtual : " with nothing after it.
                    retorno += 
                        info.Name + "\n" +
                        "ValorAnt : " + infoOrig.GetValue(midPfjOrig, null) + "\n" +
                        "ValorAtual : " + info.GetValue(midPfj, null);                    
                }
            }

            return retorno;
        }

		/// <summary>
		/// Runs after the change set is committed and writes two log records per entry. The detail
		/// text names the CNPJ, the operation and the user, and updates also get a diff against the
		/// original entity. Each entry creates and saves its own log service, so the writes are
		/// done one entry at a time.
		/// </summary>
		public static void OnTransactedContextChanges(
			MidPfjDSDomainService context, ChangeSetEntry[] entities)
		{
			string nomeFuncao = "Beltaro.MID6601.BO.MidPfjDS.OnTransactedContextChanges";
			try
			{
				string vUsuario = string.Empty;
				string vLog = string.Empty;
				string vLogDetalhe = string.Empty;
				string vOperacao = string.Empty;
				string vModificacoes = string.Empty;

                MidPfj midPfj = null;
                MidPfj midPfjOrig = null;
                
				// Read once for the whole change set, because every entry in a single request
				// shares the same user.
				vUsuario = getUsuarioLogado();

				foreach (ChangeSetEntry changeSet in entities)
				{
					midPfj = changeSet.Entity as MidPfj;
					midPfjOrig = changeSet.OriginalEntity as MidPfj;

					if (changeSet.Operation == DomainOperation.Insert)
					{
						vOperacao = "Inclusão";
					}
					else if (changeSet.Operation == DomainOperation.Update)
					{
						vOperacao = "Alteração";
					}
					else if (changeSet.Operation == DomainOperation.Delete)
					{
						vOperacao = "Exclusão";
					}

					// Every entry uses the same title, and only the detail text tells the entries
					// apart.
					vLog = "Modificação em Cadastro de Terceiros";
					vLogDetalhe = "CNPJ: " + midPfj.CnpjCpf + " - Operação: " + vOperacao + " - Usuário: " + vUsuario;

					// Only updates carry an original entity worth diffing, so inserts and
					// deletions log without a modification list.
					if (vOperacao.Equals("Alteração"))
					{
						vModificacoes = GetModificacoesObjeto(midPfj, midPfjOrig);
					}
					else
					{
						vModificacoes = string.Empty;
					}

					if (!string.IsNullOrEmpty(vModificacoes))
					{
						// The diff is appended only when it is non-empty, so an update that
						// changed nothing but collections or state rules logs like an insert.
						vLogDetalhe = vLogDetalhe + "\n\nModificações:\n" + vModificacoes;
					}
					
                    // DataLog takes the server's local clock from DateTime.Now, and the row is
                    // tagged with log type 2.
                    MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService dsToInsertLog = new MidProcessoServidorLogDS.MidProcessoServidorLogDSDomainService();
                    /* Add new log */
                    dsToInsertLog.InsertMidProcessoServidorLog(new MidProcessoServidorLogDS.MidProcessoServidorLog
                    {
                        IdProcessoServidorLog = Guid.NewGuid(),
                        DataLog = DateTime.Now,
                        Log = vLog,
                        LogDetalhe = vLogDetalhe,
                        LxTipoProcessoServidorLog = 2
                    });
                    /* Save the changes. */
                    dsToInsertLog.SaveCustomChanges();

                    
					// Passes the same user, operation, title and detail into the history table.
					// The using block disposes the rules object after each entry.
					Classes.MidLogHistoricoAlteracaoRules mLogHistorioAlteracao = new Classes.MidLogHistoricoAlteracaoRules();
                    using (mLogHistorioAlteracao)
					{
						mLogHistorioAlteracao.InsertMidLogHistoricoAlteracao(vUsuario, vOperacao, vLog, vLogDetalhe);
						// Cleared after use; the next iteration rebuilds it when it assigns the
						// detail text.
						vLogDetalhe = "";
					}
                    
				}
			}
			catch (System.Exception ex)
			{
				throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", nomeFuncao, ex.ToString()));
			}
		}
		
        /// <summary>
        /// Runs the incoming query, loads all matching rows, overwrites each row's UserName with
        /// the current user and replaces the query with an in-memory one over that list. Anything
        /// the caller composes afterwards runs in memory rather than in the database. Any exception
        /// is swallowed, and since the reassignment is the last step, the original query then
        /// stands.
        /// </summary>
        public static void OnSearching(ref IQueryable<MidPfj> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            string vUsuario = string.Empty;

            try
            {
                vUsuario = getUsuarioLogado();

                // Sobrescreve o campo UserName com o usuário logado
                List<MidPfj> lMidPfj = searchDefinition.ToList();
                foreach (MidPfj mid in lMidPfj)
                    mid.UserName = vUsuario;

                searchDefinition = lMidPfj.AsQueryable();
            }
            catch (System.Exception)
            {
            }    
        }
        
		/// <summary>
		/// Returns the current authentication name, or an empty string when the helper throws or
		/// returns nothing. The header value is taken first, and the later branch can only fill a
		/// result that is still empty.
		/// </summary>
		public static string getUsuarioLogado()
		{
			string vRetorno = string.Empty;
			string vUsuarioHeader = string.Empty;
			string vUsuarioToken = string.Empty;

			try
			{
				vUsuarioHeader = UserServiceHelper.GetCurrentUserAuthenticationName();
			}
			catch (System.Exception)
			{
			}
			
			if (!string.IsNullOrEmpty(vUsuarioHeader))
			{
				if (string.IsNullOrEmpty(vRetorno))
				{
					vRetorno = vUsuarioHeader;
				}
			}

			if (!string.IsNullOrEmpty(vUsuarioToken))
			{
				if (string.IsNullOrEmpty(vRetorno))
				{
					vRetorno = vUsuarioToken;
				}
			}

			return vRetorno;
		}
		#endregion
		
		
		#region Private Methods
		
		
		 #region Validations
        
        
		
		/// <summary>
		/// Valida se o cnpj + codigo de inscricao (raiz) do PFJ é igual a outro utilizado no grupo economico
		/// </summary>
		private void ValidaGrupoEconomicoRedundante(MidPfj midPfj)
		{
			// Applies only to legal persons, and only when the parameter that lets the root check
			// be ignored is off. The first eight characters of CnpjCpf form the root. For example,
			// "12345678000190" gives "12345678", and a record "12345678000270" in group 5, while
			// this one is in group 3, triggers the error. A CnpjCpf shorter than eight characters
			// makes Substring throw, which is also wrapped.
			string nomeFuncao = "Beltaro.MID6601.BO.MidPfjDS.ValidaGrupoEconomicoRedundante";
			try
			{
			    Classes.TcsParametrosRules tcsParametrosSelectedRules = new Classes.TcsParametrosRules();
			    bool validarRaiz;
			    using (tcsParametrosSelectedRules)
			    {
			        // The parameter is read, and its rules object disposed, before any database
			        // query opens.
			        validarRaiz = !tcsParametrosSelectedRules.IgnorarValidacaoRaizCnpjNosCadastros();
			    }

				if (midPfj.LxPfjFisicaJuridica == byte.Parse(dmvLxPessoaFisicaJuridica.PESSOA_JURIDICA.Value))
				{
                    if (validarRaiz)
                    {
                        string codInscricao = midPfj.CnpjCpf.Substring(0, 8);
                        int idGpecon = midPfj.IdGpecon;
                        MidPfj midPfjGrupoEcon = new MidPfj();

                        using (Beltaro.MID6601.EDM.ExtendedMID6601 extendedMID6601 = new Beltaro.MID6601.EDM.ExtendedMID6601())
                        {
                            // Read-only query with no tracking; only the id and group description
                            // are projected, enough to decide and to fill the message.
                            midPfjGrupoEcon = (from t in extendedMID6601.MID_PFJ.AsNoTracking()
                                               join g in extendedMID6601.TBC_GRUPO_ECONOMICO.AsNoTracking() on t.ID_GPECON_FK equals g.ID_GPECON
                                               where t.ID_GPECON_FK != idGpecon && t.CNPJ_CPF.StartsWith(codInscricao)
                                               select new MidPfj
                                               {
                                                   IdMidPfj = t.ID_MID_PFJ,
                                                   DescGrupoEconomico = g.DESC_GRUPO_ECONOMICO,
                                               }).FirstOrDefault();
                        }

                        if (midPfjGrupoEcon != null)
                        {
                            if (midPfjGrupoEcon.IdMidPfj > 0)
                            {
                                // The message is a resource key followed by comma-separated
                                // arguments, and it ends up inside the wrapper's text.
                                throw new System.ApplicationException(
                                    string.Format("Beltaro.Tools.ValidationMessages,VALIDATION_Msg_RedundanciaGrupoEconomico,{0},{1}",
                                                  midPfjGrupoEcon.DescGrupoEconomico, codInscricao));
                            }
                        }
                    }
				}
			}
			catch (System.Exception ex)
			{
				throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", nomeFuncao, ex.ToString()));
			}
		}
        
		/// <summary>
		/// Valida se pode CFe é permitida na UF a qual a pessoa jurídica pertence
		/// </summary>
		private void ValidaEstadoUtilizaCFE()
		{
			// Reads the ESTADO_PERMITE_CFE parameter for SiglaUf. The state allows it only when a
			// row exists and its ValorDefault is exactly the lowercase "true". If not allowed,
			// linking any product with IdProduto 7 or 27 fails. Nothing is checked against the
			// database beyond the parameter lookup.
			string nomeFuncao = "Beltaro.MID6601.BO.MidPfjDS.ValidaEstadoUtilizaCFE";
			try
			{				
				Classes.MidParamRules mMidParamRules = new Classes.MidParamRules();
				var mid_param = mMidParamRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CFE.Value), SiglaUf, 0).FirstOrDefault();
				bool bPermite_CFe = (mid_param != null) && (mid_param.ValorDefault == "true");

				if (MidCadastroProdutoList.Any(produto => (produto.IdProduto == 7 || produto.IdProduto == 27) && (!bPermite_CFe)))
				{
					throw new DomainException(string.Format("Para o cadastro de terceiros do estado de {0}, não é possível vincular produtos do tipo \"CFe - SAT\" ou \"Guarda - CFe - SAT\".", this.DescUf));
				}				

			}
			catch (System.Exception ex)
			{
				throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", nomeFuncao, ex.ToString()));
			}
		}        
		
    
		/// <summary>
		/// Valida se exste mais de uma matriz para o mesmo Grupo Econômico
		/// </summary>
		/// <param name="context">Objeto representando o Domain Context</param>
		/// <param name="changeOperation">Operação alterada (change) no Domain Context</param>
		private void ValidaUnicaMatrizParaGrupoEconomico(MidPfjDSDomainService context, ChangeOperation changeOperation)
		{
			// Runs only when one of this entity's cadastro rows is flagged as principal. It then
			// looks in the context for principal cadastros of the same IdGpecon. On Insert, any
			// match fails. On Update, only matches whose IdCadastro differs from IdMidPfj fail, so
			// the record's own row is tolerated. Other operations pass unchecked.
			string nomeFuncao = "Beltaro.MID6601.BO.MidPfjDS.ValidaUnicaMatrizParaGrupoEconomico";
			try
			{
				bool indicaMatrizNoCadastro = MidCadastroList.Any(o => o.IndicaPrincipal);
				if (indicaMatrizNoCadastro)
				{
					var listToVerify = context.GetMidCadastro().Where(cad => cad.IdGpecon == IdGpecon && cad.IndicaPrincipal);
					if (changeOperation == ChangeOperation.Insert)
					{
						if (listToVerify.Any())
						{
							throw new DomainException("Beltaro.Tools.ValidationMessages,VALIDATION_Msg_ApenasUmaMatrizPorGrupoEconomico");
						}
					}
					else if (changeOperation == ChangeOperation.Update)
					{
						if (listToVerify.Any(cad => cad.IdCadastro != IdMidPfj))
						{
							throw new DomainException("Beltaro.Tools.ValidationMessages,VALIDATION_Msg_ApenasUmaMatrizPorGrupoEconomico");
						}
					}					
				}
			}
			catch (System.Exception ex)
			{
				throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", nomeFuncao, ex.ToString()));
			}
		}

        /// <summary>
        /// Valida se exste Cnpj de Faturamento no caso de não ter solução obrigatória
        /// </summary>
        private void Verifica_Falta_Solucao_CNPJ_Faturamento()
        {
            // Acts only when the solution check returns true. Then a solution is required, and
            // IdSolucao 1 counts as none, matching the lookup filter that hides it.
            // CnpjFaturamento is trimmed, stripped of tabs, passed through Somente_Numeros and
            // written back to the property before it is tested for emptiness and CNPJ validity.
            string nomeFuncao = "Beltaro.MID6601.BO.MidPfjDS.Verifica_Falta_Solucao_CNPJ_Faturamento";
            try
            {
                Classes.MidSolucaoRules MidSoluRules = new Classes.MidSolucaoRules();
                bool bExiste_Solucao = MidSoluRules.Verifica_Existencia_Solucao();
                // Disposed by hand right after use, because it is not wrapped in a using block
                // like the validator below.
                MidSoluRules.Dispose();
                using (Beltaro.Business.Tools.Validation vValid = new Beltaro.Business.Tools.Validation())
                {

                    if (bExiste_Solucao)
                    {
                        if ((Solucao.IsNullOrEmpty()) || (IdSolucao == 1)) throw new DomainException("Solução não informada, favor verificar.");
                        CnpjFaturamento = (CnpjFaturamento.IsNull() ? null : vValid.Somente_Numeros(CnpjFaturamento.Trim().Replace("\t", "")));
                        if (CnpjFaturamento.IsNullOrEmpty())
                        {
                            throw new DomainException("CNPJ de Faturamento não informado, favor verificar.");
                        }
                        else
                        {
                            if (!vValid.IsCnpj(CnpjFaturamento)) throw new DomainException("CNPJ de Faturamento inválido, favor verificar.");
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", nomeFuncao, ex.ToString()));
            }
        }
        
        /// <summary>
        /// Valida se Grupo Economico permite EPEC
        /// </summary>
        private void Valida_EPEC()
        {
            // Does nothing unless some product other than 1 has LxSituacaoServico 3. In that case
            // a product 2 with situation 3 must exist, or the product error is thrown. The
            // ESTADO_PERMITE_CONTINGENCIA parameter for the state then blocks when it is missing
            // or "true". Only after that is the client asked through Permite_EPEC. For example,
            // with product 2 in situation 3 and parameter "false", the outcome depends on
            // Permite_EPEC(CnpjCpf).
            string nomeFuncao = "Beltaro.MID6601.BO.MidPfjDS.Valida_EPEC";
            try
            {
                using (Beltaro.MID6601.BO.Classes.TcsParametrosRules tcsParametrosSelectedRules = new Beltaro.MID6601.BO.Classes.TcsParametrosRules())
                {
                    if (MidCadastroProdutoList.Any(produto => ((produto.IdProduto != 1) && (produto.LxSituacaoServico == 3))))
                    {
                        if (MidCadastroProdutoList.Any(produto => ((produto.IdProduto == 2) && (produto.LxSituacaoServico == 3))))
                        {
                            Classes.MidParamRules mMidParamRules = new Classes.MidParamRules();
                            var mid_param = mMidParamRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CONTINGENCIA.Value), SiglaUf, 0).FirstOrDefault();
                            if ((mid_param == null) || (mid_param.ValorDefault == "true"))
                            {
                                throw new DomainException(string.Format("Para o cadastro de terceiros do estado de {0}, não é possível vincular produtos em EPEC.", this.DescUf));
                            }
                            else
                            {
                                if (!tcsParametrosSelectedRules.Permite_EPEC(CnpjCpf))
                                {
                                    throw new DomainException("Cliente não autoriza emissão em EPEC.");
                                }
                            }
                        }
                        else
                        {
                            throw new DomainException("Produto não permite EPEC.");
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", nomeFuncao, ex.ToString()));
            }
        }		
		
        #endregion		
		

        #region LookUp
		
		
		/// <summary>
		/// Lookup filters are lists of Field, Operator and Value expressions, and an empty search
		/// means no filter. Here municipalities are limited to IdUfMunicipio == IdUf once a state
		/// is chosen.
		/// </summary>
		public Beltaro.Tools.EntitySearch BeforeGetLookUpGeoMunicipioQuery()
		{
			Beltaro.Tools.EntitySearch result = new Beltaro.Tools.EntitySearch();
			if (!IdUf.IsNullOrEmpty())
			{
				result.Expressions.Add(new EntitySearchExpression("Field", "IdUfMunicipio"));
				result.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				result.Expressions.Add(new EntitySearchExpression("Value", IdUf));
			}			
			return result;
		}
		
		public void OnLookUpedGEO_MUNICIPIO(object lookUpElement)
		{
		}
		public void OnAdded()
		{
		}
        
		/// <summary>
		/// Copies the chosen group into the first cadastro row, and ElementAt(0) throws if that
		/// list is empty.
		/// </summary>
		public void OnLookUpedTBC_GRUPO_ECONOMICO(object lookUpElement)
		{
			MidCadastroList.ElementAt(0).IdGpecon = IdGpecon;
		}		
		
		/// <summary>
		/// The filter is added only when IdUf has a value, and it compares IdUf against
		/// IdUfMunicipio.
		/// </summary>
		public Beltaro.Tools.EntitySearch BeforeGetLookUpGeoUnidadeFederacaoQuery()
		{
			Beltaro.Tools.EntitySearch result = new Beltaro.Tools.EntitySearch();
			if (!IdUf.IsNullOrEmpty())
			{
				result.Expressions.Add(new EntitySearchExpression("Field", "IdUf"));
				result.Expressions.Add(new EntitySearchExpression("Operator", "=="));
				result.Expressions.Add(new EntitySearchExpression("Value", IdUfMunicipio));
			}			
			return result;
		}
		
		public void OnLookUpedGEO_UNIDADE_FEDERACAO(object lookUpElement)
		{
			// The cast throws unless the looked-up element is a LookUpGeoUnidadeFederacao. Its
			// SiglaUf goes to the first cadastro row.
			MidCadastroList.ElementAt(0).Uf = ((LookUpGeoUnidadeFederacao)lookUpElement).SiglaUf;
		}		
		
		/// <summary>
		/// Hides solution 1 from the lookup, but only once IdUf has a value.
		/// </summary>
		public Beltaro.Tools.EntitySearch BeforeGetLookUpMidSolucaoQuery()
		{
			Beltaro.Tools.EntitySearch result = new Beltaro.Tools.EntitySearch();
			if (!IdUf.IsNullOrEmpty())
			{
				result.Expressions.Add(new EntitySearchExpression("Field", "IdSolucao"));
				result.Expressions.Add(new EntitySearchExpression("Operator", "!="));
				result.Expressions.Add(new EntitySearchExpression("Value", 1));
			}			
			return result;
		}		
		
		#endregion

        public void OnAfterAdd()
        {
            // The new id comes from the first four bytes of a fresh Guid read as an int, with the
            // sign bit masked off. Ids are therefore random, not sequential.
            IdMidPfj = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
            // OnAdded has an empty body in this class, so the id assignment is the only effect.
            this.OnAdded();
        }
        
		
        /// <summary>
        /// Empty hook, so a delete runs no extra checks here.
        /// </summary>
        public void OnBeforeDelete()
        {}

        #endregion

        #endregion

	
        			
        #region Properties
		
        /// <summary>
        /// Controle de alterações em tela.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            // The getter always returns null. The attributes keep the property out of both XML and
            // data-contract serialization.
            get
            {
                return null;
            }
        }

        
        #region Visual State Rules

		/// <summary>
		/// Each visual state rule property below keeps its value in a backing field, stays off the
		/// wire, and raises a change notification only when a different reference is assigned.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule BairroStateRule
		{
			get
			{
				return _BairroStateRule;
			}
			set
			{
				if (_BairroStateRule != value)
				{
					_BairroStateRule = value;
					// The string passed here must match the property name exactly, or bound views
					// will not refresh.
					RaisePropertyChanged("BairroStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CepStateRule
		{
			get
			{
				return _CepStateRule;
			}
			set
			{
				if (_CepStateRule != value)
				{
					_CepStateRule = value;
					// The same reference-inequality check applies in this property, so reassigning
					// the same rule object raises no notification.
					RaisePropertyChanged("CepStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CnaeStateRule
		{
			get
			{
				return _CnaeStateRule;
			}
			set
			{
				if (_CnaeStateRule != value)
				{
					_CnaeStateRule = value;
					RaisePropertyChanged("CnaeStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CnpjCpfStateRule
		{
			get
			{
				return _CnpjCpfStateRule;
			}
			set
			{
				if (_CnpjCpfStateRule != value)
				{
					_CnpjCpfStateRule = value;
					RaisePropertyChanged("CnpjCpfStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CnpjFaturamentoStateRule
		{
			get
			{
				return _CnpjFaturamentoStateRule;
			}
			set
			{
				if (_CnpjFaturamentoStateRule != value)
				{
					_CnpjFaturamentoStateRule = value;
					RaisePropertyChanged("CnpjFaturamentoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CnpjSoftwareHouseStateRule
		{
			get
			{
				return _CnpjSoftwareHouseStateRule;
			}
			set
			{
				if (_CnpjSoftwareHouseStateRule != value)
				{
					_CnpjSoftwareHouseStateRule = value;
					RaisePropertyChanged("CnpjSoftwareHouseStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoPfjStateRule
		{
			get
			{
				return _CodigoPfjStateRule;
			}
			set
			{
				if (_CodigoPfjStateRule != value)
				{
					_CodigoPfjStateRule = value;
					RaisePropertyChanged("CodigoPfjStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ComplementoStateRule
		{
			get
			{
				return _ComplementoStateRule;
			}
			set
			{
				if (_ComplementoStateRule != value)
				{
					_ComplementoStateRule = value;
					RaisePropertyChanged("ComplementoStateRule");
				}
			}
		}
		
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataAlteracaoStateRule
		{
			get
			{
				return _DataAlteracaoStateRule;
			}
			set
			{
				if (_DataAlteracaoStateRule != value)
				{
					_DataAlteracaoStateRule = value;
					RaisePropertyChanged("DataAlteracaoStateRule");
				}
			}
		}
		
		/// <summary>
		/// Follows the same pattern as the other state rules; renaming a property means changing
		/// the string in RaisePropertyChanged as well.
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataCadastroStateRule
		{
			get
			{
				return _DataCadastroStateRule;
			}
			set
			{
				if (_DataCadastroStateRule != value)
				{
					_DataCadastroStateRule = value;
					RaisePropertyChanged("DataCadastroStateRule");
				}
			}
		}
		#endregion		
        
        #endregion				
    }
}
