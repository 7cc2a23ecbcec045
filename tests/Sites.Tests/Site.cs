/*
 * Runs one sample site for a test class. Each subclass names a folder, a port and a page to wait
 * for, and its class fixture starts the server and polls until that page answers. Tests then call
 * the blocking helpers on Client, and Dispose stops the server.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Sites.Tests;

/// <summary>Serves one site with the README's start script on a loopback port while its tests run.</summary>
public abstract class Site : IDisposable
{
    private readonly Process server;
    public readonly HttpClient Client;

    protected Site(string folder, int port, string readyPath)
    {
        // Climbs from the test output folder to the nearest folder that holds start.sh.
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "start.sh"))) root = Path.GetDirectoryName(root)!;
        server = Process.Start(new ProcessStartInfo("bash", ["start.sh", folder, port.ToString()]) { WorkingDirectory = root })!;
        Client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}/") };
        // Polls once a second for up to five minutes. A server that exits or never answers is
        // disposed before the throw.
        for (var until = DateTime.Now.AddMinutes(5); !Answers(readyPath); Thread.Sleep(1000))
            if (server.HasExited || DateTime.Now > until)
            {
                Dispose();
                throw new InvalidOperationException($"{folder} did not start");
            }
    }

    private bool Answers(string path)
    {
        // Result wraps a refused connection in an AggregateException, so a starting server counts
        // as not ready.
        try { return Client.GetAsync(path).Result.IsSuccessStatusCode; }
        catch (AggregateException) { return false; }
    }

    public string Get(string path) => Client.GetStringAsync(path).Result;

    public string Post(string path, Dictionary<string, string> form, (string Name, string Value)? header = null)
    {
        var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(form) };
        if (header is var (name, value)) request.Headers.Add(name, value);
        return Client.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
    }

    /// <summary>The area names that a web service's GetAreaListByparentID answers over HTTP POST.</summary>
    public IEnumerable<string> WebServiceAreaNames(string asmx, string parentId) =>
        XDocument.Parse(Post(asmx + "/GetAreaListByparentID", new() { ["parentId"] = parentId }))
            .Descendants(XName.Get("Area_Name", "http://tempuri.org/")).Select(e => e.Value);

    /// <summary>The texts of the options of the select named name.</summary>
    public static string[] Options(string html, string name) =>
        Regex.Matches(Regex.Match(html, $"<select name=\"{name}\".*?</select>", RegexOptions.Singleline).Value, ">([^<]*)</option>")
            .Select(m => m.Groups[1].Value).ToArray();

    /// <summary>Asserts that every script the page names is served.</summary>
    public void AssertScriptsLoad(string page)
    {
        // Script addresses come from HTML attributes, so entities are decoded before the request,
        // and the tag serves as the failure message.
        foreach (Match src in Regex.Matches(page, "<script[^>]* src=\"([^\"]+)\""))
            Assert.True(Client.GetAsync(WebUtility.HtmlDecode(src.Groups[1].Value)).Result.IsSuccessStatusCode, src.Value);
    }

    public void Dispose()
    {
        Client.Dispose();
        // Kills the whole tree so that nothing start.sh launched keeps holding the port.
        server.Kill(entireProcessTree: true);
        server.WaitForExit();
    }
}
