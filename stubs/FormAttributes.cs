// Stand-in for the form attributes of Volo.Abp.AspNetCore.Mvc.UI.Bootstrap, which is not served here.
using System.ComponentModel.DataAnnotations;
namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public class SelectItems(string itemsListPropertyName) : UIHintAttribute(itemsListPropertyName);

public class ReadOnlyInput(bool plainText = false) : UIHintAttribute(plainText ? "PlainText" : "ReadOnlyInput");
