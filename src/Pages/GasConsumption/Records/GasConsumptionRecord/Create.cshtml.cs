/*
 * Shows a blank record form preset to the current local time. When the posted form validates, it
 * stores a new record under a freshly generated id in the shared repository and redirects to that
 * record's Edit page.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using Zalvotia.Ics.GasConsumption.Clients;
using Zalvotia.Ics.GasConsumption.Records;
namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Records.GasConsumptionRecord;

public class CreateModel(GasConsumptionRecordRepository repository, List<GasConsumptionClient> clients) : PageModel
{
    [BindProperty]
    public ViewModels.CreateGasConsumptionRecordViewModel ViewModel { get; set; }

    /// <summary>
    /// Option values are client Guids, which post back as ClientId.
    /// </summary>
    public List<SelectListItem> ClientList => [.. clients.Select(c => new SelectListItem(c.Name, c.Id.ToString()))];

    public void OnGet() => ViewModel = new() { RecordTime = DateTime.Now };

    public IActionResult OnPost()
    {
        // Invalid input re-renders the form with its errors and stores nothing.
        if (!ModelState.IsValid) return Page();
        var id = Guid.NewGuid();
        repository[id] = new(ViewModel.ClientId, ViewModel.LastNum, ViewModel.RecordTime, ViewModel.Num, ViewModel.Value);
        return RedirectToPage("Edit", new { id });
    }
}
