/*
 * Holds two data classes. ClienteEndereco is a plain address record keyed by CodigoPfj and
 * ItemEndereco, and it can fetch its parent Cliente. LoadParent builds a one-condition
 * EntitySearch, serializes it to a string and passes it to ClienteDomainService, then keeps the
 * first match. PosParametroLoja derives from Beltaro.Data.Entity, and each property setter runs a
 * validate, changing, assign, changed sequence. Its CreateMetaDataMaps override ties the
 * properties to the ID_PARAMETRO, COD_LOJA, PARAMETRO and VALOR_PARAMETRO columns of the
 * POS_PARAMETRO_LOJA entity set. Neither class has child entities, so each GetFlatEntities returns
 * only the object itself.
 */
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
#pragma warning disable CS1591 // Ignora warnings de comentarios de chamadas não existentes
#pragma warning disable CS0169 // campo nunca usado
#pragma warning disable CS0067 // evento nunca usado
#pragma warning disable CS0108 // member hides inherited member
namespace Beltaro.AppCliente.BV.Cliente
{
	/// <summary>
	/// Sem descrição
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="ClienteEndereco")]
	[BeltaroPublicationView( PrimaryKeys="ClienteEndereco.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	public class ClienteEndereco
	{

		#region Private Attributes

			/// <summary>
			/// Key part shared with the parent: the Cliente association and LoadParent both match
			/// on this value against Cliente.CodigoPfj.
			/// </summary>
			private string _CodigoPfj;
			private string _Logradouro;
			private string _Complemento;
			private string _Numero;
			private string _Cidade;
			private string _Bairro;
			private string _Uf;
			private string _Pais;
			private string _Cep;
			/// <summary>
			/// Second key part; together with _CodigoPfj it identifies one address of a client.
			/// </summary>
			private string _ItemEndereco;
			private string _Nome;
			/// <summary>
			/// Nullable, so an address with no street-type value keeps null rather than 0.
			/// </summary>
			private int? _LxTipoLogradouro;
			/// <summary>
			/// Parent reference. It is filled either by LoadParent or by deserialization of the
			/// Cliente data member; nothing here keeps it in step with CodigoPfj.
			/// </summary>
			private Cliente _Cliente;
		#endregion
		#region Methods
			/// <summary>
			/// Carrega o objeto pai a partir de seu PK
			/// </summary>
			/// <param name="context">Contexto de dados onde o obeto será pesquisado</param>
			public void LoadParent(ClienteDomainService context)
			{
                // Builds a single search whose expressions are ordered field, operator, value,
                // giving the condition CodigoPfj == this.CodigoPfj.
                List<EntitySearch> searches = new List<EntitySearch>();
                EntitySearch search0 = new EntitySearch("Cliente");
                search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "CodigoPfj"));
                search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                // Reads through the property rather than the field, so an unset key is sent as an
                // empty string and not as null.
                search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.CodigoPfj));
                searches.Add(search0);
                // The domain service takes the search as a serialized string, so the list is
                // converted with the shared SerializationManager before the call.
                string serializedSearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searches);
                // FirstOrDefault leaves Cliente null when no client matches, and this overwrites
                // any parent that was already loaded. The Select is an identity projection.
                this.Cliente = context.GetClienteByEntitySearchNoAssociations(serializedSearch, "").Select(r => r).FirstOrDefault();
            }

			/// <summary>
			/// Disponibiliza para o serializador todos os objetos da hierarquia de composição
			/// </summary>
			public virtual List<object> GetFlatEntities()
			{
				// The address has no composed children, so the flat list always holds exactly one
				// item: this instance.
				List<object> flist = new List<object>();
				 flist.Add(this);
				return flist;
				
			}
			/// <summary>
			/// Reinicia os detalhes 
			/// </summary>
			public virtual void ResetDetails(){
						}
			
			/// <summary>
			/// Restores the same "N" value that _changeState starts with, which marks the object as
			/// unchanged again.
			/// </summary>
			public virtual void ResetChangeState()
			{
				ChangeState = "N";
			}
		#endregion
		#region Public Properties
	
			/// <summary>
			/// Sem descrição [Codigo PFJ]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="CodigoPfj")]
			[Editable(true)]
			[Display(Name="Codigo PFJ",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[Key]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string CodigoPfj { 
					// Reading the key normalizes null to an empty string and stores it in the
					// field. After the first read the field is never null, even if it was set to
					// null before.
					get { 
						if (_CodigoPfj.IsNullOrEmpty()) // Otimização Web
							_CodigoPfj = string.Empty; // Otimização Web 
						return _CodigoPfj; 
					} 
					set { 
						_CodigoPfj = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição [Logradouro]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Logradouro")]
			[Editable(true)]
			[Display(Name="Logradouro",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Logradouro { 
					// Unlike the key properties, the plain address fields return null as stored
					// and apply no checks on set.
					get { 
						return _Logradouro; 
					} 
					set { 
						_Logradouro = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição [Complemento]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Complemento")]
			[Editable(true)]
			[Display(Name="Complemento",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Complemento { 
					get { 
						return _Complemento; 
					} 
					set { 
						_Complemento = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição [Número]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Numero")]
			[Editable(true)]
			[Display(Name="Número",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Numero { 
					get { 
						return _Numero; 
					} 
					set { 
						_Numero = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição [Cidade]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Cidade")]
			[Editable(true)]
			[Display(Name="Cidade",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Cidade { 
					get { 
						return _Cidade; 
					} 
					set { 
						_Cidade = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição [Bairro]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Bairro")]
			[Editable(true)]
			[Display(Name="Bairro",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Bairro { 
					get { 
						return _Bairro; 
					} 
					set { 
						_Bairro = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição [UF]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Uf")]
			[Editable(true)]
			[Display(Name="UF",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Uf { 
					get { 
						return _Uf; 
					} 
					set { 
						_Uf = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição [País]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Pais")]
			[Editable(true)]
			[Display(Name="País",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Pais { 
					get { 
						return _Pais; 
					} 
					set { 
						_Pais = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição [CEP]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Cep")]
			[Editable(true)]
			[Display(Name="CEP",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Cep { 
					get { 
						return _Cep; 
					} 
					set { 
						_Cep = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição []
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="ItemEndereco")]
			[Editable(true)]
			[Display(Name="",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[Key]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string ItemEndereco { 
					// Same normalization as CodigoPfj: the second key part reads as an empty
					// string rather than null, and the getter writes that back into the field.
					get { 
						if (_ItemEndereco.IsNullOrEmpty()) // Otimização Web
							_ItemEndereco = string.Empty; // Otimização Web 
						return _ItemEndereco; 
					} 
					set { 
						_ItemEndereco = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição []
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Nome")]
			[Editable(true)]
			[Display(Name="",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public string Nome { 
					get { 
						return _Nome; 
					} 
					set { 
						_Nome = value;
					}            
			}
	
			/// <summary>
			/// Sem descrição []
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="LxTipoLogradouro")]
			[Editable(true)]
			[Display(Name="",Order=0,GroupName="",AutoGenerateField=true,Description="", ResourceType=null)]
			[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="")]
			public int? LxTipoLogradouro { 
					get { 
						return _LxTipoLogradouro; 
					} 
					set { 
						_LxTipoLogradouro = value;
					}            
			}
			
			/// <summary>
			/// Relationship [ClienteEndereco]
			/// </summary>
			 
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true, Name="Cliente")]
			[Include]
			[Display(AutoGenerateField=false)]	
			[XmlIgnore()]
            [SoapIgnore()]
			[Association("FK_Cliente_ClienteEndereco", "CodigoPfj", "CodigoPfj", IsForeignKey = true)]
			public Cliente Cliente { 
					// Marked XmlIgnore and SoapIgnore, yet still a DataMember with [Include], so
					// the parent travels with data-contract serialization but not with XML or SOAP
					// serialization.
					get { 
						return _Cliente; 
					} 
					set { 
						// Compares by reference only, so a distinct Cliente instance with equal
						// data still replaces the current one. No change event is raised in either
						// case.
						if(!ReferenceEquals(this._Cliente,value)) {
							_Cliente = value;
						}
					}            
			}
			/// <summary>
			/// Starts as "N". Only the ChangeState setter and ResetChangeState write it; this class
			/// does not check which values are allowed.
			/// </summary>
			private string _changeState = "N";
			/// <summary>
			/// A DataMember, so the change flag is serialized together with the address fields.
			/// </summary>
			[DataMember]
			public string ChangeState
			{
				get { return _changeState; }
				set { _changeState = value; }
			}
		#endregion
	}
	
	/// <summary>
	/// Sem descrição
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="PosParametroLoja")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.AppCliente.BV.Cliente.PosParametroLoja")]
	[BeltaroPublicationView( PrimaryKeys="POS_PARAMETRO_LOJA.ID_PARAMETRO", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PosParametroLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdParametro];ReadOnly[false];Entities[POS_PARAMETRO_LOJA:IdParametro];SubQueryInfo[];EdmEntityName[POS_PARAMETRO_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class PosParametroLoja : Beltaro.Data.Entity
	{
	
		#region Private Attributes
	
			/// <summary>
			/// String limits follow BeltaroStringLength: CodLoja 6, Parametro 60, ValorParametro
			/// 250. ValorParametro is the only field declared nullable and the only DataMember not
			/// marked IsRequired.
			/// </summary>
			private string _CodLoja;
			/// <summary>
			/// Primary key of the row; CreateMetaDataMaps marks its column map as the only one with
			/// IsKey true.
			/// </summary>
			private int _IdParametro;
			private string _Parametro;
			private string _ValorParametro;

	
		#endregion
	
		#region Methods

			/// <summary>
			/// No composition hierarchy below this entity, so the result always contains just this
			/// instance.
			/// </summary>
			public virtual List<object> GetFlatEntities()
			{
				List<object> flist = new List<object>();
				 flist.Add(this);
				return flist;
				
			}
			/// <summary>
			/// Reinicia os detalhes 
			/// </summary>
			public virtual void ResetDetails(){
										}

		#endregion
		#region Public Properties
	
			/// <summary>
			/// Cod Loja [Cod Loja]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="CodLoja",IsRequired=true)]
			[Editable(true)]
			[Display(Name="Cod Loja",Order=1,GroupName="",AutoGenerateField=true,Description="")]
			[RoundtripOriginal()]
			[BeltaroStringLength(6)]
						[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="POS_PARAMETRO_LOJA.COD_LOJA")]
			[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PARAMETRO_LOJA.COD_LOJA];IsMeasure[false]")]
			public string CodLoja { 
					get { 
						return _CodLoja; 
					} 
					set { 
						// Setting the value it already holds skips validation and both events.
						// Otherwise ValidateProperty sees the new value before any event or
						// assignment, Changing fires while the old value is still stored, and
						// Changed fires after the assignment.
						if (_CodLoja != value)
						{
							ValidateProperty("CodLoja", value);
							RaiseDataMemberChanging("CodLoja");
							_CodLoja = value;
							RaiseDataMemberChanged("CodLoja");
						}            
					}
			}
	
			/// <summary>
			/// Id Parametro [Id Parametro]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="IdParametro",IsRequired=true)]
			[Editable(true)]
			[Display(Name="Id Parametro",Order=2,GroupName="",AutoGenerateField=true,Description="")]
			[RoundtripOriginal()]
			[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PARAMETRO_LOJA.ID_PARAMETRO];IsMeasure[false]")]
						[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="POS_PARAMETRO_LOJA.ID_PARAMETRO")]
			[Key]			public int IdParametro { 
					get { 
						return _IdParametro; 
					} 
					set { 
						// Same guarded sequence for the int key. Assigning the current id,
						// including 0 on a new object, raises nothing.
						if (_IdParametro != value)
						{
							ValidateProperty("IdParametro", value);
							RaiseDataMemberChanging("IdParametro");
							_IdParametro = value;
							RaiseDataMemberChanged("IdParametro");
						}            
					}
			}
	
			/// <summary>
			/// Parametro [Parametro]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="Parametro",IsRequired=true)]
			[Editable(true)]
			[Display(Name="Parametro",Order=3,GroupName="",AutoGenerateField=true,Description="")]
			[RoundtripOriginal()]
			[BeltaroStringLength(60)]
						[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="POS_PARAMETRO_LOJA.PARAMETRO")]
			[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PARAMETRO_LOJA.PARAMETRO];IsMeasure[false]")]
			public string Parametro { 
					get { 
						return _Parametro; 
					} 
					set { 
						// Same guarded pattern; the 60-character limit from BeltaroStringLength is
						// left to ValidateProperty and the framework, not checked inline here.
						if (_Parametro != value)
						{
							ValidateProperty("Parametro", value);
							RaiseDataMemberChanging("Parametro");
							_Parametro = value;
							RaiseDataMemberChanged("Parametro");
						}            
					}
			}
	
			/// <summary>
			/// Valor Parametro [Valor Parametro]
			/// </summary>
			[XmlAttribute()]
			[DataMember(EmitDefaultValue=true,Name="ValorParametro")]
			[Editable(true)]
			[Display(Name="Valor Parametro",Order=4,GroupName="",AutoGenerateField=true,Description="")]
			[RoundtripOriginal()]
			[BeltaroStringLength(250)]
						[BeltaroPublicationField( IsSuggestion = false, LookUpInfo="", EdmKey="POS_PARAMETRO_LOJA.VALOR_PARAMETRO")]
			[FunctionalPoint(@"Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PARAMETRO_LOJA.VALOR_PARAMETRO];IsMeasure[false]")]
			public string ValorParametro { 
					get { 
						return _ValorParametro; 
					} 
					set { 
						// This is the nullable column, so null is a legal value. The != string
						// comparison handles null on either side, so clearing an already null
						// value raises no events.
						if (_ValorParametro != value)
						{
							ValidateProperty("ValorParametro", value);
							RaiseDataMemberChanging("ValorParametro");
							_ValorParametro = value;
							RaiseDataMemberChanged("ValorParametro");
						}            
					}
			}
	
			/// <summary>
			/// Stand-alone copy of the id exposed as TemporaryIdParametro; the TemporaryKeyName
			/// entry in the class FunctionalPoint metadata names IdParametro.
			/// </summary>
			private int _TemporaryIdParametro;

			/// <summary>
			/// Id Parametro (Tmp)
			/// </summary>
			[XmlAttribute()] 
			[DataMember(EmitDefaultValue=true,Name="TemporaryIdParametro")]
			[Editable(true)]
			[Display(Name="Id Parametro (Tmp)",Description="Temporary Key",Order=2,GroupName="", AutoGenerateField=false)]
			public int TemporaryIdParametro { 
				get {
					// Uses the Beltaro.Tools IsNullOrEmpty extension on an int. Whenever that
					// check reports the field empty, the getter copies the current _IdParametro
					// into it, so an unset temporary key reads as the real id. For example, with
					// _IdParametro 42 and nothing assigned, the first read stores and returns 42.
					if (_TemporaryIdParametro.IsNullOrEmpty()) // Otimização Web
					_TemporaryIdParametro = _IdParametro; // Otimização Web
					return _TemporaryIdParametro;
				} 
				set { 
					// Unlike the mapped properties, this setter runs no validation and raises no
					// change events. It is also absent from CreateMetaDataMaps, so it has no
					// column map.
					if (_TemporaryIdParametro != value)
						_TemporaryIdParametro = value;            
				}
			}

			#region EDM
			/// <summary>
			/// Fabrica o Entity Data Mapping em cada carregamento da entidade
			/// </summary>
			/// <returns>Coleção com de EdmEntityMetaData</returns>
			public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
			{
				Beltaro.Data.EdmEntityMetaData e;
			
				// Starts from the base class maps, so any entries the base adds are kept and
				// returned along with this entity's entry.
				System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> medata = base.CreateMetaDataMaps();
				
				// Looks for an existing entry for ConectorPOS.POS_PARAMETRO_LOJA so the property
				// maps attach to it rather than to a duplicate.
				e = (from c in medata where c.QualifiedEntitySetName == "ConectorPOS.POS_PARAMETRO_LOJA" select c).FirstOrDefault();
				
				// When the base list has no such entry, a new one is created with CheckExistence
				// false and the EDM type POS_PARAMETRO_LOJA, then appended to the list.
				if (e == null)
				{
					e = new Beltaro.Data.EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof(Beltaro.POSConector.BM.POS_PARAMETRO_LOJA), QualifiedEntitySetName = "ConectorPOS.POS_PARAMETRO_LOJA"};
					medata.Add(e);
				}
				
				// Adds one map per persisted property, linking Source (property name) to Target
				// (column). Only the ID_PARAMETRO map has IsKey true and sets TargetKeyName; all
				// four are updatable and none is a foreign key.
				e.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
				{							EdmKey = "POS_PARAMETRO_LOJA.COD_LOJA",							Source = "CodLoja",							Target = "COD_LOJA",							NoUpdatable = false,							IsKey = false,							IsFK = false,							QualifiedEntitySetName = "ConectorPOS.POS_PARAMETRO_LOJA",							RelationPropertyName = "POS_PARAMETRO_LOJA"						});				e.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
				{							EdmKey = "POS_PARAMETRO_LOJA.PARAMETRO",							Source = "Parametro",							Target = "PARAMETRO",							NoUpdatable = false,							IsKey = false,							IsFK = false,							QualifiedEntitySetName = "ConectorPOS.POS_PARAMETRO_LOJA",							RelationPropertyName = "POS_PARAMETRO_LOJA"						});				e.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
				{							EdmKey = "POS_PARAMETRO_LOJA.ID_PARAMETRO",							Source = "IdParametro",							Target = "ID_PARAMETRO",							TargetKeyName = "",							NoUpdatable = false,							IsKey = true,							IsFK = false,							QualifiedEntitySetName = "ConectorPOS.POS_PARAMETRO_LOJA",							RelationPropertyName = "POS_PARAMETRO_LOJA"						});				e.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap 
				{							EdmKey = "POS_PARAMETRO_LOJA.VALOR_PARAMETRO",							Source = "ValorParametro",							Target = "VALOR_PARAMETRO",							NoUpdatable = false,							IsKey = false,							IsFK = false,							QualifiedEntitySetName = "ConectorPOS.POS_PARAMETRO_LOJA",							RelationPropertyName = "POS_PARAMETRO_LOJA"						});

				// Returns the base list, which now includes the POS_PARAMETRO_LOJA entry and its
				// four property maps.
				return medata;

			}
			#endregion
		#endregion
	
	}

}
#pragma warning restore CS0108 // member hides inherited member
#pragma warning restore CS0169 // campo nunca usado
#pragma warning restore CS0067 // evento nunca usado
#pragma warning restore CS1591 // Ignora warnings de comentarios de chamadas não existentes
