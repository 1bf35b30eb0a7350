/*
 * Sets up Razor Pages with one shared validation-message localizer, and registers the configured
 * client list and an in-memory record repository as singletons.
 */
using Zalvotia.Ics.GasConsumption.Clients;
using Zalvotia.Ics.GasConsumption.Localization.Record;
using Zalvotia.Ics.GasConsumption.Records;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorPages().AddDataAnnotationsLocalization(o => o.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(RecordResource)));
// Both live for the app's lifetime, so records vanish on restart.
builder.Services.AddSingleton(builder.Configuration.GetSection("Clients").Get<List<GasConsumptionClient>>()).AddSingleton<GasConsumptionRecordRepository>();
var app = builder.Build();
app.MapRazorPages();
app.Run();
