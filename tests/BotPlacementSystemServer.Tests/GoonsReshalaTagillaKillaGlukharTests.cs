/*
 * Takes one edit path on each of the Goons, Reshala, Tagilla, Killa and Glukhar boss pages. Each
 * test checks the key the edit is listed under in MainLayout.pendingChanges and how Undo or the
 * Settings (Default) button restores the value. For Reshala and Glukhar it also checks what Save
 * Config writes and what Reload Config reads back.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Pages.Bosses;
using BotPlacementSystemServer.Web.Shared;
using Bunit;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Tests;

public class GoonsReshalaTagillaKillaGlukharTests : PageTest
{
    /// <summary>
    /// Assert.Single fails unless the page has exactly one button with this icon, then that button
    /// is clicked and waited on.
    /// </summary>
    private static void ClickIcon<TPage>(IRenderedComponent<MainLayout> layout, string icon) where TPage : class, IComponent =>
        Assert.Single(IconButtons<TPage>(layout, icon)).ClickAndWait();

    [Fact]
    public void Goons_switch_is_pending_under_its_own_name_and_undone()
    {
        var layout = RenderPage<Goons>();
        var enabled = layout.FindComponent<Goons>().FindComponents<MudSwitch<bool>>()[0];

        // The Goons switch writes BossKnight.Enable and is listed as _goons_Enabled.
        Change(enabled, false);

        Assert.False(ModConfig.Config.BossConfig.BossKnight.Enable);
        Assert.Equal(["_goons_Enabled"], MainLayout.pendingChanges);
        ClickIcon<Goons>(layout, Icons.Material.Filled.Undo);
        Assert.True(ModConfig.Config.BossConfig.BossKnight.Enable);
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public void Reshala_time_is_saved_and_then_set_back_by_Default()
    {
        var layout = RenderPage<Reshala>();
        var page = layout.FindComponent<Reshala>();
        var time = page.FindComponents<MudNumericField<long>>()[0];

        Change(time, "120");

        Assert.Equal(120, ModConfig.Config.BossConfig.BossBully.Time);
        Assert.Equal(["_reshala_Time"], MainLayout.pendingChanges);
        // Before the save no Default shows, even though 120 is off the default that the Settings
        // click below sets (-1).
        Assert.Empty(IconButtons<Reshala>(layout, Icons.Material.Filled.Settings));
        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        Assert.Equal(120, (long)SavedBoss("BossBully")["Time"]!);
        Assert.Empty(MainLayout.pendingChanges);

        // Once 120 is saved it differs from the default, so Default shows; clicking it sets -1,
        // which is pending against the saved 120.
        ClickIcon<Reshala>(layout, Icons.Material.Filled.Settings);
        Assert.Equal(-1, ModConfig.Config.BossConfig.BossBully.Time);
        Assert.Equal(["_reshala_Time"], MainLayout.pendingChanges);
    }

    [Fact]
    public async Task Tagilla_zones_go_through_the_page_handler_and_are_undone()
    {
        var layout = RenderPage<Tagilla>();
        // Select 1 is Factory4Day's, whose loaded value is BotZone, as Undo shows below.
        var factoryDay = layout.FindComponent<Tagilla>().FindComponents<SelectField<string>>()[1];

        // Picks are joined in the order given: BotZone,ZoneFactory.
        await PickZones(factoryDay, "BotZone", "ZoneFactory");

        Assert.Equal("BotZone,ZoneFactory", ModConfig.Config.BossConfig.BossTagilla.BossZone.Factory4Day);
        Assert.Equal(["_tagilla_FactoryDay_SpawnZones"], MainLayout.pendingChanges);
        ClickIcon<Tagilla>(layout, Icons.Material.Filled.Undo);
        Assert.Equal("BotZone", ModConfig.Config.BossConfig.BossTagilla.BossZone.Factory4Day);
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public async Task Killa_cleared_zones_are_stored_empty_and_undone_to_all_five()
    {
        var layout = RenderPage<Killa>();
        // Select 3 is Interchange's.
        var interchange = layout.FindComponent<Killa>().FindComponents<SelectField<string>>()[3];

        // With no zones passed, the selection is cleared and stored as an empty string.
        await PickZones(interchange);

        Assert.Equal("", ModConfig.Config.BossConfig.BossKilla.BossZone.Interchange);
        Assert.Equal(["_killa_Interchange_SpawnZones"], MainLayout.pendingChanges);
        ClickIcon<Killa>(layout, Icons.Material.Filled.Undo);
        // Undo restores the loaded list of five zones in its original order.
        Assert.Equal("ZoneCenterBot,ZoneCenter,ZoneOLI,ZoneIDEA,ZoneGoshan", ModConfig.Config.BossConfig.BossKilla.BossZone.Interchange);
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public void Glukhar_spawn_chance_is_undone_then_saved_and_reloaded()
    {
        var layout = RenderPage<Glukhar>();
        // Int field 6 is the Reserve spawn chance.
        var reserve = layout.FindComponent<Glukhar>().FindComponents<MudNumericField<int>>()[6];

        Change(reserve, "45");

        Assert.Equal(45, ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Reserve);
        Assert.Equal(["_glukhar_Reserve_SpawnChance"], MainLayout.pendingChanges);
        ClickIcon<Glukhar>(layout, Icons.Material.Filled.Undo);
        // Undo returns Reserve to its loaded 30 and clears the list.
        Assert.Equal(30, ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Reserve);
        Assert.Empty(MainLayout.pendingChanges);

        Change(reserve, "45");
        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        Assert.Equal(45, (int)SavedBoss("BossGluhar")["SpawnChance"]!["Reserve"]!);
        // Sets 0 in memory only; the reload must replace it with the 45 on disk.
        ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Reserve = 0;
        ClickAndWait(layout, "Reload Config", "Config reloaded successfully.");
        Assert.Equal(45, ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Reserve);
    }
}
