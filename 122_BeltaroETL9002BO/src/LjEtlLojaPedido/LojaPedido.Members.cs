// The data members of LojaPedido that its service and rules name (the generated part holding them is not in the
// tree), in the shape of the members beside them; types from the model's columns (LOJA_PEDIDO).
namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LojaPedido
    {
        [BeltaroPublicationField(EdmKey = "LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "CodigoFilialOrigem")]
        public string CodigoFilialOrigem
        {
            get
            {
                return this._CodigoFilialOrigem;
            }
            set
            {
                if (this._CodigoFilialOrigem != value)
                {
                    this.ValidateProperty("CodigoFilialOrigem", value);
                    this.RaiseDataMemberChanging("CodigoFilialOrigem");
                    this._CodigoFilialOrigem = value;
                    this.RaiseDataMemberChanged("CodigoFilialOrigem");
                }
            }
        }

        [BeltaroPublicationField(EdmKey = "LOJA_PEDIDO.PEDIDO", IsSuggestion = false, LookUpInfo = "")]
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = "Pedido")]
        public int Pedido
        {
            get
            {
                return this._Pedido;
            }
            set
            {
                if (this._Pedido != value)
                {
                    this.ValidateProperty("Pedido", value);
                    this.RaiseDataMemberChanging("Pedido");
                    this._Pedido = value;
                    this.RaiseDataMemberChanged("Pedido");
                }
            }
        }
    }
}
