/*
 * Web API controller on the master terminal that takes an entity sent by a child terminal as a
 * type name plus JSON, rebuilds it by reflection and saves it. Upload checks that the master
 * database file exists and opens the shared connection. It then finds the type under one of three
 * namespace prefixes and deserializes the JSON. For cash-management and fiscal-register entities
 * it empties certain child lists and flags related objects with IgnoreAssociations. Finally it
 * calls a Save overload that takes a DateTime? and saves any held-back log items one by one.
 * Failures are gathered in UploadResult instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Http;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.ServiceClient.Upload;
using System.Reflection;
using System.Text;
using System.Security;
using System.Collections;

namespace Beltaro.OmniPOS.Services.LocalBus
{
    public class UploadWebApi : WebApiBase
    {
        /// <summary>
        /// Um get que retorna se a instalação do terminal é mestre ou não
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public bool IsMasterTerminal()
        {
            // Returns the configured flag directly, without touching the database.
            return OmniConfiguration.MasterTerminal;
        }

        private static Object test;

        /// <summary>
        /// Recebe as tabelas de vendas enviadas pelo filho
        /// </summary>
        /// <param name="uploadInfo">Tabela de vendas</param>
        /// <returns></returns>
        [HttpPost]
        public UploadResult Upload(UploadInfo uploadInfo)
        {
            #region [Validações de ambiente e persistência de objetos]

            // The result starts as success and only a failed check, a failed save or an exception
            // sets Resultado to false; MensagemErro is created here so later Add calls never hit
            // null.
            UploadResult uploadResult = new UploadResult()
            {
                Resultado = true,
                MensagemErro = new List<string>()
            };

            FileInfo fileInfo = new FileInfo(OmniConfiguration.DatabaseFile);
            // Length is only read when the file exists, because the || short-circuits and
            // FileInfo.Length throws on a missing file; an empty file counts as missing too.
            if (!File.Exists(OmniConfiguration.DatabaseFile) || fileInfo.Length == 0)
            {
                uploadResult.Resultado = false;
                uploadResult.MensagemErro.Add("O banco de dados do terminal mestre não foi encontrado.");
                return uploadResult;
            }

            // Called before the try, so an exception while opening the connection reaches the
            // caller instead of landing in MensagemErro.
            OmniServiceBase.OpenConnection();

            try
            {
                // Prefixes are tried in order and the first one under which EntityType resolves
                // wins; for example, for "X" the first name tried is
                // "Beltaro.OmniPOS.CashManagement.Business.X".
                var assembliesToCheck = new string[] { "Beltaro.OmniPOS.CashManagement.Business", "Beltaro.OmniPOS.FiscalRegister.Business", "Beltaro.OmniPOS.Sale.Business" };

                string className = uploadInfo.EntityType;
                object obj = null;
                List<Object> items = null;

                foreach (var assemblyName in assembliesToCheck)
                {
                    // The three namespaces are built into one assembly (Beltaro.OmniPOS.Sale.Business), as for the sender.
                    var assemblyToCheck = typeof(LjEtlRepositorio).Assembly;
                    if (assemblyToCheck != null && assemblyToCheck.GetType(assemblyName + "." + className) != null)
                    {
                        obj = assemblyToCheck.CreateInstance(assemblyName + "." + className);
                        break;
                    }                    
                }

                // When no prefix resolves the type, obj stays null and the initial success result
                // is returned with nothing saved.
                if (obj != null)
                {
                    // FromJson's result replaces obj, so all later reflection works on the
                    // deserialized entity.
                    obj = obj.FromJson(uploadInfo.EntityJson);

                    // The branch depends on the text of obj.ToString(); entities whose text has
                    // neither word skip the list stripping and go straight to saving.
                    if (obj.ToString().Contains("CashManagement") || obj.ToString().Contains("FiscalRegister"))
                    {
                        //Remove LjvCaixaLancamentoList e LjvCtrlLogList. Quando estamos trabalhando com CashWork e FiscalCoo, não importa se a LjvCaixaLancamento é do filho ou a do master.
                        //A parte do filtro é validada no mestre.
                        var objHeaderProperties = obj.GetType().GetRuntimeProperties().Where(it => it.PropertyType.IsGenericType && typeof(IEnumerable).IsAssignableFrom(it.PropertyType));
                        // ClearDuplicateItens returns true when the top-level
                        // LjvCaixaLancamentoList exists, after emptying it, so the per-property
                        // pass below runs only when the entity has no such list.
                        if (!ClearDuplicateItens("LjvCaixaLancamentoList", obj))
                        {
                            // Only generic properties whose type implements IEnumerable are
                            // visited.
                            foreach (PropertyInfo property in objHeaderProperties)
                            {

                                // Because of the items == null guard the log list is copied only
                                // once, and the copy is taken before the list is emptied. Those
                                // entries are then saved individually through SaveSingle after the
                                // main Save succeeds.
                                if (obj.GetPropertyValue("LjvCtrlLogList") != null && items == null)
                                {
                                    items = new List<Object>(obj.GetPropertyValue("LjvCtrlLogList") as IEnumerable<object>);
                                    ClearDuplicateItens("LjvCtrlLogList", obj);
                                }


                                if ((property.GetPropertyValue("LjvCaixaLancamentoList") == null || ClearDuplicateItens("LjvCaixaLancamentoList", property)))
                                {
                                    if (property.Name.EndsWith("Ref"))
                                    {
                                        property.SetPropertyValue("IgnoreAssociations", true);
                                    }

                                    // The collection is read from obj by the property's name, and
                                    // each element is flagged before the root Save runs.
                                    if (obj.GetPropertyValue(property.Name) != null)
                                    {
                                        var detailsItems = obj.GetPropertyValue(property.Name) as IEnumerable<Object>;
                                        if (detailsItems != null)
                                        {
                                            foreach (var item in detailsItems)
                                            {
                                                // Elements of LjvCtrl collections, and any element
                                                // holding an LjvCtrlRef together with that
                                                // referenced object, get IgnoreAssociations set.
                                                if (property.Name.Contains("LjvCtrl"))
                                                {
                                                    item.SetPropertyValue("IgnoreAssociations", true);
                                                }

                                                if (item.GetPropertyValue("LjvCtrlRef") != null)
                                                {
                                                    item.SetPropertyValue("IgnoreAssociations", true);
                                                    item.GetPropertyValue("LjvCtrlRef").SetPropertyValue("IgnoreAssociations", true);
                                                }
                                                /*                                             
                                                 * Se o objeto 'item' tiver uma propriedade com nome 'LjvCaixaLancamentoList', a lista
                                                 * de objetos filhos é limpa através do método 'ClearDuplicateItens' para remover itens duplicados.
                                                 */
                                                if (item.GetPropertyValue("LjvCaixaLancamentoList") != null)
                                                {
                                                    ClearDuplicateItens("LjvCaixaLancamentoList", item);
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The root entity is flagged whatever its type, just before saving.
                    obj.SetPropertyValue("IgnoreAssociations", true);
                    // Takes the first public Save with exactly one DateTime? parameter; First
                    // throws InvalidOperationException when there is none, and the catch below
                    // turns that into an error message, so method is never null here.
                    MethodInfo method = obj.GetType().GetMethods().Where(it => it.Name == "Save" && it.GetParameters().Count(param => param.ParameterType == typeof(DateTime?)) == 1).First();
                    
                    // Save's bool return is the success flag; on false the entity's LastError is
                    // recorded and the held-back log items are not saved.
                    if (method != null && !(bool)method.Invoke(obj, new object[] { uploadInfo.DateHourSent }))
                    {
                        uploadResult.Resultado = false;
                        uploadResult.MensagemErro.Add(obj.GetPropertyValueAsString("LastError"));
                    }
                    else
                    {
                        if (items != null)
                        {
                            foreach (var item in items)
                            {
                                // SaveSingle is matched by name only and invoked with no
                                // arguments. Each failure adds the root entity's LastError, not
                                // the item's, and the loop carries on with the remaining items.
                                MethodInfo method2 = item.GetType().GetMethods().Where(it => it.Name == "SaveSingle").First();
                                if (method2 != null && !(bool)method2.Invoke(item, null))
                                {
                                    uploadResult.Resultado = false;
                                    uploadResult.MensagemErro.Add(obj.GetPropertyValueAsString("LastError"));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                uploadResult.Resultado = false;
                // The messages are replaced rather than appended, so anything collected before the
                // exception is dropped.
                uploadResult.MensagemErro = ex.GetExceptionMessages();
            }
            #endregion

            return uploadResult;
        }

        /// <summary>
        /// Returns false only when the named property's value is null. Otherwise it calls a public
        /// Clear on that value if one exists and returns true even when no Clear was found; the
        /// list is emptied in place and the property keeps the same instance.
        /// </summary>
        private bool ClearDuplicateItens(string property, Object obj)
        {

            if (obj.GetPropertyValue(property) == null)
            {
                return false;
            }
            MethodInfo method = obj.GetPropertyValue(property).GetType().GetMethod("Clear");

            if (method != null)
            {
                method.Invoke(obj.GetPropertyValue(property), null);
            }

            return true;
        }
        /// <summary>
        /// Walks an object tree recursively. Each element of filhas gets IgnoreAssociations set
        /// when that property currently has a value, then every property whose name contains "List"
        /// but not "State" is read and recursed into. item is passed along unchanged and never
        /// read, and a null list value makes the nested foreach throw.
        /// </summary>
        private void RefreshIgnoreAssociations(Object item, IEnumerable<object> filhas)
        {
            StringBuilder sb = new StringBuilder();

            foreach (Object filha in filhas)
            {
                if (filha.GetPropertyValue("IgnoreAssociations") != null)
                    filha.SetPropertyValue("IgnoreAssociations", true);
                PropertyInfo[] propriedadesListsNoObjetos = filha.GetType().GetProperties().Where(e => e.Name.Contains("List") && !e.Name.Contains("State")).ToArray();
                if (propriedadesListsNoObjetos.Count() > 0)
                {
                    foreach (PropertyInfo property in propriedadesListsNoObjetos)
                    {
                        // The name is rebuilt by removing "List" and appending it again, e.g.
                        // "LjvCtrlLogList" → "LjvCtrlLog" → "LjvCtrlLogList".
                        string propertyListWithoutList = property.Name.Replace("List", "");
                        sb = new StringBuilder();
                        sb.Append(propertyListWithoutList);
                        sb.Append("List");
                        var filha1 = (IEnumerable<object>)filha.GetPropertyValue(sb.ToString());
                        RefreshIgnoreAssociations(item, filha1);
                    }
                }
            }
        }
    }
}
