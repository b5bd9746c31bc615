/*
 * Binds a request body to T after normalising the "serie" property to an integer. It reads the raw
 * body, round-trips it through a string-keyed dictionary and deserialises the rebuilt JSON into T.
 * Any failure in that path marks binding as failed instead of throwing.
 */
using Beltaro.MIDe.Client.Core.Tools.Json.Extensions;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using System.IO;
using Microsoft.AspNetCore.Http;

namespace Beltaro.MIDe.Client.Core.Infrastructure.Binders
{
    /// <summary>
    /// classe generica implementada para tratar requests 
    /// que chegam das camada de integração com aplicação mobile.
    /// A app mobile envia o model para api python, que manda para api mid
    /// sendo assim o padrão de html foi alterado, causando falha de 
    /// deserialização
    /// </summary>
    public class JsonBodyBinder<T> : IModelBinder where T : class
    {
        public async Task BindModelAsync(ModelBindingContext bindingContext)
        {

            if (bindingContext == null)
            {
                throw new ArgumentNullException(nameof(bindingContext));
            }

            var httpContext = bindingContext.ActionContext.HttpContext;
            var request = httpContext.Request;

            // Buffering and rewinding to zero let the body be read here even if it was already
            // read, and keep it readable afterwards.
            request.EnableBuffering();

            request.Body.Position = 0;

            var body = await new StreamReader(request.Body).ReadToEndAsync();

            string raw = body ?? string.Empty;

            if (string.IsNullOrEmpty(raw))
            {
                // An empty body returns without setting a result, so the model is left unbound
                // rather than failed.
                return;
            }

            try
            {
                var objDictionary = JsonSerializer.Deserialize<Dictionary<string,object>>(raw);

                if (objDictionary.ContainsKey("serie") && objDictionary["serie"] != null)
                {
                    // A non-integer value such as "abc" or "12.5" becomes 0, while "12" or 12
                    // becomes 12.
                    int.TryParse(objDictionary["serie"].ToString(), out int serie);

                    objDictionary["serie"] = serie;
                }


                string objRebuiledRaw = JsonSerializer.Serialize(objDictionary);

                var objBinder = JsonSerializer.Deserialize<T>(objRebuiledRaw,new JsonSerializerOptions().Default());

                bindingContext.Result = ModelBindingResult.Success(objBinder);
            }
            catch
            {
                bindingContext.Result = ModelBindingResult.Failed();
            }

        }
    }
}
