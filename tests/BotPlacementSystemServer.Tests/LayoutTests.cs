/*
 * Tests of MainLayout's shared controls: the app bar and menu, Save and Reload with their
 * messages, the unsaved-changes counter and its dialog, the counter across two tabs, the
 * bottom-bar toggles and the access code. Each test renders a page inside MainLayout on its own
 * copy of the config file and drives the UI by button text, as PageTest sets up. ModConfig.Config,
 * ModConfig.OriginalConfig and MainLayout.pendingChanges are static. PageTest's UseConfig reloads
 * the file and clears the pending list before each test, so a test starts with the shipped values
 * and no pending edits.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Pages;
using BotPlacementSystemServer.Web.Pages.General;
using BotPlacementSystemServer.Web.Shared;
using MudBlazor;

namespace BotPlacementSystemServer.Tests;

public class LayoutTests : PageTest
{
    /// <summary>
    /// Takes the easy difficulty slider as the first double slider on the BossConfig page; the
    /// tests expect this edit to add _boss_EasyDifficulty to the pending list.
    /// </summary>
    private static void MoveEasySlider(IRenderedComponent<MainLayout> layout, string value) =>
        Input(layout.FindComponent<BossConfig>().FindComponents<MudSlider<double>>()[0], value);

    [Fact]
    public void Layout_shows_app_bar_menu_and_main_page()
    {
        var layout = RenderPage<Main>();

        Assert.Contains("Bot Placement System", layout.Markup);
        // The menu entries are asserted only after Menu has been clicked.
        ClickButton(layout, "Menu");
        Assert.Contains("General Boss Settings", layout.Markup);
        Assert.Contains("Scav Settings", layout.Markup);
    }

    [Fact]
    public void Save_writes_the_file_and_clears_the_counter()
    {
        var layout = RenderPage<BossConfig>();
        MoveEasySlider(layout, "25");

        // ClickAndWait returns once the message shows and Save and Reload are enabled again, so
        // the file read next holds the finished write.
        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        Assert.Contains("\"easy\": 25", File.ReadAllText(ConfigFile));
        Assert.Empty(MainLayout.pendingChanges);
        // After a successful save, OriginalConfig also holds 25, not just the file.
        Assert.Equal(25, ModConfig.OriginalConfig.BossDifficulty["easy"]);
        Assert.Contains("0 Unsaved Changes", layout.Markup);
    }

    [Fact]
    public void Failed_save_shows_the_error_and_keeps_the_pending_list()
    {
        var layout = RenderPage<BossConfig>();
        MoveEasySlider(layout, "25");
        // The new path sits inside a directory named after the test file, which doesn't exist, so
        // the write fails.
        ModConfig.ConfigPath = Path.Combine(ConfigFile + ".missing", "config.json");

        ClickAndWait(layout, "Save Config", "Config failed to save.");
        Assert.Equal(["_boss_EasyDifficulty"], MainLayout.pendingChanges);
        // On failure OriginalConfig keeps the shipped 0 and the edit stays pending.
        Assert.Equal(0, ModConfig.OriginalConfig.BossDifficulty["easy"]);
    }

    [Fact]
    public void Reload_reads_the_file_again()
    {
        var layout = RenderPage<BossConfig>();
        // Changes the file behind the page's back; this relies on the shipped file containing the
        // exact text "easy": 0.
        File.WriteAllText(ConfigFile, File.ReadAllText(ConfigFile).Replace("\"easy\": 0", "\"easy\": 5"));

        ClickAndWait(layout, "Reload Config", "Config reloaded successfully.");
        Assert.Equal(5, ModConfig.Config.BossDifficulty["easy"]);
    }

    [Fact]
    public void Reload_with_pending_changes_asks_first()
    {
        var layout = RenderPage<BossConfig>();
        MoveEasySlider(layout, "25");

        // With one pending edit, Reload opens a warning dialog instead of reloading, and
        // ClickButton returns as soon as the dialog shows.
        ClickButton(layout, "Reload Config");
        Assert.Contains("You have 1 unsaved change.", layout.Markup);
        Assert.Contains("_boss_EasyDifficulty", layout.FindComponent<RefreshWarningDialog>().Markup);
        ClickButton(layout, "Cancel");
        Assert.Equal(25, ModConfig.Config.BossDifficulty["easy"]);
        Assert.Single(MainLayout.pendingChanges);

        ClickButton(layout, "Reload Config");
        // Reload Anyway discards the one edit, and the easy value goes back to the file's 0.
        ClickAndWait(layout, "Reload Anyway", "1 change discarded and config reloaded.");
        Assert.Equal(0, ModConfig.Config.BossDifficulty["easy"]);
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public void Unsaved_changes_button_lists_the_changes()
    {
        var layout = RenderPage<BossConfig>();
        MoveEasySlider(layout, "25");

        // The counter button's text carries the count and is matched exactly after trimming.
        ClickButton(layout, "1 Unsaved changes");

        var dialog = layout.FindComponent<RefreshWarningDialog>();
        Assert.Contains("You have 1 change.", layout.Markup);
        Assert.Contains("_boss_EasyDifficulty", dialog.Markup);
        // Opened from the counter, the dialog only lists the changes and has no Cancel button.
        Assert.DoesNotContain("Cancel", dialog.Markup);
    }

    /// <summary>
    /// A second tab, on its own circuit, opened after the first: an edit in the first shows on both
    /// tabs' counters.
    /// </summary>
    [Fact]
    public async Task Edit_updates_the_counter_of_every_open_tab()
    {
        var layout = RenderPage<BossConfig>();
        // A second BunitContext has its own scoped services, like a second browser tab, but shares
        // the static config and pending list.
        await using var tab = new BunitContext();
        AddServices(tab);
        var otherTab = RenderPage<BossConfig>(tab);
        MoveEasySlider(layout, "25");

        Assert.Contains("1 Unsaved changes", layout.Markup);
        // The other tab re-renders asynchronously, so its counter is polled rather than checked
        // once.
        otherTab.WaitForAssertion(() => Assert.Contains("1 Unsaved changes", otherTab.Markup));
    }

    [Fact]
    public void Bottom_bar_toggles_change_the_config_and_are_saved()
    {
        var layout = RenderPage<Main>();
        var boxes = layout.FindComponents<MudCheckBox<bool>>();

        Change(boxes.Single(b => b.Instance.Label == "Show Undo Button"), false);
        Change(boxes.Single(b => b.Instance.Label == "Disable Animations"), true);

        Assert.False(ModConfig.Config.ConfigAppSettings.ShowUndo);
        // Pending names appear in the order the edits were made.
        Assert.Equal(["_appUndoButtonToggle", "_appDisableAnimations"], MainLayout.pendingChanges);
        Assert.NotEmpty(layout.FindAll("div.no-animation-content"));
        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        Assert.Contains("\"ShowUndo\": false", File.ReadAllText(ConfigFile));
        Assert.Contains("\"DisableAnimations\": true", File.ReadAllText(ConfigFile));
    }

    [Fact]
    public void Access_code_guards_the_pages()
    {
        // Turns the access code on in the copied file, which relies on the shipped text. UseConfig
        // then reloads it, because the constructor loaded the file before this edit.
        File.WriteAllText(ConfigFile, File.ReadAllText(ConfigFile)
            .Replace("\"RequireAuthCode\": false", "\"RequireAuthCode\": true")
            .Replace("\"AuthCode\": \"\"", "\"AuthCode\": \"secret\""));
        UseConfig(ConfigFile);
        var layout = RenderPage<Main>();

        // Logging in with the empty field shows the error and keeps the page content hidden.
        ClickButton(layout, "Login");
        Assert.Contains("Invalid code", layout.Markup);
        Assert.DoesNotContain("Save Config", layout.Markup);

        Change(layout.FindComponent<MudTextField<string>>(), "secret");
        ClickButton(layout, "Login");
        Assert.Contains("Save Config", layout.Markup);
        // Loose JS interop records calls without handlers, so the sessionStorage write under
        // modAuth can be checked.
        Assert.Contains(JSInterop.Invocations, i => i.Identifier == "sessionStorage.setItem" && (string)i.Arguments[0]! == "modAuth");
    }
}
