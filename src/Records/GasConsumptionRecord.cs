/*
 * Holds one meter reading per record, stored in memory in a thread-safe dictionary keyed by record
 * id.
 */
using System.Collections.Concurrent;
namespace Zalvotia.Ics.GasConsumption.Records;

public record GasConsumptionRecord(Guid ClientId, double LastNum, DateTime RecordTime, double Num, double Value);

public class GasConsumptionRecordRepository : ConcurrentDictionary<Guid, GasConsumptionRecord>;
