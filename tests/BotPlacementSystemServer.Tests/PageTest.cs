using System.Text.Json.Nodes;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Models.Enums;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using MudBlazor.Services;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BotPlacementSystemServer.Tests;

/// <summary>
/// Each test works on its own copy of the shipped config file and renders pages inside MainLayout,
/// with the services that Program registers.
/// </summary>
public abstract class PageTest : BunitContext, IAsyncLifetime
{
    protected string ConfigFile { get; }

    protected PageTest()
    {
        ConfigFile = Path.Combine(Path.GetTempPath(), $"bps-test-{Guid.NewGuid():N}.json");
        File.Copy(Path.Combine(AppContext.BaseDirectory, "config", "config.json"), ConfigFile);
        UseConfig(ConfigFile);
        DefaultWaitTimeout = TimeSpan.FromSeconds(10);
        AddServices(this);
    }

    /// <summary>
    /// The services of one browser tab's circuit.
    /// </summary>
    protected static void AddServices(BunitContext tab)
    {
        tab.JSInterop.Mode = JSRuntimeMode.Loose;
        // Snackbars stay shown without timers, so nothing re-renders the layout behind a test's back.
        tab.Services.AddMudServices(c =>
        {
            c.SnackbarConfiguration.ShowTransitionDuration = 0;
            c.SnackbarConfiguration.VisibleStateDuration = int.MaxValue;
        });
        tab.Services.AddDataProtection();
        tab.Services.AddScoped<ProtectedSessionStorage>();
        tab.Services.AddSingleton<ModConfig>();
        tab.Services.AddSingleton<GlobalValues>();
    }

    protected static void UseConfig(string path)
    {
        ModConfig.ConfigPath = path;
        // A save or reload that an earlier test started may still be finishing.
        ConfigOperationResult result;
        while ((result = Task.Run(ModConfig.ReloadConfig).GetAwaiter().GetResult()) == ConfigOperationResult.ActiveProcess)
            Thread.Sleep(10);
        Assert.Equal(ConfigOperationResult.Success, result);
        MainLayout.pendingChanges.Clear();
        Utils.callerList.Clear();
    }

    /// <summary>
    /// A boss section of the config file as it was last written.
    /// </summary>
    protected JsonNode SavedBoss(string section) => JsonNode.Parse(File.ReadAllText(ConfigFile))!["BossConfig"]![section]!;

    protected IRenderedComponent<MainLayout> RenderPage<TPage>(BunitContext? tab = null) where TPage : IComponent =>
        (tab ?? this).Render<MainLayout>(p => p.Add(l => l.Body, b =>
        {
            b.OpenComponent<TPage>(0);
            b.CloseComponent();
        }));

    /// <summary>
    /// MudBlazor runs a button's click handler asynchronously: this waits until the handler has
    /// finished, or until it waits on a dialog that the test answers next.
    /// </summary>
    protected static void ClickButton(IRenderedComponent<MainLayout> layout, string text)
    {
        var click = layout.InvokeAsync(() => layout.FindAll("button").First(b => b.TextContent.Trim() == text).ClickAsync(new MouseEventArgs()));
        Assert.True(SpinWait.SpinUntil(() => click.IsCompleted || layout.FindComponents<MudDialog>().Count > 0, TimeSpan.FromSeconds(10)));
        if (click.IsFaulted)
            click.GetAwaiter().GetResult();
    }

    /// <summary>
    /// Clicks a button that starts a save or reload and waits until the layout has finished it.
    /// </summary>
    protected static void ClickAndWait(IRenderedComponent<MainLayout> layout, string text, string message)
    {
        ClickButton(layout, text);
        layout.WaitForAssertion(() =>
        {
            Assert.Contains(message, layout.Markup);
            Assert.DoesNotContain(layout.FindAll("button"), b => b.HasAttribute("disabled") && b.TextContent.Trim() is "Save Config" or "Reload Config");
        });
    }

    /// <summary>
    /// Raises change or input on a field's input element, found and raised on the renderer's
    /// dispatcher so that no render comes between the two, and waits until the field's handler has run.
    /// </summary>
    protected static void Change<TField>(IRenderedComponent<TField> field, object value) where TField : IComponent =>
        Assert.True(field.InvokeAsync(() => field.Find("input").ChangeAsync(value)).Wait(TimeSpan.FromSeconds(10)));

    protected static void Input<TField>(IRenderedComponent<TField> field, object value) where TField : IComponent =>
        Assert.True(field.InvokeAsync(() => field.Find("input").InputAsync(value)).Wait(TimeSpan.FromSeconds(10)));

    /// <summary>
    /// Picks zones in a zone select as the page's own handler receives them.
    /// </summary>
    protected static Task PickZones(IRenderedComponent<SelectField<string>> select, params string[] zones) =>
        select.InvokeAsync(() => select.Instance.ValuesChanged.InvokeAsync(zones.ToList()));

    /// <summary>
    /// The Undo or Default icon button of a row, found by its icon, in page order.
    /// </summary>
    protected static IReadOnlyList<IRenderedComponent<MudIconButton>> IconButtons<TPage>(IRenderedComponent<MainLayout> layout, string icon) where TPage : class, IComponent =>
        layout.FindComponent<TPage>().FindComponents<MudIconButton>().Where(b => b.Instance.Icon == icon).ToList();

    public Task InitializeAsync() => Task.CompletedTask;

    /// <summary>
    /// MudBlazor's services can only be disposed asynchronously.
    /// </summary>
    async Task IAsyncLifetime.DisposeAsync()
    {
        await DisposeAsync();
        File.Delete(ConfigFile);
    }
}

internal static class IconButtonExtensions
{
    /// <summary>
    /// Clicks an Undo or Default icon button and waits until its handler has run.
    /// </summary>
    public static void ClickAndWait(this IRenderedComponent<MudIconButton> button) =>
        Assert.True(button.InvokeAsync(() => button.Find("button").ClickAsync(new MouseEventArgs())).Wait(TimeSpan.FromSeconds(10)));
}
