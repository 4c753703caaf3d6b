/*
 * Tests three boss pages, Santa, Smugglers and TagillaHelperAgro, through shared helpers that find
 * fields by label instead of by position. EditUndoSaveDefaultReload runs one sequence on a page:
 * edit Enable, Time, one map's chance and one map's zones, then check the pending names, Undo,
 * Save, Default and Reload. The values are read back through delegates into ModConfig.Config.
 * ZoneRowUndoAndDefault checks a single zone row with Undo, and again with Default. The last test
 * loads a file without AddExtraSpawns and checks how the page's nullable switches behave.
 */
using System.Text.Json.Nodes;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Models;
using BotPlacementSystemServer.Web.Pages.Bosses;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Tests;

/// <summary>
/// Santa, Smugglers and TagillaHelperAgro: pages whose class is joined from two files.
/// </summary>
public class SantaSmugglerTagillaHelperAgroTests : PageTest
{
    /// <summary>
    /// Single fails if no field, or more than one, has the label, so a renamed or duplicated label
    /// breaks the test here.
    /// </summary>
    private static IRenderedComponent<TField> Field<TPage, TField>(IRenderedComponent<MainLayout> layout, Func<TField, string?> label, string text)
        where TPage : class, IComponent where TField : class, IComponent =>
        layout.FindComponent<TPage>().FindComponents<TField>().Single(f => label(f.Instance) == text);

    /// <summary>
    /// Zone selects are labelled "&lt;map&gt; - Spawns".
    /// </summary>
    private static Task PickZones<TPage>(IRenderedComponent<MainLayout> layout, string label, params string[] zones) where TPage : class, IComponent =>
        PickZones(Field<TPage, SelectField<string>>(layout, s => s.Label, label), zones);

    /// <summary>
    /// Index picks among the page's icons of that kind in page order, the first by default.
    /// </summary>
    private static void Click<TPage>(IRenderedComponent<MainLayout> layout, string icon, int index = 0) where TPage : class, IComponent =>
        IconButtons<TPage>(layout, icon)[index].ClickAndWait();

    /// <summary>
    /// Switches the boss off, edits the time, one map's chance and a second-part map's zones, then
    /// checks the pending list, Undo, Save, Default and Reload.
    /// </summary>
    private async Task EditUndoSaveDefaultReload<TPage>(string prefix, string section, Func<BossSettings> settings,
        string chanceMap, Func<BossSettings, int> chance, string zonesMap, Func<BossSettings, string> zones) where TPage : class, IComponent
    {
        var layout = RenderPage<TPage>();
        // The order of these four edits is the order the pending names must have.
        Change(layout.FindComponent<TPage>().FindComponents<MudSwitch<bool>>()[0], false);
        Change(Field<TPage, MudNumericField<long>>(layout, f => f.Label, "Time"), "300");
        Change(Field<TPage, MudNumericField<int>>(layout, f => f.Label, $"{chanceMap} - Spawn Chance"), "40");
        await PickZones<TPage>(layout, $"{zonesMap} - Spawns", "ZoneA", "ZoneB");

        Assert.False(settings().Enable);
        Assert.Equal(300, settings().Time);
        Assert.Equal(40, chance(settings()));
        Assert.Equal("ZoneA,ZoneB", zones(settings()));
        // Each name is the prefix plus the row. Spaces are removed from the chance map, so Santa's
        // "Factory Night" gives _Santa_FactoryNight_SpawnChance and its zones give
        // _Santa_Streets_SpawnZones.
        string[] names = [$"{prefix}Enabled", $"{prefix}Time", $"{prefix}{chanceMap.Replace(" ", "")}_SpawnChance", $"{prefix}{zonesMap}_SpawnZones"];
        Assert.Equal(names, MainLayout.pendingChanges);

        // The first Undo is the Enable row's, so only Enabled leaves the list.
        Click<TPage>(layout, Icons.Material.Filled.Undo);
        Assert.True(settings().Enable);
        Assert.Equal(names[1..], MainLayout.pendingChanges);

        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        var saved = SavedBoss(section);
        Assert.Equal(300, (long)saved["Time"]!);
        // The zones are read under the file's key for the map, which ZoneField gives.
        Assert.Equal("ZoneA,ZoneB", (string)saved["BossZone"]![ZoneField(zonesMap)]!);

        // After the save, the first Default button is Time's: it sets -1, which differs from the
        // saved 300, so only Time is pending.
        Click<TPage>(layout, Icons.Material.Filled.Settings);
        Assert.Equal(-1, settings().Time);
        Assert.Equal([names[1]], MainLayout.pendingChanges);

        ClickButton(layout, "Reload Config");
        // Only the end of the message is matched, since it starts with the count of discarded
        // changes.
        ClickAndWait(layout, "Reload Anyway", "discarded and config reloaded.");
        // The reload brings back the saved 300 and 40, not the shipped values.
        Assert.Equal(300, settings().Time);
        Assert.Equal(40, chance(settings()));
        Assert.Empty(MainLayout.pendingChanges);
    }

    /// <summary>
    /// The Streets label is stored under TarkovStreets; the other maps used here have the same name
    /// in the file.
    /// </summary>
    private static string ZoneField(string map) => map == "Streets" ? "TarkovStreets" : map;

    [Fact]
    public async Task Santa_edits_are_pending_undone_saved_defaulted_and_reloaded()
    {
        // The route stood on both parts of the class; it stays on one.
        Assert.Single(typeof(Santa).GetCustomAttributes(typeof(RouteAttribute), false));
        // Santa's settings live under Gifter, and its Factory Night chance is
        // SpawnChance.Factory4Night.
        await EditUndoSaveDefaultReload<Santa>("_Santa_", "Gifter", () => ModConfig.Config.BossConfig.Gifter,
            "Factory Night", s => s.SpawnChance.Factory4Night, "Streets", s => s.BossZone.TarkovStreets);
    }

    [Fact]
    public async Task Smugglers_edits_are_pending_undone_saved_defaulted_and_reloaded() =>
        await EditUndoSaveDefaultReload<Smuggler>("_arenaFighterEvent_", "ArenaFighterEvent", () => ModConfig.Config.BossConfig.ArenaFighterEvent,
            "Customs", s => s.SpawnChance.Customs, "Woods", s => s.BossZone.Woods);

    [Fact]
    public async Task TagillaHelperAgro_edits_are_pending_undone_saved_defaulted_and_reloaded() =>
        await EditUndoSaveDefaultReload<TagillaHelperAgro>("_tagillaHelperAgro_", "TagillaHelperAgro", () => ModConfig.Config.BossConfig.TagillaHelperAgro,
            "Labyrinth", s => s.SpawnChance.Labyrinth, "Shoreline", s => s.BossZone.Shoreline);

    /// <summary>
    /// A zone row whose members stand in two files: pick, Undo, pick again, then Default.
    /// </summary>
    private async Task ZoneRowUndoAndDefault<TPage>(string label, string name, Func<string> stored) where TPage : class, IComponent
    {
        var layout = RenderPage<TPage>();
        await PickZones<TPage>(layout, label, "ZoneSandbox");
        Assert.Equal("ZoneSandbox", stored());
        Assert.Equal([name], MainLayout.pendingChanges);
        Click<TPage>(layout, Icons.Material.Filled.Undo);
        Assert.Equal("", stored());
        Assert.Empty(MainLayout.pendingChanges);

        // The second pass runs with MainLayout._appUndoButtonToggle set to false and resets the
        // row with Default instead of Undo.
        MainLayout._appUndoButtonToggle = false;
        await PickZones<TPage>(layout, label, "ZoneSandbox");
        Click<TPage>(layout, Icons.Material.Filled.Settings);
        Assert.Equal("", stored());
        // Default gives back the saved "", so the row is no longer pending.
        Assert.DoesNotContain(name, MainLayout.pendingChanges);
    }

    [Fact]
    public Task Smugglers_ground_zero_high_zones_undo_and_default() =>
        ZoneRowUndoAndDefault<Smuggler>("Ground Zero High - Spawns", "_arenaFighterEvent_GroundZeroHigh_SpawnZones",
            () => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh);

    [Fact]
    public Task TagillaHelperAgro_ground_zero_zones_undo_and_default() =>
        ZoneRowUndoAndDefault<TagillaHelperAgro>("Ground Zero - Spawns", "_tagillaHelperAgro_GroundZero_SpawnZones",
            () => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZero);

    /// <summary>
    /// The two bool? switches of TagillaHelperAgro: a missing value loads as null, shows Default,
    /// and Undo brings the null back; the Rogues' section keeps its values.
    /// </summary>
    [Fact]
    public void TagillaHelperAgro_nullable_switches_default_and_undo_to_null()
    {
        // Replace removes every occurrence, so both TagillaHelperAgro and ExUsec load
        // AddExtraSpawns as null.
        File.WriteAllText(ConfigFile, File.ReadAllText(ConfigFile).Replace("\"AddExtraSpawns\": false,", ""));
        // Reloads the edited file into both configs, with nothing pending.
        UseConfig(ConfigFile);
        var layout = RenderPage<TagillaHelperAgro>();
        var boss = ModConfig.Config.BossConfig.TagillaHelperAgro;
        Assert.Null(boss.AddExtraSpawns);

        // With AddExtraSpawns null, the page's first Default button is that switch's, and it sets
        // false.
        Click<TagillaHelperAgro>(layout, Icons.Material.Filled.Settings);
        Assert.False(boss.AddExtraSpawns);
        // ExUsec stays null, so Default changes only TagillaHelperAgro's section.
        Assert.Null(ModConfig.Config.BossConfig.ExUsec.AddExtraSpawns);
        Assert.Equal(["_TagillaHelperAgro_AddExtraSpawns"], MainLayout.pendingChanges);
        // The original value is null, so Undo brings back null rather than false.
        Click<TagillaHelperAgro>(layout, Icons.Material.Filled.Undo);
        Assert.Null(boss.AddExtraSpawns);

        Change(Field<TagillaHelperAgro, MudSwitch<bool?>>(layout, s => s.Label, "Disable Vanilla Spawns"), true);
        Assert.True(boss.DisableVanillaSpawns);
        // Switching TagillaHelperAgro's value leaves ExUsec's false value unchanged.
        Assert.False(ModConfig.Config.BossConfig.ExUsec.DisableVanillaSpawns);
        Assert.Equal(["_TagillaHelperAgro_DisableVanillaSpawns"], MainLayout.pendingChanges);
    }
}
