using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.Tools;
using System.Data;
using System.Transactions;
using System.Runtime.Serialization;
using POS = Beltaro.POS9502.EDM;

namespace Beltaro.ETL9003.BO.ManterEtlTipos
{
	/// <summary>
	/// Publicação de view LjLxEtlTipoRetornaId
	/// <EdmEntitySet Name="LJ_LX_ETL_TIPO" Type="SolsaDex.EDM.LJ_LX_ETL_TIPO" />
	/// </summary>
	[Serializable]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJ_LX_ETL_TIPO.ID_ETL_TIPO", IsUpdatable = false, EdmName = "SolsaDex.EDM.ETL")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjLxEtlTipoRetornaId];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJ_LX_ETL_TIPO];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjLxEtlTipoRetornaId")]
	public partial class LjLxEtlTipoRetornaId: Beltaro.Data.Entity
	{
		#region Declaração de Propriedades
		private Int16 _IdEtlTipo;
		private Byte _Origem;
		#endregion

		#region operações
		/// <summary>
		/// Cria os mapas de metadado deste objeto
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> mapsList = base.CreateMetaDataMaps();

			// Reuses a map for the table already added by the base class, so its properties join
			// that entry instead of forming a second map for the same entity set.
			EdmEntityMetaData LJ_LX_ETL_TIPOMap = mapsList.Where(e => e.QualifiedEntitySetName == "ETL.LJ_LX_ETL_TIPO").FirstOrDefault();
			if (LJ_LX_ETL_TIPOMap == null)
			{
				// Built only when the base supplied none; CheckExistence is false for this map.
				LJ_LX_ETL_TIPOMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LJ_LX_ETL_TIPO), QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO" };
				mapsList.Add(LJ_LX_ETL_TIPOMap);
			}
			LJ_LX_ETL_TIPOMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Origem", Target = "ORIGEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO"});
			// IdEtlTipo is the only key column here, so it alone identifies the row when the table
			// is written.
			LJ_LX_ETL_TIPOMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "ETL.LJ_LX_ETL_TIPO", RelationPropertyName = "LJ_LX_ETL_TIPO"});
			return mapsList;
		}
		#endregion
		
		#region Métodos
		/// <summary>
		/// Método executado depois do método Add no repository correspondente
		/// </summary>
		public void OnAfterAdd()
		{
			// Takes the first two bytes of a new GUID as an Int16 and masks off the sign bit, e.g.
			// -1234 (0xFB2E) becomes 31534 (0x7B2E). Values are random, so two records can get the
			// same identifier.
			IdEtlTipo = (short)(BitConverter.ToInt16(Guid.NewGuid().ToByteArray(), 0) & short.MaxValue);
		}
		
		/// <summary>
		/// Método executado antes do método Delete no repository correspondente
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		#endregion
	}


	/// <summary>
	/// Service Provider interno da DomainService ManterEtlTiposDomainService
	/// </summary>
	public class ManterEtlTiposServiceProvider : IServiceProvider
	{
		private ManterEtlTiposDomainService instance;
		
		public ManterEtlTiposServiceProvider(ManterEtlTiposDomainService serviceInstance)
		{
			instance = serviceInstance;
		}

		/// <summary>
		/// Ignores the requested type and always returns the domain service passed in, or null if
		/// none was given.
		/// </summary>
		public object GetService(Type serviceType)
		{
			return instance;
		}
	}
}
