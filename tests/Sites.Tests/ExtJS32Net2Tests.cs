/*
 * Starts the ExtJS site on port 18003 and checks three things. Its page lists the provinces and
 * wires both lists to GetAreas, the area handler answers the children of pid as JSON, and the WS2
 * web service answers a city's districts as XML.
 */
namespace Sites.Tests;

public class Site003() : Site("003_dropdownExtJS32Net2", 18003, "_Default.aspx");

public class ExtJS32Net2Tests(Site003 site) : IClassFixture<Site003>
{
    [Fact]
    public void FirstGetListsTheProvincesAndWiresGetAreas()
    {
        var page = site.Get("_Default.aspx");
        Assert.Equal(["请选择", "北京市", "浙江省"], Site.Options(page, "dropProvince"));
        Assert.Contains("<option value=\"\">请选择</option>", page); // so choosing it lists no provinces as cities
        // The province list also empties dropArea2, so a new province leaves no districts of the
        // old one listed.
        Assert.Contains("onchange=\"GetAreas(&#39;dropProvince&#39;,&#39;panelArea&#39;,&#39;Ajax/GetAreaXml.ashx&#39;);Ext.getDom(&#39;dropArea2&#39;).options.length = 0;\"", page);
        Assert.Contains("onchange=\"GetAreas(&#39;dropArea&#39;,&#39;panelArea2&#39;,&#39;Ajax/GetAreaXml.ashx&#39;);\"", page);
        site.AssertScriptsLoad(page);
    }

    /// <summary>
    /// Without pid the handler answers the provinces, and an unknown pid gives an empty Results
    /// array.
    /// </summary>
    [Theory]
    [InlineData("?pid=330000", """{"Results":[{"Area_Name":"杭州市","Area_ID":"330100"},{"Area_Name":"宁波市","Area_ID":"330200"}]}""")]
    [InlineData("", """{"Results":[{"Area_Name":"北京市","Area_ID":"110000"},{"Area_Name":"浙江省","Area_ID":"330000"}]}""")]
    [InlineData("?pid=999999", """{"Results":[]}""")]
    public void HandlerAnswersTheChildrenOfPid(string query, string json) =>
        Assert.Equal(json, site.Get("Ajax/GetAreaXml.ashx" + query));

    [Fact]
    public void WebServiceAnswersTheDistrictsAsXml()
    {
        Assert.Equal(["海曙区", "江东区", "江北区", "北仑区", "镇海区"],
            site.WebServiceAreaNames("WS2.asmx", "330200"));
    }
}
