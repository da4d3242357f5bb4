using Newtonsoft.Json;

namespace SyraRia.Common.Helpers
{
    /// <summary>
    /// Serialización de entidades
    /// </summary>
    public static class EntityHelper
    {
        /// <summary>
        /// Serializa la entidad a JSON con el formato de fecha indicado
        /// </summary>
        public static string ToJson(object entity, string dateFormat)
        {
            return JsonConvert.SerializeObject(entity, new JsonSerializerSettings { DateFormatString = dateFormat });
        }
    }
}
