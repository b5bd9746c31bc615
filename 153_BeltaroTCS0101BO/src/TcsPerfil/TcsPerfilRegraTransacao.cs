/*
 * Adds the transaction description to the profile-rule entity and its lookup source. Reading
 * DescTransacao calls GetDescTransacao, which keeps a stored description and otherwise resolves
 * one from UidTransacao through Utils. The static lookup hook replaces the incoming query with
 * transactions from Utils, projected into LookUpTcsPerfilRegraTransacao.
 */
using Beltaro.Data;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.TCS0101.BO.TcsUsuario;
using Beltaro.TCS0101.BO.TcsPerfil;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Resources.Localization;
using System.Xml.Serialization;
using System.Xml;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    public partial class TcsPerfilRegraTransacao
    {
        #region Propriedades (calculadas que precisam de override)



        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescTransacao#false#::LookUpTcsPerfilRegraTransacao##false#false###Beltaro.TCS0101.BO.TcsPerfil#IQueryable", EdmKey = "")]
        [Editable(true), Display(Name = "Transação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60), BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired = true, Name = "DescTransacao", EmitDefaultValue = true), XmlAttribute, RoundtripOriginal]
        public string DescTransacao
        {
            get
            {              

                // The computed value is written straight to the field, skipping validation and
                // change events. Once the field is non-empty, GetDescTransacao returns it, so
                // later reads make no further Utils call.
                if (_DescTransacao != GetDescTransacao())
                    _DescTransacao = GetDescTransacao();

                return _DescTransacao;
            }
            set
            {
                // Validation and the changing/changed events run only for a real change, in the
                // same order as the other data members.
                if (_DescTransacao != value)
                {
                    ValidateProperty("DescTransacao", value);
                    RaiseDataMemberChanging("DescTransacao");
                    _DescTransacao = value;
                    RaiseDataMemberChanged("DescTransacao");
                }
            }
        }


        /// <summary>
        /// <CODE>
        ///     Generated custom property GetDescTransacao
        /// </CODE>
        /// </summary>
        public string GetDescTransacao()
        {
             // With "Compra" stored, it returns "Compra". With nothing stored and an empty
             // UidTransacao, it returns the stored null or empty value. Otherwise the Utils
             // description passes through Extract("[", "]").
             return (!_DescTransacao.IsNullOrEmpty() || UidTransacao.IsNullOrEmpty())
                 ? _DescTransacao
                 : Utils.GetDescTransacao(UidTransacao).Extract("[", "]");
        }
        #endregion Propriedades (calculadas que precisam de override)

        #region LookUp

        /// <summary>
        /// The ref query is replaced outright, not filtered, and entitySearch is passed on to
        /// Utils.
        /// </summary>
        public static void OnLookUpingLookUpTcsPerfilRegraTransacao(ref IQueryable<LookUpTcsPerfilRegraTransacao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            IQueryable<Utils.LookUpTransacao> transacoes = Utils.GetLookupTransacao(entitySearch);

            // The projection stays an IQueryable, so the lookup query runs only when the caller
            // enumerates it.
            searchDefinition = transacoes.Select(result => new LookUpTcsPerfilRegraTransacao
            {
                UidTransacao = result.UidTransacao,
                ClasseNome = result.ClasseNome,
                DescTransacao = result.DescTransacao
            });
        }

        #endregion LookUp
    }
}
