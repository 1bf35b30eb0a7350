/*
 * Binds the create form for a gas consumption record: the client is chosen from a dropdown, the
 * readings and value are required, and the plan, month and running totals are shown as read-only
 * inputs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.GasConsumption.Localization.Record;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Records.GasConsumptionRecord.ViewModels;

public class CreateGasConsumptionRecordViewModel
{
    [Required]
    [SelectItems(nameof(CreateModel.ClientList))]
    [Display(Name = "GasConsumptionRecordClientId")]
    public Guid ClientId { get; set; }

    [Required]
    [Display(Name = "GasConsumptionRecordLastNum")]
    public double LastNum { get; set; }

    [Required]
    [Display(Name = "GasConsumptionRecordRecordTime")]
    [DataType(DataType.DateTime)]
    public DateTime RecordTime { get; set; }

    [Required]
    [Display(Name = "GasConsumptionRecordNum")]
    public double Num { get; set; }

    [Required]
    [Display(Name = "GasConsumptionRecordValue")]
    public double Value { get; set; }

    /// <summary>
    /// Read-only inputs are still posted with the form, so these values bind on submit too.
    /// </summary>
    [ReadOnlyInput]
    [Display(Name = "GasConsumptionRecordPlanValue")]
    public double PlanValue { get; set; }

    [ReadOnlyInput]
    [Display(Name = "GasConsumptionRecordMonthSum")]
    public double MonthSum { get; set; }

    [ReadOnlyInput]
    [Display(Name = "GasConsumptionRecordSumValue")]
    public double SumValue { get; set; }
}
