using Newtonsoft.Json;

namespace ZalbeVio.Helpers
{
    /// <summary>
    /// Serializa los objetos que las páginas se pasan como parámetro de la URL
    /// </summary>
    internal static class SerializationHelper
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }
}
