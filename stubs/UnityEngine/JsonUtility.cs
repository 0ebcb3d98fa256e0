using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for the engine's JSON serializer: binds public fields by exact, case-sensitive name
    /// through System.Text.Json.
    /// </summary>
    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions opcoes = new JsonSerializerOptions { IncludeFields = true };

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, opcoes);
        }
    }
}
