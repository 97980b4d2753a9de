/*
 * Implements the JWT library's serializer interface by delegating both directions to
 * Newtonsoft.Json's JsonConvert with default settings.
 */
namespace PrilaRio.dnaFusion.Flex.Common.OAuth
{
    class CustomJwtSerializer : JWT.IJsonSerializer {
        public string Serialize(object obj) {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }

        public T Deserialize<T>(string json) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
        }
    }
}
