/*
 * Starts the config web server. It registers Blazor server components, MudBlazor and the two
 * singletons, loads the config, then serves.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Models.Enums;
using BotPlacementSystemServer.Web;
using MudBlazor.Services;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddMudServices();
builder.Services.AddSingleton<ModConfig>();
builder.Services.AddSingleton<GlobalValues>();

// The config is read before Build, so an unreadable or invalid file ends the process with exit
// code 1 and no server.
if (await ModConfig.ReloadConfig() != ConfigOperationResult.Success)
{
    Console.Error.WriteLine($"The config file {ModConfig.ConfigPath} could not be read.");
    return 1;
}

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();
return 0;
