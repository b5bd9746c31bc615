/*
 * Maps the ProdutosTamanhos entity's properties onto the columns of the
 * Omni_Stage_ERP.PRODUTOS_TAMANHOS entity set. CreateMetaDataMaps takes the metadata list built by
 * the base Entity, finds or creates the single entry for that set, and appends one
 * Source-to-Target property map per column. That is two key columns and sixty non-key columns. The
 * returned list is the base's entries plus this set's entry, now carrying those maps.
 * OnPropertyChanged passes change notifications straight to the base class. Every map object is
 * built fresh inside the method on each call.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using Tools;
	using Data;
	using Beltaro.Omni.Stage.ERP.EDM;
	using System.Xml.Serialization;
	using Beltaro.Tools;
	using System.Collections.Generic;
	using System.Linq;
	                                                                        
	#region BeltaroOmniStageOmni.BusinessObjects
	#region ProdutosTamanhos
			 
			
	public partial class ProdutosTamanhos : Beltaro.Data.Entity
	{
		    	
	    /// <summary>
	    /// Extends the base result rather than replacing it, so base entries and this set's entry
	    /// end up in one list. The set name "Omni_Stage_ERP.PRODUTOS_TAMANHOS" is used in the
	    /// lookup, on the new entry and on every map, and it must stay identical in all of them.
	    /// The lookup matches on exact string equality.
	    /// </summary>
	    public override List<EdmEntityMetaData> CreateMetaDataMaps()
	    {
	        // The base runs first so its entries are kept. The rest of the method only adds to
	        // this list and never removes anything from it.
	        List<EdmEntityMetaData> result = base.CreateMetaDataMaps();

	        EdmEntityMetaData metadata;

	        // String == here is an ordinal, case-sensitive comparison. If the base list held
	        // several entries with this name, FirstOrDefault takes the first and the others get no
	        // maps here. For example, a base list with no entry for the set yields null, and
	        // control falls into the creation branch.
	        metadata = result.Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_TAMANHOS").FirstOrDefault();
	        // When the base already supplies an entry for this set, it is reused as it is. Its
	        // CheckExistence and EdmEntityType stay untouched, and the maps below are appended
	        // after any maps it already holds.
	        if (metadata == null)
	        {
	            metadata = new EdmEntityMetaData();
	            // CheckExistence is set to true only on entries created in this branch. A reused
	            // entry keeps the base's setting.
	            metadata.CheckExistence = true;
                // The type is written with global:: so that Beltaro resolves from the root
                // namespace rather than relative to the enclosing Beltaro.ETLOmni namespace. This
                // ties the entry to the PRODUTOS_TAMANHOS class from the imported EDM namespace.
                metadata.EdmEntityType = typeof(global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_TAMANHOS);
	            // This must equal the lookup string above. Otherwise the lookup could never match
	            // an entry created by this branch.
	            metadata.QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS";
	            // Adding the entry before its maps are filled in works because metadata is a
	            // reference. Every map appended afterwards lands on the same object that already
	            // sits in the list.
	            result.Add(metadata);
	        }

	        

			        // This is the first of the two entries flagged IsKey, which together make up
			        // the key for this set. Only the key entries set TargetKeyName, here to an
			        // empty string. The non-key entries leave it at whatever default the map type
			        // gives.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Grade", 
	            Target = "GRADE", 
	            TargetKeyName = "", 
	            IsKey = true, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // The second key column pairs the business property PrefixoErpOrigem with the
			        // column ID_BELTARO, whose name does not follow the property name; renaming
			        // either side requires changing this Source and Target together.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "PrefixoErpOrigem", 
	            Target = "ID_BELTARO", 
	            TargetKeyName = "", 
	            IsKey = true, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // The non-key maps start here. No entry in this method, key or not, is flagged
			        // IsFK, and RelationPropertyName is always "PRODUTOS_TAMANHOS", the EDM type's
			        // name without the set prefix. Source and Target follow one pattern: the
			        // PascalCase property becomes an upper snake case column, with the digits
			        // split off by an underscore, so Quebra1 becomes QUEBRA_1.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Quebra1", 
	            Target = "QUEBRA_1", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // The Quebra entries run from 1 to 5 with no gaps. A sixth would need its own
			        // map entry in the same shape, added before the return.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Quebra2", 
	            Target = "QUEBRA_2", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Quebra3", 
	            Target = "QUEBRA_3", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Quebra4", 
	            Target = "QUEBRA_4", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Quebra5", 
	            Target = "QUEBRA_5", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // The Tamanho entries run from 1 to 48, each mapping to TAMANHO_n. For
			        // example, Tamanho7 becomes TAMANHO_7 and Tamanho10 becomes TAMANHO_10,
			        // because the underscore goes before the whole number, not before each digit.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho1", 
	            Target = "TAMANHO_1", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho2", 
	            Target = "TAMANHO_2", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho3", 
	            Target = "TAMANHO_3", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho4", 
	            Target = "TAMANHO_4", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho5", 
	            Target = "TAMANHO_5", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho6", 
	            Target = "TAMANHO_6", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho7", 
	            Target = "TAMANHO_7", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho8", 
	            Target = "TAMANHO_8", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // Tamanho9 is the last single-digit size map before GradeBase breaks into the
			        // sequence.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho9", 
	            Target = "TAMANHO_9", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // GradeBase sits between Tamanho9 and Tamanho10, so the list is sorted by
			        // neither name nor number. Code that walks PropertiesMap should find an entry
			        // by its Source or Target, not by its position.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "GradeBase", 
	            Target = "GRADE_BASE", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // The Tamanho sequence resumes at 10 and runs without gaps to 48. These 39
			        // entries plus the nine before GradeBase give 48 size maps.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho10", 
	            Target = "TAMANHO_10", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho11", 
	            Target = "TAMANHO_11", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho12", 
	            Target = "TAMANHO_12", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho13", 
	            Target = "TAMANHO_13", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho14", 
	            Target = "TAMANHO_14", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho15", 
	            Target = "TAMANHO_15", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho16", 
	            Target = "TAMANHO_16", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho17", 
	            Target = "TAMANHO_17", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho18", 
	            Target = "TAMANHO_18", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho19", 
	            Target = "TAMANHO_19", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // Every map repeats the same QualifiedEntitySetName literal. Renaming the set
			        // means changing it in all 62 maps plus the lookup and the new entry, 64
			        // places in all. The RelationPropertyName literal would change separately in
			        // each of the 62 maps.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho20", 
	            Target = "TAMANHO_20", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho21", 
	            Target = "TAMANHO_21", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho22", 
	            Target = "TAMANHO_22", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho23", 
	            Target = "TAMANHO_23", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho24", 
	            Target = "TAMANHO_24", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho25", 
	            Target = "TAMANHO_25", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho26", 
	            Target = "TAMANHO_26", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho27", 
	            Target = "TAMANHO_27", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho28", 
	            Target = "TAMANHO_28", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho29", 
	            Target = "TAMANHO_29", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // Maps are appended one at a time. The final PropertiesMap holds them in
			        // exactly the written order, after any maps a reused base entry already had.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho30", 
	            Target = "TAMANHO_30", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho31", 
	            Target = "TAMANHO_31", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho32", 
	            Target = "TAMANHO_32", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho33", 
	            Target = "TAMANHO_33", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho34", 
	            Target = "TAMANHO_34", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho35", 
	            Target = "TAMANHO_35", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho36", 
	            Target = "TAMANHO_36", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho37", 
	            Target = "TAMANHO_37", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho38", 
	            Target = "TAMANHO_38", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho39", 
	            Target = "TAMANHO_39", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // The entries are independent of one another. Dropping one, such as Tamanho40,
			        // removes only that property-column pair from the returned list and leaves the
			        // key entries as they are.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho40", 
	            Target = "TAMANHO_40", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho41", 
	            Target = "TAMANHO_41", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho42", 
	            Target = "TAMANHO_42", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho43", 
	            Target = "TAMANHO_43", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho44", 
	            Target = "TAMANHO_44", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho45", 
	            Target = "TAMANHO_45", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho46", 
	            Target = "TAMANHO_46", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho47", 
	            Target = "TAMANHO_47", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // Tamanho48 closes the size run, so TAMANHO_48 is the highest size column
			        // mapped.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "Tamanho48", 
	            Target = "TAMANHO_48", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // Despite the Id prefix, IdAtributo is a plain column here, with IsKey and
			        // IsFK both false.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "IdAtributo", 
	            Target = "ID_ATRIBUTO", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // GradeCodigo maps to GRADE_CODIGO, a column separate from GRADE. Only GRADE
			        // takes part in the key.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "GradeCodigo", 
	            Target = "GRADE_CODIGO", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // NumeroQuebras, and NumeroTamanhos below, are mapped as ordinary columns.
			        // Nothing in this method ties their values to how many Quebra or Tamanho
			        // columns hold data, so no such rule is enforced by the mapping.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "NumeroQuebras", 
	            Target = "NUMERO_QUEBRAS", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "NumeroTamanhos", 
	            Target = "NUMERO_TAMANHOS", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // TamanhosDigitados follows the same naming pattern, with each capital
			        // starting a new underscore-separated word.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "TamanhosDigitados", 
	            Target = "TAMANHOS_DIGITADOS", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });

	        

			        // DataParaTransferencia is the last map. New columns go after it in the same
			        // shape and before the return.
			        metadata.PropertiesMap.Add(new EdmEntityPropertydMap 
	        { 
	            Source = "DataParaTransferencia", 
	            Target = "DATA_PARA_TRANSFERENCIA", 
	            IsKey = false, 
	            IsFK = false, 
	            QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_TAMANHOS", 
                RelationPropertyName = "PRODUTOS_TAMANHOS"
	        });


	       // The caller gets the very list instance the base produced at the top. It now holds
	       // this set's entry, either added or extended.
	       return result;
	    }

		 
		/// <summary>
		/// The override only forwards to the base with the same argument, so change notification
		/// behaves exactly as Beltaro.Data.Entity defines it. Any extra per-property handling would
		/// go around this call.
		/// </summary>
		protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Removing this call would cut off whatever the base implementation does for every
			// property change of this entity.
			base.OnPropertyChanged(e);
		}
	}

	#endregion
	
	#endregion
	
}
