using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PelveRex.CommonControls.HelperClasses;
using Xunit;

namespace PelveRex.Tests;

public class JsonDeserializerTests
{
    public class Beam
    {
        public string Name { get; set; }
        public double Length { get; set; }
    }

    [Fact]
    public void StringRoundTripsAndInvalidJsonGivesDefault()
    {
        var json = JsonDeserializer<Beam>.Serialize(new Beam { Name = "B1", Length = 4 });

        Assert.Equal(4, JsonDeserializer<Beam>.DeserializeJson(json).Length);
        Assert.Null(JsonDeserializer<Beam>.DeserializeJson("{ not json"));
    }

    [Fact]
    public void FileReadsObjectAndListAndThrowsOnBadOrMissingFile()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "{\"Name\":\"B1\",\"Length\":4}");
        Assert.Equal("B1", JsonDeserializer<Beam>.DeserializeJsonFromPath(path).Name);
        File.WriteAllText(path, "[{\"Name\":\"B1\"},{\"Name\":\"B2\"}]");
        Assert.Equal("B2", JsonDeserializer<Beam>.DeserializeJsonFromPathList(path)[1].Name);
        File.WriteAllText(path, "{ not json");
        Assert.ThrowsAny<JsonException>(() => JsonDeserializer<Beam>.DeserializeJsonFromPath(path));
        File.Delete(path);
        Assert.Throws<FileNotFoundException>(() => JsonDeserializer<Beam>.DeserializeJsonFromPath(path));
    }

    [Fact]
    public async Task UrlReadParsesServedJsonAndGivesDefaultForInvalid()
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
        free.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        var serving = Task.Run(() =>
        {
            for (var i = 0; i < 2; i++)
            {
                var context = listener.GetContext();
                var body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/beam" ? "{\"Name\":\"B1\"}" : "oops");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        });

        Assert.Equal("B1", JsonDeserializer<Beam>.DeserializeJsonFromUrl(url + "beam").Name);
        Assert.Null(JsonDeserializer<Beam>.DeserializeJsonFromUrl(url + "bad"));
        await serving;
    }
}
