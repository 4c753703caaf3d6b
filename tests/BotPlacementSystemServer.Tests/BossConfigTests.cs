using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Pages.General;
using BotPlacementSystemServer.Web.Shared;
using MudBlazor;

namespace BotPlacementSystemServer.Tests;

public class BossConfigTests : PageTest
{
    [Fact]
    public void Slider_change_is_pending_saved_and_undone()
    {
        var layout = RenderPage<BossConfig>();
        var page = layout.FindComponent<BossConfig>();
        var easy = page.FindComponents<MudSlider<double>>()[0];

        easy.Find("input").Input("25");

        Assert.Equal(25, ModConfig.Config.BossDifficulty["easy"]);
        Assert.Contains("_boss_EasyDifficulty", MainLayout.pendingChanges);
        Assert.Contains("1 Unsaved changes", layout.Markup);
        ClickButton(layout, "Undo");
        Assert.Equal(0, ModConfig.Config.BossDifficulty["easy"]);
        Assert.Empty(MainLayout.pendingChanges);
    }
}
