/*
 * Client identity and plan value, bound from the Clients configuration section.
 */
namespace Zalvotia.Ics.GasConsumption.Clients;

public record GasConsumptionClient(Guid Id, string Name, double PlanValue);
