/*
 * Carries one log entry reported by a mobile device and renders it as a compact JSON object with
 * Portuguese keys. The dynamic constructor copies lowercase members such as device and level from
 * a parsed payload, bound only at runtime, so a name or type mismatch surfaces when the
 * constructor runs. GetJSON formats the timestamp with milliseconds, maps the numeric level to a
 * label and omits a blank additional message.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model
{
    public class BeltaroMobileLog
    {
        public BeltaroMobileLog() { }
        public BeltaroMobileLog(dynamic obj)
        {
            this.Device = obj.device;
            this.DateTime = obj.dateTime;
            this.Level = obj.level;
            this.ClassName = obj.className;
            this.MethodName = obj.methodName;
            this.Message = obj.message;
            this.AdditionalMessage = obj.additionalMessage;
        }

        public string Device { get; set; }
        public DateTime DateTime { get; set; }
        public int Level { get; set; }
        public string ClassName { get; set; }
        public string MethodName { get; set; }
        public string Message { get; set; }
        public string AdditionalMessage { get; set; }

        public string GetJSON()
        {
            Dictionary<string, string> clone = new Dictionary<string, string>();
            clone.Add("DataHora", DateTime.ToString("dd/MM/yyyy HH:mm:ss.fff"));
            clone.Add("Dispositivo", Device);

            string level = "";
            // Levels 1 to 5 map to labels from most to least severe; any other value, such as 0 or
            // 6, leaves Nivel as an empty string.
            switch (Level)
            {
                case 1:
                    level = "CRITICO";
                    break;
                case 2:
                    level = "ERRO";
                    break;
                case 3:
                    level = "AVISO";
                    break;
                case 4:
                    level = "INFO";
                    break;
                case 5:
                    level = "DEPURACAO";
                    break;
            }

            clone.Add("Nivel", level);
            clone.Add("Classe", ClassName);
            clone.Add("Metodo", MethodName);
            clone.Add("Mensagem", Message);
            // Only a non-blank additional message is written, so that key is absent rather than
            // empty.
            if (!string.IsNullOrWhiteSpace(AdditionalMessage))
                clone.Add("MensagemAdicional", AdditionalMessage);

            // Convert data to json
            string json = JsonConvert.SerializeObject(clone, Formatting.None);
            return json;
        }
    }
}
