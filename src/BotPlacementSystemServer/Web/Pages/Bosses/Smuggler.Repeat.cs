/*
 * Binds the arena-fighter event settings on the Smuggler boss page to the live config, with one
 * property per setting and matching undo and default actions. Each property reads straight from
 * ModConfig.Config. On set, it writes the new value there and passes that value, the matching
 * ModConfig.OriginalConfig value and the property's own name to Utils.UpdateView. Undo and default
 * methods never write the config directly; they assign through the property, so the same
 * UpdateView call runs for them as for an edit on the page. Spawn zones are stored as one
 * comma-separated string per map and exposed to the page as a list of names, split on read and
 * joined on write.
 */
using System.Collections.Generic;
using System.Linq;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using MudBlazor;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Smuggler
{
    // Smugglers BossConfig->SpawnChance_Values Checkboxes & CheckMarks
    private bool _arenaFighterEvent_Enabled
    {
        // The getter has no backing field, so every read reflects whatever ModConfig.Config holds
        // at that moment, including changes made by undo or default.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.Enable;
        set
        {
            // UpdateView runs before the config is written, as in the other scalar setters on this
            // page. Each call gets the new value, the value from the loaded original config,
            // and the property name as its key.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.Enable, nameof(_arenaFighterEvent_Enabled));
            ModConfig.Config.BossConfig.ArenaFighterEvent.Enable = value;
        }
    }

    /// <summary>
    /// Undo assigns the original value through the setter, so UpdateView is called with two equal
    /// values under this property's key.
    /// </summary>
    private void undo_Smugglers_Enable() => _arenaFighterEvent_Enabled = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.Enable;
    /// <summary>
    /// The default is a literal in code, not read from any config; changing it means editing this
    /// value.
    /// </summary>
    private void default_Smugglers_Enable() => _arenaFighterEvent_Enabled = true; // default

    /// <summary>
    /// Uses the same setter order as the enable flag: UpdateView with the original DisableFollowers
    /// value first, then the write into Config.
    /// </summary>
    private bool _arenaFighterEvent_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.DisableFollowers;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.DisableFollowers, nameof(_arenaFighterEvent_DisableFollowers));
            ModConfig.Config.BossConfig.ArenaFighterEvent.DisableFollowers = value;
        }
    }

    private void undo_Smugglers_DisableFollowers() => _arenaFighterEvent_DisableFollowers = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.DisableFollowers;
    /// <summary>
    /// The default for this flag is false, the opposite of the enable flag's true default.
    /// </summary>
    private void default_Smugglers_DisableFollowers() => _arenaFighterEvent_DisableFollowers = false; // default

    /// <summary>
    /// Time is the only long setting here; its getter returns the stored long unchanged, and only
    /// the UpdateView call sees a widened value.
    /// </summary>
    private long _arenaFighterEvent_Time
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.Time;
        set
        {
            // Both sides are widened to double for UpdateView. A long beyond 2^53 can lose precision in the conversion, so two
            // different large times could compare as equal. The config still stores the exact
            // long.
            Utils.UpdateView((double)value, (double)ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.Time, nameof(_arenaFighterEvent_Time));
            ModConfig.Config.BossConfig.ArenaFighterEvent.Time = value;
        }
    }

    private void undo_Smugglers_Time() => _arenaFighterEvent_Time = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.Time;
    /// <summary>
    /// The literal -1 converts to double exactly, so undo and default comparisons for it are
    /// unaffected by the precision limit.
    /// </summary>
    private void default_Smugglers_Time() => _arenaFighterEvent_Time = -1; // default
    
    /// <summary>
    /// The setter has no clamping or range check, so any int the input control supplies, negative
    /// or above 100, is stored as is.
    /// </summary>
    private int _arenaFighterEvent_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Customs, nameof(_arenaFighterEvent_Customs_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Customs = value;
        }
    }
    
    private void undo_Smugglers_Customs_SpawnChance() => _arenaFighterEvent_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Customs;
    /// <summary>
    /// Customs is the only map whose default spawn chance is non-zero (5); every other map here
    /// defaults to 0.
    /// </summary>
    private void default_Smugglers_Customs_SpawnChance() => _arenaFighterEvent_Customs_SpawnChance = 5; // default
    
    private List<string> _arenaFighterEvent_Customs_SpawnZones
    {
        // Split does no trimming and drops no empty entries. For example, "ZoneA,ZoneB" gives
        // ["ZoneA","ZoneB"], "ZoneA, ZoneB" gives ["ZoneA"," ZoneB"], and an empty string gives
        // [""], so this list is never empty.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Customs.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            // An empty selection stores the empty string and returns early. string.Join over no
            // items would also give "", so the stored result matches the general path.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Customs = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Customs, nameof(_arenaFighterEvent_Customs_SpawnZones));
                return;
            }

            // TrimStart removes leading commas only. Because the getter yields [""] for an empty
            // config, adding ZoneA gives ["","ZoneA"], which joins to ",ZoneA" and is stored as
            // "ZoneA". A trailing empty entry is not removed: ["ZoneA",""] is stored as "ZoneA,".
            var spawnsZone = string.Join(',', value).TrimStart(',');
            // Unlike the scalar setters, the zone setters write Config before calling UpdateView,
            // so Config already holds the new string when UpdateView runs.
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Customs = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Customs, nameof(_arenaFighterEvent_Customs_SpawnZones));
        }
    }

    /// <summary>
    /// The selection handler copies the chosen items into a new List, so each change replaces the
    /// whole stored string rather than editing it.
    /// </summary>
    private void On_Smugglers_Customs_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_Customs_SpawnZones = selected.ToList();
    /// <summary>
    /// Undo wraps the original comma string as a single list element, and joining one element
    /// returns it unchanged, so "ZoneA,ZoneB" is restored verbatim. An empty original becomes [""],
    /// which is not empty, so it takes the join path and still stores "".
    /// </summary>
    private void undo_Smugglers_Customs_SpawnZones() => _arenaFighterEvent_Customs_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Customs };
    /// <summary>
    /// The default is one element that already contains the comma, so it is stored as
    /// "ZoneFactoryCenter,ZoneScavBase" and read back as two entries.
    /// </summary>
    private void default_Smugglers_Customs_SpawnZones() => _arenaFighterEvent_Customs_SpawnZones = new List<string>() { "ZoneFactoryCenter,ZoneScavBase" }; // default
    
    /// <summary>
    /// The page name FactoryDay maps to the Factory4Day field in both Config and OriginalConfig.
    /// </summary>
    private int _arenaFighterEvent_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Day, nameof(_arenaFighterEvent_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Day = value;
        }
    }
    
    private void undo_Smugglers_FactoryDay_SpawnChance() => _arenaFighterEvent_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Day;
    /// <summary>
    /// A default of 0 goes through the setter, so UpdateView is called just as it is for a typed
    /// value.
    /// </summary>
    private void default_Smugglers_FactoryDay_SpawnChance() => _arenaFighterEvent_FactoryDay_SpawnChance = 0; // default
    
    private List<string> _arenaFighterEvent_FactoryDay_SpawnZones
    {
        // Reads the Factory4Day zone string, so an unset day zone appears as a single empty entry.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Day.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            // Same empty-selection rule as Customs, written with string.Empty instead of ""; both
            // store the same empty string.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Day, nameof(_arenaFighterEvent_FactoryDay_SpawnZones));
                return;
            }

            // Joins with a bare comma and no space, matching the separator the getter splits on,
            // so a write followed by a read round-trips the names.
            var spawnsZone = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Day = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Day, nameof(_arenaFighterEvent_FactoryDay_SpawnZones));
        }
    }

    /// <summary>
    /// Wired to the FactoryDay zone selector; it writes only Factory4Day and leaves the night zone
    /// string alone.
    /// </summary>
    private void On_Smugglers_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_FactoryDay_SpawnZones = selected.ToList();
    /// <summary>
    /// Restores the whole original Factory4Day string in one element, using the same single-element
    /// trick as Customs.
    /// </summary>
    private void undo_Smugglers_FactoryDay_SpawnZones() => _arenaFighterEvent_FactoryDay_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Day };
    /// <summary>
    /// The empty default list takes the early-return branch and stores the empty string.
    /// </summary>
    private void default_Smugglers_FactoryDay_SpawnZones() => _arenaFighterEvent_FactoryDay_SpawnZones = new List<string>(); // default
    
    /// <summary>
    /// FactoryNight maps to the Factory4Night fields and is kept separate from the day values.
    /// </summary>
    private int _arenaFighterEvent_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Night, nameof(_arenaFighterEvent_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Night = value;
        }
    }
    
    private void undo_Smugglers_FactoryNight_SpawnChance() => _arenaFighterEvent_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Night;
    /// <summary>
    /// The night spawn chance defaults to 0, like every map except Customs.
    /// </summary>
    private void default_Smugglers_FactoryNight_SpawnChance() => _arenaFighterEvent_FactoryNight_SpawnChance = 0; // default
    
    private List<string> _arenaFighterEvent_FactoryNight_SpawnZones
    {
        // Reads the Factory4Night zone string with the same comma split, no trimming.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Night.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            if (!value.Any())
            {
                // Clearing the night selection writes string.Empty to Factory4Night, then calls
                // UpdateView against the original night string.
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Night, nameof(_arenaFighterEvent_FactoryNight_SpawnZones));
                return;
            }

            // As with the other maps, only leading commas are trimmed; interior empty entries such
            // as "ZoneA,,ZoneB" are kept.
            var spawnsZone = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Night = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Night, nameof(_arenaFighterEvent_FactoryNight_SpawnZones));
        }
    }

    private void On_Smugglers_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_FactoryNight_SpawnZones = selected.ToList();
    /// <summary>
    /// Undo compares the result with OriginalConfig only through UpdateView. The config simply
    /// receives the original night string again.
    /// </summary>
    private void undo_Smugglers_FactoryNight_SpawnZones() => _arenaFighterEvent_FactoryNight_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Night };
    private void default_Smugglers_FactoryNight_SpawnZones() => _arenaFighterEvent_FactoryNight_SpawnZones = new List<string>(); // default
    
    /// <summary>
    /// Interchange spawn chance uses the same UpdateView-then-write order as the other scalar
    /// settings.
    /// </summary>
    private int _arenaFighterEvent_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Interchange, nameof(_arenaFighterEvent_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Interchange = value;
        }
    }
    
    private void undo_Smugglers_Interchange_SpawnChance() => _arenaFighterEvent_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Interchange;
    /// <summary>
    /// Default 0 is stored even when the original was non-zero, so UpdateView then receives
    /// differing values.
    /// </summary>
    private void default_Smugglers_Interchange_SpawnChance() => _arenaFighterEvent_Interchange_SpawnChance = 0; // default
    
    private List<string> _arenaFighterEvent_Interchange_SpawnZones
    {
        // The Interchange zone getter follows the same rule: an empty stored string yields one
        // empty entry.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Interchange.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            if (!value.Any())
            {
                // The empty case here uses "" instead of string.Empty; the two are the same value.
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Interchange = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Interchange, nameof(_arenaFighterEvent_Interchange_SpawnZones));
                return;
            }

            // Duplicate names in the selection are kept: ["ZoneA","ZoneA"] is stored as
            // "ZoneA,ZoneA".
            var spawnsZone = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Interchange = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Interchange, nameof(_arenaFighterEvent_Interchange_SpawnZones));
        }
    }

    private void On_Smugglers_Interchange_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_Interchange_SpawnZones = selected.ToList();
    /// <summary>
    /// Restores the original Interchange string exactly, including any spaces or empty segments it
    /// held.
    /// </summary>
    private void undo_Smugglers_Interchange_SpawnZones() => _arenaFighterEvent_Interchange_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Interchange };
    private void default_Smugglers_Interchange_SpawnZones() => _arenaFighterEvent_Interchange_SpawnZones = new List<string>(); // default
    
    /// <summary>
    /// The page name Labs maps to the Laboratory field in both configs.
    /// </summary>
    private int _arenaFighterEvent_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Laboratory, nameof(_arenaFighterEvent_Labs_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Laboratory = value;
        }
    }
    
    private void undo_Smugglers_Labs_SpawnChance() => _arenaFighterEvent_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Laboratory;
    private void default_Smugglers_Labs_SpawnChance() => _arenaFighterEvent_Labs_SpawnChance = 0; // default
    
    /// <summary>
    /// Reads and writes BossZone.Laboratory; the page name Labs appears only in the member and key
    /// names.
    /// </summary>
    private List<string> _arenaFighterEvent_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Laboratory.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Laboratory = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Laboratory, nameof(_arenaFighterEvent_Labs_SpawnZones));
                return;
            }

            // Item order is kept as given by the selection, so selecting the same zones in a
            // different order stores a different string.
            var spawnsZone = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Laboratory = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Laboratory, nameof(_arenaFighterEvent_Labs_SpawnZones));
        }
    }

    private void On_Smugglers_Labs_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_Labs_SpawnZones = selected.ToList();
    /// <summary>
    /// Undo for Labs restores BossZone.Laboratory from OriginalConfig.
    /// </summary>
    private void undo_Smugglers_Labs_SpawnZones() => _arenaFighterEvent_Labs_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Laboratory };
    private void default_Smugglers_Labs_SpawnZones() => _arenaFighterEvent_Labs_SpawnZones = new List<string>(); // default
    
    /// <summary>
    /// Lighthouse spawn chance has the same unchecked int range as the other maps.
    /// </summary>
    private int _arenaFighterEvent_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Lighthouse, nameof(_arenaFighterEvent_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Lighthouse = value;
        }
    }
    
    private void undo_Smugglers_Lighthouse_SpawnChance() => _arenaFighterEvent_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Lighthouse;
    private void default_Smugglers_Lighthouse_SpawnChance() => _arenaFighterEvent_Lighthouse_SpawnChance = 0; // default
    
    private List<string> _arenaFighterEvent_Lighthouse_SpawnZones
    {
        // The Lighthouse zone getter splits on commas only, so a name containing a comma would be
        // split into separate entries.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Lighthouse.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            if (!value.Any())
            {
                // Clearing the selection writes the empty string first, then calls UpdateView with
                // "" and the original Lighthouse string.
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Lighthouse = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Lighthouse, nameof(_arenaFighterEvent_Lighthouse_SpawnZones));
                return;
            }

            var spawnsZone = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Lighthouse = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Lighthouse, nameof(_arenaFighterEvent_Lighthouse_SpawnZones));
        }
    }

    /// <summary>
    /// Handler for the Lighthouse selector; each change funnels through the property setter and its
    /// join.
    /// </summary>
    private void On_Smugglers_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_Lighthouse_SpawnZones = selected.ToList();
    private void undo_Smugglers_Lighthouse_SpawnZones() => _arenaFighterEvent_Lighthouse_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Lighthouse };
    private void default_Smugglers_Lighthouse_SpawnZones() => _arenaFighterEvent_Lighthouse_SpawnZones = new List<string>(); // default
    
    /// <summary>
    /// Reserve spawn chance binds to SpawnChance.Reserve in both configs.
    /// </summary>
    private int _arenaFighterEvent_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Reserve, nameof(_arenaFighterEvent_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Reserve = value;
        }
    }
    
    private void undo_Smugglers_Reserve_SpawnChance() => _arenaFighterEvent_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Reserve;
    private void default_Smugglers_Reserve_SpawnChance() => _arenaFighterEvent_Reserve_SpawnChance = 0; // default
    
    private List<string> _arenaFighterEvent_Reserve_SpawnZones
    {
        // Returns a fresh list on each read, so adding to it does not change the config until the
        // list is assigned back through the setter.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Reserve.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Reserve = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Reserve, nameof(_arenaFighterEvent_Reserve_SpawnZones));
                return;
            }

            // The joined string is computed once and used for both the config write and the
            // UpdateView call, so both see the same value.
            var spawnsZone = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Reserve = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Reserve, nameof(_arenaFighterEvent_Reserve_SpawnZones));
        }
    }

    private void On_Smugglers_Reserve_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_Reserve_SpawnZones = selected.ToList();
    /// <summary>
    /// A single-element wrapper around the original Reserve string restores it without splitting
    /// it.
    /// </summary>
    private void undo_Smugglers_Reserve_SpawnZones() => _arenaFighterEvent_Reserve_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Reserve };
    private void default_Smugglers_Reserve_SpawnZones() => _arenaFighterEvent_Reserve_SpawnZones = new List<string>(); // default
    
    /// <summary>
    /// GroundZero and GroundZeroHigh are separate config fields, each with its own chance and
    /// zones.
    /// </summary>
    private int _arenaFighterEvent_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.GroundZero, nameof(_arenaFighterEvent_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.GroundZero = value;
        }
    }
    
    private void undo_Smugglers_GroundZero_SpawnChance() => _arenaFighterEvent_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.GroundZero;
    private void default_Smugglers_GroundZero_SpawnChance() => _arenaFighterEvent_GroundZero_SpawnChance = 0; // default
    
    private List<string> _arenaFighterEvent_GroundZero_SpawnZones
    {
        // Reads BossZone.GroundZero, which is independent of the GroundZeroHigh string.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZero.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZero = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZero, nameof(_arenaFighterEvent_GroundZero_SpawnZones));
                return;
            }

            // A leading empty entry from an empty read is dropped here, for example ["","ZoneA"]
            // becomes "ZoneA".
            var spawnsZone = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZero = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZero, nameof(_arenaFighterEvent_GroundZero_SpawnZones));
        }
    }

    private void On_Smugglers_GroundZero_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_GroundZero_SpawnZones = selected.ToList();
    /// <summary>
    /// Undo restores the original GroundZero zone string verbatim.
    /// </summary>
    private void undo_Smugglers_GroundZero_SpawnZones() => _arenaFighterEvent_GroundZero_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZero };
    private void default_Smugglers_GroundZero_SpawnZones() => _arenaFighterEvent_GroundZero_SpawnZones = new List<string>(); // default
    
    /// <summary>
    /// GroundZeroHigh spawn chance binds to SpawnChance.GroundZeroHigh and defaults to 0.
    /// </summary>
    private int _arenaFighterEvent_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.GroundZeroHigh, nameof(_arenaFighterEvent_GroundZeroHigh_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.GroundZeroHigh = value;
        }
    }
    
    private void undo_Smugglers_GroundZeroHigh_SpawnChance() => _arenaFighterEvent_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.GroundZeroHigh;
    private void default_Smugglers_GroundZeroHigh_SpawnChance() => _arenaFighterEvent_GroundZeroHigh_SpawnChance = 0; // default
    
    private List<string> _arenaFighterEvent_GroundZeroHigh_SpawnZones
    {
        // The GroundZeroHigh zones read from their own comma string in BossZone.
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh.Split(',').ToList();
        set // example: (ZoneA, ZoneB, ZoneC)
        {
            if (!value.Any())
            {
                // Clearing the GroundZeroHigh selection stores "" and passes "" to UpdateView.
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh, nameof(_arenaFighterEvent_GroundZeroHigh_SpawnZones));
                return;
            }

            // Follows the same join and leading-comma trim as the other maps.
            var spawnsZone = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh = spawnsZone;
            Utils.UpdateView(spawnsZone, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh, nameof(_arenaFighterEvent_GroundZeroHigh_SpawnZones));
        }
    }

    /// <summary>
    /// Handler for the GroundZeroHigh selector; it replaces the whole stored zone string on every
    /// change.
    /// </summary>
    private void On_Smugglers_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected) => _arenaFighterEvent_GroundZeroHigh_SpawnZones = selected.ToList();
    /// <summary>
    /// Wraps the original GroundZeroHigh string as one element, so the single-element join writes
    /// it back unchanged and UpdateView receives two equal strings.
    /// </summary>
    private void undo_Smugglers_GroundZeroHigh_SpawnZones() => _arenaFighterEvent_GroundZeroHigh_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh };
}
