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

    private IEnumerable<T> _values = [];
    private IEnumerable<T?>? _selected;

    /// <summary>
    /// Values are taken only when they change: a tooltip around the field renders it again with the
    /// values it had, and handing those to the select would undo a pick on its way to the page.
    /// </summary>
    protected override void OnParametersSet()
    {
        if (!Values.SequenceEqual(_values))
        {
            _values = Values.ToList();
            _selected = _values;
        }
    }

    private Task OnSelectedValuesChanged(IEnumerable<T?>? selected)
    {
        _selected = selected;
        return ValuesChanged.InvokeAsync((selected ?? []).OfType<T>().ToList());
    }
}
