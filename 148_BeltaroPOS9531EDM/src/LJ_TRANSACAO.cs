/*
 * Defines one Entity Framework entity type, mapped to the LJ_TRANSACAO entity of the
 * PriviNia9531EDM model. It holds a transaction's title, name, key, optional parent id,
 * special-access flag, type code and optional transfer date. Each public property keeps its value
 * in a private backing field and, on set, reports the change to the base EntityObject before and
 * after the write, so an ObjectContext tracking the instance can mark it modified. The static
 * factory fills in every non-nullable member, while the two nullable ones start as null.
 * Data-contract attributes with IsReference=true let instances be serialized with shared
 * references preserved.
 */
namespace Beltaro.POS9531.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadoc exists for this entity.
    /// </summary>
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LJ_TRANSACAO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class LJ_TRANSACAO : global::System.Data.Objects.DataClasses.EntityObject
	{   
		#region Construtura de objeto
	    /// <summary>
		/// Create a new LJ_TRANSACAO object.
		/// </summary>
		/// <param name="tITULO_TRANSACAO">Initial value of the TITULO_TRANSACAO property.</param>
		/// <param name="nOME_TRANSACAO">Initial value of the NOME_TRANSACAO property.</param>
		/// <param name="iD_TRANSACAO">Initial value of the ID_TRANSACAO property.</param>
		/// <param name="sOMENTE_ACESSO_ESPECIAL">Initial value of the SOMENTE_ACESSO_ESPECIAL property.</param>
		/// <param name="tIPO_TRANSACAO">Initial value of the TIPO_TRANSACAO property.</param>
        public static LJ_TRANSACAO CreateLJ_TRANSACAO(string tITULO_TRANSACAO, string nOME_TRANSACAO, int iD_TRANSACAO, bool sOMENTE_ACESSO_ESPECIAL, short tIPO_TRANSACAO)
        {
			// The factory assigns through the public setters rather than the fields, so the same
			// validation and change notifications apply; a null title or name is rejected here
			// just as it would be on a later assignment.
			LJ_TRANSACAO lJ_TRANSACAO = new LJ_TRANSACAO();
			lJ_TRANSACAO.TITULO_TRANSACAO = tITULO_TRANSACAO;
			lJ_TRANSACAO.NOME_TRANSACAO = nOME_TRANSACAO;
			lJ_TRANSACAO.ID_TRANSACAO = iD_TRANSACAO;
			lJ_TRANSACAO.SOMENTE_ACESSO_ESPECIAL = sOMENTE_ACESSO_ESPECIAL;
			lJ_TRANSACAO.TIPO_TRANSACAO = tIPO_TRANSACAO;
			return lJ_TRANSACAO;
        }
        #endregion
	
		#region Propriedades

        
        /// <summary>
        /// IsNullable=false matches the false passed to SetValidValue below, so a null title is
        /// refused by that call rather than stored.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public string TITULO_TRANSACAO
		{
			get
			{
				return this._TITULO_TRANSACAO;
			}
			set
			{
				// Changing is reported before the field is overwritten and Changed after it, so
				// change tracking can capture the original value; keep the pair in this order
				// around the assignment.
				this.ReportPropertyChanging("TITULO_TRANSACAO");
				this._TITULO_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("TITULO_TRANSACAO");
			}
		}
		private string _TITULO_TRANSACAO;
		

        
        /// <summary>
        /// Same non-null rule as the title: SetValidValue with false refuses a null name.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public string NOME_TRANSACAO
		{
			get
			{
				return this._NOME_TRANSACAO;
			}
			set
			{
				this.ReportPropertyChanging("NOME_TRANSACAO");
				this._NOME_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("NOME_TRANSACAO");
			}
		}
		private string _NOME_TRANSACAO;
		

        
        /// <summary>
        /// Nullable in the model and never set by the factory, so a new instance has no parent id
        /// (null) until one is assigned.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<int> ID_TRANSACAO_SUPERIOR
		{
			get
			{
				return this._ID_TRANSACAO_SUPERIOR;
			}
			set
			{
				this.ReportPropertyChanging("ID_TRANSACAO_SUPERIOR");
				this._ID_TRANSACAO_SUPERIOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ID_TRANSACAO_SUPERIOR");
			}
		}
		private global::System.Nullable<int> _ID_TRANSACAO_SUPERIOR;
		

        
        /// <summary>
        /// EntityKeyProperty=true marks this as the entity's key; the factory requires it as an
        /// argument.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public int ID_TRANSACAO
		{
			get
			{
				return this._ID_TRANSACAO;
			}
			set
			{
				// Unlike the other setters, this one skips both notifications when the value is
				// unchanged, so assigning 7 over an existing 7 leaves tracking untouched.
				if (this._ID_TRANSACAO != value)
				{
					this.ReportPropertyChanging("ID_TRANSACAO");
					this._ID_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("ID_TRANSACAO");
				}
			}
		}
		private int _ID_TRANSACAO;
		

        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool SOMENTE_ACESSO_ESPECIAL
		{
			// A bool has no null case, so before any assignment this reads as false.
			get
			{
				return this._SOMENTE_ACESSO_ESPECIAL;
			}
			set
			{
				this.ReportPropertyChanging("SOMENTE_ACESSO_ESPECIAL");
				this._SOMENTE_ACESSO_ESPECIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("SOMENTE_ACESSO_ESPECIAL");
			}
		}
		private bool _SOMENTE_ACESSO_ESPECIAL;
		

        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public short TIPO_TRANSACAO
		{
			get
			{
				return this._TIPO_TRANSACAO;
			}
			set
			{
				this.ReportPropertyChanging("TIPO_TRANSACAO");
				this._TIPO_TRANSACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("TIPO_TRANSACAO");
			}
		}
		private short _TIPO_TRANSACAO;
		

        
        /// <summary>
        /// Optional like the parent id, and left null by the factory until assigned.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
		{
			get
			{
				return this._DATA_PARA_TRANSFERENCIA;
			}
			set
			{
				this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
				this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
			}
		}
		private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
		
		#endregion
	

    }
    
    #endregion
    
}
