/*
 * Gives a profile its business hooks: a new profile gets its key from OnAfterAdd, deletion runs no
 * extra step, and BusinessControl supplies no control object. The class attributes name
 * TCS_PERFIL.ID_PERFIL as the primary key, mark the view as not updatable, and list the child
 * collections that the loading and linking code in the Extended file works on.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Transactions;
using System.ComponentModel.DataAnnotations;
using Beltaro.Resources.Localization;
using System.Linq.Expressions;
using Beltaro.Data;

namespace Beltaro.TCS0101.BO.TcsPerfil 
{ 
    #region Classe TcsPerfil

    [BeltaroPublicationView(EdmName = "Beltaro.TCS0101.EDM.TCS0101" , IsUpdatable = false, PrimaryKeys = "TCS_PERFIL.ID_PERFIL")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "TcsPerfil")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsPerfil,TcsPerfil.TcsUsuarioPerfil,TcsPerfil.TcsPerfilRegraModulo,TcsPerfil.TcsPerfilRegraColuna,TcsPerfil.TcsPerfilRegraTransacao,TcsPerfil.TcsPerfilTransacaoFiltro,TcsPerfilTransacaoFiltro.TcsFiltroExpressaoView];IsAggregationView[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdPerfil];ReadOnly[false];Entities[TCS_PERFIL:IdPerfil];SubQueryInfo[];EdmEntityName[TCS_PERFIL];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class TcsPerfil : Beltaro.Data.Entity
    {
        #region Métodos

        #region IBusinessContext

        /// <summary>
        /// Gives a new profile a random non-negative key taken from the first four bytes of a new
        /// Guid; collisions are possible.
        /// </summary>
        public void OnAfterAdd()
        {
            // Masking with int.MaxValue clears the sign bit, so the key is never negative. For
            // example, if the first four bytes read as -5 (0xFFFFFFFB), the key becomes
            // 0x7FFFFFFB, which is 2147483643. Zero can still occur.
            this.IdPerfil = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        /// <summary>
        /// The body is empty, so deleting a profile runs no extra logic at this step.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

        #endregion

        #region Business Properties and Methods

        /// <summary>
        /// These attributes keep the property out of XML and data-contract serialization, so its
        /// null value is never sent with the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get { return null; }
        }

        #endregion

        #endregion
    }
    #endregion
}
