/*
 * Backs the edit page for the KillaAgro boss settings. Each private property reads straight from
 * ModConfig.Config.BossConfig.BossKillaAgro. When set, it passes the new value, the matching
 * ModConfig.OriginalConfig value and its own name to UpdateView, and writes the value into Config.
 * The undo_ methods assign the OriginalConfig value back through the same property, and the
 * default_ methods assign a fixed value, so every change goes through a setter. Spawn zones are
 * held in Config as one comma-separated string per map, split into a list on read and joined on
 * write.
 */
using Microsoft.AspNetCore.Components;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using static BotPlacementSystemServer.Web.Core.Utils;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class KillaAgro : ComponentBase
{
    /// <summary>
    /// The layout cascades itself. Taking it makes this page render again with the layout, so the
    /// fields and the Undo/Default buttons follow Save and Reload.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    /// <summary>
    /// Each constant names a default that matches its default_ method: Enabled gives true, Time
    /// gives -1, each spawn chance gives 0 and each None zone list gives the empty string. A change
    /// to one should be carried to the other.
    /// </summary>
    private const string TooltipBossKillaAgroEnabled = "Turns the spawn override for this boss on or off. While it is off, the settings below cannot be changed. Default is Enabled.";
    private const string TooltipBossKillaAgroTime = "The time in seconds at which this boss spawns. Default is -1.";
    /// <summary>
    /// Heading text for the per-map groups; it names no default of its own.
    /// </summary>
    private const string TooltipBossKillaAgroSpawnChance = "Each map below has its own spawn chance and its own spawn zones.";
    /// <summary>
    /// The 0 - 100% range appears only in this text; the spawn-chance setters below store whatever
    /// int they receive.
    /// </summary>
    private const string TooltipBossKillaAgroSpawnChanceCustoms = "The chance (0 - 100%) for this boss to spawn on Customs. Default is 0.";
    private const string TooltipBossKillaAgroSpawnChanceFactoryDay = "The chance (0 - 100%) for this boss to spawn on Factory Day. Default is 0.";
    private const string TooltipBossKillaAgroSpawnChanceFactoryNight = "The chance (0 - 100%) for this boss to spawn on Factory Night. Default is 0.";
    private const string TooltipBossKillaAgroSpawnChanceInterchange = "The chance (0 - 100%) for this boss to spawn on Interchange. Default is 0.";
    private const string TooltipBossKillaAgroSpawnChanceLabs = "The chance (0 - 100%) for this boss to spawn on Labs. Default is 0.";
    private const string TooltipBossKillaAgroSpawnChanceLighthouse = "The chance (0 - 100%) for this boss to spawn on Lighthouse. Default is 0.";
    private const string TooltipBossKillaAgroSpawnChanceReserve = "The chance (0 - 100%) for this boss to spawn on Reserve. Default is 0.";
    private const string TooltipBossKillaAgroSpawnChanceGroundZero = "The chance (0 - 100%) for this boss to spawn on Ground Zero. Default is 0.";
    /// <summary>
    /// Ground Zero (20+) is backed by the GroundZeroHigh fields of both SpawnChance and BossZone.
    /// </summary>
    private const string TooltipBossKillaAgroSpawnChanceGroundZeroHigh = "The chance (0 - 100%) for this boss to spawn on Ground Zero (20+). Default is 0.";
    /// <summary>
    /// An empty list here means the empty string that the zone setters store for an empty selection
    /// and that the default_ zone methods produce.
    /// </summary>
    private const string TooltipBossKillaAgroSpawnZonesCustoms = "The zones this boss can spawn in on Customs. Leave empty and the boss can spawn in all of them. Default is None.";
    private const string TooltipBossKillaAgroSpawnZonesFactoryDay = "The zones this boss can spawn in on Factory Day. Leave empty and the boss can spawn in all of them. Default is None.";
    private const string TooltipBossKillaAgroSpawnZonesFactoryNight = "The zones this boss can spawn in on Factory Night. Leave empty and the boss can spawn in all of them. Default is None.";
    private const string TooltipBossKillaAgroSpawnZonesInterchange = "The zones this boss can spawn in on Interchange. Leave empty and the boss can spawn in all of them. Default is None.";
    private const string TooltipBossKillaAgroSpawnZonesLabs = "The zones this boss can spawn in on Labs. Leave empty and the boss can spawn in all of them. Default is None.";
    private const string TooltipBossKillaAgroSpawnZonesLighthouse = "The zones this boss can spawn in on Lighthouse. Leave empty and the boss can spawn in all of them. Default is None.";
    private const string TooltipBossKillaAgroSpawnZonesReserve = "The zones this boss can spawn in on Reserve. Leave empty and the boss can spawn in all of them. Default is None.";
    private const string TooltipBossKillaAgroSpawnZonesGroundZero = "The zones this boss can spawn in on Ground Zero. Leave empty and the boss can spawn in all of them. Default is None.";
    private const string TooltipBossKillaAgroSpawnZonesGroundZeroHigh = "The zones this boss can spawn in on Ground Zero (20+). Leave empty and the boss can spawn in all of them. Default is None.";

    /// <summary>
    /// The component keeps no copy of this flag. Each read goes to the live Config, so edits made
    /// to Config elsewhere show up on the next render.
    /// </summary>
    private bool _killaAgro_Enabled
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.Enable;
        set
        {
            // Arguments: the new value, the OriginalConfig value and this property's name as a
            // string literal. The literal must change with the property if it is renamed. Config
            // is written only after this call, so it still holds the previous value while
            // UpdateView runs.
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.Enable, "_killaAgro_Enabled");
            ModConfig.Config.BossConfig.BossKillaAgro.Enable = value;
        }
    }

    /// <summary>
    /// Undo assigns through the property instead of writing Config directly, so UpdateView also
    /// runs for the restored value.
    /// </summary>
    private void undo_KillaAgro_Enable()
    {
        _killaAgro_Enabled = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.Enable;
    }

    private void default_KillaAgro_Enable()
    {
        // true matches the Enabled default named in TooltipBossKillaAgroEnabled.
        _killaAgro_Enabled = true;
    }

    /// <summary>
    /// Follower toggle with the same read-live, UpdateView-then-write pattern as the enable flag.
    /// </summary>
    private bool _killaAgro_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.DisableFollowers;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.DisableFollowers, "_killaAgro_DisableFollowers");
            ModConfig.Config.BossConfig.BossKillaAgro.DisableFollowers = value;
        }
    }

    private void undo_KillaAgro_DisableFollowers()
    {
        _killaAgro_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.DisableFollowers;
    }

    private void default_KillaAgro_DisableFollowers()
    {
        // The default for this flag is false.
        _killaAgro_DisableFollowers = false;
    }

    /// <summary>
    /// Spawn time in seconds, stored as a long. The setter stores any value, negative ones
    /// included.
    /// </summary>
    private long _killaAgro_Time
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.Time;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.Time, "_killaAgro_Time");
            ModConfig.Config.BossConfig.BossKillaAgro.Time = value;
        }
    }

    private void undo_KillaAgro_Time()
    {
        _killaAgro_Time = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.Time;
    }

    private void default_KillaAgro_Time()
    {
        // -1 matches the default named in TooltipBossKillaAgroTime.
        _killaAgro_Time = -1;
    }

    /// <summary>
    /// Customs spawn chance, an int in Config. This setter stores it as given and does not limit it
    /// to 0 - 100.
    /// </summary>
    private int _killaAgro_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Customs;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Customs, "_killaAgro_Customs_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Customs = value;
        }
    }

    private void undo_KillaAgro_Customs_SpawnChance()
    {
        _killaAgro_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Customs;
    }

    private void default_KillaAgro_Customs_SpawnChance()
    {
        // 0 matches the default named in the Customs chance constant.
        _killaAgro_Customs_SpawnChance = 0;
    }

    /// <summary>
    /// The getter splits the Customs zone string on every read and returns a new list. Editing that
    /// list in place leaves Config unchanged; only assigning the property writes back. An empty
    /// string splits into a list with one empty entry, not an empty list.
    /// </summary>
    private List<string> _killaAgro_Customs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty selection skips Join and is stored as the empty string, the None default.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Customs = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Customs, "_killaAgro_Customs_SpawnZones");
            }
            else
            {
                // TrimStart removes commas left by empty entries at the front. The getter turns ""
                // into [""], so joining ["", "ZoneA"] gives ",ZoneA", which is stored as "ZoneA".
                // Empty entries that are not at the front are kept.
                var zones = string.Join(',', value).TrimStart(',');
                // In the zone setters, Config is written before UpdateView runs. The scalar
                // setters above use the reverse order.
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Customs = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Customs, "_killaAgro_Customs_SpawnZones");
            }
        }
    }
    
    /// <summary>
    /// Change handler for the Customs zone selection. It copies the selection into a list and
    /// assigns it, so the setter runs once for each change.
    /// </summary>
    private void On_KillaAgro_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _killaAgro_Customs_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_Customs_SpawnZones()
    {
        // The original string is wrapped as a single item, not split. Joining one item returns it
        // unchanged, so "A,B" is stored again as "A,B". An empty original gives [""], which is not
        // empty; it joins to "" and gives the same result as the default.
        _killaAgro_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Customs];
    }
    
    private void default_KillaAgro_Customs_SpawnZones()
    {
        // An empty list takes the empty-selection branch, so Config gets "".
        _killaAgro_Customs_SpawnZones = [];
    }

    /// <summary>
    /// Factory Day is the Factory4Day field in both SpawnChance and BossZone.
    /// </summary>
    private int _killaAgro_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Factory4Day;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Factory4Day, "_killaAgro_FactoryDay_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_KillaAgro_FactoryDay_SpawnChance()
    {
        _killaAgro_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Factory4Day;
    }

    private void default_KillaAgro_FactoryDay_SpawnChance()
    {
        _killaAgro_FactoryDay_SpawnChance = 0;
    }

    /// <summary>
    /// Uses the same split/join scheme as Customs, over BossZone.Factory4Day. The empty branch
    /// writes string.Empty, which equals the "" used by the other maps.
    /// </summary>
    private List<string> _killaAgro_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Factory4Day = string.Empty;
                UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Factory4Day, "_killaAgro_FactoryDay_SpawnZones");
            }
            else
            {
                // Example: ["", "A", "B"] joins to ",A,B" and is stored as "A,B".
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Factory4Day = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Factory4Day, "_killaAgro_FactoryDay_SpawnZones");
            }
        }
    }
    
    private void On_KillaAgro_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // The selection is materialised with ToList before assignment, because the setter takes a
        // List and calls Any on it.
        _killaAgro_FactoryDay_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_FactoryDay_SpawnZones()
    {
        // Restores the whole original Factory4Day string as one item, so its commas come back
        // unchanged.
        _killaAgro_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Factory4Day];
    }
    
    private void default_KillaAgro_FactoryDay_SpawnZones()
    {
        _killaAgro_FactoryDay_SpawnZones = [];
    }

    /// <summary>
    /// Factory Night is the Factory4Night field, separate from the Factory4Day field used above.
    /// </summary>
    private int _killaAgro_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Factory4Night;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Factory4Night, "_killaAgro_FactoryNight_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_KillaAgro_FactoryNight_SpawnChance()
    {
        _killaAgro_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Factory4Night;
    }

    private void default_KillaAgro_FactoryNight_SpawnChance()
    {
        _killaAgro_FactoryNight_SpawnChance = 0;
    }

    /// <summary>
    /// Factory4Night zones, split on each read. A string such as "A,B" comes back as ["A", "B"].
    /// </summary>
    private List<string> _killaAgro_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Factory4Night = string.Empty;
                UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Factory4Night, "_killaAgro_FactoryNight_SpawnZones");
            }
            else
            {
                // Only leading commas are trimmed. ["A", ""] is stored as "A," and reads back as
                // ["A", ""].
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Factory4Night = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Factory4Night, "_killaAgro_FactoryNight_SpawnZones");
            }
        }
    }
    
    private void On_KillaAgro_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _killaAgro_FactoryNight_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_FactoryNight_SpawnZones()
    {
        // Wrapping the original keeps its exact text. Splitting it here first and joining it again
        // would give the same string.
        _killaAgro_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Factory4Night];
    }
    
    private void default_KillaAgro_FactoryNight_SpawnZones()
    {
        _killaAgro_FactoryNight_SpawnZones = [];
    }

    /// <summary>
    /// Interchange spawn chance: read live from Config, with UpdateView called before the write.
    /// </summary>
    private int _killaAgro_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Interchange;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Interchange, "_killaAgro_Interchange_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Interchange = value;
        }
    }

    private void undo_KillaAgro_Interchange_SpawnChance()
    {
        _killaAgro_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Interchange;
    }

    private void default_KillaAgro_Interchange_SpawnChance()
    {
        _killaAgro_Interchange_SpawnChance = 0;
    }

    /// <summary>
    /// Interchange zones, stored in BossZone.Interchange with the same split-on-read and
    /// join-on-write as the other maps.
    /// </summary>
    private List<string> _killaAgro_Interchange_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Interchange.Split(',').ToList();
        set
        {
            // Any returns false only for a list with no items. A list holding one empty string
            // goes to the Join branch, where it still becomes "".
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Interchange = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Interchange, "_killaAgro_Interchange_SpawnZones");
            }
            else
            {
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Interchange = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Interchange, "_killaAgro_Interchange_SpawnZones");
            }
        }
    }
    
    private void On_KillaAgro_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Each handler writes only its own map's zone string; no other map is touched.
        _killaAgro_Interchange_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_Interchange_SpawnZones()
    {
        _killaAgro_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Interchange];
    }
    
    private void default_KillaAgro_Interchange_SpawnZones()
    {
        _killaAgro_Interchange_SpawnZones = [];
    }
    
    /// <summary>
    /// Labs is the Laboratory field in both SpawnChance and BossZone, so the page name and the
    /// config name differ.
    /// </summary>
    private int _killaAgro_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Laboratory;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Laboratory, "_killaAgro_Labs_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Laboratory = value;
        }
    }

    private void undo_KillaAgro_Labs_SpawnChance()
    {
        _killaAgro_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Laboratory;
    }

    private void default_KillaAgro_Labs_SpawnChance()
    {
        _killaAgro_Labs_SpawnChance = 0;
    }

    /// <summary>
    /// Laboratory zones. The getter reads through to Config each time, so a value changed by undo_
    /// or default_ shows on the next read.
    /// </summary>
    private List<string> _killaAgro_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Laboratory = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Laboratory, "_killaAgro_Labs_SpawnZones");
            }
            else
            {
                // Join puts commas only between items, so two selected zones "A" and "B" give
                // "A,B" with nothing to trim.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Laboratory = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Laboratory, "_killaAgro_Labs_SpawnZones");
            }
        }
    }
    
    private void On_KillaAgro_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _killaAgro_Labs_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_Labs_SpawnZones()
    {
        // If Laboratory was empty in OriginalConfig, this stores "" through the Join branch, the
        // same result as default_KillaAgro_Labs_SpawnZones.
        _killaAgro_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Laboratory];
    }
    
    private void default_KillaAgro_Labs_SpawnZones()
    {
        _killaAgro_Labs_SpawnZones = [];
    }

    /// <summary>
    /// Lighthouse spawn chance. The setter receives the int unchecked, as do the other maps.
    /// </summary>
    private int _killaAgro_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Lighthouse;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Lighthouse, "_killaAgro_Lighthouse_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_KillaAgro_Lighthouse_SpawnChance()
    {
        _killaAgro_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Lighthouse;
    }

    private void default_KillaAgro_Lighthouse_SpawnChance()
    {
        _killaAgro_Lighthouse_SpawnChance = 0;
    }

    /// <summary>
    /// Lighthouse zones, one comma-separated string in BossZone.Lighthouse.
    /// </summary>
    private List<string> _killaAgro_Lighthouse_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Lighthouse = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Lighthouse, "_killaAgro_Lighthouse_SpawnZones");
            }
            else
            {
                // A selection of [",A"] also loses its leading comma here and is stored as "A".
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Lighthouse = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Lighthouse, "_killaAgro_Lighthouse_SpawnZones");
            }
        }
    }
    
    private void On_KillaAgro_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _killaAgro_Lighthouse_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_Lighthouse_SpawnZones()
    {
        // Restores the original Lighthouse string as one item and runs the setter so UpdateView
        // receives it.
        _killaAgro_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Lighthouse];
    }

    private void default_KillaAgro_Lighthouse_SpawnZones()
    {
        _killaAgro_Lighthouse_SpawnZones = [];
    }

    /// <summary>
    /// Reserve spawn chance, passed to UpdateView together with its OriginalConfig counterpart
    /// before Config is written.
    /// </summary>
    private int _killaAgro_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Reserve;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Reserve, "_killaAgro_Reserve_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.Reserve = value;
        }
    }

    private void undo_KillaAgro_Reserve_SpawnChance()
    {
        _killaAgro_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.Reserve;
    }

    private void default_KillaAgro_Reserve_SpawnChance()
    {
        _killaAgro_Reserve_SpawnChance = 0;
    }

    /// <summary>
    /// Reserve zones. The list returned by this getter is rebuilt on every read and is never
    /// cached.
    /// </summary>
    private List<string> _killaAgro_Reserve_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Reserve = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Reserve, "_killaAgro_Reserve_SpawnZones");
            }
            else
            {
                // When the join result is stored, later reads split it at the same commas, so a
                // selection of ["A", "B"] reads back as ["A", "B"].
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.Reserve = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Reserve, "_killaAgro_Reserve_SpawnZones");
            }
        }
    }
    
    private void On_KillaAgro_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _killaAgro_Reserve_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_Reserve_SpawnZones()
    {
        // The undo_ zone methods undo only the zone string; the map's spawn chance has its own
        // undo_ method.
        _killaAgro_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.Reserve];
    }
    
    private void default_KillaAgro_Reserve_SpawnZones()
    {
        _killaAgro_Reserve_SpawnZones = [];
    }

    /// <summary>
    /// Ground Zero spawn chance, separate from the GroundZeroHigh value below.
    /// </summary>
    private int _killaAgro_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.GroundZero;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.GroundZero, "_killaAgro_GroundZero_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.GroundZero = value;
        }
    }

    private void undo_KillaAgro_GroundZero_SpawnChance()
    {
        _killaAgro_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.GroundZero;
    }

    private void default_KillaAgro_GroundZero_SpawnChance()
    {
        _killaAgro_GroundZero_SpawnChance = 0;
    }

    /// <summary>
    /// Ground Zero zones in BossZone.GroundZero. An empty string here reads back as [""], while the
    /// setter treats [""] the same as an empty selection.
    /// </summary>
    private List<string> _killaAgro_GroundZero_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.GroundZero = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.GroundZero, "_killaAgro_GroundZero_SpawnZones");
            }
            else
            {
                // The same leading-comma trim as the other maps: ["", "A"] is stored as "A".
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.GroundZero = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.GroundZero, "_killaAgro_GroundZero_SpawnZones");
            }
        }
    }
    
    private void On_KillaAgro_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _killaAgro_GroundZero_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_GroundZero_SpawnZones()
    {
        // Restores the original GroundZero string as one list item.
        _killaAgro_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.GroundZero];
    }
    
    private void default_KillaAgro_GroundZero_SpawnZones()
    {
        _killaAgro_GroundZero_SpawnZones = [];
    }

    /// <summary>
    /// Ground Zero (20+) spawn chance in SpawnChance.GroundZeroHigh, separate from GroundZero.
    /// </summary>
    private int _killaAgro_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.GroundZeroHigh;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.GroundZeroHigh, "_killaAgro_GroundZeroHigh_SpawnChance");
            ModConfig.Config.BossConfig.BossKillaAgro.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_KillaAgro_GroundZeroHigh_SpawnChance()
    {
        _killaAgro_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKillaAgro.SpawnChance.GroundZeroHigh;
    }

    private void default_KillaAgro_GroundZeroHigh_SpawnChance()
    {
        _killaAgro_GroundZeroHigh_SpawnChance = 0;
    }

    /// <summary>
    /// GroundZeroHigh zones: comma-separated in Config, a list on this page.
    /// </summary>
    private List<string> _killaAgro_GroundZeroHigh_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKillaAgro.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.GroundZeroHigh = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.GroundZeroHigh, "_killaAgro_GroundZeroHigh_SpawnZones");
            }
            else
            {
                // Leading commas are trimmed; other empty entries are kept in the stored string.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossKillaAgro.BossZone.GroundZeroHigh = zones;
                UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.GroundZeroHigh, "_killaAgro_GroundZeroHigh_SpawnZones");
            }
        }
    }
    
    private void On_KillaAgro_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _killaAgro_GroundZeroHigh_SpawnZones = selected.ToList();
    }

    private void undo_KillaAgro_GroundZeroHigh_SpawnZones()
    {
        // The original GroundZeroHigh string is kept whole, and assigning it through the setter
        // also runs UpdateView.
        _killaAgro_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKillaAgro.BossZone.GroundZeroHigh];
    }
    
    private void default_KillaAgro_GroundZeroHigh_SpawnZones()
    {
        // Empty list: the setter stores "" and passes "" to UpdateView, the None default in the
        // matching tooltip.
        _killaAgro_GroundZeroHigh_SpawnZones = [];
    }
}
