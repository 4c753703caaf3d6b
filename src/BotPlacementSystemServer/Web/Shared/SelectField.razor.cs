using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Shared;

/// <summary>
/// A multi-select over Options; the picked values go to ValuesChanged.
/// </summary>
public partial class SelectField<T> : ComponentBase
{
    [Parameter] public IEnumerable<T> Options { get; set; } = [];
    [Parameter] public IEnumerable<T> Values { get; set; } = [];
    [Parameter] public EventCallback<IEnumerable<T>> ValuesChanged { get; set; }
    [Parameter] public string? Label { get; set; }
    [Parameter] public bool Dense { get; set; }
    [Parameter] public string? Class { get; set; }
    [Parameter] public string? Style { get; set; }

    private Task OnSelectedValuesChanged(IEnumerable<T?>? selected) => ValuesChanged.InvokeAsync((selected ?? []).OfType<T>().ToList());
}
