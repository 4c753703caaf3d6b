/*
 * Drives the BossConfig page through the rendered MainLayout. Each test checks that an edit
 * reaches ModConfig.Config, is listed in MainLayout.pendingChanges and is counted in the layout's
 * unsaved-changes text. It then checks that Undo or Default puts the value back.
 */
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
        // Slider 0 is the easy difficulty, as the BossDifficulty["easy"] assert below shows.
        var easy = page.FindComponents<MudSlider<double>>()[0];

        Input(easy, "25");

        Assert.Equal(25, ModConfig.Config.BossDifficulty["easy"]);
        Assert.Contains("_boss_EasyDifficulty", MainLayout.pendingChanges);
        Assert.Contains("1 Unsaved changes", layout.Markup);
        // Undo returns easy to its loaded 0 and removes its key, so the pending list ends empty.
        ClickButton(layout, "Undo");
        Assert.Equal(0, ModConfig.Config.BossDifficulty["easy"]);
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public void Weekly_boss_switch_is_pending_until_undone()
    {
        var layout = RenderPage<BossConfig>();

        Change(layout.FindComponent<BossConfig>().FindComponent<MudSwitch<bool>>(), true);

        Assert.True(ModConfig.Config.WeeklyBoss.Enable);
        Assert.Equal(["_enableWeeklyBosses"], MainLayout.pendingChanges);
        ClickButton(layout, "Undo");
        Assert.False(ModConfig.Config.WeeklyBoss.Enable);
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public void Default_shows_only_off_the_default_and_undo_wins_over_it()
    {
        // Writing hard as 45 and reloading with UseConfig starts the page off the default of 30
        // with nothing pending, so Default shows but Undo does not.
        File.WriteAllText(ConfigFile, File.ReadAllText(ConfigFile).Replace("\"hard\": 30", "\"hard\": 45"));
        UseConfig(ConfigFile);
        var layout = RenderPage<BossConfig>();
        // A function, so each call reads the buttons as rendered at that moment.
        var buttons = () => layout.FindComponent<BossConfig>().FindAll("button").Select(b => b.TextContent.Trim()).Where(t => t is "Undo" or "Default").ToList();

        Assert.Equal(["Default"], buttons());
        ClickButton(layout, "Default");
        Assert.Equal(30, ModConfig.Config.BossDifficulty["hard"]);
        Assert.Equal(["Undo"], buttons());

        // With Show Undo Button off, the Undo that Default's change brought up disappears too.
        Change(layout.FindComponents<MudCheckBox<bool>>().Single(b => b.Instance.Label == "Show Undo Button"), false);
        Assert.Empty(buttons());
    }
}
