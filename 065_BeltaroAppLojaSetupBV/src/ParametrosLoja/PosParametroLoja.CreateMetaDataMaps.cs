/*
 * Builds the column map that ties PosParametroLoja to the POS_SETUP_LOJA table of the ConectorPOS
 * model. The override takes the list produced by the base Entity class and looks for the metadata
 * entry of the set ConectorPOS.POS_SETUP_LOJA, creating and adding one if it is absent. It then
 * appends one property map per column and returns that same list. Every entry repeats the same set
 * name and relation name. COD_LOJA is the sole key column, which matches the primary key declared
 * on the class attribute. The class is marked for data-contract and binary serialization and is
 * exported for composition under its full type name.
 */
namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    using System;
    using System.Data;
    using System.Data.OleDb;	
    using System.Data.SqlClient;	
    using System.Linq;	
    using System.Runtime.Serialization;	
    using System.Collections.Generic;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;    
	
		[DataContract(IsReference = false, Name = "PosParametroLoja")]
		[BeltaroPublicationView(PrimaryKeys = "POS_SETUP_LOJA.COD_LOJA", IsUpdatable = false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
		[System.Serializable()]
		[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosParametroLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[POS_SETUP_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
		
        [Export(typeof(object))]
        [ExportMetadata("ImplementationName","Beltaro.AppLojaSetup.BV.ParametrosLoja.PosParametroLoja")]
		public partial class PosParametroLoja : Beltaro.Data.Entity
		{
		
			/// <summary>
			/// Returns the base metadata list with the POS_SETUP_LOJA map added to it. The same
			/// list instance comes back. Callers therefore see the entry either reused from the
			/// base result or created here, with every property map below appended after any the
			/// entry already held.
			/// </summary>
			public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
            {
                // The base class supplies the starting list. Nothing here removes or filters its
                // contents, so entries for other entity sets pass through unchanged and only the
                // POS_SETUP_LOJA entry is touched.
                var list = base.CreateMetaDataMaps();
                // The match is an exact, case-sensitive string comparison on the set name, and
                // only the first matching entry is used. For example, an entry named
                // conectorpos.pos_setup_loja would not match, so a second entry with the
                // upper-case name would be created below.
                var root = list.Where(e => e.QualifiedEntitySetName == "ConectorPOS.POS_SETUP_LOJA")
                                             .FirstOrDefault();

                // When the base result holds no entry for this set, one is built here so the
                // mappings below always have an entry to fill.
                if (root == null)
                {
                    // Only a newly built entry gets CheckExistence false; an entry taken from the
                    // base keeps whatever it already carries. The set name given here must equal
                    // the literal searched for above, or a later lookup would miss it. The
                    // initializer leaves PropertiesMap unset, so the Add calls below rely on
                    // EdmEntityMetaData creating that collection itself.
                    root = new EdmEntityMetaData()
                    {
                        CheckExistence = false,
                        EdmEntityType = typeof(Beltaro.POSConector.BM.POS_SETUP_LOJA),
						QualifiedEntitySetName = "ConectorPOS.POS_SETUP_LOJA",
                    };
                    // The entry goes into the list before it is filled. Because root refers to
                    // that same object, the property maps added afterwards still appear in the
                    // returned list.
                    list.Add(root);
                }
                
				// Every entry follows one template. EdmKey is the table name, a dot, then the
				// Target column. Source is the PascalCase name. QualifiedEntitySetName repeats the
				// root's set name, and RelationPropertyName repeats the table name. Here LOJA
				// yields EdmKey POS_SETUP_LOJA.LOJA with Source Loja.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LOJA",
					Source = "Loja",
					Target = "LOJA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Each non-key column carries the same three flags: NoUpdatable, IsKey and IsFK
				// all false. The COD_LOJA entry further down is the only one with a different flag
				// value.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.EMAIL",
					Source = "Email",
					Target = "EMAIL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// FILIAL and the later COD_FILIAL and ID_FILIAL_PFJ are distinct columns. Each
				// needs its own entry with its own Source name: Filial, CodFilial and IdFilialPfj.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.FILIAL",
					Source = "Filial",
					Target = "FILIAL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// ID_LOJA is an ordinary column here with IsKey false. The key of this set is
				// COD_LOJA, not this identifier, so lookups by key go through the COD_LOJA
				// mapping.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.ID_LOJA",
					Source = "IdLoja",
					Target = "ID_LOJA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Source usually follows from Target by splitting on underscores and keeping only
				// the first letter of each part upper case. For example, AMBIENTE gives Ambiente.
				// The entries that break this pattern are noted where they occur.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.AMBIENTE",
					Source = "Ambiente",
					Target = "AMBIENTE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Two underscore parts become two capitalised words joined together: CNPJ and CPF
				// give Cnpj plus Cpf, that is CnpjCpf.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CNPJ_CPF",
					Source = "CnpjCpf",
					Target = "CNPJ_CPF",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// This is the one entry with IsKey true. Its EdmKey equals the PrimaryKeys value
				// POS_SETUP_LOJA.COD_LOJA on the class attribute, so changing either alone would
				// leave the declared key and the mapped key apart. It is also the only entry that
				// sets TargetKeyName.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.COD_LOJA",
					Source = "CodLoja",
					Target = "COD_LOJA",
					TargetKeyName = "",					
					NoUpdatable=false,
					IsKey=true,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Entries are appended in the order written, and nothing here sorts them. The map
				// therefore lists columns in this source order, after whatever the base entry
				// already held.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.PAY_HUBS",
					Source = "PayHubs",
					Target = "PAY_HUBS",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// TERMINAL and the later ID_TERMINAL are two separate columns, mapped to Terminal
				// and IdTerminal respectively.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.TERMINAL",
					Source = "Terminal",
					Target = "TERMINAL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Multi-part names keep each part: COD_FILIAL splits into COD and FILIAL, giving
				// CodFilial.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.COD_FILIAL",
					Source = "CodFilial",
					Target = "COD_FILIAL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// The ID_ prefix becomes Id in Source, as in IdLoja and IdTabPreco elsewhere in
				// this list.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.ID_TERMINAL",
					Source = "IdTerminal",
					Target = "ID_TERMINAL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Columns starting with MOB_ normally keep that prefix as Mob in Source, so
				// MOB_UF_LOJA becomes MobUfLoja. A few later entries drop or add the prefix; they
				// are noted where they appear.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UF_LOJA",
					Source = "MobUfLoja",
					Target = "MOB_UF_LOJA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// GERENTE_LOJA and the later ID_GERENTE_LOJA are separate columns with separate
				// entries, GerenteLoja and IdGerenteLoja.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.GERENTE_LOJA",
					Source = "GerenteLoja",
					Target = "GERENTE_LOJA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// ID_TAB_PRECO and the later CODIGO_TAB_PRECO are distinct columns, mapped to
				// IdTabPreco and CodigoTabPreco.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.ID_TAB_PRECO",
					Source = "IdTabPreco",
					Target = "ID_TAB_PRECO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// The unnumbered MOB_IP_LANRANIX column has its own entry, apart from the numbered
				// columns 1 to 4 further down.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_IP_LANRANIX",
					Source = "MobIpLanranix",
					Target = "MOB_IP_LANRANIX",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// PFJ is one underscore part, so it becomes Pfj and the whole name becomes
				// IdFilialPfj.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.ID_FILIAL_PFJ",
					Source = "IdFilialPfj",
					Target = "ID_FILIAL_PFJ",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
                
				// Each part keeps only its first letter upper case: ESTAB becomes Estab, giving
				// MobNumEstab.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_NUM_ESTAB",
					Source = "MobNumEstab",
					Target = "MOB_NUM_ESTAB",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_UNICO_URL opens the group of MOB_UNICO_ columns spread through the list. The
				// others are OFICINA, VC_MAIS, VITRINE, CAMPANHA, HABILITA, PASSWORD and USERNAME,
				// and each has its own entry.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UNICO_URL",
					Source = "MobUnicoUrl",
					Target = "MOB_UNICO_URL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// URL is a single part, so it becomes Url, not URL, in MobUrlPromo.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_URL_PROMO",
					Source = "MobUrlPromo",
					Target = "MOB_URL_PROMO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// A trailing digit stays attached to the last part, so MOB_IP_LANRANIX1 becomes
				// MobIpLanranix1. Each numbered column from 1 to 4 needs its own Add.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_IP_LANRANIX1",
					Source = "MobIpLanranix1",
					Target = "MOB_IP_LANRANIX1",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// This is the second numbered column; its entry differs from the first only in the
				// digit that appears in all three names.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_IP_LANRANIX2",
					Source = "MobIpLanranix2",
					Target = "MOB_IP_LANRANIX2",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// The same numbering applies to column 3: EdmKey, Source and Target all end in 3.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_IP_LANRANIX3",
					Source = "MobIpLanranix3",
					Target = "MOB_IP_LANRANIX3",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Column 4 is the last numbered one mapped. Another number would need another Add
				// with all three names ending in that digit.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_IP_LANRANIX4",
					Source = "MobIpLanranix4",
					Target = "MOB_IP_LANRANIX4",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// OPERACAO_VENDA is one of several columns built on that phrase. ID_, DESC_ and
				// DESCONTO_ prefixed forms, MOB_OPERACAO_VENDA_CLIENTE and
				// OPERACAO_VENDA_OBG_CLIENTE are each mapped separately.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OPERACAO_VENDA",
					Source = "OperacaoVenda",
					Target = "OPERACAO_VENDA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// ALTERA_DESCONTO has no MOB_ prefix, so its Source AlteraDesconto has no Mob
				// prefix either.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.ALTERA_DESCONTO",
					Source = "AlteraDesconto",
					Target = "ALTERA_DESCONTO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				
				// ID_GERENTE_LOJA maps to IdGerenteLoja, separate from GerenteLoja above.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.ID_GERENTE_LOJA",
					Source = "IdGerenteLoja",
					Target = "ID_GERENTE_LOJA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// LIMITE_DESCONTO starts a family of four columns mapped one by one: this one,
				// then _ITEM, _GERENTE and _GERENTE_ITEM. Each family member's Source just adds
				// the extra words to LimiteDesconto.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LIMITE_DESCONTO",
					Source = "LimiteDesconto",
					Target = "LIMITE_DESCONTO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_OMS_SHW_ is the prefix shared by many later columns. Each of them turns into
				// MobOmsShw followed by the remaining parts, for example MOB_OMS_SHW_CLI becoming
				// MobOmsShwCli.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_CLI",
					Source = "MobOmsShwCli",
					Target = "MOB_OMS_SHW_CLI",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// CODIGO_TAB_PRECO keeps the full word Codigo in Source; it is not shortened to
				// Cod as in COD_LOJA.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CODIGO_TAB_PRECO",
					Source = "CodigoTabPreco",
					Target = "CODIGO_TAB_PRECO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// VALEOMNI is one underscore part, so only its first letter stays upper case and
				// the name becomes MobHabValeomni.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_HAB_VALEOMNI",
					Source = "MobHabValeomni",
					Target = "MOB_HAB_VALEOMNI",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// COD_BANDEIRA_REDE and the later DESC_BANDEIRA_REDE are a pair of separate
				// columns, mapped to CodBandeiraRede and DescBandeiraRede.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.COD_BANDEIRA_REDE",
					Source = "CodBandeiraRede",
					Target = "COD_BANDEIRA_REDE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// ID_OPERACAO_VENDA maps to IdOperacaoVenda, distinct from the OperacaoVenda entry
				// above.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.ID_OPERACAO_VENDA",
					Source = "IdOperacaoVenda",
					Target = "ID_OPERACAO_VENDA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_LISTA_DOMINIO and the next entry, MOB_LISTA_UF_NFCE, share the MOB_LISTA_
				// prefix but are separate columns.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_LISTA_DOMINIO",
					Source = "MobListaDominio",
					Target = "MOB_LISTA_DOMINIO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// NFCE is one part and becomes Nfce, giving MobListaUfNfce.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_LISTA_UF_NFCE",
					Source = "MobListaUfNfce",
					Target = "MOB_LISTA_UF_NFCE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_SENHA_TECNICA",
					Source = "MobSenhaTecnica",
					Target = "MOB_SENHA_TECNICA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_TEF_GIFT_CARD becomes MobTefGiftCard; GIFT and CARD stay two separate
				// capitalised parts.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_TEF_GIFT_CARD",
					Source = "MobTefGiftCard",
					Target = "MOB_TEF_GIFT_CARD",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UNICO_OFICINA",
					Source = "MobUnicoOficina",
					Target = "MOB_UNICO_OFICINA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UNICO_VC_MAIS",
					Source = "MobUnicoVcMais",
					Target = "MOB_UNICO_VC_MAIS",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UNICO_VITRINE",
					Source = "MobUnicoVitrine",
					Target = "MOB_UNICO_VITRINE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// CRM_BONUS_HABILITA is a different column from the later CRMBONUS_HABILITA, which
				// has no underscore inside CRMBONUS. They map to different Source names,
				// CrmBonusHabilita here and CrmbonusV2Habilita there.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRM_BONUS_HABILITA",
					Source = "CrmBonusHabilita",
					Target = "CRM_BONUS_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.DESC_BANDEIRA_REDE",
					Source = "DescBandeiraRede",
					Target = "DESC_BANDEIRA_REDE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_GIFT_VL_MAXIMO, MOB_GIFT_VL_MINIMO and the later MOB_GIFT_VL_MULTIPLO are
				// three separate columns, each with its own entry.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_GIFT_VL_MAXIMO",
					Source = "MobGiftVlMaximo",
					Target = "MOB_GIFT_VL_MAXIMO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_GIFT_VL_MINIMO",
					Source = "MobGiftVlMinimo",
					Target = "MOB_GIFT_VL_MINIMO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// The MOB_OMS_SHW_ prefix applies here as well, giving MobOmsShwVersao.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_VERSAO",
					Source = "MobOmsShwVersao",
					Target = "MOB_OMS_SHW_VERSAO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UNICO_CAMPANHA",
					Source = "MobUnicoCampanha",
					Target = "MOB_UNICO_CAMPANHA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_UNICO_HABILITA is part of the MOB_UNICO_ group that starts with
				// MOB_UNICO_URL.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UNICO_HABILITA",
					Source = "MobUnicoHabilita",
					Target = "MOB_UNICO_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UNICO_PASSWORD",
					Source = "MobUnicoPassword",
					Target = "MOB_UNICO_PASSWORD",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UNICO_USERNAME",
					Source = "MobUnicoUsername",
					Target = "MOB_UNICO_USERNAME",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// UTILIZA_PROMO_OMNI has no MOB_ prefix, so Source starts directly with Utiliza.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.UTILIZA_PROMO_OMNI",
					Source = "UtilizaPromoOmni",
					Target = "UTILIZA_PROMO_OMNI",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_LOG_REVERSA_HABILITA and the next entry, MOB_LOG_REVERSA_AGRUPA_DESC, share
				// a prefix but map to separate Source names.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_LOG_REVERSA_HABILITA",
					Source = "MobLogReversaHabilita",
					Target = "MOB_LOG_REVERSA_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_LOG_REVERSA_AGRUPA_DESC",
					Source = "MobLogReversaAgrupaDesc",
					Target = "MOB_LOG_REVERSA_AGRUPA_DESC",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// DESC_OPERACAO_VENDA maps to DescOperacaoVenda. DESC is kept as it appears and is
				// not expanded.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.DESC_OPERACAO_VENDA",
					Source = "DescOperacaoVenda",
					Target = "DESC_OPERACAO_VENDA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_IP_SERVIDOR_POS and the later MOB_PORTA_SERVIDOR_POS are two separate
				// columns, mapped to MobIpServidorPos and MobPortaServidorPos.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_IP_SERVIDOR_POS",
					Source = "MobIpServidorPos",
					Target = "MOB_IP_SERVIDOR_POS",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_LAYOUT_CADASTRO and the later MOB_LAYOUT_CADASTRO_PJ are separate columns;
				// the second only adds Pj to the Source name.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO",
					Source = "MobLayoutCadastro",
					Target = "MOB_LAYOUT_CADASTRO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_OMS_SHW_CLI_CHN, _PSW and _USR extend MOB_OMS_SHW_CLI above. Each extension
				// keeps its own short part, Chn, Psw or Usr, after MobOmsShwCli.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_CLI_CHN",
					Source = "MobOmsShwCliChn",
					Target = "MOB_OMS_SHW_CLI_CHN",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// PSW is one part and becomes Psw, giving MobOmsShwCliPsw.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_CLI_PSW",
					Source = "MobOmsShwCliPsw",
					Target = "MOB_OMS_SHW_CLI_PSW",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_CLI_USR",
					Source = "MobOmsShwCliUsr",
					Target = "MOB_OMS_SHW_CLI_USR",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// PWD_CAD gives PwdCad, and the next entries, UPD_CAD and URL_CAD, follow the same
				// way.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_PWD_CAD",
					Source = "MobOmsShwPwdCad",
					Target = "MOB_OMS_SHW_PWD_CAD",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_SEP_SKU",
					Source = "MobOmsShwSepSku",
					Target = "MOB_OMS_SHW_SEP_SKU",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_UPD_CAD",
					Source = "MobOmsShwUpdCad",
					Target = "MOB_OMS_SHW_UPD_CAD",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_URL_CAD",
					Source = "MobOmsShwUrlCad",
					Target = "MOB_OMS_SHW_URL_CAD",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// URL_IMG gives UrlImg; each short part keeps only its first letter upper case.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_URL_IMG",
					Source = "MobOmsShwUrlImg",
					Target = "MOB_OMS_SHW_URL_IMG",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MIDE is one part here, so Source reads MobUrlMideClient. The later
				// MOB_SERVICO_MIDE_CLIENT entry writes the same part as MidE.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_URL_MIDE_CLIENT",
					Source = "MobUrlMideClient",
					Target = "MOB_URL_MIDE_CLIENT",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.PEDE_SENHA_VENDEDOR",
					Source = "PedeSenhaVendedor",
					Target = "PEDE_SENHA_VENDEDOR",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// DTEF is one part and becomes Dtef in UtilizaPadraoDtef.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.UTILIZA_PADRAO_DTEF",
					Source = "UtilizaPadraoDtef",
					Target = "UTILIZA_PADRAO_DTEF",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LIMITE_DESCONTO_ITEM",
					Source = "LimiteDescontoItem",
					Target = "LIMITE_DESCONTO_ITEM",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_GIFT_VL_MULTIPLO completes the gift-value trio begun with the maximum and
				// minimum entries above.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_GIFT_VL_MULTIPLO",
					Source = "MobGiftVlMultiplo",
					Target = "MOB_GIFT_VL_MULTIPLO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OBRIGA_NUMERO_TITULO",
					Source = "ObrigaNumeroTitulo",
					Target = "OBRIGA_NUMERO_TITULO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// BLOQ stays a single part, giving MobAltCliTipoBloq.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_ALT_CLI_TIPO_BLOQ",
					Source = "MobAltCliTipoBloq",
					Target = "MOB_ALT_CLI_TIPO_BLOQ",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_ATUALIZA_CARRINHO",
					Source = "MobAtualizaCarrinho",
					Target = "MOB_ATUALIZA_CARRINHO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_CHAVE_APPDYNAMICS",
					Source = "MobChaveAppdynamics",
					Target = "MOB_CHAVE_APPDYNAMICS",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_COD_EMPRESA_LANRANIX",
					Source = "MobCodEmpresaLanranix",
					Target = "MOB_COD_EMPRESA_LANRANIX",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// The prefix here is MOB_OMS_SH_, not MOB_OMS_SHW_, and Source keeps that
				// difference: MobOmsShPrecoLoja.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SH_PRECO_LOJA",
					Source = "MobOmsShPrecoLoja",
					Target = "MOB_OMS_SH_PRECO_LOJA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_ESTOQUE_FILIAL",
					Source = "MobOmsShwEstoqueFilial",
					Target = "MOB_OMS_SHW_ESTOQUE_FILIAL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_FRETE_PROMO",
					Source = "MobOmsShwFretePromo",
					Target = "MOB_OMS_SHW_FRETE_PROMO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Long names still follow the rule part by part: MOB_OMS_SHW_MIN_FRETE_GRATIS
				// becomes MobOmsShwMinFreteGratis.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_MIN_FRETE_GRATIS",
					Source = "MobOmsShwMinFreteGratis",
					Target = "MOB_OMS_SHW_MIN_FRETE_GRATIS",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Source breaks the usual pattern. The column is MOB_VALIDA_CLIENTE, but Source is
				// ValidaCliente without the Mob prefix, so a property search for MobValidaCliente
				// would not find it.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_VALIDA_CLIENTE",
					Source = "ValidaCliente",
					Target = "MOB_VALIDA_CLIENTE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// This entry drops the Mob prefix in the same way: MOB_VALIDA_CLIENTE_SHW maps to
				// ValidaClienteShw.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_VALIDA_CLIENTE_SHW",
					Source = "ValidaClienteShw",
					Target = "MOB_VALIDA_CLIENTE_SHW",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_PARAMETERS_OBJECT gives MobParametersObject, following the usual rule.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_PARAMETERS_OBJECT",
					Source = "MobParametersObject",
					Target = "MOB_PARAMETERS_OBJECT",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// TIPO_ESTOQUE_NEGATIVO has no MOB_ prefix, so Source starts with Tipo.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.TIPO_ESTOQUE_NEGATIVO",
					Source = "TipoEstoqueNegativo",
					Target = "TIPO_ESTOQUE_NEGATIVO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// IS_DESCONTO_ITEM_VENDA keeps IS as Is at the front, giving IsDescontoItemVenda.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.IS_DESCONTO_ITEM_VENDA",
					Source = "IsDescontoItemVenda",
					Target = "IS_DESCONTO_ITEM_VENDA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_LAYOUT_CADASTRO_PJ",
					Source = "MobLayoutCadastroPj",
					Target = "MOB_LAYOUT_CADASTRO_PJ",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// CLIENTE_ID at the end of the column becomes ClienteId at the end of Source,
				// giving MobOmsShwClienteId.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_CLIENTE_ID",
					Source = "MobOmsShwClienteId",
					Target = "MOB_OMS_SHW_CLIENTE_ID",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// EAN becomes Ean, giving MobOmsShwValidaEan; the later MOB_OMS_SHW_UTILIZA_EAN is
				// a separate column.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_VALIDA_EAN",
					Source = "MobOmsShwValidaEan",
					Target = "MOB_OMS_SHW_VALIDA_EAN",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SKU_COMPOSICAO",
					Source = "MobOmsSkuComposicao",
					Target = "MOB_OMS_SKU_COMPOSICAO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_PORTA_SERVIDOR_POS and the next entry, MOB_PORTA_SERVIDOR_TEF, differ only
				// in the last part, so each needs its own entry.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_POS",
					Source = "MobPortaServidorPos",
					Target = "MOB_PORTA_SERVIDOR_POS",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_PORTA_SERVIDOR_TEF",
					Source = "MobPortaServidorTef",
					Target = "MOB_PORTA_SERVIDOR_TEF",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// DESCONTO_OPERACAO_VENDA is distinct from DESC_OPERACAO_VENDA above. DESC and
				// DESCONTO are different parts, giving DescOperacaoVenda and
				// DescontoOperacaoVenda.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.DESCONTO_OPERACAO_VENDA",
					Source = "DescontoOperacaoVenda",
					Target = "DESCONTO_OPERACAO_VENDA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// LIMITE_DESCONTO_GERENTE is the third member of the LIMITE_DESCONTO family.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE",
					Source = "LimiteDescontoGerente",
					Target = "LIMITE_DESCONTO_GERENTE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_ENSEMBLE_FIDELIDADE",
					Source = "MobEnsembleFidelidade",
					Target = "MOB_ENSEMBLE_FIDELIDADE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_EXIBE_FILA_VENDEDOR",
					Source = "MobExibeFilaVendedor",
					Target = "MOB_EXIBE_FILA_VENDEDOR",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// BOTI is one part and becomes Boti, giving MobHabilitaPromoBoti.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_HABILITA_PROMO_BOTI",
					Source = "MobHabilitaPromoBoti",
					Target = "MOB_HABILITA_PROMO_BOTI",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_UTILIZA_EAN",
					Source = "MobOmsShwUtilizaEan",
					Target = "MOB_OMS_SHW_UTILIZA_EAN",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// TEF becomes Tef, giving MobTefCartaoDigitado.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_TEF_CARTAO_DIGITADO",
					Source = "MobTefCartaoDigitado",
					Target = "MOB_TEF_CARTAO_DIGITADO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.UTILIZA_BELTARO_OMNI_PROMO",
					Source = "UtilizaBeltaroOmniPromo",
					Target = "UTILIZA_BELTARO_OMNI_PROMO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_EXIBE_IMAGEM",
					Source = "MobOmsShwExibeImagem",
					Target = "MOB_OMS_SHW_EXIBE_IMAGEM",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_RESHOP_LGPD_HABILITA",
					Source = "MobReshopLgpdHabilita",
					Target = "MOB_RESHOP_LGPD_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
				
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_SERVICE_HUB_HABILITA",
					Source = "MobServiceHubHabilita",
					Target = "MOB_SERVICE_HUB_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_TIPO_DOCUMENTO_FISCAL follows the usual rule, giving MobTipoDocumentoFiscal.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_TIPO_DOCUMENTO_FISCAL",
					Source = "MobTipoDocumentoFiscal",
					Target = "MOB_TIPO_DOCUMENTO_FISCAL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				
				// The casing inside Source differs from the usual rule: the column part MIDE
				// appears as MidE in MobServicoMidEClient, not as Mide. Any code looking up the
				// property must use this exact spelling.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_SERVICO_MIDE_CLIENT",
					Source = "MobServicoMidEClient",
					Target = "MOB_SERVICO_MIDE_CLIENT",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });

					
				// DESC_DEFINICAO_VARIANTE_01 starts five numbered columns, 01 to 05. The two-digit
				// suffix keeps its leading zero in Source, giving DescDefinicaoVariante01.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_01",
					Source = "DescDefinicaoVariante01",
					Target = "DESC_DEFINICAO_VARIANTE_01",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Variant 02 mirrors 01; all three names end in 02.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_02",
					Source = "DescDefinicaoVariante02",
					Target = "DESC_DEFINICAO_VARIANTE_02",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Variant 03 follows the same pattern, with all three names ending in 03.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_03",
					Source = "DescDefinicaoVariante03",
					Target = "DESC_DEFINICAO_VARIANTE_03",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Variant 04 follows the same pattern, with all three names ending in 04.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_04",
					Source = "DescDefinicaoVariante04",
					Target = "DESC_DEFINICAO_VARIANTE_04",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Variant 05 is the last numbered variant mapped; a sixth would need another Add
				// with all three names ending in 06.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.DESC_DEFINICAO_VARIANTE_05",
					Source = "DescDefinicaoVariante05",
					Target = "DESC_DEFINICAO_VARIANTE_05",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_EXIBE_POPUP_ARREDONDAR",
					Source = "MobExibePopupArredondar",
					Target = "MOB_EXIBE_POPUP_ARREDONDAR",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_OPERACAO_VENDA_CLIENTE and the entry after next, OPERACAO_VENDA_OBG_CLIENTE,
				// are different columns. The first keeps the Mob prefix; the second has none.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OPERACAO_VENDA_CLIENTE",
					Source = "MobOperacaoVendaCliente",
					Target = "MOB_OPERACAO_VENDA_CLIENTE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_SOLICITA_SENHA_TECNICA",
					Source = "MobSolicitaSenhaTecnica",
					Target = "MOB_SOLICITA_SENHA_TECNICA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// OBG is one part and becomes Obg, giving OperacaoVendaObgCliente.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OPERACAO_VENDA_OBG_CLIENTE",
					Source = "OperacaoVendaObgCliente",
					Target = "OPERACAO_VENDA_OBG_CLIENTE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_IMPRIME_TICKET_PRESENTE",
					Source = "MobImprimeTicketPresente",
					Target = "MOB_IMPRIME_TICKET_PRESENTE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_VALIDA_CADASTRO_CLIENTE",
					Source = "MobValidaCadastroCliente",
					Target = "MOB_VALIDA_CADASTRO_CLIENTE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_VALE_CREDITO_RESHOP",
					Source = "HabilitaValeCreditoReshop",
					Target = "HABILITA_VALE_CREDITO_RESHOP",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// LIMITE_DESCONTO_GERENTE_ITEM is the fourth and last member of the
				// LIMITE_DESCONTO family.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LIMITE_DESCONTO_GERENTE_ITEM",
					Source = "LimiteDescontoGerenteItem",
					Target = "LIMITE_DESCONTO_GERENTE_ITEM",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// IDCLI and CONTI are single parts, giving Idcli and Conti in
				// MobUfExigeIdcliNfceConti.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_UF_EXIGE_IDCLI_NFCE_CONTI",
					Source = "MobUfExigeIdcliNfceConti",
					Target = "MOB_UF_EXIGE_IDCLI_NFCE_CONTI",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_EXIGE_IDENTIFICACAO_PEDIDO",
					Source = "MobExigeIdentificacaoPedido",
					Target = "MOB_EXIGE_IDENTIFICACAO_PEDIDO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Seven-part column names still map part by part: MOB_PROMO_MOTOR_SOMA_DESC_ITEM
				// becomes MobPromoMotorSomaDescItem.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_PROMO_MOTOR_SOMA_DESC_ITEM",
					Source = "MobPromoMotorSomaDescItem",
					Target = "MOB_PROMO_MOTOR_SOMA_DESC_ITEM",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_GATILHO_DESCONTO_MANUAL_ITEM",
					Source = "MobGatilhoDescontoManualItem",
					Target = "MOB_GATILHO_DESCONTO_MANUAL_ITEM",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_ID_MOEDA_PADRAO",
					Source = "MobIdMoedaPadrao",
					Target = "MOB_ID_MOEDA_PADRAO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// AGRANEL is one part, giving Agranel in MobHabilitaBalancaAgranel.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_HABILITA_BALANCA_AGRANEL",
					Source = "MobHabilitaBalancaAgranel",
					Target = "MOB_HABILITA_BALANCA_AGRANEL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_EXIBE_FOTOS",
					Source = "MobExibeFotos",
					Target = "MOB_EXIBE_FOTOS",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_DESC_MANUAL",
					Source = "MobOmsShwDescManual",
					Target = "MOB_OMS_SHW_DESC_MANUAL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_HAB_HIBRIDA",
					Source = "MobOmsShwHabHibrida",
					Target = "MOB_OMS_SHW_HAB_HIBRIDA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// EPC keeps all three letters upper case in HabilitaLeituraEPC, unlike other parts
				// where only the first letter stays upper case.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_LEITURA_EPC",
					Source = "HabilitaLeituraEPC",
					Target = "HABILITA_LEITURA_EPC",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_HABILITA_CUPOM_TROCA",
					Source = "MobHabilitaCupomTroca",
					Target = "MOB_HABILITA_CUPOM_TROCA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// OMS_VALIDA_DIAS_SHW has SHW at the end rather than in an MOB_OMS_SHW_ prefix,
				// giving OmsValidaDiasShw.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OMS_VALIDA_DIAS_SHW",
					Source = "OmsValidaDiasShw",
					Target = "OMS_VALIDA_DIAS_SHW",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOB_OMS_SHW_HABILITA maps to MobOmsShwHabilita, following the usual rule.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_OMS_SHW_HABILITA",
					Source = "MobOmsShwHabilita",
					Target = "MOB_OMS_SHW_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Source puts the words in a different order from the column:
				// REMARCACAO_RESHOP_HABILITA maps to HabilitaRemarcacaoReshop.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.REMARCACAO_RESHOP_HABILITA",
					Source = "HabilitaRemarcacaoReshop",
					Target = "REMARCACAO_RESHOP_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_HABILITA",
					Source = "OmsGoogleGeolocationHabilita",
					Target = "OMS_GOOGLE_GEOLOCATION_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_TOKEN",
					Source = "OmsGoogleGeolocationToken",
					Target = "OMS_GOOGLE_GEOLOCATION_TOKEN",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OMS_GOOGLE_GEOLOCATION_DISTANCIA",
					Source = "OmsGoogleGeolocationDistancia",
					Target = "OMS_GOOGLE_GEOLOCATION_DISTANCIA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// This entry adds a Mob prefix that the column lacks: VALIDA_CGC maps to
				// MobValidaCgc.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.VALIDA_CGC",
					Source = "MobValidaCgc",
					Target = "VALIDA_CGC",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Source differs from the column in two places. CRMBONUS is split into CrmBonus,
				// and DESCONT is written out as Desconto, giving HabilitaCrmBonusDesconto.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_CRMBONUS_DESCONT",
					Source = "HabilitaCrmBonusDesconto",
					Target = "HABILITA_CRMBONUS_DESCONT",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// DESCONT in the column appears as Desconto in Source, giving
				// HabilitaReshopDesconto.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_RESHOP_DESCONT",
					Source = "HabilitaReshopDesconto",
					Target = "HABILITA_RESHOP_DESCONT",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// HABILITA_SKU_RESHOP follows the usual rule, giving HabilitaSkuReshop.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_SKU_RESHOP",
					Source = "HabilitaSkuReshop",
					Target = "HABILITA_SKU_RESHOP",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// OMS_SHW_SFX has no MOB_ prefix, so Source is OmsShwSfx.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OMS_SHW_SFX",
					Source = "OmsShwSfx",
					Target = "OMS_SHW_SFX",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_FATURAMENTO_BRINDE",
					Source = "HabilitaFaturamentoBrinde",
					Target = "HABILITA_FATURAMENTO_BRINDE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// OBRIGA_CADASTRO_NFCE_UF follows the usual rule, giving ObrigaCadastroNfceUf.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OBRIGA_CADASTRO_NFCE_UF",
					Source = "ObrigaCadastroNfceUf",
					Target = "OBRIGA_CADASTRO_NFCE_UF",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_DESCONTO_ITEM_DEVOLUCAO",
					Source = "HabilitaDescontoItemDevolucao",
					Target = "HABILITA_DESCONTO_ITEM_DEVOLUCAO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// NFISCAL in the column becomes NaoFiscal in Source, giving UfNotaItemNaoFiscal,
				// so the names do not match part for part.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.UF_NOTA_ITEM_NFISCAL",
					Source = "UfNotaItemNaoFiscal",
					Target = "UF_NOTA_ITEM_NFISCAL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// The second part of the Source name differs from the column's second part. The
				// remaining parts follow the usual rule.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.QRLINX_ID_CREDENCIADORA_CARTAO",
					Source = "QrBeltaroIdCredenciadoraCartao",
					Target = "QRLINX_ID_CREDENCIADORA_CARTAO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// MOTIVO_DESCONTO gives MotivoDesconto, following the usual rule.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOTIVO_DESCONTO",
					Source = "MotivoDesconto",
					Target = "MOTIVO_DESCONTO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LIMITE_DIFERENCA_TROCA",
					Source = "LimiteDiferencaTroca",
					Target = "LIMITE_DIFERENCA_TROCA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.MOB_RESHOP_CRM_INTEGRACAO",
					Source = "MobReshopCrmIntegracao",
					Target = "MOB_RESHOP_CRM_INTEGRACAO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// PERMITE_DESCONTO and the next entry, PERMITE_ACRESCIMO, are a pair of separate
				// columns.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.PERMITE_DESCONTO",
					Source = "PermiteDesconto",
					Target = "PERMITE_DESCONTO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.PERMITE_ACRESCIMO",
					Source = "PermiteAcrescimo",
					Target = "PERMITE_ACRESCIMO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// LOYALT_HABILITA opens four columns sharing the LOYALT_ prefix: HABILITA,
				// LOCAL_SERVICE, ID and SECRET. Each maps to Loyalt followed by the rest of the
				// name.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LOYALT_HABILITA",
					Source = "LoyaltHabilita",
					Target = "LOYALT_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LOYALT_LOCAL_SERVICE",
					Source = "LoyaltLocalService",
					Target = "LOYALT_LOCAL_SERVICE",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// LOYALT_ID gives LoyaltId; ID becomes Id here as it does at the start of other
				// names.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LOYALT_ID",
					Source = "LoyaltId",
					Target = "LOYALT_ID",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.LOYALT_SECRET",
					Source = "LoyaltSecret",
					Target = "LOYALT_SECRET",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// OMS_SHW_OBRIGA_CATALOGO has no MOB_ prefix, giving OmsShwObrigaCatalogo.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.OMS_SHW_OBRIGA_CATALOGO",
					Source = "OmsShwObrigaCatalogo",
					Target = "OMS_SHW_OBRIGA_CATALOGO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// IXRANO is one part, giving FidelidadeMinimoIxranoUtilizacao.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.FIDELIDADE_MINIMO_IXRANO_UTILIZACAO",
					Source = "FidelidadeMinimoIxranoUtilizacao",
					Target = "FIDELIDADE_MINIMO_IXRANO_UTILIZACAO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Source adds V2 that the column does not contain: CRMBONUS_HABILITA maps to
				// CrmbonusV2Habilita. CRMBONUS stays one part, written Crmbonus.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_HABILITA",
					Source = "CrmbonusV2Habilita",
					Target = "CRMBONUS_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });

					
				// CRMBONUS_URL_AUTH follows the one-part CRMBONUS spelling, giving CrmbonusUrlAuth
				// without a V2.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_URL_AUTH",
					Source = "CrmbonusUrlAuth",
					Target = "CRMBONUS_URL_AUTH",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_URL_OPER",
					Source = "CrmbonusUrlOper",
					Target = "CRMBONUS_URL_OPER",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_USUARIO",
					Source = "CrmbonusUsuario",
					Target = "CRMBONUS_USUARIO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_SENHA",
					Source = "CrmbonusSenha",
					Target = "CRMBONUS_SENHA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// PROMOCAO_ORDEM gives PromocaoOrdem, following the usual rule.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.PROMOCAO_ORDEM",
					Source = "PromocaoOrdem",
					Target = "PROMOCAO_ORDEM",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });

					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_HABILITA",
					Source = "CrmbonusV2Habilita",
					Target = "CRMBONUS_HABILITA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_URL_AUTH",
					Source = "CrmbonusUrlAuth",
					Target = "CRMBONUS_URL_AUTH",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_URL_OPER",
					Source = "CrmbonusUrlOper",
					Target = "CRMBONUS_URL_OPER",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_USUARIO",
					Source = "CrmbonusUsuario",
					Target = "CRMBONUS_USUARIO",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.CRMBONUS_SENHA",
					Source = "CrmbonusSenha",
					Target = "CRMBONUS_SENHA",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.PROMOCAO_ORDEM",
					Source = "PromocaoOrdem",
					Target = "PROMOCAO_ORDEM",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });

					
				// COD_ADM_PRIVATE_LABEL follows the usual rule, giving CodAdmPrivateLabel.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.COD_ADM_PRIVATE_LABEL",
					Source = "CodAdmPrivateLabel",
					Target = "COD_ADM_PRIVATE_LABEL",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// The final part 2D keeps its letter upper case in HabilitaLeituraCodigo2D.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_LEITURA_CODIGO_2D",
					Source = "HabilitaLeituraCodigo2D",
					Target = "HABILITA_LEITURA_CODIGO_2D",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Five parts give VisualizaCampanhaDisponivelReshop, following the usual rule.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP",
					Source = "VisualizaCampanhaDisponivelReshop",
					Target = "VISUALIZA_CAMPANHA_DISPONIVEL_RESHOP",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// NFCE and CNPJ are single parts, giving BloqueiaVendaNfceCnpj.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.BLOQUEIA_VENDA_NFCE_CNPJ",
					Source = "BloqueiaVendaNfceCnpj",
					Target = "BLOQUEIA_VENDA_NFCE_CNPJ",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// Source and column differ entirely: BLOQCFESAT_DATA_INI maps to BloqueiaCfeSat.
				// The DATA_INI parts have no counterpart in the Source name.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.BLOQCFESAT_DATA_INI",
					Source = "BloqueiaCfeSat",
					Target = "BLOQCFESAT_DATA_INI",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.HABILITA_BLOQ_PROMO_BOT_ITEM",
					Source = "HabilitaBloqPromoBotItem",
					Target = "HABILITA_BLOQ_PROMO_BOT_ITEM",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
				// REQUEST_TIMEOUT_RESHOP is the last column mapped, giving RequestTimeoutReshop.
				root.PropertiesMap.Add(new EdmEntityPropertydMap() { 
					EdmKey = "POS_SETUP_LOJA.REQUEST_TIMEOUT_RESHOP",
					Source = "RequestTimeoutReshop",
					Target = "REQUEST_TIMEOUT_RESHOP",
					NoUpdatable=false,
					IsKey=false,
					IsFK=false,
					QualifiedEntitySetName="ConectorPOS.POS_SETUP_LOJA",
					RelationPropertyName="POS_SETUP_LOJA" });
					
                // Returns the list received from the base class. It now holds the POS_SETUP_LOJA
                // entry, found or added earlier, with all the mappings above appended to it.
                return list;
            }

		}
}
