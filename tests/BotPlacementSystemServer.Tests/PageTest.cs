using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Models.Enums;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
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
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddMudServices();
        Services.AddDataProtection();
        Services.AddScoped<ProtectedSessionStorage>();
        Services.AddSingleton<ModConfig>();
        Services.AddSingleton<GlobalValues>();
    }

    protected static void UseConfig(string path)
    {
        ModConfig.ConfigPath = path;
        Assert.Equal(ConfigOperationResult.Success, Task.Run(ModConfig.ReloadConfig).GetAwaiter().GetResult());
        MainLayout.pendingChanges.Clear();
        Utils.callerList.Clear();
    }

    protected IRenderedComponent<MainLayout> RenderPage<TPage>() where TPage : IComponent =>
        Render<MainLayout>(p => p.Add(l => l.Body, b =>
        {
            b.OpenComponent<TPage>(0);
            b.CloseComponent();
        }));

    protected static void ClickButton(IRenderedComponent<MainLayout> layout, string text) =>
        layout.FindAll("button").First(b => b.TextContent.Trim() == text).Click();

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
