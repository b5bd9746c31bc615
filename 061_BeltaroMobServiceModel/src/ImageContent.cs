/*
 * Carries an image as raw bytes in Data, with its content type as a string in DataType; it has no
 * behaviour of its own.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
 
namespace Beltaro.MobService.Model
{
    public class ImageContent
    {
        public byte[] Data { get; set; }
        public string DataType { get; set; }
    }
}
