/*
 * Turns keyed customer and sale attributes into events on a RequestEngine. A static table pairs
 * each key with a function that takes the item's first value, trims and checks it, and on success
 * calls AddEvent with a fixed event number, group name and value. SetTrigger picks the first table
 * entry whose key equals the item's key exactly and runs it; a key with no entry does nothing.
 * When a value is rejected, most functions return null instead of the request, and SetTrigger does
 * not use the returned value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;


using Newtonsoft.Json;
using MotorSynthesis.Model;

namespace MotorSynthesis.BusinessLogic
{
    [ComVisible(true), 
    ProgId("MotorSynthesis.BusinessLogic"), 
    ClassInterface(ClassInterfaceType.AutoDual)]
    internal static class TriggerEngine
    {
        /// <summary>
        /// Keys are compared case-sensitively, so "maritalstatus" and "ESTADOCIVIL", and "birthday"
        /// and "ANIVERSARIO", are separate entries that feed the same event groups. Each key should
        /// appear only once, because SetTrigger runs only the first match.
        /// </summary>
        private static List<TriggerItem> triggerItems = new List<TriggerItem>()
            {
                new TriggerItem() { Key = "birthday" , TFunction = (i,r) => {
                        // The value is read as day/month. For "15/03" on 15 March both calls below
                        // run, and response ends as the value of the month call; on any other
                        // March day only the month call runs; in another month r comes back
                        // unchanged. "15-03" and "15/03/1990" return null, as does any part that
                        // Int32.TryParse rejects.
                        var val = i.Values.First().Trim();
                        var response = r;
                        if(!val.Contains("/")) return null;
                        var bday = val.Split('/');
                        if(bday.Count() != 2) return null;
                        int day, month;
                        if(!Int32.TryParse(bday[0], out day) || !Int32.TryParse(bday[1], out month)) return null;
                        if(day == DateTime.Now.Day
                            && month == DateTime.Now.Month)
                            response = r.AddEvent(1,"ANIVERSARIO","1", "DIA");
                        if(month == DateTime.Now.Month)
                            response = r.AddEvent(2,"ANIVERSARIO","2", "MES");
                        return response;
                    }
                },
                new TriggerItem() { Key = "maritalstatus" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        // Only these two exact upper-case words are accepted, so "casado" returns
                        // null. Both map to event 3 with the word itself as the value.
                        if(val.Equals("CASADO"))
                            return r.AddEvent(3,"ESTADOCIVIL","3", "CASADO");
                        else if(val.Equals("SOLTEIRO"))
                            return r.AddEvent(3,"ESTADOCIVIL","3","SOLTEIRO");
                        return null;
                    }
                },
                new TriggerItem() { Key = "ESTADOCIVIL" , TFunction = (i,r) => {
                        // Unlike the maritalstatus entry, any value that is not empty after
                        // trimming is accepted and recorded unchanged as event 3.
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val))
                        return r.AddEvent(3,"ESTADOCIVIL","3", val);
                    return null;
                        }
                },
                new TriggerItem() { Key = "ANIVERSARIO" , TFunction = (i,r) => {
                    var val = i.Values.First();
                    var response = r;
                    var v = val.Trim();
                    // The value is either a label or a date. A trimmed value of exactly DIA or MES
                    // adds the matching event. A value that only contains one of them, such as
                    // "DIAS", adds nothing and returns r without being read as a date.
                    if (v.Contains("DIA") || v.Contains("MES"))
                    {
                        if (v == "DIA") response = r.AddEvent(1, "ANIVERSARIO", "1", "DIA");
                        if (v == "MES") response = r.AddEvent(2, "ANIVERSARIO", "2", "MES");
                    }
                    else
                    {
                        // The date branch uses the untrimmed value, so surrounding spaces are left
                        // for Int32.TryParse, which accepts them.
                        if (!val.Contains("/")) return null;
                        var bday = val.Split('/');
                        if (bday.Count() != 2) return null;
                        int day, month;
                        if (!Int32.TryParse(bday[0], out day) || !Int32.TryParse(bday[1], out month)) return null;
                        if (day == DateTime.Now.Day
                            && month == DateTime.Now.Month)
                            response = r.AddEvent(1, "ANIVERSARIO", "1", "DIA");
                        if (month == DateTime.Now.Month)
                            response = r.AddEvent(2, "ANIVERSARIO", "2", "MES");
                    }
                    return response;
                    }
                },
                new TriggerItem() { Key = "OPVENDA" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val))
                            return r.AddEvent(4,"OPVENDA","4", val);
                        return null;
                    }
                },
                new TriggerItem() { Key = "TABPRECO" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val) && val.Trim() != "")
                            return r.AddEvent(5,"TABPRECO","5", val);
                        return null;
                    }
                },
                new TriggerItem() { Key = "TROCA" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val))
                            return r.AddEvent(6,"TROCA","6", val);
                        return null;
                    }
                },
                new TriggerItem() { Key = "GIFTCARD" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val))
                            return r.AddEvent(7,"GIFTCARD","7", val);
                        return null;
                    }
                },
                new TriggerItem() { Key = "TICKETPRESENTE" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val))
                            return r.AddEvent(8,"TICKETPRESENTE","8", val);
                        return null;
                    }
                },
                new TriggerItem() { Key = "GENERO" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val))
                            return r.AddEvent(9,"GENERO","9", val);
                        return null;
                    }
                },
                new TriggerItem() { Key = "TPCLIENTE" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val))
                            return r.AddEvent(10,"TPCLIENTE","10", val);
                        return null;
                    }
                },
                new TriggerItem() { Key = "STOCK" , TFunction = (i,r) => {
                        var val = i.Values.First().Trim();
                        if(!String.IsNullOrEmpty(val))
                            return r.AddEvent(11,"STOCK","11", val);
                        return null;
                    }
                }
            };

        /// <summary>
        /// citem.Key selects the entry, and TFunction receives requestEngine as it stands. The ref
        /// parameter is not reassigned here, so the caller's variable keeps pointing at the same
        /// object.
        /// </summary>
        public static void SetTrigger(CItem citem, ref RequestEngine requestEngine)
        {
            var tri = triggerItems.FirstOrDefault(x => x.Key == citem.Key);
            if (tri != null)
                tri.TFunction(citem, requestEngine);
        }
    }

    /// <summary>
    /// Pairs a trigger key with the function that checks an item and returns the request after
    /// AddEvent, or null when the value is rejected.
    /// </summary>
    class TriggerItem
    {
        public string Key { get; set; }
        public Func<CItem ,RequestEngine,RequestEngine> TFunction { get; set; }
    }
}
