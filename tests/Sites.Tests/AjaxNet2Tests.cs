using System.Text.RegularExpressions;

namespace Sites.Tests;

public class Site002() : Site("002_dropdownAjaxNet2", 18002, "Default.aspx");

public class AjaxNet2Tests(Site002 site) : IClassFixture<Site002>
{
    [Fact]
    public void FirstGetListsTheProvincesEachTime()
    {
        // The page inserts its prompt into the list the lookup returns, so a second request must not see the first one's.
        var page = "";
        for (var i = 0; i < 2; i++)
            Assert.Equal(["请选择", "北京市", "浙江省"], Site.Options(page = site.Get("Default.aspx"), "dpProvince"));
        site.AssertScriptsLoad(page);
    }

    [Fact]
    public void PartialPostbacksCascadeToCitiesThenDistricts()
    {
        var page = site.Get("Default.aspx");
        var cities = AsyncPostback(page, "dpProvince", new() { ["dpProvince"] = "330000" });
        Assert.Contains("|updatePanel|UpdatePanel1|", cities);
        Assert.DoesNotContain("<html", cities);
        Assert.Equal(["请选择", "杭州市", "宁波市"], Site.Options(cities, "dpCity"));

        var districts = AsyncPostback(cities, "dpCity", new() { ["dpProvince"] = "330000", ["dpCity"] = "330100" });
        Assert.Equal(["请选择", "上城区", "下城区", "江干区", "拱墅区", "西湖区"], Site.Options(districts, "dpArea"));
    }

    /// <summary>Posts as the UpdatePanel does when source changes, with the state fields of the previous answer.</summary>
    private string AsyncPostback(string previous, string source, Dictionary<string, string> form)
    {
        foreach (var field in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
            form[field] = Regex.Match(previous, field + "(?:\" value=\"|\\|)([^\"|]+)").Groups[1].Value;
        form["ScriptManager1"] = "UpdatePanel1|" + source;
        form["__EVENTTARGET"] = source;
        form["__EVENTARGUMENT"] = "";
        form["__ASYNCPOST"] = "true";
        return site.Post("Default.aspx", form, ("X-MicrosoftAjax", "Delta=true"));
    }
}
