/*
 * Exercises the CultistPriest and KillaAgro boss pages: switches, numeric fields and zone selects
 * write into ModConfig.Config.BossConfig, and each edit is listed under its own key in
 * MainLayout.pendingChanges. The Undo and Settings (Default) icon buttons, Save Config and Reload
 * Config are then checked against both the live config and the file at ConfigFile. A map's zones
 * are stored as one comma-joined string, with an empty selection stored as a blank string.
 */
using System.Text.Json.Nodes;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Pages.Bosses;
using BotPlacementSystemServer.Web.Shared;
using MudBlazor;

namespace BotPlacementSystemServer.Tests;

public class CultistKillaAgroTests : PageTest
{
    [Fact]
    public async Task Cultists_zone_picked_from_the_list_stays_picked_inside_its_tooltip()
    {
        var layout = RenderPage<CultistPriest>();
        var select = layout.FindComponent<CultistPriest>().FindComponents<MudSelect<string>>()[0];

        // A mouse down on the select's inner container div is what opens its popover list.
        await select.InvokeAsync(() => select.Find("div.mud-input-control-input-container div").MouseDownAsync(new()));
        // The list renders asynchronously, so the item is waited for before it is clicked.
        layout.WaitForAssertion(() => Assert.Single(layout.FindAll(".mud-popover-open .mud-list-item"), i => i.TextContent.Trim() == "ZoneDormitory"));
        await layout.InvokeAsync(() => layout.FindAll(".mud-popover-open .mud-list-item").Single(i => i.TextContent.Trim() == "ZoneDormitory").ClickAsync(new()));

        // ZoneDormitory joins the ZoneScavBase already stored, and the select must still show both
        // picks after its tooltip renders it again.
        Assert.Equal("ZoneScavBase,ZoneDormitory", ModConfig.Config.BossConfig.SectantPriest.BossZone.Customs);
        Assert.Equal(["ZoneScavBase", "ZoneDormitory"], select.Instance.SelectedValues!);
    }

    [Fact]
    public async Task Cultists_page_changes_are_pending_undone_saved_and_defaulted()
    {
        var layout = RenderPage<CultistPriest>();
        var page = layout.FindComponent<CultistPriest>();
        var cultist = () => ModConfig.Config.BossConfig.SectantPriest;

        Change(page.FindComponents<MudSwitch<bool>>()[0], false);
        await PickZones(page.FindComponents<SelectField<string>>().Single(s => s.Instance.Label == "Woods - Spawns"), "ZoneHouse", "ZoneDepo");

        Assert.False(cultist().Enable);
        Assert.Equal("ZoneHouse,ZoneDepo", cultist().BossZone.Woods);
        Assert.Equal(["_sectantPriest_Enabled", "_sectantPriest_Woods_SpawnZones"], MainLayout.pendingChanges);
        // No Default button is expected yet: nothing has been saved, so no saved value differs
        // from the defaults.
        Assert.Empty(IconButtons<CultistPriest>(layout, Icons.Material.Filled.Settings));

        // Undo on the first row restores Enable and removes only that key; the Woods zones stay
        // pending.
        IconButtons<CultistPriest>(layout, Icons.Material.Filled.Undo)[0].ClickAndWait();
        Assert.True(cultist().Enable);
        Assert.Equal(["_sectantPriest_Woods_SpawnZones"], MainLayout.pendingChanges);

        Change(page.FindComponents<MudNumericField<long>>()[0], "120");
        Assert.Equal(120, cultist().Time);
        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        // SavedBoss reads the written file, so these asserts check what reached disk, the zones
        // included.
        Assert.Equal(120, (long)SavedBoss("SectantPriest")["Time"]!);
        Assert.Equal("ZoneHouse,ZoneDepo", (string)SavedBoss("SectantPriest")["BossZone"]!["Woods"]!);

        // Saved values that differ from the defaults show Default (Time, then Woods' zones).
        var defaults = IconButtons<CultistPriest>(layout, Icons.Material.Filled.Settings);
        Assert.Equal(2, defaults.Count);
        // Index 1 is the Woods row; its default of ZoneMiniHouse,ZoneBrokenVill differs from the
        // saved zones, so its key is pending again.
        defaults[1].ClickAndWait();
        Assert.Equal("ZoneMiniHouse,ZoneBrokenVill", cultist().BossZone.Woods);
        Assert.Equal(["_sectantPriest_Woods_SpawnZones"], MainLayout.pendingChanges);
    }

    [Fact]
    public async Task Cultists_zones_store_empty_as_blank_and_join_without_leading_comma()
    {
        var page = RenderPage<CultistPriest>().FindComponent<CultistPriest>();
        var zones = page.FindComponents<SelectField<string>>();

        // No zones passed: Customs must be stored as an empty string.
        await PickZones(zones.Single(s => s.Instance.Label == "Customs - Spawns"));
        // The select keeps the blank entry that an empty stored value reads back as.
        await PickZones(zones.Single(s => s.Instance.Label == "Streets - Spawns"), "", "ZoneCinema", "ZoneStilo");

        // The blank entry is left out of the join, so Streets holds ZoneCinema,ZoneStilo with no
        // leading comma.
        Assert.Equal("", ModConfig.Config.BossConfig.SectantPriest.BossZone.Customs);
        Assert.Equal("ZoneCinema,ZoneStilo", ModConfig.Config.BossConfig.SectantPriest.BossZone.TarkovStreets);
        Assert.Equal(["_sectantPriest_Customs_SpawnZones", "_sectantPriest_Streets_SpawnZones"], MainLayout.pendingChanges);
    }

    [Fact]
    public void Cultists_page_shows_reloaded_values()
    {
        var layout = RenderPage<CultistPriest>();
        var file = JsonNode.Parse(File.ReadAllText(ConfigFile))!;
        // The file is edited behind the page, so only Reload Config can bring in 300.
        file["BossConfig"]!["SectantPriest"]!["Time"] = 300;
        File.WriteAllText(ConfigFile, file.ToJsonString());

        ClickAndWait(layout, "Reload Config", "Config reloaded successfully.");
        Assert.Equal("300", layout.FindComponent<CultistPriest>().FindComponents<MudNumericField<long>>()[0].Find("input").GetAttribute("value"));
        // Exactly one Default is expected after the reload, for the Time row now at 300.
        Assert.Single(IconButtons<CultistPriest>(layout, Icons.Material.Filled.Settings));
    }

    [Fact]
    public async Task KillaAgro_page_changes_are_pending_undone_saved_and_defaulted()
    {
        var layout = RenderPage<KillaAgro>();
        var page = layout.FindComponent<KillaAgro>();
        var killa = () => ModConfig.Config.BossConfig.BossKillaAgro;

        Change(page.FindComponents<MudSwitch<bool>>()[0], true);
        // Int field 0 is the Customs spawn chance, per the assert below.
        Change(page.FindComponents<MudNumericField<int>>()[0], "30");
        var reserve = page.FindComponents<MudSelect<string>>().Single(s => s.Instance.Label == "Spawn Zones - Reserve");
        // Calls SelectedValuesChanged directly instead of using the popover; the blank entry must
        // be dropped, leaving Reserve as rezervbase alone.
        await reserve.InvokeAsync(() => reserve.Instance.SelectedValuesChanged.InvokeAsync(new List<string?> { "", "rezervbase" }));

        Assert.True(killa().DisableFollowers);
        Assert.Equal(30, killa().SpawnChance.Customs);
        Assert.Equal("rezervbase", killa().BossZone.Reserve);
        Assert.Equal(["_killaAgro_DisableFollowers", "_killaAgro_Customs_SpawnChance", "_killaAgro_Reserve_SpawnZones"], MainLayout.pendingChanges);

        // Undo 0 is the DisableFollowers row; the other two keys stay pending into the save.
        IconButtons<KillaAgro>(layout, Icons.Material.Filled.Undo)[0].ClickAndWait();
        Assert.False(killa().DisableFollowers);

        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        Assert.Equal(30, (int)SavedBoss("BossKillaAgro")["SpawnChance"]!["Customs"]!);

        var defaults = IconButtons<KillaAgro>(layout, Icons.Material.Filled.Settings);
        // After the save, Customs at 30 and the Reserve zone both differ from their defaults, so
        // two Default buttons show.
        Assert.Equal(2, defaults.Count);
        // Both buttons come from one lookup taken before either click. Afterwards Customs is 0 and
        // Reserve is blank, and both keys are pending against the saved values.
        defaults[0].ClickAndWait();
        defaults[1].ClickAndWait();
        Assert.Equal(0, killa().SpawnChance.Customs);
        Assert.Equal("", killa().BossZone.Reserve);
        Assert.Equal(["_killaAgro_Customs_SpawnChance", "_killaAgro_Reserve_SpawnZones"], MainLayout.pendingChanges);
    }
}
