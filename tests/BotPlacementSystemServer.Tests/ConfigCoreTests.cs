/*
 * Checks how Utils.UpdateView keeps the pending list, and what ModConfig's reload and save return.
 * UpdateView takes a new value, a reference value and a key. The asserts show a key is listed
 * while the two values differ and is removed once they match.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Models.Enums;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;

namespace BotPlacementSystemServer.Tests;

public class ConfigCoreTests : PageTest
{
    [Fact]
    public async Task UpdateView_lists_a_changed_setting_until_it_is_back()
    {
        var layout = RenderPage<Web.Pages.Main>();

        await layout.InvokeAsync(() =>
        {
            // 5 against 7 lists the key, 6 against 7 leaves one entry rather than two, and equal
            // strings add nothing.
            Utils.UpdateView(5L, 7L, "_some_Time");
            Utils.UpdateView(6L, 7L, "_some_Time");
            Utils.UpdateView("ZoneA", "ZoneA", "_some_Zones");
        });
        Assert.Equal(["_some_Time"], MainLayout.pendingChanges);
        Assert.Contains("1 Unsaved changes", layout.Markup);

        await layout.InvokeAsync(() => Utils.UpdateView(7L, 7L, "_some_Time"));
        Assert.Empty(MainLayout.pendingChanges);
        Assert.Contains("0 Unsaved Changes", layout.Markup);
    }

    [Fact]
    public async Task UpdateView_takes_the_calling_member_name()
    {
        var layout = RenderPage<Web.Pages.Main>();

        // With no key passed, the calling member's name is used, here this test's own name.
        await layout.InvokeAsync(() => Utils.UpdateView(true, false));

        Assert.Equal([nameof(UpdateView_takes_the_calling_member_name)], MainLayout.pendingChanges);
    }

    [Fact]
    public async Task Reload_of_an_unparsable_file_fails_and_keeps_the_live_config()
    {
        var live = ModConfig.Config;
        File.WriteAllText(ConfigFile, "{ not json");

        // Unparsable JSON gives Failure and leaves the same Config instance live.
        Assert.Equal(ConfigOperationResult.Failure, await ModConfig.ReloadConfig());
        Assert.Same(live, ModConfig.Config);

        // A path to a file that does not exist also gives Failure.
        ModConfig.ConfigPath = ConfigFile + ".missing";
        Assert.Equal(ConfigOperationResult.Failure, await ModConfig.ReloadConfig());
    }

    [Fact]
    public async Task Saved_config_becomes_the_original_as_a_separate_copy()
    {
        ModConfig.Config.WeeklyBoss.Enable = true;

        Assert.Equal(ConfigOperationResult.Success, await ModConfig.SaveConfig());
        Assert.True(ModConfig.OriginalConfig.WeeklyBoss.Enable);
        // OriginalConfig holds its own objects, so later edits to Config must not reach it.
        Assert.NotSame(ModConfig.Config.WeeklyBoss, ModConfig.OriginalConfig.WeeklyBoss);

        ModConfig.Config.WeeklyBoss.Enable = false;
        Assert.True(ModConfig.OriginalConfig.WeeklyBoss.Enable);
    }
}
