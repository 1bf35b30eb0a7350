/*
 * Shows a stored record with its client's name and plan, plus running totals drawn from the shared
 * repository. On a valid post it overwrites the readings but keeps the client, then redirects to a
 * fresh GET that recomputes the totals.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Zalvotia.Ics.GasConsumption.Clients;
using Zalvotia.Ics.GasConsumption.Records;
namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Records.GasConsumptionRecord;

public class EditModel(GasConsumptionRecordRepository repository, List<GasConsumptionClient> clients) : PageModel
{
    [BindProperty]
    public ViewModels.EditGasConsumptionRecordViewModel ViewModel { get; set; }

    public void OnGet(Guid id)
    {
        var record = repository[id];
        var client = clients.Single(c => c.Id == record.ClientId);
        // Includes the record itself and every record of the same client at or before its time.
        var upToRecord = repository.Values.Where(r => r.ClientId == record.ClientId && r.RecordTime <= record.RecordTime);
        ViewModel = new()
        {
            ClientName = client.Name, LastNum = record.LastNum, RecordTime = record.RecordTime, Num = record.Num, Value = record.Value, PlanValue = client.PlanValue,
            MonthSum = upToRecord.Where(r => r.RecordTime >= record.RecordTime.Date.AddDays(1 - record.RecordTime.Day)).Sum(r => r.Value),
            SumValue = upToRecord.Sum(r => r.Value)
        };
    }

    public IActionResult OnPost(Guid id)
    {
        // Rebuilds the view model from storage before showing the errors.
        if (!ModelState.IsValid) { OnGet(id); return Page(); }
        repository[id] = repository[id] with { LastNum = ViewModel.LastNum, RecordTime = ViewModel.RecordTime, Num = ViewModel.Num, Value = ViewModel.Value };
        return RedirectToPage(new { id });
    }
}
