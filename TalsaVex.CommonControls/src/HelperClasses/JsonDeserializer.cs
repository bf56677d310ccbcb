using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace TalsaVex.CommonControls.HelperClasses;

/// <summary>
/// Json Methods
/// </summary>
public class JsonDeserializer<T> {
  /// <summary>
  /// Deserializes JSON from specified web link.
  /// </summary>
  /// <param name="url">Deserializes JSON from specified web link.</param>
  /// <returns>The result of this method. Serialized object.  (On error returns NULL).</returns>
  public static T DeserializeJsonFromUrl(string url) {
    using (var client = new WebClient()) {
      // Network or HTTP failures throw here; only the parse below returns default on error.
      byte[] written = client.DownloadData(url);
      // The body is decoded as UTF-8, whatever charset the server declares.
      string str = Encoding.UTF8.GetString(written);
      try {
        return JsonConvert.DeserializeObject<T>(str);
      } catch (Exception) {
        return default;
      }
    }
  }

  /// <summary>
  /// Deserializes JSON from specified Path.
  /// </summary>
  /// <param name="path">Deserializes JSON from specified PathLIST.</param>
  /// <returns>The result of this method. Serialized List&lt;object&gt;.</returns>
  public static List<T>? DeserializeJsonFromPathList(string path) {
    // Not guarded: a missing file or bad JSON throws, and a literal null yields null.
    return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
  }

  /// <summary>
  /// Deserializes JSON from specified Path.
  /// </summary>
  /// <param name="path">Deserializes JSON from specified Path.</param>
  /// <returns>The result of this method. Serialized object.</returns>
  public static T? DeserializeJsonFromPath(string path) {
    // Read and parse errors reach the caller, as in the list version.
    return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
  }

  /// <summary>
  /// Deserializes JSON from specified JSON.
  /// </summary>
  /// <param name="json">Deserializes JSON from specified JSON.</param>
  /// <returns>The result of this method. Serialized object.  (On error returns NULL).</returns>
  public static T DeserializeJson(string json) {
    try {
      // Any parse failure becomes default, which for value types is not null.
      return JsonConvert.DeserializeObject<T>(json);
    } catch {
      return default;
    }
  }

  /// <summary>
  /// Serialize object to string.
  /// </summary>
  /// <param name="json">The JSON to serialize.</param>
  public static string Serialize(object json) {
    try {
      // Serialization failures return null instead of throwing.
      return JsonConvert.SerializeObject(json);
    } catch {
      return null;
    }
  }
}
