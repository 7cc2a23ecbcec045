/*
 * Starts the jQuery site on port 18004 and checks both of its pages. Default.aspx fills the
 * provinces on the server and names AjaxRequest.ashx, while Default2.aspx leaves all three lists
 * empty for LoadList.ashx to fill from the id 000000. The two handlers and WS1 are then called
 * directly.
 */
namespace Sites.Tests;

public class Site004() : Site("004_dropdownJQuery14Net2", 18004, "Default.aspx");

public class JQuery14Net2Tests(Site004 site) : IClassFixture<Site004>
{
    [Fact]
    public void DefaultListsTheProvincesAndAsksAjaxRequest()
    {
        var page = site.Get("Default.aspx");
        Assert.Equal(["请选择", "北京市", "浙江省"], Site.Options(page, "dpProvince"));
        Assert.Contains("<option value=\"\">请选择</option>", page); // so choosing it lists no provinces as cities
        Assert.Contains("'AjaxRequest.ashx'", page);
        site.AssertScriptsLoad(page);
    }

    [Fact]
    public void Default2LeavesItsListsToLoadList()
    {
        var page = site.Get("Default2.aspx");
        Assert.All(new[] { "ddl1", "ddl2", "ddl3" }, list => Assert.Empty(Site.Options(page, list)));
        // 000000 is the id whose children LoadList answers as the provinces, as the
        // LoadList.ashx?ddlId=000000 case below shows.
        Assert.Contains("'LoadList.ashx', { ddlId: '000000' }", page);
        site.AssertScriptsLoad(page);
    }

    /// <summary>
    /// Each handler answers an empty JSON array when its parameter is left out.
    /// </summary>
    [Theory]
    [InlineData("AjaxRequest.ashx?pid=330000", """[{"Area_ID":"330100","Area_Name":"杭州市"},{"Area_ID":"330200","Area_Name":"宁波市"}]""")]
    [InlineData("AjaxRequest.ashx", "[]")]
    [InlineData("LoadList.ashx?ddlId=000000", """[{"Area_ID":"110000","Area_Name":"北京市"},{"Area_ID":"330000","Area_Name":"浙江省"}]""")]
    [InlineData("LoadList.ashx", "[]")]
    public async Task HandlersAnswerJson(string address, string json)
    {
        var response = await site.Client.GetAsync(address);
        Assert.Equal("application/json", response.Content.Headers.ContentType?.MediaType);
        Assert.Equal(json, await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public void WebServiceAnswersTheDistrictsAsXml()
    {
        Assert.Equal(["上城区", "下城区", "江干区", "拱墅区", "西湖区"],
            site.WebServiceAreaNames("WS1.asmx", "330100"));
    }
}
