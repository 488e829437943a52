using System.IO;
using Newtonsoft.Json.Linq;
namespace LAEngine
{
	/// <summary>
	/// Reads a JSON file and returns its values by JSON path, such as "$.current_level".
	/// </summary>
	public class LALoader
	{
		JObject data;

		public LALoader(string path)
		{
			data = JObject.Parse(File.ReadAllText(path));
		}

		public T GetValue<T>(string path)
		{
			return data.SelectToken(path).ToObject<T>();
		}
	}
}
