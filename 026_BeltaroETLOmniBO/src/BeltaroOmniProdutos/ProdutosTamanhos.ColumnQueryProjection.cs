/*
 * Builds a deferred query over the PRODUTOS_TAMANHOS stage table and turns each row into a
 * ProdutosTamanhos object. The caller's predicate text and parameters narrow the rows first, and
 * then the projection copies the columns one-to-one. ID_BELTARO is the one column that goes to a
 * property named differently, PrefixoErpOrigem. Two extra properties are added to each object: a
 * filter string keyed on GRADE and a fixed table name.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
	using Beltaro.Data;
	using Beltaro.Omni.Stage.ERP.EDM;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Objects;
	using System.Linq;
	using System.Runtime.Serialization;

	public partial class ProdutosTamanhos : Beltaro.Data.Entity
	{
		/// <summary>
		/// Returns an IQueryable, so nothing reaches the database until the caller enumerates it.
		/// Each parameter the predicate refers to must be present in parameters, since the list is
		/// passed through as an array unchanged.
		/// </summary>
		public static System.Linq.IQueryable<ProdutosTamanhos> OnSearchingReplacement(Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
		{
			// Each TamanhoN is filled from TAMANHO_N, although the assignments are written in text
			// order rather than numeric order. FiltroRep is built from the row's GRADE, so a grade
			// of A1 gives GRADE=A1. TabelaRep is always OMNI_PRODUTOS_TAMANHOS.
			return context.PRODUTOS_TAMANHOS.Where(dynQuery, parameters.ToArray()).Select(entity0 => new ProdutosTamanhos
			{
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				Grade = entity0.GRADE,
				GradeBase = entity0.GRADE_BASE,
				GradeCodigo = entity0.GRADE_CODIGO,
				IdAtributo = entity0.ID_ATRIBUTO,
				PrefixoErpOrigem = entity0.ID_BELTARO,
				NumeroQuebras = entity0.NUMERO_QUEBRAS,
				NumeroTamanhos = entity0.NUMERO_TAMANHOS,
				Quebra1 = entity0.QUEBRA_1,
				Quebra2 = entity0.QUEBRA_2,
				Quebra3 = entity0.QUEBRA_3,
				Quebra4 = entity0.QUEBRA_4,
				Quebra5 = entity0.QUEBRA_5,
				Tamanho1 = entity0.TAMANHO_1,
				Tamanho10 = entity0.TAMANHO_10,
				Tamanho11 = entity0.TAMANHO_11,
				Tamanho12 = entity0.TAMANHO_12,
				Tamanho13 = entity0.TAMANHO_13,
				Tamanho14 = entity0.TAMANHO_14,
				Tamanho15 = entity0.TAMANHO_15,
				Tamanho16 = entity0.TAMANHO_16,
				Tamanho17 = entity0.TAMANHO_17,
				Tamanho18 = entity0.TAMANHO_18,
				Tamanho19 = entity0.TAMANHO_19,
				Tamanho2 = entity0.TAMANHO_2,
				Tamanho20 = entity0.TAMANHO_20,
				Tamanho21 = entity0.TAMANHO_21,
				Tamanho22 = entity0.TAMANHO_22,
				Tamanho23 = entity0.TAMANHO_23,
				Tamanho24 = entity0.TAMANHO_24,
				Tamanho25 = entity0.TAMANHO_25,
				Tamanho26 = entity0.TAMANHO_26,
				Tamanho27 = entity0.TAMANHO_27,
				Tamanho28 = entity0.TAMANHO_28,
				Tamanho29 = entity0.TAMANHO_29,
				Tamanho3 = entity0.TAMANHO_3,
				Tamanho30 = entity0.TAMANHO_30,
				Tamanho31 = entity0.TAMANHO_31,
				Tamanho32 = entity0.TAMANHO_32,
				Tamanho33 = entity0.TAMANHO_33,
				Tamanho34 = entity0.TAMANHO_34,
				Tamanho35 = entity0.TAMANHO_35,
				Tamanho36 = entity0.TAMANHO_36,
				Tamanho37 = entity0.TAMANHO_37,
				Tamanho38 = entity0.TAMANHO_38,
				Tamanho39 = entity0.TAMANHO_39,
				Tamanho4 = entity0.TAMANHO_4,
				Tamanho40 = entity0.TAMANHO_40,
				Tamanho41 = entity0.TAMANHO_41,
				Tamanho42 = entity0.TAMANHO_42,
				Tamanho43 = entity0.TAMANHO_43,
				Tamanho44 = entity0.TAMANHO_44,
				Tamanho45 = entity0.TAMANHO_45,
				Tamanho46 = entity0.TAMANHO_46,
				Tamanho47 = entity0.TAMANHO_47,
				Tamanho48 = entity0.TAMANHO_48,
				Tamanho5 = entity0.TAMANHO_5,
				Tamanho6 = entity0.TAMANHO_6,
				Tamanho7 = entity0.TAMANHO_7,
				Tamanho8 = entity0.TAMANHO_8,
				Tamanho9 = entity0.TAMANHO_9,
				TamanhosDigitados = entity0.TAMANHOS_DIGITADOS,
				FiltroRep = "GRADE=" + entity0.GRADE,
				TabelaRep = "OMNI_PRODUTOS_TAMANHOS"
			});
		}
	}
}
