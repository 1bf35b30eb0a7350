/*
 * Drives the record pages through an in-process test server, scraping each form's antiforgery
 * token before posting.
 */
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

public class GasConsumptionRecordTests
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test gets its own server and an empty
    /// repository.
    /// </summary>
    readonly HttpClient client = new WebApplicationFactory<Zalvotia.Ics.GasConsumption.Web.Menus.GasConsumptionMenus>().CreateClient();

    /// <summary>
    /// Sends only ClientId, RecordTime and Value; passing an Edit path posts the same fields there.
    /// </summary>
    async Task<HttpResponseMessage> Post(string value, string day = "2026-12-02", string path = "/GasConsumption/Records/GasConsumptionRecord/Create")
    {
        var token = Regex.Match(await client.GetStringAsync(path), "Token\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
        return await client.PostAsync(path, new FormUrlEncodedContent(new Dictionary<string, string> { ["__RequestVerificationToken"] = token,
            ["ViewModel.ClientId"] = "5b0c6f8e-2a41-4d7e-9f3b-8c1d2e4a6b70", ["ViewModel.RecordTime"] = day + "T10:00", ["ViewModel.Value"] = value }));
    }

    static void AssertFigure(string html, string name, string value) => Assert.Contains($"{name}\" readonly=\"\" type=\"text\" value=\"{value}\"", html);

    [Fact]
    public async Task CreateStoresAValidReadingAndShowsTheFormAgainForAnEmptyField()
    {
        Assert.Contains("is invalid", await (await Post("")).Content.ReadAsStringAsync());
        // The client follows the redirect, so the final URI is the Edit page.
        Assert.Contains("/Edit/", (await Post("5")).RequestMessage.RequestUri.AbsolutePath);
    }

    [Fact]
    public async Task EditShowsThePlanAndTotalsUpToTheRecordAndRecomputesThemAfterSaving()
    {
        // A reading on the last day of the previous month counts toward SumValue but not toward
        // MonthSum.
        await Post("1", "2026-11-30");
        await Post("2", "2026-12-01");
        var edit = (await Post("4")).RequestMessage.RequestUri.AbsolutePath;
        var html = await client.GetStringAsync(edit);
        AssertFigure(html, "PlanValue", "1200");
        // MonthSum 6 = 2 + 4, and SumValue 7 = 1 + 2 + 4.
        AssertFigure(html, "MonthSum", "6");
        AssertFigure(html, "SumValue", "7");
        html = await (await Post("10", path: edit)).Content.ReadAsStringAsync();
        // With Value changed from 4 to 10, MonthSum is 2 + 10 and SumValue is 1 + 2 + 10.
        AssertFigure(html, "MonthSum", "12");
        AssertFigure(html, "SumValue", "13");
    }
}
