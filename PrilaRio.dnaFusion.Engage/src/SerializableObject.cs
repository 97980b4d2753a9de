/*
 * Base type that gives its subclasses JSON conversion through Newtonsoft's JsonConvert, with no
 * settings passed in. The instance Serialize forwards to the static one, and because JsonConvert
 * looks at the runtime type, a subclass's own properties are written even though the parameter is
 * typed as the base class.
 */
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
    public class SerializableObject
    {
        public string Serialize()
        {
            return SerializableObject.Serialize(this);
        }

        public static string Serialize(SerializableObject obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Each list or array item is written according to its own runtime type, so mixed
        /// subclasses keep their own properties.
        /// </summary>
        public static string SerializeObjectList(List<SerializableObject> objList)
        {
            return JsonConvert.SerializeObject(objList);
        }

        public static string SerializeObjectArray(SerializableObject[] objArray)
        {
            return JsonConvert.SerializeObject(objArray);
        }

        /// <summary>
        /// This overload always builds a bare SerializableObject; the generic overload below builds
        /// the concrete type T.
        /// </summary>
        public static SerializableObject Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<SerializableObject>(json);
        }

        public static List<T> DeserializeList<T>(string json)
        {
            return JsonConvert.DeserializeObject<List<T>>(json);
        }

        public static T[] DeserializeArray<T>(string json)
        {
            return JsonConvert.DeserializeObject<T[]>(json);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
