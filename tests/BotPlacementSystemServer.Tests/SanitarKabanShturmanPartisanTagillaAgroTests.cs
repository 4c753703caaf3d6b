/*
 * Tests five boss pages, each rendered inside MainLayout. Each test edits one kind of field: a
 * switch, a long number, a zone select, an int chance, or a zone row. It then checks the value in
 * ModConfig.Config and the row's name in MainLayout.pendingChanges. Undo puts back the value from
 * OriginalConfig and removes the name. The Settings-icon Default button sets the row's default and
 * marks it pending. Some tests set OriginalConfig and Config to the same value before rendering,
 * so the page treats that value as saved rather than pending.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Pages.Bosses;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Tests;

/// <summary>
/// Sanitar, Kaban, Shturman, Partisan and TagillaAgro, each through its own view inside the layout.
/// </summary>
public class SanitarKabanShturmanPartisanTagillaAgroTests : PageTest
{
    /// <summary>
    /// Single requires exactly one Undo icon on the page, which holds here because each call
    /// follows a single edited row.
    /// </summary>
    private static void ClickUndo<TPage>(IRenderedComponent<MainLayout> layout) where TPage : class, IComponent =>
        IconButtons<TPage>(layout, Icons.Material.Filled.Undo).Single().ClickAndWait();

    [Fact]
    public void Sanitar_switch_is_pending_and_undone_and_Shoreline_defaults_to_30()
    {
        // Shoreline is the one spawn chance whose default is 30: saved off 30, it has the page's
        // only Default button, which brings it back to 30.
        ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Shoreline = 40;
        // Set on both configs so the page treats 40 as the saved value, with nothing pending.
        ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Shoreline = 40;
        var layout = RenderPage<Sanitar>();
        var page = layout.FindComponent<Sanitar>();

        // The first bool switch on the page is the Enable switch.
        Change(page.FindComponents<MudSwitch<bool>>()[0], false);
        Assert.False(ModConfig.Config.BossConfig.BossSanitar.Enable);
        Assert.Equal(["_sanitar_Enabled"], MainLayout.pendingChanges);
        ClickUndo<Sanitar>(layout);
        Assert.True(ModConfig.Config.BossConfig.BossSanitar.Enable);
        Assert.Empty(MainLayout.pendingChanges);

        // The Settings icon is the row's Default button, and resetting 40 to 30 makes the row
        // differ from the saved value.
        IconButtons<Sanitar>(layout, Icons.Material.Filled.Settings).Single().ClickAndWait();
        Assert.Equal(30, ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Shoreline);
        Assert.Equal(["_sanitar_Shoreline_SpawnChance"], MainLayout.pendingChanges);
    }

    [Fact]
    public void Kaban_time_is_saved_to_the_file_and_reloaded()
    {
        var layout = RenderPage<Kaban>();
        var page = layout.FindComponent<Kaban>();

        // Time is the page's only long numeric field, and the value goes in as the input's text.
        Change(page.FindComponent<MudNumericField<long>>(), "300");
        Assert.Equal(300, ModConfig.Config.BossConfig.BossBoar.Time);
        Assert.Contains("_kaban_Time", MainLayout.pendingChanges);

        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        Assert.Equal(300, (long)SavedBoss("BossBoar")["Time"]!);

        // Changed directly, so nothing becomes pending and Reload runs without the warning dialog,
        // bringing back 300 from the file.
        ModConfig.Config.BossConfig.BossBoar.Time = 5;
        ClickAndWait(layout, "Reload Config", "Config reloaded successfully.");
        // The field itself shows 300 after the reload.
        Assert.Equal(300, page.FindComponent<MudNumericField<long>>().Instance.Value);
        Assert.Equal(300, ModConfig.Config.BossConfig.BossBoar.Time);
    }

    [Fact]
    public async Task Shturman_zones_are_pending_and_undone()
    {
        var layout = RenderPage<Shturman>();
        var customs = layout.FindComponent<Shturman>().FindComponents<SelectField<string>>()[0];

        // An empty pick is dropped when the zones are joined with commas: "", ZoneDormitory and
        // ZoneGasStation store "ZoneDormitory,ZoneGasStation".
        await PickZones(customs, "", "ZoneDormitory", "ZoneGasStation");
        Assert.Equal("ZoneDormitory,ZoneGasStation", ModConfig.Config.BossConfig.BossKojaniy.BossZone.Customs);
        Assert.Equal(["_shturman_Customs_SpawnZones"], MainLayout.pendingChanges);
        ClickUndo<Shturman>(layout);
        Assert.Equal("", ModConfig.Config.BossConfig.BossKojaniy.BossZone.Customs);
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public void Partisan_spawn_chance_is_pending_and_undone()
    {
        var layout = RenderPage<Partisan>();
        var page = layout.FindComponent<Partisan>();

        // The sixth int field is Lighthouse's spawn chance, checked by the value stored there.
        Change(page.FindComponents<MudNumericField<int>>()[5], "25");
        Assert.Equal(25, ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Lighthouse);
        Assert.Equal(["_partisan_Lighthouse_SpawnChance"], MainLayout.pendingChanges);
        ClickUndo<Partisan>(layout);
        Assert.Equal(0, ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Lighthouse);
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public async Task TagillaAgro_GroundZeroHigh_zones_default_undo_and_change()
    {
        // A saved GroundZeroHigh zone that differs from the default "" gives the page its single
        // Default button.
        ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh = "ZoneSandbox";
        ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh = "ZoneSandbox";
        var layout = RenderPage<TagillaAgro>();
        // Index 8 is found by position, and the label assertion checks that it is the Ground Zero
        // High row.
        var zones = layout.FindComponent<TagillaAgro>().FindComponents<SelectField<string>>()[8];
        Assert.Equal("Ground Zero High - Spawns", zones.Instance.Label);

        IconButtons<TagillaAgro>(layout, Icons.Material.Filled.Settings).Single().ClickAndWait();
        Assert.Equal("", ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh);
        Assert.Equal(["_tagillaAgro_GroundZeroHigh_SpawnZones"], MainLayout.pendingChanges);
        ClickUndo<TagillaAgro>(layout);
        Assert.Equal("ZoneSandbox", ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh);
        Assert.Empty(MainLayout.pendingChanges);

        // After the Undo, picking again records the row as pending once more.
        await PickZones(zones, "ZoneSandbox", "ZoneBunker");
        Assert.Equal("ZoneSandbox,ZoneBunker", ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh);
        Assert.Equal(["_tagillaAgro_GroundZeroHigh_SpawnZones"], MainLayout.pendingChanges);
    }
}
