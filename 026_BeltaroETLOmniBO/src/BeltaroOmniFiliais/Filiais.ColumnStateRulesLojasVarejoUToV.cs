#region Imports

using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Omni.Stage.ERP.EDM;
using System.Xml.Serialization;
using System.Runtime.Serialization;

#endregion

namespace Beltaro.ETLOmni.BO.BeltaroOmniFiliais
{
    public partial class Filiais : Entity
    {
        #region DEFINIÇÃO: Regras de compatibilidade/dependência de Colunas entre Estados  
        /// <summary>
        /// Class LojasVarejoVisualStateRule.
        /// </summary>
        public partial class LojasVarejoVisualStateRule : INotifyPropertyChanged
        {
           /// <summary>    
           /// Identifica a propriedade "UsaTicket", que descreve o comportamento a ser aplicada pela consulta sobre a propriedade "Filiais.COLUMN_LAZY_LOADING_LojasVarejo_LojaTerminais .UsaTicket".    
           /// </summary>
           /// <value>Utiliza / Não Utiliza Ticket.</value>
           [XmlIgnore]
           [IgnoreDataMember]
           public VisualStateRule UsaTicket
           {
              // XmlIgnore and IgnoreDataMember keep this rule out of XML and data-contract
              // serialization, so it never travels with the entity.
              get
              {
                 return _UsaTicket;
              }
              set
              {
                 // The inequality check suppresses PropertyChanged when the same rule is assigned
                 // again, so bound clients only refresh on a real change; the event name must
                 // match the property name exactly or bindings miss the update.
                 if (_UsaTicket != value) { _UsaTicket = value; RaisePropertyChanged("UsaTicket"); }
              }
           }
        
           /// <summary>    
           /// Identifica a propriedade "ValidaCheque", que descreve o comportamento a ser aplicada pela consulta sobre a propriedade "Filiais.COLUMN_LAZY_LOADING_LojasVarejo_LojaTerminais .ValidaCheque".    
           /// </summary>
           /// <value>Valida Cheque.</value>
           [XmlIgnore]
           [IgnoreDataMember]
           public VisualStateRule ValidaCheque
           {
              get
              {
                 return _ValidaCheque;
              }
              set
              {
                 // Same guard as UsaTicket: no notification unless the rule actually changes, and
                 // the raised name must stay "ValidaCheque".
                 if (_ValidaCheque != value) { _ValidaCheque = value; RaisePropertyChanged("ValidaCheque"); }
              }
           }
        
           /// <summary>    
           /// Identifica a propriedade "ValidaProduto", que descreve o comportamento a ser aplicada pela consulta sobre a propriedade "Filiais.COLUMN_LAZY_LOADING_LojasVarejo_LojaTerminais .ValidaProduto".    
           /// </summary>
           /// <value>Valida Produto.</value>
           [XmlIgnore]
           [IgnoreDataMember]
           public VisualStateRule ValidaProduto
           {
              get
              {
                 return _ValidaProduto;
              }
              set
              {
                 // Same guard: assigning the current rule raises nothing; the raised name must
                 // stay "ValidaProduto".
                 if (_ValidaProduto != value) { _ValidaProduto = value; RaisePropertyChanged("ValidaProduto"); }
              }
           }
        }
        #endregion

        /// <summary>
        /// Holds a repository read timestamp with a version string; nested private and sealed, so
        /// only Filiais can create or use it.
        /// </summary>
        private sealed class LeituraRepositorio
        {
            public DateTime dtHrLeituraRepositorio;
            public string versao;
        }
    }
}
