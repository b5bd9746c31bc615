namespace Beltaro.AppCliente.BV.Cliente
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using System.Linq;

    /// <summary>
    /// Loyalty points keyed by customer tax id plus occurrence date; EdmName is empty, so it is not
    /// mapped to a table.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="FidelidadeIxrano")]
    [BeltaroPublicationView(PrimaryKeys="FidelidadeIxrano.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    public class FidelidadeIxrano
    {
        #region Propriedade de controle
        /// <summary>
        /// Quando o retorno do método load é uma entity uma cópia limpa da entity é retornada e não a entity com o ChangeState
        /// Essa função tem objetivo de resolver o problema, tendo no cliente um media table com as entities e já manipuladas
        /// sem sair da interface e sem quebrar a regra de "somente um registro de Cliente por brLoad" que faz com que cada Cliente
        /// criado tenha um load separado para não ficar o registro de cliente fixo aguardando inclusão.
        /// </summary>
        public void LoadParent(ClienteDomainService context)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch es = new EntitySearch("Cliente");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "CnpjCpf"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorEqualTo, "=="));
            // CnpjCpf is never null here because its getter turns null into an empty string.
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.CnpjCpf));
            entitySearch.Add(es);
            string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Associations are not loaded with the customer, so its own related data stays
            // unfilled.
            Cliente = context.GetClienteByEntitySearchNoAssociations(strEntitySearch, String.Empty).Select(r => r).FirstOrDefault();
        }
        #endregion Propriedade de controle

        /// <summary>
        /// Has no child entities, so the flat list holds only this instance.
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            System.Collections.Generic.List<object> _result = new System.Collections.Generic.List<object>() {this};
    
            return _result;
        }

        /// <summary>
        /// Left empty because this class has no detail collections to reset.
        /// </summary>
        public virtual void ResetDetails()
        {

        }

        /// <summary>
        /// Puts the record back in the "N" state, the same value a new instance starts with.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }

        #region Primitive Properties
        [DataMember(EmitDefaultValue=true, Name="CnpjCpf")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description="", Order=0, AutoGenerateField=true, Name="CPF")]
        [Key()]
        [BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public string CnpjCpf
        {
            get
            {
                    // Null is turned into an empty string on read, so callers and the customer
                    // search never see null.
                    if (ObjectExtension.IsNullOrEmpty(this._CnpjCpf))
                        this._CnpjCpf = string.Empty;
                return this._CnpjCpf;
            }
            // Setters here raise no change notifications or validation; changes are tracked only
            // through ChangeState.
            set
            {
                this._CnpjCpf = value;
            }
        }
        private string _CnpjCpf;
        [DataMember(EmitDefaultValue=true, Name="DataOcorrencia")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description="", Order=0, AutoGenerateField=true, Name="Data Ocorrência")]
        [Key()]
        [BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public DateTime DataOcorrencia
        {
            get
            {
                return this._DataOcorrencia;
            }
            set
            {
                this._DataOcorrencia = value;
            }
        }
        private DateTime _DataOcorrencia;
        [DataMember(EmitDefaultValue=true, Name="Ixrano")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Description="", Order=0, AutoGenerateField=true, Name="Ixrano")]
        [BeltaroPublicationField(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        public Nullable<decimal> Ixrano
        {
            get
            {
                return this._Ixrano;
            }
            set
            {
                this._Ixrano = value;
            }
        }
        private Nullable<decimal> _Ixrano;
        #endregion

        #region Navigation Properties
        [DataMember(EmitDefaultValue=true, Name="Cliente")]
        [XmlAttribute()]
        [IncludeAttribute()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_Cliente_FidelidadeIxrano", "CnpjCpf", "CnpjCpf", IsForeignKey=true)]
        public Cliente Cliente
        {
            get
            {
                return this._Cliente;
            }
            set
            {
                // Only a different instance is stored; assigning the same object again does
                // nothing.
                if (!object.ReferenceEquals(this._Cliente, value))
                {
                    this._Cliente = value;
                }
            }
        }
        private Cliente _Cliente;
        #endregion
        [DataMember()]
        public string ChangeState 
        { 
            get { return this._changeState; }
            set { this._changeState = value; }
        }
        /// <summary>
        /// Starts as "N", the same value ResetChangeState restores.
        /// </summary>
        private string _changeState = "N"; 
    }

}
