/*
 * Backs a Blazor settings page for one boss entry in the mod configuration, binding each control
 * to a field of ModConfig.Config.BossConfig.BossTagillaAgro. Every setting follows the same three
 * parts: a private property, an undo method and a default method. The property's getter reads the
 * live config, and its setter stores the value and calls Utils.UpdateView with the new value, the
 * matching ModConfig.OriginalConfig value and the property's name. The undo method writes the
 * original value back through that setter, and the default method writes a fixed value through it.
 * Spawn zones are kept as one comma-separated string per map and turned into a List<string> and
 * back at the property boundary. Selection handlers copy an IEnumerable<string> into those list
 * setters.
 */
using BotPlacementSystemServer;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

[Layout(typeof(MainLayout))]
[Route("/botplacementsystem/bossconfig/tagillaagro")]
public partial class TagillaAgro
{
    /// <summary>
    /// Blazor fills this from a cascading value of type MainLayout. The null! initializer only
    /// silences the nullable warning, so the property holds null until the framework assigns it.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    // TagillaAgro_Enabled
    private bool _tagillaAgro_Enabled
    {
        // Reads the live config on every access, so the page keeps no local copy that could drift
        // from ModConfig.Config.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.Enable;
        set
        {
            // UpdateView receives the new value and the original value before the live field is
            // written, so at that moment the live field still holds the old value. The name is a
            // string literal, so renaming the property does not update it.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.Enable, "_tagillaAgro_Enabled");
            // The live config is written only after UpdateView returns, so an exception thrown
            // there leaves the config unchanged.
            ModConfig.Config.BossConfig.BossTagillaAgro.Enable = value;
        }
    }

    /// <summary>
    /// Assigns through the property rather than the config field, so the setter's UpdateView call
    /// also runs for the restored value.
    /// </summary>
    private void undo_TagillaAgro_Enable()
    {
        _tagillaAgro_Enabled = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.Enable;
    }

    private void default_TagillaAgro_Enable()
    {
        // The default is hard-coded and independent of OriginalConfig, so default and undo can set
        // different values.
        _tagillaAgro_Enabled = true;
    }

    // tagillaAgro_DisableFollowers
    private bool _tagillaAgro_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossTagillaAgro.DisableFollowers;
        set
        {
            // Same order as the other scalar setters: UpdateView first, then the live field.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.DisableFollowers, "_tagillaAgro_DisableFollowers");
            ModConfig.Config.BossConfig.BossTagillaAgro.DisableFollowers = value;
        }
    }

    private void undo_TagillaAgro_DisableFollowers()
    {
        _tagillaAgro_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.DisableFollowers;
    }

    private void default_TagillaAgro_DisableFollowers()
    {
        // false is the fixed default written through the setter, so the UpdateView step runs here
        // too.
        _tagillaAgro_DisableFollowers = false;
    }

    // tagillaAgro_Time
    private long _tagillaAgro_Time
    {
        // Time is a long, unlike the int spawn chances, so a value such as -1 is stored and
        // compared as a long.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.Time;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.Time, "_tagillaAgro_Time");
            ModConfig.Config.BossConfig.BossTagillaAgro.Time = value;
        }
    }

    private void undo_TagillaAgro_Time()
    {
        _tagillaAgro_Time = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.Time;
    }

    private void default_TagillaAgro_Time()
    {
        // -1 is the fixed default. The setter puts no range on Time, so any long is accepted.
        _tagillaAgro_Time = -1;
    }

    // TagillaAgro_Customs_SpawnChance
    private int _tagillaAgro_Customs_SpawnChance
    {
        // Each map's spawn chance is a separate int under SpawnChance. The setter stores whatever
        // it is given, with no clamping to a range in this code.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Customs, "_tagillaAgro_Customs_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Customs = value;
        }
    }

    private void undo_TagillaAgro_Customs_SpawnChance()
    {
        // Restores from OriginalConfig through the setter, so UpdateView is called with the new
        // and original values equal.
        _tagillaAgro_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Customs;
    }

    private void default_TagillaAgro_Customs_SpawnChance()
    {
        // 0 is the default for every map's spawn chance on this page.
        _tagillaAgro_Customs_SpawnChance = 0;
    }

    // TagillaAgro_Customs_SpawnZones
    private List<string> _tagillaAgro_Customs_SpawnZones
    {
        // Builds a new List from the stored string on each read, so changing the returned list in
        // place does not touch the config; only assigning a list runs the setter. string.Split
        // never returns an empty array, so an empty stored string reads back as [""] and "A,B"
        // reads back as ["A","B"].
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Customs.Split(',')];
        set
        {
            // An empty list takes a short path that stores an empty string. The default_ methods
            // rely on this path when they assign [].
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Customs = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Customs, "_tagillaAgro_Customs_SpawnZones");
                return;
            }

            // Joins the entries with commas and strips only leading commas, which drops empty
            // first entries such as the "" the getter yields for an empty config. For example,
            // ["", "A", "B"] joins to ",A,B" and trims to "A,B". Empty entries later in the list
            // stay, so ["A", ""] gives "A,".
            var zones = string.Join(',', value).TrimStart(',');

            // Unlike the scalar setters, the zone setters write the live config before calling
            // UpdateView.
            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Customs = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Customs, "_tagillaAgro_Customs_SpawnZones");
        }
    }

    /// <summary>
    /// Copies the selection into a new list and assigns it through the setter, so the caller's
    /// enumerable is read once here and not kept.
    /// </summary>
    private void On_TagillaAgro_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaAgro_Customs_SpawnZones = [.. selected];
    }
    
    private void undo_TagillaAgro_Customs_SpawnZones()
    {
        // Wraps the whole original string as a single element instead of splitting it. The
        // setter's Join of one element returns that element unchanged, so "A,B" becomes ["A,B"]
        // and then "A,B" again. An empty original gives [""], which is not an empty list, so it
        // skips the early return and still ends as "".
        _tagillaAgro_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Customs];
    }

    private void default_TagillaAgro_Customs_SpawnZones()
    {
        // An empty list takes the setter's early-return branch, so no zones remain stored for this
        // map.
        _tagillaAgro_Customs_SpawnZones = [];
    }

    // TagillaAgro_FactoryDay_SpawnChance
    private int _tagillaAgro_FactoryDay_SpawnChance
    {
        // The FactoryDay properties read and write the Factory4Day fields of both SpawnChance and
        // BossZone.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Factory4Day, "_tagillaAgro_FactoryDay_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_TagillaAgro_FactoryDay_SpawnChance()
    {
        _tagillaAgro_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Factory4Day;
    }

    private void default_TagillaAgro_FactoryDay_SpawnChance()
    {
        _tagillaAgro_FactoryDay_SpawnChance = 0;
    }

    // TagillaAgro_FactoryDay_SpawnZones
    private List<string> _tagillaAgro_FactoryDay_SpawnZones
    {
        // Same split rule as the other zone getters: an empty Factory4Day string reads back as
        // [""], not as an empty list.
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Factory4Day.Split(',')];
        set
        {
            if (!value.Any())
            {
                // string.Empty here and "" in the other zone setters are the same value, so each
                // map clears to an identical empty string.
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Factory4Day, "_tagillaAgro_FactoryDay_SpawnZones");
                return;
            }

            // Same trim as the other zone setters: only leading commas are removed, so [""]
            // collapses to "".
            var zones = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Factory4Day = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Factory4Day, "_tagillaAgro_FactoryDay_SpawnZones");
        }
    }

    private void On_TagillaAgro_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // The selection is spread into a fresh list before the setter sees it.
        _tagillaAgro_FactoryDay_SpawnZones = [.. selected];
    }

    private void undo_TagillaAgro_FactoryDay_SpawnZones()
    {
        // The original Factory4Day string is passed as one element and comes back out of Join
        // unchanged.
        _tagillaAgro_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Factory4Day];
    }

    private void default_TagillaAgro_FactoryDay_SpawnZones()
    {
        _tagillaAgro_FactoryDay_SpawnZones = [];
    }

    // TagillaAgro_FactoryNight_SpawnChance
    private int _tagillaAgro_FactoryNight_SpawnChance
    {
        // The FactoryNight properties map to Factory4Night in both SpawnChance and BossZone.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Factory4Night, "_tagillaAgro_FactoryNight_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_TagillaAgro_FactoryNight_SpawnChance()
    {
        _tagillaAgro_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Factory4Night;
    }

    private void default_TagillaAgro_FactoryNight_SpawnChance()
    {
        _tagillaAgro_FactoryNight_SpawnChance = 0;
    }

    // TagillaAgro_FactoryNight_SpawnZones
    private List<string> _tagillaAgro_FactoryNight_SpawnZones
    {
        // An empty stored Factory4Night string yields [""] here.
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Factory4Night.Split(',')];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Factory4Night, "_tagillaAgro_FactoryNight_SpawnZones");
                return;
            }

            // ["", "X"] joins to ",X" and trims to "X".
            var zones = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Factory4Night = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Factory4Night, "_tagillaAgro_FactoryNight_SpawnZones");
        }
    }

    private void On_TagillaAgro_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaAgro_FactoryNight_SpawnZones = [.. selected];
    }
    
    private void undo_TagillaAgro_FactoryNight_SpawnZones()
    {
        // Restores the original Factory4Night string unchanged, including when it is empty.
        _tagillaAgro_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Factory4Night];
    }

    private void default_TagillaAgro_FactoryNight_SpawnZones()
    {
        _tagillaAgro_FactoryNight_SpawnZones = [];
    }

    // TagillaAgro_Interchange_SpawnChance
    private int _tagillaAgro_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Interchange;
        set
        {
            // UpdateView runs before the Interchange spawn chance is stored, as in the other
            // scalar setters.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Interchange, "_tagillaAgro_Interchange_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Interchange = value;
        }
    }

    private void undo_TagillaAgro_Interchange_SpawnChance()
    {
        _tagillaAgro_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Interchange;
    }

    private void default_TagillaAgro_Interchange_SpawnChance()
    {
        _tagillaAgro_Interchange_SpawnChance = 0;
    }

    // TagillaAgro_Interchange_SpawnZones
    private List<string> _tagillaAgro_Interchange_SpawnZones
    {
        // Each read of the Interchange zones allocates a new list from the stored string.
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Interchange.Split(',')];
        set
        {
            if (!value.Any())
            {
                // This setter writes "" directly, then passes the same "" to UpdateView along with
                // the original string.
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Interchange = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Interchange, "_tagillaAgro_Interchange_SpawnZones");
                return;
            }

            var zones = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Interchange = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Interchange, "_tagillaAgro_Interchange_SpawnZones");
        }
    }

    private void On_TagillaAgro_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaAgro_Interchange_SpawnZones = [.. selected];
    }
    
    private void undo_TagillaAgro_Interchange_SpawnZones()
    {
        // A single-element list skips the empty check, and Join returns the element as is.
        _tagillaAgro_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Interchange];
    }

    private void default_TagillaAgro_Interchange_SpawnZones()
    {
        _tagillaAgro_Interchange_SpawnZones = [];
    }

    // TagillaAgro_Labs_SpawnChance
    private int _tagillaAgro_Labs_SpawnChance
    {
        // The Labs properties read and write the Laboratory fields of SpawnChance and BossZone.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Laboratory, "_tagillaAgro_Labs_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Laboratory = value;
        }
    }

    private void undo_TagillaAgro_Labs_SpawnChance()
    {
        _tagillaAgro_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Laboratory;
    }

    private void default_TagillaAgro_Labs_SpawnChance()
    {
        _tagillaAgro_Labs_SpawnChance = 0;
    }

    // TagillaAgro_Labs_SpawnZones
    private List<string> _tagillaAgro_Labs_SpawnZones
    {
        // Splits the Laboratory string on commas only; spaces around names are kept as part of
        // each entry.
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Laboratory.Split(',')];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Laboratory = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Laboratory, "_tagillaAgro_Labs_SpawnZones");
                return;
            }

            // The trimmed, comma-joined string becomes the stored Laboratory zones; entries are
            // not sorted or de-duplicated.
            var zones = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Laboratory = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Laboratory, "_tagillaAgro_Labs_SpawnZones");
        }
    }

    private void On_TagillaAgro_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaAgro_Labs_SpawnZones = [.. selected];
    }
    
    private void undo_TagillaAgro_Labs_SpawnZones()
    {
        _tagillaAgro_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Laboratory];
    }

    private void default_TagillaAgro_Labs_SpawnZones()
    {
        _tagillaAgro_Labs_SpawnZones = [];
    }

    // TagillaAgro_Lighthouse_SpawnChance
    private int _tagillaAgro_Lighthouse_SpawnChance
    {
        // Lighthouse spawn chance, read straight from the live config.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Lighthouse, "_tagillaAgro_Lighthouse_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_TagillaAgro_Lighthouse_SpawnChance()
    {
        _tagillaAgro_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Lighthouse;
    }

    private void default_TagillaAgro_Lighthouse_SpawnChance()
    {
        _tagillaAgro_Lighthouse_SpawnChance = 0;
    }

    // TagillaAgro_Lighthouse_SpawnZones
    private List<string> _tagillaAgro_Lighthouse_SpawnZones
    {
        // An empty Lighthouse zone string reads back as one empty entry.
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Lighthouse.Split(',')];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Lighthouse = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Lighthouse, "_tagillaAgro_Lighthouse_SpawnZones");
                return;
            }

            // ["", "A"] gives ",A" and then "A", the same as for every other map.
            var zones = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Lighthouse = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Lighthouse, "_tagillaAgro_Lighthouse_SpawnZones");
        }
    }

    private void On_TagillaAgro_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaAgro_Lighthouse_SpawnZones = [.. selected];
    }
    
    private void undo_TagillaAgro_Lighthouse_SpawnZones()
    {
        // The original Lighthouse string is wrapped whole, so its commas survive the round trip
        // through the setter.
        _tagillaAgro_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Lighthouse];
    }

    private void default_TagillaAgro_Lighthouse_SpawnZones()
    {
        _tagillaAgro_Lighthouse_SpawnZones = [];
    }

    // TagillaAgro_Reserve_SpawnChance
    private int _tagillaAgro_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Reserve;
        set
        {
            // The name literal passed to UpdateView matches this property's name.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Reserve, "_tagillaAgro_Reserve_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.Reserve = value;
        }
    }

    private void undo_TagillaAgro_Reserve_SpawnChance()
    {
        _tagillaAgro_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.Reserve;
    }

    private void default_TagillaAgro_Reserve_SpawnChance()
    {
        _tagillaAgro_Reserve_SpawnChance = 0;
    }

    // TagillaAgro_Reserve_SpawnZones
    private List<string> _tagillaAgro_Reserve_SpawnZones
    {
        // The Reserve zones string is split the same way as every other map's zones.
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Reserve.Split(',')];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Reserve = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Reserve, "_tagillaAgro_Reserve_SpawnZones");
                return;
            }

            // Duplicate entries pass through the join unchanged, so ["A","A"] is stored as "A,A".
            var zones = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.Reserve = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Reserve, "_tagillaAgro_Reserve_SpawnZones");
        }
    }

    private void On_TagillaAgro_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaAgro_Reserve_SpawnZones = [.. selected];
    }
    
    private void undo_TagillaAgro_Reserve_SpawnZones()
    {
        _tagillaAgro_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.Reserve];
    }

    private void default_TagillaAgro_Reserve_SpawnZones()
    {
        // Clears the Reserve zones through the setter's empty-list branch.
        _tagillaAgro_Reserve_SpawnZones = [];
    }

    // TagillaAgro_GroundZero_SpawnChance
    private int _tagillaAgro_GroundZero_SpawnChance
    {
        // GroundZero has its own spawn chance and zone string, separate from GroundZeroHigh.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.GroundZero, "_tagillaAgro_GroundZero_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.GroundZero = value;
        }
    }

    private void undo_TagillaAgro_GroundZero_SpawnChance()
    {
        _tagillaAgro_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.GroundZero;
    }

    private void default_TagillaAgro_GroundZero_SpawnChance()
    {
        _tagillaAgro_GroundZero_SpawnChance = 0;
    }

    // TagillaAgro_GroundZero_SpawnZones
    private List<string> _tagillaAgro_GroundZero_SpawnZones
    {
        // An empty GroundZero zone string reads back as [""].
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZero.Split(',')];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZero = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.GroundZero, "_tagillaAgro_GroundZero_SpawnZones");
                return;
            }

            // Only leading commas are trimmed, so a selection of ["", "B"] is stored as "B".
            var zones = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZero = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.GroundZero, "_tagillaAgro_GroundZero_SpawnZones");
        }
    }

    private void On_TagillaAgro_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaAgro_GroundZero_SpawnZones = [.. selected];
    }
    
    private void undo_TagillaAgro_GroundZero_SpawnZones()
    {
        // An empty original produces [""], which still stores "".
        _tagillaAgro_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.GroundZero];
    }

    private void default_TagillaAgro_GroundZero_SpawnZones()
    {
        _tagillaAgro_GroundZero_SpawnZones = [];
    }

    // TagillaAgro_GroundZeroHigh_SpawnChance
    private int _tagillaAgro_GroundZeroHigh_SpawnChance
    {
        // GroundZeroHigh is edited independently of GroundZero; changing one leaves the other's
        // config untouched.
        get => ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.GroundZeroHigh, "_tagillaAgro_GroundZeroHigh_SpawnChance");
            ModConfig.Config.BossConfig.BossTagillaAgro.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_TagillaAgro_GroundZeroHigh_SpawnChance()
    {
        _tagillaAgro_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.SpawnChance.GroundZeroHigh;
    }

    private void default_TagillaAgro_GroundZeroHigh_SpawnChance()
    {
        _tagillaAgro_GroundZeroHigh_SpawnChance = 0;
    }

    // TagillaAgro_GroundZeroHigh_SpawnZones
    private List<string> _tagillaAgro_GroundZeroHigh_SpawnZones
    {
        // The split produces a new list on each read, so the GroundZeroHigh config changes only
        // through the setter.
        get => [.. ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh.Split(',')];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh, "_tagillaAgro_GroundZeroHigh_SpawnZones");
                return;
            }

            // Same trim rule: ",A,B" becomes "A,B".
            var zones = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh, "_tagillaAgro_GroundZeroHigh_SpawnZones");
        }
    }

    private void On_TagillaAgro_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // The selection handler is the usual route for zone changes and funnels through the same
        // setter as undo and default.
        _tagillaAgro_GroundZeroHigh_SpawnZones = [.. selected];
    }

    private void undo_TagillaAgro_GroundZeroHigh_SpawnZones()
    {
        // Wrapping the original GroundZeroHigh string as one element returns it to the config
        // exactly as it was.
        _tagillaAgro_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagillaAgro.BossZone.GroundZeroHigh];
    }

    private void default_TagillaAgro_GroundZeroHigh_SpawnZones()
    {
        // As for every other map, assigning [] clears the stored zone string to empty.
        _tagillaAgro_GroundZeroHigh_SpawnZones = [];
    }
}
