/*
 * Covers the PMC and Scav config pages. Fields and switches are found by label, edits go to
 * ModConfig.Config and MainLayout.pendingChanges, and Undo, Save Config, Default and Reload Config
 * are checked against the live config and the JSON at ConfigFile.
 */
using System.Text.Json;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Pages.General;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Tests;

public class GeneralPagesTests : PageTest
{
    /// <summary>
    /// Single makes the lookup fail if a label matches no field or more than one.
    /// </summary>
    private static IRenderedComponent<MudNumericField<int>> IntField<TPage>(IRenderedComponent<MainLayout> layout, string label) where TPage : class, IComponent =>
        layout.FindComponent<TPage>().FindComponents<MudNumericField<int>>().Single(f => f.Instance.Label == label);

    private static IRenderedComponent<MudSwitch<bool>> Switch<TPage>(IRenderedComponent<MainLayout> layout, string label) where TPage : class, IComponent =>
        layout.FindComponent<TPage>().FindComponents<MudSwitch<bool>>().Single(s => s.Instance.Label == label);

    /// <summary>
    /// Parses the file on each call, so it shows what the last save wrote, not the live config.
    /// </summary>
    private JsonElement FileSection(string section, string sub) =>
        JsonDocument.Parse(File.ReadAllText(ConfigFile)).RootElement.GetProperty(section).GetProperty(sub);

    [Fact]
    public void Pmc_page_changes_are_pending_undone_saved_and_defaulted()
    {
        var layout = RenderPage<PMCConfig>();

        // Max of the Customs pair: the pair's one Undo must show for either of its two names.
        Change(IntField<PMCConfig>(layout, "Customs - Max"), "12");
        Change(Switch<PMCConfig>(layout, "Wave PMCs"), true);

        Assert.Equal(12, ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Customs.Max);
        Assert.True(ModConfig.Config.PmcConfig.Waves.Enable);
        // The Max edit is keyed with _Max on the end, separate from the pair's other name.
        Assert.Equal(["_pmc_Starting_MapLimits_Customs_Max", "_pmc_WavePMCsEnabled"], MainLayout.pendingChanges);
        Assert.Contains("2 Unsaved changes", layout.Markup);

        // Undo 0 belongs to the Customs pair; Max goes back to its loaded 10 and only the switch
        // stays pending.
        IconButtons<PMCConfig>(layout, Icons.Material.Filled.Undo)[0].ClickAndWait();
        Assert.Equal(10, ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Customs.Max);
        Assert.Equal(["_pmc_WavePMCsEnabled"], MainLayout.pendingChanges);

        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        // Read from disk to confirm the save wrote Waves.Enable as true.
        Assert.True(FileSection("PmcConfig", "Waves").GetProperty("Enable").GetBoolean());

        // Saved on, default off: the switch's Default is now the only one on the page.
        var defaults = IconButtons<PMCConfig>(layout, Icons.Material.Filled.Settings);
        Assert.Single(defaults);
        defaults[0].ClickAndWait();
        // Default turns the switch off, which differs from the saved value, so its key is pending
        // again.
        Assert.False(ModConfig.Config.PmcConfig.Waves.Enable);
        Assert.Equal(["_pmc_WavePMCsEnabled"], MainLayout.pendingChanges);
    }

    [Fact]
    public void Scav_page_changes_are_pending_undone_saved_and_reloaded()
    {
        var layout = RenderPage<ScavConfig>();

        Change(IntField<ScavConfig>(layout, "Customs - Max Scavs"), "7");
        Change(Switch<ScavConfig>(layout, "Starting Marksman"), false);

        Assert.Equal(7, ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Customs);
        Assert.False(ModConfig.Config.ScavConfig.StartingScavs.StartingMarksman);
        // Each edit is listed under its own key, in the order it was made.
        Assert.Equal(["_scav_Starting_MapLimits_Customs", "_scav_Starting_MarksmanEnabled"], MainLayout.pendingChanges);

        // The Marksman row comes first on the page.
        IconButtons<ScavConfig>(layout, Icons.Material.Filled.Undo)[0].ClickAndWait();
        Assert.True(ModConfig.Config.ScavConfig.StartingScavs.StartingMarksman);
        Assert.Equal(["_scav_Starting_MapLimits_Customs"], MainLayout.pendingChanges);

        ClickAndWait(layout, "Save Config", "Config saved successfully.");
        // The Customs limit of 7 is on disk, while the Marksman switch was already undone.
        Assert.Equal(7, FileSection("ScavConfig", "StartingScavs").GetProperty("MaxBotSpawns").GetProperty("Customs").GetInt32());

        // The reload must bring 7 back into both the config and the field's bound value.
        ClickAndWait(layout, "Reload Config", "Config reloaded successfully.");
        Assert.Equal(7, ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Customs);
        Assert.Equal(7, IntField<ScavConfig>(layout, "Customs - Max Scavs").Instance.Value);
    }
}
