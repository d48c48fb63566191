using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace PelveRex.CommonControls.HelperClasses;

public class JsonDeserializer<T>
{
    public static T DeserializeJsonFromUrl(string url)
    {
        using var webClient = new WebClient();
        var data = webClient.DownloadData(url);
        // The bytes are decoded as UTF-8 whatever encoding the server reports.
        string stringData = Encoding.UTF8.GetString(data);
        // Only parse errors are caught here. Failures inside DownloadData still throw to the
        // caller.
        try
        {
            return JsonConvert.DeserializeObject<T>(stringData);
        }
        catch (Exception)
        {
            return default(T);
        }
    }

    /// <summary>
    /// File and parse errors propagate here, unlike in DeserializeJson.
    /// </summary>
    public static List<T> DeserializeJsonFromPathList(string path)
    {
        return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
    }

    public static T DeserializeJsonFromPath(string path)
    {
        return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
    }

    public static T DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            // Invalid JSON yields default(T), which is null for reference types.
            return default(T);
        }
    }

    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            return null;
        }
    }
}
