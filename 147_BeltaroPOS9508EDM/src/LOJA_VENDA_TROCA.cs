/*
 * Defines an Entity Framework entity object mapped to the LOJA_VENDA_TROCA entity type of the
 * BeltaroERPModel conceptual model. Its key has four parts, and it also carries many nullable
 * detail values and one related collection. Callers normally build instances through the static
 * factory, which fills every non-nullable property, and then set nullable properties as needed.
 * Every scalar setter puts its field write between ReportPropertyChanging and
 * ReportPropertyChanged, so a context tracking the object sees the change. Related
 * LOJA_VENDA_TROCA_ORIGEM objects are reached through the RelationshipManager rather than a
 * backing field.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
	/// <summary>
	/// IsReference=true makes the data contract serializer preserve object identity. An entity
	/// reachable twice through the navigation graph is written once and referenced afterwards, so
	/// cycles between related entities do not recurse endlessly.
	/// </summary>
	[DataContract(IsReference=true)]
	[EdmEntityType(NamespaceName="BeltaroERPModel", Name="LOJA_VENDA_TROCA")]
	[Serializable()]
	public class LOJA_VENDA_TROCA : EntityObject
	{
		/// <summary>
		/// Only the properties marked IsNullable=false are parameters here, and every nullable
		/// property keeps its null field initializer. Passing null for any string parameter makes
		/// that setter's SetValidValue(value, false) throw, so the factory fails instead of
		/// returning a half-filled object.
		/// </summary>
		public static LOJA_VENDA_TROCA CreateLOJA_VENDA_TROCA(string tICKET, string cODIGO_FILIAL, string iTEM, global::System.DateTime dATA_VENDA, string cODIGO_BARRA, bool iTEM_EXCLUIDO, bool nAO_MOVIMENTA_ESTOQUE, bool iNDICA_ENTREGA_FUTURA)
		{
			LOJA_VENDA_TROCA  LOJA_VENDA_TROCA = new LOJA_VENDA_TROCA();
			LOJA_VENDA_TROCA.TICKET = tICKET;
			LOJA_VENDA_TROCA.CODIGO_FILIAL = cODIGO_FILIAL;
			LOJA_VENDA_TROCA.ITEM = iTEM;
			LOJA_VENDA_TROCA.DATA_VENDA = dATA_VENDA;
			LOJA_VENDA_TROCA.CODIGO_BARRA = cODIGO_BARRA;
			LOJA_VENDA_TROCA.ITEM_EXCLUIDO = iTEM_EXCLUIDO;
			LOJA_VENDA_TROCA.NAO_MOVIMENTA_ESTOQUE = nAO_MOVIMENTA_ESTOQUE;
			LOJA_VENDA_TROCA.INDICA_ENTREGA_FUTURA = iNDICA_ENTREGA_FUTURA;
			return LOJA_VENDA_TROCA;
		}
		/// <summary>
		/// TICKET, CODIGO_FILIAL, ITEM and DATA_VENDA are the four properties flagged
		/// EntityKeyProperty=true, so together they identify one row.
		/// </summary>
		private string _TICKET;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		public string TICKET
		{
			get { return _TICKET; }
			// Key setters notify only when the value really differs. Strings compare by content
			// here, so assigning an equal string raises no change notification.
			set { if (_TICKET != value)
			    	{
						ReportPropertyChanging("TICKET");
            	    	// The false argument declares the value non-nullable, so assigning null
            	    	// throws rather than storing null in a key part.
            	    	_TICKET = StructuralObject.SetValidValue(value, false);
						ReportPropertyChanged("TICKET");
			    }}
		}
		private string _CODIGO_FILIAL;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		public string CODIGO_FILIAL
		{
			get { return _CODIGO_FILIAL; }
			set { if (_CODIGO_FILIAL != value)
			    	{
						ReportPropertyChanging("CODIGO_FILIAL");
            	    	_CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
						ReportPropertyChanged("CODIGO_FILIAL");
			    }}
		}
		private string _ITEM;
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public string ITEM
		{
			get { return _ITEM; }
			set { if (_ITEM != value)
			    	{
						ReportPropertyChanging("ITEM");
            	    	_ITEM = StructuralObject.SetValidValue(value, false);
						ReportPropertyChanged("ITEM");
			    }}
		}
		/// <summary>
		/// Starts at DateTime's minimum value, year 1 January 1 at midnight. An instance created
		/// with new and never assigned a date therefore carries that value as its DATA_VENDA key
		/// part.
		/// </summary>
		private global::System.DateTime _DATA_VENDA = ((global::System.DateTime)(new global::System.DateTime(1, 1, 1, 0, 0, 0, 0)));
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		public global::System.DateTime DATA_VENDA
		{
			get { return _DATA_VENDA; }
			set { if (_DATA_VENDA != value)
			    	{
						ReportPropertyChanging("DATA_VENDA");
            	    	// This overload takes no nullable flag because a plain DateTime can never
            	    	// be null.
            	    	_DATA_VENDA = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("DATA_VENDA");
			    }}
		}
		private string _CODIGO_BARRA;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		public string CODIGO_BARRA
		{
			get { return _CODIGO_BARRA; }
			// Unlike the key setters, non-key setters have no equality guard. Setting CODIGO_BARRA
			// to the same text twice raises both notifications twice, so listeners cannot assume
			// every notification means a new value.
			set { ReportPropertyChanging("CODIGO_BARRA");
            	    	_CODIGO_BARRA = StructuralObject.SetValidValue(value, false);
						ReportPropertyChanged("CODIGO_BARRA");
			    }
		
		}
		private string _PRODUTO = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public string PRODUTO
		{
			get { return _PRODUTO; }
			set { ReportPropertyChanging("PRODUTO");
            	    	// Passing true permits null, which matches IsNullable=true on the
            	    	// attribute, so clearing PRODUTO is allowed.
            	    	_PRODUTO = StructuralObject.SetValidValue(value, true);
						ReportPropertyChanged("PRODUTO");
			    }
		
		}
		private string _COR_PRODUTO = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public string COR_PRODUTO
		{
			get { return _COR_PRODUTO; }
			set { ReportPropertyChanging("COR_PRODUTO");
            	    	_COR_PRODUTO = StructuralObject.SetValidValue(value, true);
						ReportPropertyChanged("COR_PRODUTO");
			    }
		
		}
		private global::System.Nullable<short> _TAMANHO = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<short> TAMANHO
		{
			get { return _TAMANHO; }
			set { ReportPropertyChanging("TAMANHO");
            	    	_TAMANHO = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("TAMANHO");
			    }
		
		}
		private global::System.Nullable<decimal> _QTDE = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<decimal> QTDE
		{
			get { return _QTDE; }
			set { ReportPropertyChanging("QTDE");
            	    	_QTDE = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("QTDE");
			    }
		
		}
		private global::System.Nullable<decimal> _PRECO_LIQUIDO = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<decimal> PRECO_LIQUIDO
		{
			get { return _PRECO_LIQUIDO; }
			set { ReportPropertyChanging("PRECO_LIQUIDO");
            	    	_PRECO_LIQUIDO = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("PRECO_LIQUIDO");
			    }
		
		}
		private global::System.Nullable<decimal> _DESCONTO_ITEM = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<decimal> DESCONTO_ITEM
		{
			get { return _DESCONTO_ITEM; }
			set { ReportPropertyChanging("DESCONTO_ITEM");
            	    	_DESCONTO_ITEM = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("DESCONTO_ITEM");
			    }
		
		}
		private global::System.Nullable<decimal> _QTDE_CANCELADA = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<decimal> QTDE_CANCELADA
		{
			get { return _QTDE_CANCELADA; }
			set { ReportPropertyChanging("QTDE_CANCELADA");
            	    	_QTDE_CANCELADA = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("QTDE_CANCELADA");
			    }
		
		}
		private byte[] _TIMESTAMP = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public byte[] TIMESTAMP
		{
			// This is the only getter that goes through StructuralObject.GetValidValue instead of
			// returning the field directly.
			get { return StructuralObject.GetValidValue(_TIMESTAMP); }
			set { ReportPropertyChanging("TIMESTAMP");
            	    	// Null is accepted here, so TIMESTAMP can be cleared like the other
            	    	// nullable properties.
            	    	_TIMESTAMP = StructuralObject.SetValidValue(value, true);
						ReportPropertyChanged("TIMESTAMP");
			    }
		
		}
		private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			get { return _DATA_PARA_TRANSFERENCIA; }
			set { ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
            	    	_DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
			    }
		
		}
		private global::System.Nullable<decimal> _CUSTO = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<decimal> CUSTO
		{
			get { return _CUSTO; }
			set { ReportPropertyChanging("CUSTO");
            	    	_CUSTO = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("CUSTO");
			    }
		
		}
		private global::System.Nullable<decimal> _FATOR_DESCONTO_VENDA = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<decimal> FATOR_DESCONTO_VENDA
		{
			get { return _FATOR_DESCONTO_VENDA; }
			set { ReportPropertyChanging("FATOR_DESCONTO_VENDA");
            	    	_FATOR_DESCONTO_VENDA = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("FATOR_DESCONTO_VENDA");
			    }
		
		}
		private global::System.Nullable<decimal> _IPI = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<decimal> IPI
		{
			get { return _IPI; }
			set { ReportPropertyChanging("IPI");
            	    	_IPI = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("IPI");
			    }
		
		}
		/// <summary>
		/// As a nullable short, ID_VENDEDOR holds only values from -32768 through 32767, or null.
		/// </summary>
		private global::System.Nullable<short> _ID_VENDEDOR = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<short> ID_VENDEDOR
		{
			get { return _ID_VENDEDOR; }
			set { ReportPropertyChanging("ID_VENDEDOR");
            	    	_ID_VENDEDOR = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("ID_VENDEDOR");
			    }
		
		}
		/// <summary>
		/// Defaults to false for instances created with new. The factory always overwrites this,
		/// along with NAO_MOVIMENTA_ESTOQUE and INDICA_ENTREGA_FUTURA, from its arguments.
		/// </summary>
		private bool _ITEM_EXCLUIDO = false;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool ITEM_EXCLUIDO
		{
			get { return _ITEM_EXCLUIDO; }
			set { ReportPropertyChanging("ITEM_EXCLUIDO");
            	    	_ITEM_EXCLUIDO = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("ITEM_EXCLUIDO");
			    }
		
		}
		private bool _NAO_MOVIMENTA_ESTOQUE = false;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public bool NAO_MOVIMENTA_ESTOQUE
		{
			get { return _NAO_MOVIMENTA_ESTOQUE; }
			set { ReportPropertyChanging("NAO_MOVIMENTA_ESTOQUE");
            	    	_NAO_MOVIMENTA_ESTOQUE = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("NAO_MOVIMENTA_ESTOQUE");
			    }
		
		}
		private bool _INDICA_ENTREGA_FUTURA = false;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		public bool INDICA_ENTREGA_FUTURA
		{
			get { return _INDICA_ENTREGA_FUTURA; }
			set { ReportPropertyChanging("INDICA_ENTREGA_FUTURA");
            	    	_INDICA_ENTREGA_FUTURA = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("INDICA_ENTREGA_FUTURA");
			    }
		
		}
		/// <summary>
		/// As a nullable bool, ORIGEM_OMS can hold null as well as true or false. The factory never
		/// sets it, so new instances start as null.
		/// </summary>
		private global::System.Nullable<bool> _ORIGEM_OMS = null;
		[DataMember()]
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<bool> ORIGEM_OMS
		{
			get { return _ORIGEM_OMS; }
			set { ReportPropertyChanging("ORIGEM_OMS");
            	    	_ORIGEM_OMS = StructuralObject.SetValidValue(value);
						ReportPropertyChanged("ORIGEM_OMS");
			    }
		
		}
		/// <summary>
		/// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
		/// DataMember keeps it in data contract serialization.
		/// </summary>
		[DataMember()]
		[EdmRelationshipNavigationProperty("BeltaroERPModel", "XFK12630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM")]
		[XmlIgnore()]
		[SoapIgnore()]
		public EntityCollection<LOJA_VENDA_TROCA_ORIGEM> LOJA_VENDA_TROCA_ORIGEM
		{
			get
			{
				// The collection is looked up by the relationship's namespace-qualified name and
				// the target role name, so both strings must match the conceptual model's
				// relationship definition.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_VENDA_TROCA_ORIGEM>("BeltaroERPModel.XFK12630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM");
			}
			set
			{
				// Assigning null is ignored and leaves the current collection in place. A non-null
				// collection is handed to InitializeRelatedCollection under the same relationship
				// and role names that the getter uses.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_VENDA_TROCA_ORIGEM>("BeltaroERPModel.XFK12630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA_ORIGEM", value);
				}
			}
		}
	}
}
