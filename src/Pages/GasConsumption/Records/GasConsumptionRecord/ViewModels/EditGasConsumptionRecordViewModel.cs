/*
 * Binds the edit form for an existing gas consumption record, with the same reading, value and
 * total fields as the create form, but the client is shown by name rather than selected.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.GasConsumption.Localization.Record;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
namespace Zalvotia.Ics.GasConsumption.Web.Pages.GasConsumption.Records.GasConsumptionRecord.ViewModels;

public class EditGasConsumptionRecordViewModel
{
    /// <summary>
    /// The client cannot be changed here: there is no id field, only its name for display.
    /// </summary>
    [ReadOnlyInput(true)]
    [Display(Name = "GasConsumptionRecordClientId")]
    public string ClientName { get; set; }

    [Required]
    [Display(Name = "GasConsumptionRecordLastNum")]
    public double LastNum { get; set; }

    /// <summary>
    /// Unlike the create form, the record time carries no Required attribute.
    /// </summary>
    [Display(Name = "GasConsumptionRecordRecordTime")]
    [DataType(DataType.DateTime)]
    public DateTime RecordTime { get; set; }

    [Required]
    [Display(Name = "GasConsumptionRecordNum")]
    public double Num { get; set; }

    [Required]
    [Display(Name = "GasConsumptionRecordValue")]
    public double Value { get; set; }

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
