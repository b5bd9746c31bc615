/*
 * Holds the persistence hooks and metadata for a PFJ entity. CreateMetaDataMaps registers how each
 * entity property maps to a MID_PFJ column, and which of them are the key or foreign keys.
 * OnSavingContextChanges numbers each inserted PFJ with the next free ID_MID_PFJ. OnSavingChanges
 * validates inserts and updates and stamps their change dates. OnSavedChanges, after an insert,
 * uses that IdMidPfj to link the matriz cadastro, the CSC token and valid certificates through the
 * domain service's EDM context, then saves them. Each hook reads or writes the first element of
 * MidCadastroList, so every PFJ saved through them needs at least one cadastro.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes;
using Beltaro.TCS0101.EDM;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidTokenCadastroDS;
using Beltaro.TCS0101.BO;
using Beltaro.MID6601.BO.MidCadastroDS;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data.Objects;
using System.Web.UI.WebControls;
namespace Beltaro.MID6601.BO.MidPfjDS
{
    public partial class MidPfj : Beltaro.Data.Entity
	{
        #region EDM Metadata
        /// <summary>
        /// Starts from the base class's list and finds or creates the MID6601.MID_PFJ entry. It
        /// then appends one property map per mapped property to that entry's existing PropertiesMap
        /// and returns the whole list.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataMap = base.CreateMetaDataMaps();

            // Matching is by qualified entity set name, and FirstOrDefault yields null when the
            // base list has no entry for MID_PFJ.
            var mapEntity = metaDataMap.Where(e => e.QualifiedEntitySetName == "MID6601.MID_PFJ").FirstOrDefault();
            if (mapEntity == null)
            {
                // A new entry ties the set name to the EDM class MID_PFJ and is added to the list,
                // so the property maps below always have a target.
                mapEntity = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_PFJ),
                    QualifiedEntitySetName = "MID6601.MID_PFJ"
                };
                metaDataMap.Add(mapEntity);
            }
			// Source is the entity property name and Target the column name. Plain columns,
			// neither key nor foreign key, name MID_PFJ itself as their set and relation.
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cep", Target = "CEP", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ddd", Target = "DDD", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Cnae", Target = "CNAE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Bairro", Target = "BAIRRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxCrt", Target = "LX_CRT", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Numero", Target = "NUMERO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Origem", Target = "ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Signac", Target = "SIGNAC", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CnpjCpf", Target = "CNPJ_CPF", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Telefone", Target = "TELEFONE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoPfj", Target = "CODIGO_PFJ", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			// IdMidPfj is the only key mapping; its value for new rows comes from
			// OnSavingContextChanges.
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdMidPfj", Target = "ID_MID_PFJ", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Logradouro", Target = "LOGRADOURO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Complemento", Target = "COMPLEMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataCadastro", Target = "DATA_CADASTRO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataAlteracao", Target = "DATA_ALTERACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InscrEstadual", Target = "INSCR_ESTADUAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "InscrMunicipal", Target = "INSCR_MUNICIPAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CnpjFaturamento", Target = "CNPJ_FATURAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxTipoLogradouro", Target = "LX_TIPO_LOGRADOURO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CnpjSoftwareHouse", Target = "CNPJ_SOFTWARE_HOUSE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EnderecoEletronico", Target = "ENDERECO_ELETRONICO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "NomeFantasiaApelido", Target = "NOME_FANTASIA_APELIDO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			// Foreign key mappings name the referenced set and relation (here MID_SOLUCAO) instead
			// of MID_PFJ; the same pattern follows for municipality, UF and grupo econômico.
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdSolucao", Target = "ID_SOLUCAO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.MID_SOLUCAO", RelationPropertyName = "MID_SOLUCAO" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LxPfjFisicaJuridica", Target = "LX_PFJ_FISICA_JURIDICA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdMunicipio", Target = "ID_MUNICIPIO", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.GEO_MUNICIPIO", RelationPropertyName = "GEO_MUNICIPIO" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "RazaoSocialNomeCompleto", Target = "RAZAO_SOCIAL_NOME_COMPLETO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_PFJ", RelationPropertyName = "MID_PFJ" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdUf", Target = "ID_UF", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
			mapEntity.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", IsKey = false, IsFK = true, QualifiedEntitySetName = "MID6601.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });


            // The returned list includes any entries the base class created for other entity sets.
            return metaDataMap;
        }
        #endregion

		#region ADD Partial Methods
        /// <summary>
        /// Verifica se a Pessoa Física/Jurídica possui as regras necessárias para cadastro/alteração e caso nao tenha alguma dessas informações
        /// emite msg de erro
        /// </summary>
        /// <param name="context"></param>
        public void OnSavingChanges(MidPfjDSDomainService context,ChangeOperation changeOperation)
        {
            // Deletes skip all validation and leave both change dates untouched.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                MidPfjRules rules = new MidPfjRules();
                // The rules object is created per save and receives the entity, the operation and
                // the flag true.
                rules.fvPfj(this, changeOperation, true);

                // These calls run in this fixed order after the rules check, so the dates below
                // are stamped only once every one of them has returned.
                ValidaGrupoEconomicoRedundante(this);
                ValidaEstadoUtilizaCFE();

                ValidaUnicaMatrizParaGrupoEconomico(context, changeOperation);

                //validação para não criar um cadastro sem solução informada e um CNPJ de faturamento utilizando o CNPJ do GE X
                Verifica_Falta_Solucao_CNPJ_Faturamento();

                Valida_EPEC();
				
				// The PFJ and its first cadastro are stamped by two separate DateTime.Now calls,
				// so the two values can differ by a few ticks.
				this.DataAlteracao = DateTime.Now;
                // ElementAt(0) throws if MidCadastroList is empty, so an insert or update without
                // a cadastro fails here.
                this.MidCadastroList.ElementAt(0).DataGetemissores = DateTime.Now;
            }            
        }
        /// <summary>
        /// Vincula CSC, certificados e emissor principal(se for matriz) após a criação do cadastro.
        /// </summary>
        /// <param name="context"></param>
        public void OnSavedChanges(MidPfjDSDomainService context, ChangeOperation changeOperation)
        {
            // Holds a label for the block that failed; it stays empty when the failure happens
            // outside the labelled blocks, for example in GetEDM or SaveChanges.
            string blocoException = string.Empty;
            try
            {
                // Updates and deletes pass through without any linking.
                if (changeOperation == ChangeOperation.Insert)
                {
                    
                    // Every change made through this context below is persisted only by the single
                    // SaveChanges at the end of the insert branch.
                    Beltaro.MID6601.EDM.MID6601 EDM = context.GetEDM();

                    //vincula o cadastro do emissor matriz.
                    try
                    {
                        // The loop allows two attempts: a failure on i = 0 waits 2 seconds and
                        // retries, a failure on i = 1 rethrows, and success leaves through the
                        // break.
                        for (int i = 0; i <= 1; i++)
                        {
                            try
                            {
                                // Only a principal cadastro is made its own matriz, by copying the
                                // PFJ's id, code and name into the matriz fields.
                                if (this.MidCadastroList.ElementAt(0).IndicaPrincipal)
                                {
                                    this.MidCadastroList.ElementAt(0).IdCadastroMatriz = this.IdMidPfj;
                                    this.MidCadastroList.ElementAt(0).CodigoPfjMatriz = this.CodigoPfj;
                                    this.MidCadastroList.ElementAt(0).NomeFantasiaApelidoMatriz = this.NomeFantasiaApelido;
                                    // Looks up the MID_CADASTRO row whose ID_CADASTRO equals
                                    // IdMidPfj. If none is found, cadastro is null and the next
                                    // line throws, which sends control to the retry catch.
                                    MID_CADASTRO cadastro = EDM.MID_CADASTRO.FirstOrDefault(f => f.ID_CADASTRO == this.IdMidPfj);
                                    cadastro.ID_CADASTRO_MATRIZ_FK = this.IdMidPfj;
                                }
                                break;
                            }
                            catch (Exception e)
                            {
                                if (i == 1)
                                { 
                                    throw e;
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(2000);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {                        
                        // Labels the failure before rethrowing to the outer catch, which turns it
                        // into a DomainException.
                        blocoException = "Erro ao vincular cadastro do emissor matriz.";
                        throw e;
                    }

                    //Aproveita o fato de ter a matriz e já salva no contexto pra também pega o CSC
                    int? idCadastroMatriz = this.MidCadastroList.ElementAt(0).IndicaPrincipal ? this.IdMidPfj : this.MidCadastroList.ElementAt(0).IdCadastroMatriz;

                    #region Vincula o token ao Emissor
                    //Adiciona o CSC ao Emissor
                    try
                    {
                        // Looks for an active CSC token with the same matriz, grupo econômico and
                        // UF, read without change tracking. Only the first match is linked.
                        MID_TOKEN tokenCSC = Beltaro.MID6601.BO.Classes.EFExtensions.AsNoTracking<MID_TOKEN>(EDM.MID_TOKEN.Where(o =>  
                                                                o.ID_CADASTRO_MATRIZ_FK == idCadastroMatriz &&
                                                                o.ID_GPECON_FK == this.IdGpecon &&
                                                                o.ID_UF_FK == this.IdUf &&
                                                                o.MID_PRODUTO.ID_PRODUTO == (int)MID6601.BO.MidProdutoDS.Produtos.CSC &&
                                                                o.INATIVO == false)).FirstOrDefault();

                        // When no matching token exists, nothing is linked and the insert still
                        // succeeds.
                        if (tokenCSC != null)
                        {
                            //Não cria vinculo caso já exista.
                            if (!this.MidTokenCadastroList.Any(t => t.IdToken == tokenCSC.ID_TOKEN))
                            {
                                // The new link ties the token to the first cadastro's IdCadastro
                                // and is written by the final SaveChanges.
                                EDM.AddToMID_TOKEN_CADASTRO(new MID_TOKEN_CADASTRO()
                                {
                                    ID_CADASTRO_EMISSOR = this.MidCadastroList.ElementAt(0).IdCadastro,
                                    INATIVO = false,
                                    ID_TOKEN = tokenCSC.ID_TOKEN
                                });
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        blocoException = "Erro ao vincular CSC ao emissor.";
                        throw e;
                    }
                    #endregion

                    #region Vincula o certificado ao Emissor
                    //Adiciona o certificado ao emissor
                    try
                    {
                        // CnpjCpf must hold at least 8 characters; a null or shorter value throws
                        // here and is reported as a certificate error. For example,
                        // "12345678000190" gives "12345678".
                        string cnpjCpf = CnpjCpf.Substring(0, 8); //corrigido para buscar os 8 primeiros caracteres de forma da por isso pode buscar somente deste contexto
                        // Keeps active certificates of the same matriz and grupo econômico whose
                        // end date is strictly after today. The matriz's CNPJ/CPF must also share
                        // the same first eight characters.
                        List<MID_CERTIFICADO> certificados = EDM.MID_CERTIFICADO.Where(c =>
                                                                    c.ID_CADASTRO_MATRIZ_FK == idCadastroMatriz &&
                                                                    c.ID_GPECON_FK == this.IdGpecon &&
                                                                    c.INATIVO == false &&
                                                                    c.DATA_VALIDADE_TERMINO > DateTime.Today &&
                                                                    c.CADASTRO_MATRIZ.CADASTRO.CNPJ_CPF.Substring(0, 8).Equals(cnpjCpf))                                                                    
                                                                    .AsNoTracking().ToList();

                        // An empty result simply leaves the cadastro without certificate links.
                        if (certificados != null && certificados.Any())
                        {
                            foreach (var certificado in certificados)
                            {
                                // Certificates already linked in MidCadastroCertificadoList are
                                // skipped, so rerunning this adds no duplicate links. Each new
                                // link gets a fresh Guid key.
                                if (!this.MidCadastroCertificadoList.Any(c => c.IdCertificado == certificado.ID_CERTIFICADO))
                                {
                                    EDM.AddToMID_CADASTRO_CERTIFICADO(new MID_CADASTRO_CERTIFICADO()
                                    {
                                        ID_CADASTRO_CERTIFICADO = Guid.NewGuid(),
                                        ID_CADASTRO_FK = this.MidCadastroList.ElementAt(0).IdCadastro,
                                        ID_CERTIFICADO_FK = certificado.ID_CERTIFICADO,
                                        INATIVO = false
                                    });
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        blocoException = "Erro ao vincular certificado ao emissor.";
                        throw e;
                    }
                    #endregion

                    // The matriz foreign key, the token link and the certificate links are
                    // persisted together in this one call.
                    EDM.SaveChanges();
                }
            }
            catch (Exception e)
            {
                // Every failure in the insert branch comes out as one DomainException carrying the
                // block label (possibly empty) and the full text of the inner exception.
                throw new DomainException(string.Format("Ocorreu um erro ao realizar processo pós-cadastro: {0} {1}", blocoException, e.ToString()));
            }
        }
        /// <summary>
        /// Sequencia um ID do cadastro PFJ nas novas entidade que estão sendo incluidas no cadastro do MS REST MID6601
        /// </summary>
        /// <param name="context"></param>
        /// <param name="entities"></param>
        public static void OnSavingContextChanges(MidPfjDSDomainService context, ChangeSetEntry[] entities)
        {
            // Used only to name this method in the error message.
            string methodName = "Beltaro.MID6601.BO.MidPfjDS.OnSavingContextChanges";
            try
            {
                // A separate context is opened only to read the current maximum id and is disposed
                // right after.
                using (ExtendedMID6601 connection = new ExtendedMID6601())
                {
                    int i = 0;
                    IQueryable<MID_PFJ> query = connection.MID_PFJ.AsNoTracking<MID_PFJ>();
                    // With an empty table i stays 0, so the first inserted PFJ gets id 1.
                    if (query.Count<MID_PFJ>() > 0)
                    {
                        i = query.Max(s => s.ID_MID_PFJ);                        
                    }
                    // Numbering starts one past the current maximum: with a maximum of 57 and
                    // three inserts, the new ids are 58, 59 and 60.
                    i++;
                    foreach (ChangeSetEntry entity in entities)
                    {
                        // A non-PFJ entry makes td null, so an insert of another type throws at
                        // the next assignment, and that error is wrapped below.
                        MidPfj td = entity.Entity as MidPfj;
                        // Updates and deletes keep their ids and use up no numbers.
                        if (entity.Operation == DomainOperation.Insert)
                        {
                            td.IdMidPfj = i;
                            i++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including one in the max query, is rethrown as a DomainException
                // naming this method.
                throw new DomainException(string.Format("Ocorreu um erro em {0}: {1}", (object)methodName, (object)e.ToString()));
            }
        }
        #endregion
    }
}
