/*
 * Marker type naming the resource set that supplies every data-annotation validation message.
 */
namespace Zalvotia.Ics.GasConsumption.Localization.Record;

public class RecordResource;
