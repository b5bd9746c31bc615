/*
 * Turns the MidPfjDS entities in the current change set into EntityChange records. Each record
 * carries a copy of the entity, rebuilt as a type from the MidCadastroDS, MidCadastroProdutoDS or
 * MidCadastroCertificadoDS namespace. Each SaveBufferRepresentationsOf method scans this.ChangeSet
 * for entries of one exact runtime type. It reads each entry's operation, fetches the original
 * only for updates, and hands both to the GetRepresentations overload for that type. That overload
 * assigns the properties one by one onto the target type and wraps the copy with its operation,
 * original copy and a Mark string. The result is appended to a list the caller supplies, so
 * several SaveBuffer calls can fill one shared buffer.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidPfjDS {

    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, Beltaro.Data.IDataServiceContext 
    {
        /// <summary>
        /// [Ignore] keeps RIA Services from treating this helper as a domain operation. It returns
        /// a one-entry list describing how a MidPfjDS.MidCadastro maps onto a
        /// MidCadastroDS.MidCadastro for the given operation. Each branch rebuilds the copy by
        /// assigning the same 25 properties, and the Update branch does so again for the original.
        /// A property added to either class must be added to every one of these initializers, or
        /// the copy keeps that property's default value.
        /// </summary>
        [Ignore]
        private global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange> GetRepresentations(Beltaro.MID6601.BO.MidPfjDS.MidCadastro entity, Beltaro.MID6601.BO.MidPfjDS.MidCadastro original, ChangeOperation operation) {
            // A new list on every call. Each of the four branches adds exactly one EntityChange,
            // so callers receive one entry per entity, and they merge it with AddRange.
            global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange> representations = new global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange>();
            // The branches cover the four ChangeOperation values. Each builds its copy inside its
            // own braces, which lets every case reuse the local name serviceContext1.
            switch (operation) {
                case ChangeOperation.Delete:
                    {
                        // A delete carries only the current values of the entity. No original copy
                        // is built, because nothing is being compared.
                        global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro serviceContext1 = 
                            new global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro() {
                                BuscouDfe = entity.BuscouDfe,
                                ChaveAcessoValidador = entity.ChaveAcessoValidador,
                                CnpjCpfMatriz = entity.CnpjCpfMatriz,
                                CodigoPfjMatriz = entity.CodigoPfjMatriz,
                                DataGetemissores = entity.DataGetemissores,
                                EmailCc = entity.EmailCc,
                                EmailXmlStatusFinal = entity.EmailXmlStatusFinal,
                                IdCadastro = entity.IdCadastro,
                                IdCadastroMatriz = entity.IdCadastroMatriz,
                                IdGpecon = entity.IdGpecon,
                                IdServidorEmail = entity.IdServidorEmail,
                                IdServidorRepositorio = entity.IdServidorRepositorio,
                                IdUf = entity.IdUf,
                                Inativo = entity.Inativo,
                                IndicaPrincipal = entity.IndicaPrincipal,
                                Logo = entity.Logo,
                                LxTipoFilial = entity.LxTipoFilial,
                                LxTipoServidorEmail = entity.LxTipoServidorEmail,
                                LxTipoServidorRepositorio = entity.LxTipoServidorRepositorio,
                                NomeFantasiaApelidoMatriz = entity.NomeFantasiaApelidoMatriz,
                                ServidorEmail = entity.ServidorEmail,
                                ServidorRepositorio = entity.ServidorRepositorio,
                                Uf = entity.Uf,
                                UltimoNsu = entity.UltimoNsu,
                                UsaAlertaRejeicao = entity.UsaAlertaRejeicao
                            };
                        // For a delete, both Original and Representation stay null; only Entity,
                        // Operation and Mark identify what to remove.
                        representations.Add(new global::Beltaro.Data.EntityChange() {
                            Entity = serviceContext1,
                            Original = null,
                            Operation = ChangeOperation.Delete,
                            Representation = null,
                            Mark = "serviceContext1"
                        });
                    }
                    break;
                case ChangeOperation.Insert:
                    {
                        // An insert builds the same 25-property copy from the incoming entity.
                        global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro serviceContext1 = 
                            new global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro() {
                                BuscouDfe = entity.BuscouDfe,
                                ChaveAcessoValidador = entity.ChaveAcessoValidador,
                                CnpjCpfMatriz = entity.CnpjCpfMatriz,
                                CodigoPfjMatriz = entity.CodigoPfjMatriz,
                                DataGetemissores = entity.DataGetemissores,
                                EmailCc = entity.EmailCc,
                                EmailXmlStatusFinal = entity.EmailXmlStatusFinal,
                                IdCadastro = entity.IdCadastro,
                                IdCadastroMatriz = entity.IdCadastroMatriz,
                                IdGpecon = entity.IdGpecon,
                                IdServidorEmail = entity.IdServidorEmail,
                                IdServidorRepositorio = entity.IdServidorRepositorio,
                                IdUf = entity.IdUf,
                                Inativo = entity.Inativo,
                                IndicaPrincipal = entity.IndicaPrincipal,
                                Logo = entity.Logo,
                                LxTipoFilial = entity.LxTipoFilial,
                                LxTipoServidorEmail = entity.LxTipoServidorEmail,
                                LxTipoServidorRepositorio = entity.LxTipoServidorRepositorio,
                                NomeFantasiaApelidoMatriz = entity.NomeFantasiaApelidoMatriz,
                                ServidorEmail = entity.ServidorEmail,
                                ServidorRepositorio = entity.ServidorRepositorio,
                                Uf = entity.Uf,
                                UltimoNsu = entity.UltimoNsu,
                                UsaAlertaRejeicao = entity.UsaAlertaRejeicao
                            };
                        // Only the Insert branch sets Representation, and it sets it to the source
                        // MidPfjDS entity itself rather than to a copy. This keeps a link from the
                        // change back to the object the client sent.
                        representations.Add(new global::Beltaro.Data.EntityChange() {
                            Entity = serviceContext1,
                            Original = null,
                            Operation = ChangeOperation.Insert,
                            Representation = entity,
                            Mark = "serviceContext1"
                        });

                        // This runs after the Add above, so the list holds exactly the one Insert
                        // entry and the loop runs once. Moved above the Add, it would find an
                        // empty list and register nothing.
                        foreach (var representation in representations) {
                            // Registers IdCadastro under the same name as both key and value in
                            // KeysForRefresh, the key property for this entity type.
                            representation.KeysForRefresh.Add("IdCadastro", "IdCadastro");
                        }
                    }
                    break;
                case ChangeOperation.None:
                    {
                        // An entity with no pending change is still copied, so it appears in the
                        // buffer alongside changed ones.
                        global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro serviceContext1 = 
                            new global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro() {
                                BuscouDfe = entity.BuscouDfe,
                                ChaveAcessoValidador = entity.ChaveAcessoValidador,
                                CnpjCpfMatriz = entity.CnpjCpfMatriz,
                                CodigoPfjMatriz = entity.CodigoPfjMatriz,
                                DataGetemissores = entity.DataGetemissores,
                                EmailCc = entity.EmailCc,
                                EmailXmlStatusFinal = entity.EmailXmlStatusFinal,
                                IdCadastro = entity.IdCadastro,
                                IdCadastroMatriz = entity.IdCadastroMatriz,
                                IdGpecon = entity.IdGpecon,
                                IdServidorEmail = entity.IdServidorEmail,
                                IdServidorRepositorio = entity.IdServidorRepositorio,
                                IdUf = entity.IdUf,
                                Inativo = entity.Inativo,
                                IndicaPrincipal = entity.IndicaPrincipal,
                                Logo = entity.Logo,
                                LxTipoFilial = entity.LxTipoFilial,
                                LxTipoServidorEmail = entity.LxTipoServidorEmail,
                                LxTipoServidorRepositorio = entity.LxTipoServidorRepositorio,
                                NomeFantasiaApelidoMatriz = entity.NomeFantasiaApelidoMatriz,
                                ServidorEmail = entity.ServidorEmail,
                                ServidorRepositorio = entity.ServidorRepositorio,
                                Uf = entity.Uf,
                                UltimoNsu = entity.UltimoNsu,
                                UsaAlertaRejeicao = entity.UsaAlertaRejeicao
                            };
                        // The None case is reported as an Update whose Original is the very same
                        // object as Entity. Old and new values therefore always compare equal; for
                        // example, an Inativo of true appears as true on both sides.
                        representations.Add(new global::Beltaro.Data.EntityChange() {
                            Entity = serviceContext1,
                            Original = serviceContext1,
                            Operation = ChangeOperation.Update,
                            Representation = null,
                            Mark = "serviceContext1"
                        });
                    }
                    break;
                case ChangeOperation.Update:
                    {
                        // For an update, two separate copies are built: one from the current
                        // entity and one from the original values.
                        global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro serviceContext1 = 
                            new global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro() {
                                BuscouDfe = entity.BuscouDfe,
                                ChaveAcessoValidador = entity.ChaveAcessoValidador,
                                CnpjCpfMatriz = entity.CnpjCpfMatriz,
                                CodigoPfjMatriz = entity.CodigoPfjMatriz,
                                DataGetemissores = entity.DataGetemissores,
                                EmailCc = entity.EmailCc,
                                EmailXmlStatusFinal = entity.EmailXmlStatusFinal,
                                IdCadastro = entity.IdCadastro,
                                IdCadastroMatriz = entity.IdCadastroMatriz,
                                IdGpecon = entity.IdGpecon,
                                IdServidorEmail = entity.IdServidorEmail,
                                IdServidorRepositorio = entity.IdServidorRepositorio,
                                IdUf = entity.IdUf,
                                Inativo = entity.Inativo,
                                IndicaPrincipal = entity.IndicaPrincipal,
                                Logo = entity.Logo,
                                LxTipoFilial = entity.LxTipoFilial,
                                LxTipoServidorEmail = entity.LxTipoServidorEmail,
                                LxTipoServidorRepositorio = entity.LxTipoServidorRepositorio,
                                NomeFantasiaApelidoMatriz = entity.NomeFantasiaApelidoMatriz,
                                ServidorEmail = entity.ServidorEmail,
                                ServidorRepositorio = entity.ServidorRepositorio,
                                Uf = entity.Uf,
                                UltimoNsu = entity.UltimoNsu,
                                UsaAlertaRejeicao = entity.UsaAlertaRejeicao
                            };
                        // original is null whenever the caller did not supply one, and then the
                        // change carries a null Original instead of failing. Example: if the
                        // stored Inativo was false and the client sent true, Original.Inativo is
                        // false and Entity.Inativo is true.
                        global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro __original_serviceContext1 = ((original == null) ? null : new global::Beltaro.MID6601.BO.MidCadastroDS.MidCadastro() {
                                BuscouDfe = original.BuscouDfe,
                                ChaveAcessoValidador = original.ChaveAcessoValidador,
                                CnpjCpfMatriz = original.CnpjCpfMatriz,
                                CodigoPfjMatriz = original.CodigoPfjMatriz,
                                DataGetemissores = original.DataGetemissores,
                                EmailCc = original.EmailCc,
                                EmailXmlStatusFinal = original.EmailXmlStatusFinal,
                                IdCadastro = original.IdCadastro,
                                IdCadastroMatriz = original.IdCadastroMatriz,
                                IdGpecon = original.IdGpecon,
                                IdServidorEmail = original.IdServidorEmail,
                                IdServidorRepositorio = original.IdServidorRepositorio,
                                IdUf = original.IdUf,
                                Inativo = original.Inativo,
                                IndicaPrincipal = original.IndicaPrincipal,
                                Logo = original.Logo,
                                LxTipoFilial = original.LxTipoFilial,
                                LxTipoServidorEmail = original.LxTipoServidorEmail,
                                LxTipoServidorRepositorio = original.LxTipoServidorRepositorio,
                                NomeFantasiaApelidoMatriz = original.NomeFantasiaApelidoMatriz,
                                ServidorEmail = original.ServidorEmail,
                                ServidorRepositorio = original.ServidorRepositorio,
                                Uf = original.Uf,
                                UltimoNsu = original.UltimoNsu,
                                UsaAlertaRejeicao = original.UsaAlertaRejeicao
                            });
                        // Unlike the None case, Entity and Original here are distinct objects, so
                        // property differences between them survive into the EntityChange.
                        representations.Add(new global::Beltaro.Data.EntityChange() {
                            Entity = serviceContext1,
                            Original = __original_serviceContext1,
                            Operation = ChangeOperation.Update,
                            Representation = null,
                            Mark = "serviceContext1"
                        });
                    }
                    break;
            }
            // The list holds the single entry built by whichever branch ran.
            return representations;
        }

        /// <summary>
        /// Appends to the caller's entityChanges rather than returning a new list, so one buffer
        /// can be threaded through several SaveBuffer calls. For each matching change-set entry it
        /// reads the operation and fetches the original only when that operation is Update; every
        /// other operation passes null. It then delegates to the MidCadastroProduto overload of
        /// GetRepresentations.
        /// </summary>
        [Ignore]
        private void SaveBufferRepresentationsOfMidCadastroProduto(global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange> entityChanges) {
            // The is test together with the exact GetType().Name comparison admits only entries
            // whose runtime type is named MidCadastroProduto. A subclass with another name passes
            // the is test but is skipped, and an entry with a null Entity fails the is test.
            foreach (global::System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in this.ChangeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto && e.Entity.GetType().Name == "MidCadastroProduto")) {
                // The is test in the filter guarantees this cast succeeds.
                Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto midCacadastroProdutoImpl = (Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto)(object)entry.Entity;
                // GetChangeOperation is read twice: once to decide whether to fetch the original,
                // once to choose the branch. Example: an inserted product gets a null original and
                // lands in the Insert branch, which links Representation to this entity and
                // registers IdCadastroProduto for refresh.
                entityChanges.AddRange(this.GetRepresentations(midCacadastroProdutoImpl, this.ChangeSet.GetChangeOperation(midCacadastroProdutoImpl) == ChangeOperation.Update ? this.ChangeSet.GetOriginal<Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto>(midCacadastroProdutoImpl) : null, this.ChangeSet.GetChangeOperation(midCacadastroProdutoImpl)));
			}
		}

		/// <summary>
		/// This is the MidCadastroProduto counterpart of the overload above. It copies 12
		/// properties onto MidCadastroProdutoDS.MidCadastroProduto and marks every entry with
		/// "serviceContext2". The branch structure and the rules for Original and Representation
		/// are the same as for MidCadastro.
		/// </summary>
		[Ignore]
		private global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange> GetRepresentations(Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto entity, Beltaro.MID6601.BO.MidPfjDS.MidCadastroProduto original, ChangeOperation operation) {
			global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange> representations = new global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange>();
			// As in the other overloads, each branch adds one entry, so the returned list has
			// exactly one element.
			switch (operation) {
				case ChangeOperation.Delete:
					{
						// A delete copies the current values only; Original and Representation are
						// left null.
						global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto serviceContext2 = new global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto() {
								DataFinalUtilizacao = entity.DataFinalUtilizacao,
								DataInicioUtlizacao = entity.DataInicioUtlizacao,
								DescrProduto = entity.DescrProduto,
								IdCadastro = entity.IdCadastro,
								IdCadastroProduto = entity.IdCadastroProduto,
								IdProduto = entity.IdProduto,
								Inativo = entity.Inativo,
								IndicaAutorizaSincrono = entity.IndicaAutorizaSincrono,
								IndicaContingenciaAuto = entity.IndicaContingenciaAuto,
								LxAmbiente = entity.LxAmbiente,
								LxSituacaoServico = entity.LxSituacaoServico,
								TempoGuarda = entity.TempoGuarda
							};
						representations.Add(new global::Beltaro.Data.EntityChange() {
							Entity = serviceContext2,
							Original = null,
							Operation = ChangeOperation.Delete,
							Representation = null,
							Mark = "serviceContext2"
						});
					}
					break;
				case ChangeOperation.Insert:
					{
						// An insert copies the incoming product and then links Representation back
						// to it.
						global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto serviceContext2 = new global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto() {
								DataFinalUtilizacao = entity.DataFinalUtilizacao,
								DataInicioUtlizacao = entity.DataInicioUtlizacao,
								DescrProduto = entity.DescrProduto,
								IdCadastro = entity.IdCadastro,
								IdCadastroProduto = entity.IdCadastroProduto,
								IdProduto = entity.IdProduto,
								Inativo = entity.Inativo,
								IndicaAutorizaSincrono = entity.IndicaAutorizaSincrono,
								IndicaContingenciaAuto = entity.IndicaContingenciaAuto,
								LxAmbiente = entity.LxAmbiente,
								LxSituacaoServico = entity.LxSituacaoServico,
								TempoGuarda = entity.TempoGuarda
							};
						representations.Add(new global::Beltaro.Data.EntityChange() {
							Entity = serviceContext2,
							Original = null,
							Operation = ChangeOperation.Insert,
							Representation = entity,
							Mark = "serviceContext2"
						});

						// This runs after the Add, so it touches only the Insert entry just
						// created and records IdCadastroProduto as both key and value.
						foreach (var representation in representations) {
							representation.KeysForRefresh.Add("IdCadastroProduto", "IdCadastroProduto");
						}
					}
					break;
				case ChangeOperation.None:
					{
						// An unchanged product is emitted as an Update whose Original is the same
						// object as Entity.
						global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto serviceContext2 = new global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto() {
								DataFinalUtilizacao = entity.DataFinalUtilizacao,
								DataInicioUtlizacao = entity.DataInicioUtlizacao,
								DescrProduto = entity.DescrProduto,
								IdCadastro = entity.IdCadastro,
								IdCadastroProduto = entity.IdCadastroProduto,
								IdProduto = entity.IdProduto,
								Inativo = entity.Inativo,
								IndicaAutorizaSincrono = entity.IndicaAutorizaSincrono,
								IndicaContingenciaAuto = entity.IndicaContingenciaAuto,
								LxAmbiente = entity.LxAmbiente,
								LxSituacaoServico = entity.LxSituacaoServico,
								TempoGuarda = entity.TempoGuarda
							};
						representations.Add(new global::Beltaro.Data.EntityChange() {
							Entity = serviceContext2,
							Original = serviceContext2,
							Operation = ChangeOperation.Update,
							Representation = null,
							Mark = "serviceContext2"
						});
					}
					break;
				case ChangeOperation.Update:
					{
						// The current values and the original values go into two separate copies,
						// so the changed fields stay visible.
						global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto serviceContext2 = new global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto() {
								DataFinalUtilizacao = entity.DataFinalUtilizacao,
								DataInicioUtlizacao = entity.DataInicioUtlizacao,
								DescrProduto = entity.DescrProduto,
								IdCadastro = entity.IdCadastro,
								IdCadastroProduto = entity.IdCadastroProduto,
								IdProduto = entity.IdProduto,
								Inativo = entity.Inativo,
								IndicaAutorizaSincrono = entity.IndicaAutorizaSincrono,
								IndicaContingenciaAuto = entity.IndicaContingenciaAuto,
								LxAmbiente = entity.LxAmbiente,
								LxSituacaoServico = entity.LxSituacaoServico,
								TempoGuarda = entity.TempoGuarda
							};
						// A null original yields a null Original on the entry instead of an
						// exception.
						global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto __original_serviceContext2 = ((original == null) ? null : new global::Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto() {
								DataFinalUtilizacao = original.DataFinalUtilizacao,
								DataInicioUtlizacao = original.DataInicioUtlizacao,
								DescrProduto = original.DescrProduto,
								IdCadastro = original.IdCadastro,
								IdCadastroProduto = original.IdCadastroProduto,
								IdProduto = original.IdProduto,
								Inativo = original.Inativo,
								IndicaAutorizaSincrono = original.IndicaAutorizaSincrono,
								IndicaContingenciaAuto = original.IndicaContingenciaAuto,
								LxAmbiente = original.LxAmbiente,
								LxSituacaoServico = original.LxSituacaoServico,
								TempoGuarda = original.TempoGuarda
							});
						representations.Add(new global::Beltaro.Data.EntityChange() {
							Entity = serviceContext2,
							Original = __original_serviceContext2,
							Operation = ChangeOperation.Update,
							Representation = null,
							Mark = "serviceContext2"
						});
					}
					break;
			}
			// The list holds one entry whatever the operation.
			return representations;
		}


		/// <summary>
		/// Same flow as the product method. It selects entries whose runtime type is named exactly
		/// MidCadastroCertificado, fetches the original only for updates, and appends the
		/// overload's result to entityChanges.
		/// </summary>
		[Ignore]
		private void SaveBufferRepresentationsOfMidCadastroCertificado(global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange> entityChanges) {
			// The name comparison excludes subclasses under other names even though they pass the
			// is test.
			foreach (global::System.ServiceModel.DomainServices.Server.ChangeSetEntry entry in this.ChangeSet.ChangeSetEntries.Where(e => e.Entity is Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado && e.Entity.GetType().Name == "MidCadastroCertificado")) {
				Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado midCacadastroCertificadoImpl = (Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado)(object)entry.Entity;
                // Only an Update operation causes GetOriginal to be called; for Insert, Delete and
                // None the original argument is null.
                entityChanges.AddRange(this.GetRepresentations(midCacadastroCertificadoImpl, this.ChangeSet.GetChangeOperation(midCacadastroCertificadoImpl) == ChangeOperation.Update ? this.ChangeSet.GetOriginal<Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado>(midCacadastroCertificadoImpl) : null, this.ChangeSet.GetChangeOperation(midCacadastroCertificadoImpl)));
			}
		}

		/// <summary>
		/// This is the MidCadastroCertificado counterpart. It copies 9 properties, including
		/// Conteudo and Senha, onto MidCadastroCertificadoDS.MidCadastroCertificado. Mark is
		/// "serviceContext0", distinct from "serviceContext1" and "serviceContext2" in the other
		/// two overloads.
		/// </summary>
		[Ignore]
		private global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange> GetRepresentations(Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado entity, Beltaro.MID6601.BO.MidPfjDS.MidCadastroCertificado original, ChangeOperation operation) {
			global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange> representations = new global::System.Collections.Generic.List<global::Beltaro.Data.EntityChange>();
			switch (operation) {
				case ChangeOperation.Delete:
					{
						// A delete carries only the current certificate values, with a null
						// Original and Representation.
						global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado serviceContext0 = new global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado() {
								Conteudo = entity.Conteudo,
								DataValidadeInicio = entity.DataValidadeInicio,
								DataValidadeTermino = entity.DataValidadeTermino,
								IdCadastro = entity.IdCadastro,
								IdCertificado = entity.IdCertificado,
								Inativo = entity.Inativo,
								kpiStatus = entity.kpiStatus,
								NrSerie = entity.NrSerie,
								Senha = entity.Senha
							};
						representations.Add(new global::Beltaro.Data.EntityChange() {
							Entity = serviceContext0,
							Original = null,
							Operation = ChangeOperation.Delete,
							Representation = null,
							Mark = "serviceContext0"
						});
					}
					break;
				case ChangeOperation.Insert:
					{
						global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado serviceContext0 = new global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado() {
								Conteudo = entity.Conteudo,
								DataValidadeInicio = entity.DataValidadeInicio,
								DataValidadeTermino = entity.DataValidadeTermino,
								IdCadastro = entity.IdCadastro,
								IdCertificado = entity.IdCertificado,
								Inativo = entity.Inativo,
								kpiStatus = entity.kpiStatus,
								NrSerie = entity.NrSerie,
								Senha = entity.Senha
							};
						// The insert links Representation to the source certificate. No
						// KeysForRefresh entry is recorded in this branch.
						representations.Add(new global::Beltaro.Data.EntityChange() {
							Entity = serviceContext0,
							Original = null,
							Operation = ChangeOperation.Insert,
							Representation = entity,
							Mark = "serviceContext0"
						});
					}
					break;
				case ChangeOperation.None:
					{
						global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado serviceContext0 = new global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado() {
								Conteudo = entity.Conteudo,
								DataValidadeInicio = entity.DataValidadeInicio,
								DataValidadeTermino = entity.DataValidadeTermino,
								IdCadastro = entity.IdCadastro,
								IdCertificado = entity.IdCertificado,
								Inativo = entity.Inativo,
								kpiStatus = entity.kpiStatus,
								NrSerie = entity.NrSerie,
								Senha = entity.Senha
							};
						// An unchanged certificate becomes an Update with Original and Entity
						// pointing to the same copy, so no field differs.
						representations.Add(new global::Beltaro.Data.EntityChange() {
							Entity = serviceContext0,
							Original = serviceContext0,
							Operation = ChangeOperation.Update,
							Representation = null,
							Mark = "serviceContext0"
						});
					}
					break;
				case ChangeOperation.Update:
					{
						global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado serviceContext0 = new global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado() {
								Conteudo = entity.Conteudo,
								DataValidadeInicio = entity.DataValidadeInicio,
								DataValidadeTermino = entity.DataValidadeTermino,
								IdCadastro = entity.IdCadastro,
								IdCertificado = entity.IdCertificado,
								Inativo = entity.Inativo,
								kpiStatus = entity.kpiStatus,
								NrSerie = entity.NrSerie,
								Senha = entity.Senha
							};
						// The original copy is built only when an original exists; otherwise
						// Original stays null.
						global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado __original_serviceContext0 = ((original == null) ? null : new global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado() {
								Conteudo = original.Conteudo,
								DataValidadeInicio = original.DataValidadeInicio,
								DataValidadeTermino = original.DataValidadeTermino,
								IdCadastro = original.IdCadastro,
								IdCertificado = original.IdCertificado,
								Inativo = original.Inativo,
								kpiStatus = original.kpiStatus,
								NrSerie = original.NrSerie,
								Senha = original.Senha
							});
						representations.Add(new global::Beltaro.Data.EntityChange() {
							Entity = serviceContext0,
							Original = __original_serviceContext0,
							Operation = ChangeOperation.Update,
							Representation = null,
							Mark = "serviceContext0"
						});
					}
					break;
			}
			// The list holds the one entry built by the matching branch.
			return representations;
		}
    }
}
