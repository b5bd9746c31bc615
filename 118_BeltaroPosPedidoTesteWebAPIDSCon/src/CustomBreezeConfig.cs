/*
 * Replaces Breeze's JSON serializer settings factory, but returns the base class's settings
 * unchanged, so serialization behaves as Breeze's default.
 */
using Breeze.ContextProvider;
using Newtonsoft.Json;

 namespace Beltaro.PosPedidoTeste.WebAPI.DS.Controllers
 {
     public class CustomBreezeConfig : BreezeConfig
     {
         protected override JsonSerializerSettings CreateJsonSerializerSettings()
         {
             var ds = base.CreateJsonSerializerSettings();
             return ds;
         }
     }
 }
