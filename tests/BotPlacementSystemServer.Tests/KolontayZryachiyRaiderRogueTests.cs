/*
 * Checks the Kolontay, Zryachiy, Raider and Rogue boss pages. Zone selects are chosen by index
 * through the PickZones overload, and icon buttons are clicked through ClickIcon, which waits
 * until a given check passes. Edits go to the boss's section of ModConfig.Config.BossConfig and
 * are listed under their own keys in MainLayout.pendingChanges. The tests then use Undo, Default,
 * save and reload, and read back both the live config and the file at ConfigFile. Indexes count
 * rows in page order, so moving a row on a page changes which index the tests reach.
 */
using System.Text.Json.Nodes;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Pages.Bosses;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Tests;

/// <summary>
/// Kolontay, Zryachiy, Raiders and Rogues: pages whose class is joined from two files.
/// </summary>
public class KolontayZryachiyRaiderRogueTests : PageTest
{
    private const string Undo = Icons.Material.Filled.Undo;
    /// <summary>
    /// The Default button is drawn with the Settings icon, so buttons are found by that icon.
    /// </summary>
    private const string Default = Icons.Material.Filled.Settings;

    /// <summary>
    /// The index counts the page's SelectField&lt;string&gt; components in render order.
    /// </summary>
    private static Task PickZones<TPage>(IRenderedComponent<MainLayout> layout, int index, params string[] zones) where TPage : class, IComponent =>
        PickZones(layout.FindComponent<TPage>().FindComponents<SelectField<string>>()[index], zones);

    /// <summary>
    /// MudBlazor runs a button's click handler asynchronously, so the result is waited for.
    /// </summary>
    private static void ClickIcon<TPage>(IRenderedComponent<MainLayout> layout, string icon, int index, Action check) where TPage : class, IComponent
    {
        // The check is retried by WaitForAssertion, so it must read the live state each time it
        // runs rather than a copied value.
        IconButtons<TPage>(layout, icon)[index].ClickAndWait();
        layout.WaitForAssertion(check);
    }

    [Fact]
    public async Task Kolontay_switch_slider_and_second_part_zones_undo_save_default_and_reload()
    {
        var layout = RenderPage<Kolontay>();
        var page = layout.FindComponent<Kolontay>();
        // Undo and Default change fields on this object; the reload asserts read ModConfig.Config
        // again instead.
        var boss = ModConfig.Config.BossConfig.BossKolontay;

        Change(page.FindComponents<MudSwitch<bool>>()[0], false);
        Input(page.FindComponents<MudSlider<int>>()[0], "25");
        // Select 9 is Shoreline's, as the assert below shows.
        await PickZones<Kolontay>(layout, 9, "ZoneTunnel");

        Assert.False(boss.Enable);
        Assert.Equal(25, boss.SpawnChance.Customs);
        Assert.Equal("ZoneTunnel", boss.BossZone.Shoreline);
        Assert.Equal(["_kolontay_Enabled", "_kolontay_Customs_SpawnChance", "_kolontay_Shoreline_SpawnZones"], MainLayout.pendingChanges);

        ClickIcon<Kolontay>(layout, Undo, 0, () => Assert.True(boss.Enable));
        // Undo 0 is the switch row; the slider and Shoreline keys stay pending into the save.
        Assert.DoesNotContain("_kolontay_Enabled", MainLayout.pendingChanges);

        // The save is clicked without awaiting a message, so the pending list turning empty is
        // what marks it done.
        ClickButton(layout, "Save Config");
        layout.WaitForAssertion(() => Assert.Empty(MainLayout.pendingChanges));
        Assert.Equal(25, (int)SavedBoss("BossKolontay")["SpawnChance"]!["Customs"]!);
        Assert.Equal("ZoneTunnel", (string)SavedBoss("BossKolontay")["BossZone"]!["Shoreline"]!);

        // The saved values now differ from the defaults: Default shows on the slider's and the zones' rows.
        Assert.Equal(2, IconButtons<Kolontay>(layout, Default).Count);
        // Default 0 is the slider row; Customs drops to 0, pending against the saved 25, and Undo
        // then brings 25 back and empties the list.
        ClickIcon<Kolontay>(layout, Default, 0, () => Assert.Equal(0, boss.SpawnChance.Customs));
        Assert.Equal(["_kolontay_Customs_SpawnChance"], MainLayout.pendingChanges);
        ClickIcon<Kolontay>(layout, Undo, 0, () => Assert.Empty(MainLayout.pendingChanges));

        var file = JsonNode.Parse(File.ReadAllText(ConfigFile))!;
        // Sets the file's Customs to 40 behind the page; the reload must show it in both the
        // config and the first slider.
        file["BossConfig"]!["BossKolontay"]!["SpawnChance"]!["Customs"] = 40;
        File.WriteAllText(ConfigFile, file.ToJsonString());
        ClickButton(layout, "Reload Config");
        layout.WaitForAssertion(() => Assert.Equal(40, ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Customs));
        layout.WaitForAssertion(() => Assert.Equal(40, layout.FindComponent<Kolontay>().FindComponents<MudSlider<int>>()[0].Instance.Value));
    }

    [Fact]
    public void Kolontay_draws_one_slider_per_map_bound_to_its_own_chance()
    {
        var layout = RenderPage<Kolontay>();
        var sliders = layout.FindComponent<Kolontay>().FindComponents<MudSlider<int>>();
        var chances = ModConfig.Config.BossConfig.BossKolontay.SpawnChance;

        // Thirteen sliders, one per map, each bound to its own chance: Input on slider 12 changes
        // only Labyrinth, and TarkovStreets stays at 30.
        Assert.Equal(13, sliders.Count);
        Assert.Equal(30, sliders[8].Instance.Value);
        Assert.Equal(30, sliders[10].Instance.Value);
        Input(sliders[12], "7");
        Assert.Equal(7, chances.Labyrinth);
        Assert.Equal(["_kolontay_Labyrinth_SpawnChance"], MainLayout.pendingChanges);
        Assert.Equal(30, chances.TarkovStreets);
    }

    [Fact]
    public async Task Zryachiy_time_and_second_part_zones_pending_and_undone()
    {
        var layout = RenderPage<Zryachiy>();
        var page = layout.FindComponent<Zryachiy>();
        var boss = ModConfig.Config.BossConfig.BossZryachiy;

        Change(page.FindComponents<MudNumericField<long>>()[0], "120");
        // Select 10 is TarkovStreets', listed under the _Streets_ key.
        await PickZones<Zryachiy>(layout, 10, "ZoneMvd", "ZoneCinema");

        Assert.Equal(120, boss.Time);
        Assert.Equal("ZoneMvd,ZoneCinema", boss.BossZone.TarkovStreets);
        Assert.Equal(["_zryachiy_Time", "_zryachiy_Streets_SpawnZones"], MainLayout.pendingChanges);

        // Undo buttons are clicked from the last to the first, so that index 0 still points at the
        // Time row after the Streets button goes; Streets returns to blank and Time to -1.
        ClickIcon<Zryachiy>(layout, Undo, 1, () => Assert.Equal("", boss.BossZone.TarkovStreets));
        ClickIcon<Zryachiy>(layout, Undo, 0, () => Assert.Equal(-1, boss.Time));
        Assert.Empty(MainLayout.pendingChanges);
    }

    [Fact]
    public async Task Raiders_switch_chance_and_second_part_shoreline_undo_and_default()
    {
        // ShowUndo is turned off before render, so no Undo is drawn and Default is offered on
        // every edited row.
        ModConfig.Config.ConfigAppSettings.ShowUndo = false;
        var layout = RenderPage<Raider>();
        var page = layout.FindComponent<Raider>();
        var boss = ModConfig.Config.BossConfig.PmcBot;

        Change(page.FindComponents<MudSwitch<bool>>()[0], false);
        // Int field 9 is Shoreline's chance.
        Change(page.FindComponents<MudNumericField<int>>()[9], "35");
        // Select 4 is the Labs row, stored in BossZone.Laboratory.
        await PickZones<Raider>(layout, 4, "BotZoneGate1");

        Assert.False(boss.Enable);
        Assert.Equal(35, boss.SpawnChance.Shoreline);
        Assert.Equal("BotZoneGate1", boss.BossZone.Laboratory);
        Assert.Equal(["_Raider_Enabled", "_Raider_Shoreline_SpawnChance", "_Raider_Labs_SpawnZones"], MainLayout.pendingChanges);
        Assert.Empty(IconButtons<Raider>(layout, Undo));

        // With Undo hidden, Default shows on the three edited rows, even though nothing has been
        // saved.
        Assert.Equal(3, IconButtons<Raider>(layout, Default).Count);
        // Clicked from the last to the first so the lower indexes stay on their rows: the
        // Shoreline chance goes to 0, Labs to its three zones, and Enable to true.
        ClickIcon<Raider>(layout, Default, 2, () => Assert.Equal(0, boss.SpawnChance.Shoreline));
        ClickIcon<Raider>(layout, Default, 1, () => Assert.Equal("BotZoneBasement,BotZoneFloor1,BotZoneFloor2", boss.BossZone.Laboratory));
        ClickIcon<Raider>(layout, Default, 0, () => Assert.True(boss.Enable));
        Assert.Empty(MainLayout.pendingChanges);
        Assert.Empty(IconButtons<Raider>(layout, Default));
    }

    [Fact]
    public void Raiders_extra_spawns_left_out_of_the_file_shows_default_and_is_written_once_set()
    {
        var file = JsonNode.Parse(File.ReadAllText(ConfigFile))!;
        // AddExtraSpawns is removed from the file and the file is reloaded, so the property reads
        // null and the nullable switch shows no value.
        file["BossConfig"]!["PmcBot"]!.AsObject().Remove("AddExtraSpawns");
        File.WriteAllText(ConfigFile, file.ToJsonString());
        UseConfig(ConfigFile);
        var layout = RenderPage<Raider>();

        Assert.Null(ModConfig.Config.BossConfig.PmcBot.AddExtraSpawns);
        Assert.Null(layout.FindComponent<Raider>().FindComponents<MudSwitch<bool?>>()[0].Instance.Value);
        // A null value differs from the default, so Default shows; clicking it sets true and lists
        // the key.
        ClickIcon<Raider>(layout, Default, 0, () => Assert.True(ModConfig.Config.BossConfig.PmcBot.AddExtraSpawns));
        Assert.Equal(["_raiders_AddExtraSpawns"], MainLayout.pendingChanges);

        ClickButton(layout, "Save Config");
        layout.WaitForAssertion(() => Assert.Empty(MainLayout.pendingChanges));
        // Once saved, AddExtraSpawns is present in the file as true.
        Assert.True((bool)SavedBoss("PmcBot")["AddExtraSpawns"]!);
    }

    [Fact]
    public async Task Rogues_extra_spawns_time_and_second_part_zones_pending_under_own_names_and_undone()
    {
        var layout = RenderPage<Rogue>();
        var page = layout.FindComponent<Rogue>();
        var boss = ModConfig.Config.BossConfig.ExUsec;

        // Rogue's extra-spawns switch is the nullable bool? kind, unlike Enable.
        Change(page.FindComponents<MudSwitch<bool?>>()[0], true);
        Change(page.FindComponents<MudNumericField<long>>()[0], "300");
        // Selects 8 and 11 are the GroundZeroHigh and Woods rows.
        await PickZones<Rogue>(layout, 8, "ZoneSandbox");
        await PickZones<Rogue>(layout, 11, "ZoneUsecBase");

        Assert.True(boss.AddExtraSpawns);
        Assert.Equal(300, boss.Time);
        Assert.Equal("ZoneSandbox", boss.BossZone.GroundZeroHigh);
        Assert.Equal("ZoneUsecBase", boss.BossZone.Woods);
        Assert.Equal(["_Rogue_AddExtraSpawns", "_Rogue_Time", "_Rogue_GroundZeroHigh_SpawnZones", "_Rogue_Woods_SpawnZones"], MainLayout.pendingChanges);

        Assert.Equal(4, IconButtons<Rogue>(layout, Undo).Count);
        // Four Undo buttons are clicked from the last to the first so each index still points at
        // its row; each check reads the loaded value: blank zones, Time -1 and extra spawns false.
        ClickIcon<Rogue>(layout, Undo, 3, () => Assert.Equal("", boss.BossZone.Woods));
        ClickIcon<Rogue>(layout, Undo, 2, () => Assert.Equal("", boss.BossZone.GroundZeroHigh));
        ClickIcon<Rogue>(layout, Undo, 1, () => Assert.Equal(-1, boss.Time));
        ClickIcon<Rogue>(layout, Undo, 0, () => Assert.False(boss.AddExtraSpawns));
        Assert.Empty(MainLayout.pendingChanges);
    }
}
