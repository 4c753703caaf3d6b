/*
 * Backs a Blazor settings page for the BossKnight section of the boss configuration, served at the
 * route and inside the layout declared below. Each setting is a property with no backing field:
 * its getter reads ModConfig.Config directly, and its setter writes there and passes the new
 * value, with its ModConfig.OriginalConfig counterpart, to Utils.UpdateView. Every setting also
 * has an undo method and a default method. Undo assigns the OriginalConfig value back through the
 * same setter, and default assigns a fixed value the same way, so both paths reach UpdateView just
 * as a user edit does. Spawn zones are stored as one comma-separated string per map and shown to
 * the page as a list, split on read and joined on write.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

[Route("/botplacementsystem/bossconfig/goons")]
[Layout(typeof(MainLayout))]
public partial class Goons
{
    /// <summary>
    /// Blazor fills this from the cascading value of an enclosing component whose type matches
    /// MainLayout. The null! initialiser only silences the nullable warning until that assignment
    /// happens.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    /// <summary>
    /// Has no cached copy, so each render shows whatever ModConfig.Config holds at that moment,
    /// including changes made elsewhere.
    /// </summary>
    private bool _goons_Enabled
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.Enable;
        set
        {
            // UpdateView gets the new value together with the untouched original before the live
            // config is overwritten on the next statement.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.Enable);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.Enable = value;
        }
    }

    /// <summary>
    /// Restores through the property rather than the config field, so UpdateView also sees the
    /// restore and Config ends up equal to OriginalConfig for this setting.
    /// </summary>
    private void undo_Goons_Enable()
    {
        _goons_Enabled = ModConfig.OriginalConfig.BossConfig.BossKnight.Enable;
    }

    /// <summary>
    /// The fixed default is true. It goes through the setter exactly like an edit, so it is
    /// compared against the original in the same way.
    /// </summary>
    private void default_Goons_Enable()
    {
        _goons_Enabled = true;
    }

    /// <summary>
    /// Same read-live, write-through pattern as the enable flag, bound to the DisableFollowers
    /// field of both configs.
    /// </summary>
    private bool _goons_DisableFollowers
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.DisableFollowers;
        set
        {
            // The original value is read fresh from OriginalConfig on every set. This relies on
            // OriginalConfig staying unchanged while the page edits Config.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.DisableFollowers);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.DisableFollowers = value;
        }
    }

    /// <summary>
    /// Copies the original DisableFollowers value back into the live config via the setter.
    /// </summary>
    private void undo_Goons_DisableFollowers()
    {
        _goons_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossKnight.DisableFollowers;
    }

    /// <summary>
    /// The default is false, the opposite of the enable flag's default of true.
    /// </summary>
    private void default_Goons_DisableFollowers()
    {
        _goons_DisableFollowers = false;
    }
    
    /// <summary>
    /// Held as a long, unlike the int spawn chances below, so the setter hands a long to
    /// UpdateView.
    /// </summary>
    private long _goons_Time
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.Time;
        set
        {
            // Same ordering as the other scalar setters: UpdateView first, then the live config
            // write.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.Time);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.Time = value;
        }
    }

    private void undo_Goons_Time()
    {
        _goons_Time = ModConfig.OriginalConfig.BossConfig.BossKnight.Time;
    }

    /// <summary>
    /// -1L is the fixed value written here, and it passes through the same setter as any other
    /// edit.
    /// </summary>
    private void default_Goons_Time()
    {
        _goons_Time = -1L;
    }

    // Customs
    private int _goons_Customs_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.Customs;
        // Each map has its own int entry under SpawnChance. The Customs entry is shown here, and
        // the same getter, setter, undo and default shape repeats for every map that follows.
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Customs);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.Customs = value;
        }
    }

    private void undo_Goons_Customs_SpawnChance()
    {
        _goons_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Customs;
    }

    /// <summary>
    /// The Customs default is 30. Most other maps here default to 0.
    /// </summary>
    private void default_Goons_Customs_SpawnChance()
    {
        _goons_Customs_SpawnChance = 30;
    }

    /// <summary>
    /// Shows the comma-separated Customs zone string as a list. string.Split always returns at
    /// least one element, so an empty stored string reads back as a list holding one empty string,
    /// [""], not as an empty list.
    /// </summary>
    private List<string> _goons_Customs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty list stores "". Otherwise the entries are comma-joined and the leading
            // commas trimmed. For example, [ "", "ZoneScavBase" ], as produced by the getter's
            // [""] plus a new pick, joins to ",ZoneScavBase" and is stored as "ZoneScavBase". Only
            // leading commas are removed, so an empty entry in the middle or at the end stays in
            // the string.
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.Customs = zones;
            // Unlike the scalar setters, the live string is written first. UpdateView then
            // receives the joined string, not the list, alongside the original stored string.
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Customs);
        }
    }

    /// <summary>
    /// Selection callback: it copies the incoming sequence into a list and routes it through the
    /// setter, so the join, trim and UpdateView steps all run.
    /// </summary>
    private void On_Goons_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _goons_Customs_SpawnZones = selected.ToList();
    }

    private void undo_Goons_Customs_SpawnZones()
    {
        // The original string is wrapped whole as a single list entry. If it holds several zones
        // such as "A,B", the setter's join leaves it as "A,B", and the getter later splits it back
        // into two entries. An original of "" becomes [""] and is stored back as "".
        _goons_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Customs];
    }

    private void default_Goons_Customs_SpawnZones()
    {
        // Stores "ZoneScavBase" as the only Customs zone.
        _goons_Customs_SpawnZones = ["ZoneScavBase"];
    }

    // Factory 4 Day
    private int _goons_FactoryDay_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.Factory4Day;
        set
        {
            // The Factory4Day entries in both configs back this map's chance.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Factory4Day);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Goons_FactoryDay_SpawnChance()
    {
        _goons_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Factory4Day;
    }

    /// <summary>
    /// Defaults to 0 for this map.
    /// </summary>
    private void default_Goons_FactoryDay_SpawnChance()
    {
        _goons_FactoryDay_SpawnChance = 0;
    }

    private List<string> _goons_FactoryDay_SpawnZones
    {
        // Same split-on-read behaviour as Customs: an empty Factory4Day string reads back as [""].
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.Factory4Day = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Factory4Day);
        }
    }

    private void On_Goons_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Sends the new day selection through the setter.
        _goons_FactoryDay_SpawnZones = selected.ToList();
    }

    private void undo_Goons_FactoryDay_SpawnZones()
    {
        _goons_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Factory4Day];
    }

    /// <summary>
    /// An empty list makes the setter store "", which the getter later reads back as [""].
    /// </summary>
    private void default_Goons_FactoryDay_SpawnZones()
    {
        _goons_FactoryDay_SpawnZones = [];
    }

    // Factory 4 Night
    private int _goons_FactoryNight_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.Factory4Night;
        set
        {
            // The night variant of Factory uses its own Factory4Night fields, separate from the
            // day ones.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Factory4Night);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Goons_FactoryNight_SpawnChance()
    {
        _goons_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Factory4Night;
    }

    private void default_Goons_FactoryNight_SpawnChance()
    {
        _goons_FactoryNight_SpawnChance = 0;
    }

    private List<string> _goons_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            // Joined and leading-trimmed exactly as for the other maps.
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.Factory4Night = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Factory4Night);
        }
    }

    private void On_Goons_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _goons_FactoryNight_SpawnZones = selected.ToList();
    }

    private void undo_Goons_FactoryNight_SpawnZones()
    {
        // Restores the whole original night string, commas included, as a single entry.
        _goons_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Factory4Night];
    }

    private void default_Goons_FactoryNight_SpawnZones()
    {
        _goons_FactoryNight_SpawnZones = [];
    }

    // Interchange
    private int _goons_Interchange_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.Interchange;
        set
        {
            // Interchange entries follow the same write-after-UpdateView order as the other
            // chances.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Interchange);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.Interchange = value;
        }
    }

    private void undo_Goons_Interchange_SpawnChance()
    {
        _goons_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Interchange;
    }

    private void default_Goons_Interchange_SpawnChance()
    {
        _goons_Interchange_SpawnChance = 0;
    }

    private List<string> _goons_Interchange_SpawnZones
    {
        // Splits the stored Interchange string on commas, with no trimming of spaces or dropping
        // of empty parts.
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.Interchange.Split(',').ToList();
        set
        {
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.Interchange = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Interchange);
        }
    }

    private void On_Goons_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _goons_Interchange_SpawnZones = selected.ToList();
    }

    private void undo_Goons_Interchange_SpawnZones()
    {
        _goons_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Interchange];
    }

    /// <summary>
    /// An empty default stores "".
    /// </summary>
    private void default_Goons_Interchange_SpawnZones()
    {
        _goons_Interchange_SpawnZones = [];
    }
    
    // Labs
    private int _goons_Labs_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.Laboratory;
        set
        {
            // The Labs members read and write the Laboratory fields of both configs.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Laboratory);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.Laboratory = value;
        }
    }

    private void undo_Goons_Labs_SpawnChance()
    {
        _goons_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Laboratory;
    }

    private void default_Goons_Labs_SpawnChance()
    {
        _goons_Labs_SpawnChance = 0;
    }

    private List<string> _goons_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.Laboratory.Split(',').ToList();
        set
        {
            // An empty selection stores "" rather than a lone comma.
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.Laboratory = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Laboratory);
        }
    }

    private void On_Goons_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _goons_Labs_SpawnZones = selected.ToList();
    }

    private void undo_Goons_Labs_SpawnZones()
    {
        // Restores the Laboratory zone string unchanged.
        _goons_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Laboratory];
    }

    private void default_Goons_Labs_SpawnZones()
    {
        _goons_Labs_SpawnZones = [];
    }
    
    // Lighthouse
    private int _goons_Lighthouse_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.Lighthouse;
        set
        {
            // Lighthouse keeps its own chance field, with the same setter order as the others.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Lighthouse);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Goons_Lighthouse_SpawnChance()
    {
        _goons_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Lighthouse;
    }

    private void default_Goons_Lighthouse_SpawnChance()
    {
        // Lighthouse defaults to 30, like Customs.
        _goons_Lighthouse_SpawnChance = 30;
    }

    private List<string> _goons_Lighthouse_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.Lighthouse = zones;
            // UpdateView receives the joined Lighthouse string after the live value is set.
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Lighthouse);
        }
    }

    private void On_Goons_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _goons_Lighthouse_SpawnZones = selected.ToList();
    }

    private void undo_Goons_Lighthouse_SpawnZones()
    {
        _goons_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Lighthouse];
    }

    private void default_Goons_Lighthouse_SpawnZones()
    {
        // This is one entry that already contains a comma. The setter stores
        // "Zone_TreatmentContainers,Zone_Chalet" as it is, and the getter later returns it as two
        // separate zones.
        _goons_Lighthouse_SpawnZones = ["Zone_TreatmentContainers,Zone_Chalet"];
    }
    
    // Reserve
    private int _goons_Reserve_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.Reserve;
        set
        {
            // Reserve chance, passed to UpdateView before being stored.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Reserve);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.Reserve = value;
        }
    }

    private void undo_Goons_Reserve_SpawnChance()
    {
        _goons_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Reserve;
    }

    private void default_Goons_Reserve_SpawnChance()
    {
        _goons_Reserve_SpawnChance = 0;
    }

    private List<string> _goons_Reserve_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.Reserve.Split(',').ToList();
        set
        {
            // Joined and trimmed as elsewhere. For example, [ "", "A", "B" ] is stored as "A,B".
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.Reserve = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Reserve);
        }
    }

    private void On_Goons_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _goons_Reserve_SpawnZones = selected.ToList();
    }

    private void undo_Goons_Reserve_SpawnZones()
    {
        _goons_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.Reserve];
    }

    private void default_Goons_Reserve_SpawnZones()
    {
        // Clears Reserve's zones to "".
        _goons_Reserve_SpawnZones = [];
    }
    
    // GroundZero
    private int _goons_GroundZero_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.GroundZero;
        set
        {
            // GroundZero and GroundZeroHigh use separate fields, so editing one leaves the other
            // untouched.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.GroundZero);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Goons_GroundZero_SpawnChance()
    {
        _goons_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.GroundZero;
    }

    private void default_Goons_GroundZero_SpawnChance()
    {
        _goons_GroundZero_SpawnChance = 0;
    }

    private List<string> _goons_GroundZero_SpawnZones
    {
        // An empty GroundZero string yields [""], as for every other zone getter.
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.GroundZero.Split(',').ToList();
        set
        {
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.GroundZero = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.GroundZero);
        }
    }

    private void On_Goons_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _goons_GroundZero_SpawnZones = selected.ToList();
    }

    private void undo_Goons_GroundZero_SpawnZones()
    {
        _goons_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.GroundZero];
    }

    private void default_Goons_GroundZero_SpawnZones()
    {
        // Stores "" for GroundZero.
        _goons_GroundZero_SpawnZones = [];
    }
    
    // GroundZeroHigh
    private int _goons_GroundZeroHigh_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.GroundZeroHigh;
        set
        {
            // The GroundZeroHigh chance goes through the same setter path as the lower-level
            // GroundZero chance.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.GroundZeroHigh);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Goons_GroundZeroHigh_SpawnChance()
    {
        _goons_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.GroundZeroHigh;
    }

    private void default_Goons_GroundZeroHigh_SpawnChance()
    {
        _goons_GroundZeroHigh_SpawnChance = 0;
    }

    private List<string> _goons_GroundZeroHigh_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKnight.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            // Joins the GroundZeroHigh selection and drops any leading commas.
            var zones = value.Any() ? string.Join(',', value).TrimStart(',') : "";

            ModConfig.Config.BossConfig.BossKnight.BossZone.GroundZeroHigh = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.GroundZeroHigh);
        }
    }

    private void On_Goons_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _goons_GroundZeroHigh_SpawnZones = selected.ToList();
    }

    private void undo_Goons_GroundZeroHigh_SpawnZones()
    {
        // Puts the original GroundZeroHigh string back as one entry.
        _goons_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKnight.BossZone.GroundZeroHigh];
    }

    private void default_Goons_GroundZeroHigh_SpawnZones()
    {
        _goons_GroundZeroHigh_SpawnZones = [];
    }
    
    // Shoreline
    private int _goons_Shoreline_SpawnChance
    {
        // Return view value
        get => ModConfig.Config.BossConfig.BossKnight.SpawnChance.Shoreline;
        // Shoreline exposes a spawn chance only. Its setter follows the same UpdateView-then-write
        // order.
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Shoreline);

            // Update view value
            ModConfig.Config.BossConfig.BossKnight.SpawnChance.Shoreline = value;
        }
    }

    private void undo_Goons_Shoreline_SpawnChance()
    {
        _goons_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKnight.SpawnChance.Shoreline;
    }

    private void default_Goons_Shoreline_SpawnChance()
    {
        // Shoreline defaults to 30, matching Customs and Lighthouse.
        _goons_Shoreline_SpawnChance = 30;
    }
}
