/*
 * Holds the menu item names for the gas consumption module as constants, each formed by appending
 * a dot and a suffix to Prefix.
 */
namespace Zalvotia.Ics.GasConsumption.Web.Menus
{
    public class GasConsumptionMenus
    {
        public const string Prefix = "GasConsumption";
        public const string GasConsumptionClient = Prefix + ".GasConsumptionClient";
        public const string GasConsumptionPlan = Prefix + ".GasConsumptionPlan";
        public const string GasConsumptionRecord = Prefix + ".GasConsumptionRecord";
        public const string GasConsumptionAlarmRecord = Prefix + ".GasConsumptionAlarmRecord";
    }
}
