/*
 * Exposes the Reshala boss settings in ModConfig.Config.BossConfig.BossBully as private properties
 * that the page's markup can bind to: an enable flag, a follower flag, a time value, and a spawn
 * chance and spawn-zone list for each map. Each getter reads the live config directly. Each setter
 * passes the new value, the matching ModConfig.OriginalConfig value and the property's name to
 * UpdateView, and writes Config. Every undo_ method assigns the OriginalConfig value back through
 * the same setter, and every default_ method assigns a fixed value through it, so both routes also
 * reach UpdateView. Zones are stored as one comma-separated string per map and shown as a list,
 * and the zone properties convert between the two forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using BotPlacementSystemServer.Globals;
using MudBlazor;
using static BotPlacementSystemServer.Web.Core.Utils;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Reshala : ComponentBase
{
    /// <summary>
    /// Blazor sets this from an ancestor that cascades a MainLayout. The null! initializer only
    /// silences the nullable warning, because the framework assigns the value when parameters are
    /// set.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    #region Options for Reshala/Bully
    /// <summary>
    /// There is no backing field: reads and writes go straight to the shared Config object, so
    /// other code reading ModConfig.Config sees a change as soon as the setter returns. UpdateView
    /// runs before the store and gets the original value to compare against.
    /// </summary>
    private bool _reshala_Enabled
    {
        get => ModConfig.Config.BossConfig.BossBully.Enable;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.Enable, nameof(_reshala_Enabled));
            ModConfig.Config.BossConfig.BossBully.Enable = value;
        }
    }

    /// <summary>
    /// Goes through the property setter instead of writing Config, so UpdateView receives a new
    /// value equal to the original one.
    /// </summary>
    private void undo_Reshala_Enable()
    {
        _reshala_Enabled = ModConfig.OriginalConfig.BossConfig.BossBully.Enable;
    }

    /// <summary>
    /// Writes true through the setter, so UpdateView still compares it with OriginalConfig.
    /// </summary>
    private void default_Reshala_Enable()
    {
        _reshala_Enabled = true;
    }

    /// <summary>
    /// Uses the same pattern as _reshala_Enabled. UpdateView gets the new and original flags under
    /// this property's name, and then Config is updated.
    /// </summary>
    private bool _reshala_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossBully.DisableFollowers;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.DisableFollowers, nameof(_reshala_DisableFollowers));
            ModConfig.Config.BossConfig.BossBully.DisableFollowers = value;
        }
    }

    private void undo_Reshala_DisableFollowers()
    {
        _reshala_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossBully.DisableFollowers;
    }

    /// <summary>
    /// The default is false, written through the setter like every other default on this page.
    /// </summary>
    private void default_Reshala_DisableFollowers()
    {
        _reshala_DisableFollowers = false;
    }

    /// <summary>
    /// Time is a long in the config, but both values are cast to double for UpdateView. The stored
    /// value stays a long.
    /// </summary>
    private long _reshala_Time
    {
        get => ModConfig.Config.BossConfig.BossBully.Time;
        set
        {
            UpdateView((double)value, (double)ModConfig.OriginalConfig.BossConfig.BossBully.Time, nameof(_reshala_Time));
            ModConfig.Config.BossConfig.BossBully.Time = value;
        }
    }

    private void undo_Reshala_Time()
    {
        _reshala_Time = ModConfig.OriginalConfig.BossConfig.BossBully.Time;
    }

    private void default_Reshala_Time()
    {
        // -1 is written as given. No range check is applied here, so any long assigned to the
        // property reaches Config.
        _reshala_Time = -1;
    }

    /// <summary>
    /// The Customs spawn chance is passed to UpdateView unchanged and stored as given. Nothing in
    /// this setter clamps it to a range.
    /// </summary>
    private int _reshala_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.Customs;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Customs, nameof(_reshala_Customs_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.Customs = value;
        }
    }

    private void undo_Reshala_Customs_SpawnChance()
    {
        _reshala_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Customs;
    }

    private void default_Reshala_Customs_SpawnChance()
    {
        // The Customs default is 30, while every other map's spawn-chance default on this page is
        // 0.
        _reshala_Customs_SpawnChance = 30;
    }

    /// <summary>
    /// Presents the comma-separated zone string as a list.
    /// "ZoneDormitory,ZoneGasStation,ZoneScavBase" reads as three entries. Split(',') on an empty
    /// string yields one empty entry, so a map with no zones reads as [""], not an empty list.
    /// </summary>
    private List<string> _reshala_Customs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBully.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty selection stores an empty string. In the zone setters Config is written
            // before UpdateView is called, which is the reverse of the order in the scalar
            // setters.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBully.BossZone.Customs = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Customs, nameof(_reshala_Customs_SpawnZones));
            }
            else
            {
                // TrimStart(',') drops the leading comma produced when the list still holds the
                // empty entry from the getter. For example, ["", "ZoneDormitory"] joins to
                // ",ZoneDormitory" and is stored as "ZoneDormitory". Only leading commas are
                // removed.
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.Customs = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Customs, nameof(_reshala_Customs_SpawnZones));
            }
        }
    }

    /// <summary>
    /// Selection-change handler: copies the selected values into a List and hands them to the
    /// setter, which does the joining and storing.
    /// </summary>
    private void On_Reshala_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _reshala_Customs_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_Customs_SpawnZones()
    {
        // Wraps the whole original comma string as one entry. Joining a single entry returns it
        // unchanged, so Config gets the original string back. An empty original gives [""], which
        // is not empty and takes the join branch, but still stores an empty string.
        _reshala_Customs_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Customs };
    }

    private void default_Reshala_Customs_SpawnZones()
    {
        // A single entry holding all three zones, already comma-joined. The setter stores it
        // exactly as written.
        _reshala_Customs_SpawnZones = new List<string>() { "ZoneDormitory,ZoneGasStation,ZoneScavBase" };
    }

    /// <summary>
    /// Factory4Day spawn chance. It follows the same pattern as Customs: UpdateView runs first,
    /// then the value is stored with no clamping.
    /// </summary>
    private int _reshala_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.Factory4Day;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Factory4Day, nameof(_reshala_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Reshala_FactoryDay_SpawnChance()
    {
        _reshala_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Factory4Day;
    }

    private void default_Reshala_FactoryDay_SpawnChance()
    {
        _reshala_FactoryDay_SpawnChance = 0;
    }

    /// <summary>
    /// Uses the same list and string conversion as the Customs zones, applied to
    /// BossZone.Factory4Day. An empty stored string reads back as a single empty entry.
    /// </summary>
    private List<string> _reshala_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBully.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                // string.Empty here and "" in the other zone setters store the same value.
                ModConfig.Config.BossConfig.BossBully.BossZone.Factory4Day = string.Empty;
                UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Factory4Day, nameof(_reshala_FactoryDay_SpawnZones));
            }
            else
            {
                // A selection of ["A", "B"] becomes "A,B". The trim changes the result only when
                // the first entry is empty, such as the leftover "" from the getter.
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.Factory4Day = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Factory4Day, nameof(_reshala_FactoryDay_SpawnZones));
            }
        }
    }

    private void On_Reshala_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Each change replaces the whole stored Factory4Day string rather than adding to it.
        _reshala_FactoryDay_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_FactoryDay_SpawnZones()
    {
        // Restores the original Factory4Day string by passing it as one already-joined entry.
        _reshala_FactoryDay_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Factory4Day };
    }

    private void default_Reshala_FactoryDay_SpawnZones()
    {
        // An empty list takes the setter's empty branch, so the stored Factory4Day zone string
        // becomes empty.
        _reshala_FactoryDay_SpawnZones = new List<string>() { };
    }

    /// <summary>
    /// Factory4Night spawn chance, read from and written to Config directly, with UpdateView called
    /// before the store.
    /// </summary>
    private int _reshala_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.Factory4Night;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Factory4Night, nameof(_reshala_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Reshala_FactoryNight_SpawnChance()
    {
        _reshala_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Factory4Night;
    }

    private void default_Reshala_FactoryNight_SpawnChance()
    {
        _reshala_FactoryNight_SpawnChance = 0;
    }

    /// <summary>
    /// Converts BossZone.Factory4Night between its stored comma string and a list. The empty-string
    /// case gives [""] on read and stores "" for an empty selection.
    /// </summary>
    private List<string> _reshala_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBully.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBully.BossZone.Factory4Night = string.Empty;
                UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Factory4Night, nameof(_reshala_FactoryNight_SpawnZones));
            }
            else
            {
                // The join and the leading-comma trim keep the stored string free of the empty
                // first entry the getter yields for a blank map.
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.Factory4Night = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Factory4Night, nameof(_reshala_FactoryNight_SpawnZones));
            }
        }
    }

    private void On_Reshala_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Handler for the Factory night zone selector; the setter handles storing and UpdateView.
        _reshala_FactoryNight_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_FactoryNight_SpawnZones()
    {
        // Passes the original string as one entry, so the join leaves it intact.
        _reshala_FactoryNight_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Factory4Night };
    }

    private void default_Reshala_FactoryNight_SpawnZones()
    {
        // Clears the Factory4Night zones via the setter's empty-selection branch.
        _reshala_FactoryNight_SpawnZones = new List<string>() { };
    }

    /// <summary>
    /// Interchange spawn chance. The new and original ints go to UpdateView under this property's
    /// name before Config changes.
    /// </summary>
    private int _reshala_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.Interchange;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Interchange, nameof(_reshala_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.Interchange = value;
        }
    }

    private void undo_Reshala_Interchange_SpawnChance()
    {
        _reshala_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Interchange;
    }

    private void default_Reshala_Interchange_SpawnChance()
    {
        _reshala_Interchange_SpawnChance = 0;
    }

    private List<string> _reshala_Interchange_SpawnZones
    {
        // Interchange zones read back as a list. A stored "X,Y" yields ["X", "Y"], and a blank
        // string yields [""].
        get => ModConfig.Config.BossConfig.BossBully.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                // The empty selection is written first and then reported to UpdateView against the
                // original Interchange string.
                ModConfig.Config.BossConfig.BossBully.BossZone.Interchange = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Interchange, nameof(_reshala_Interchange_SpawnZones));
            }
            else
            {
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.Interchange = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Interchange, nameof(_reshala_Interchange_SpawnZones));
            }
        }
    }

    private void On_Reshala_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Replaces the Interchange zone string with the current selection.
        _reshala_Interchange_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_Interchange_SpawnZones()
    {
        // The undo restores the original comma string unchanged, because joining a one-entry list
        // does not alter it.
        _reshala_Interchange_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Interchange };
    }

    private void default_Reshala_Interchange_SpawnZones()
    {
        // Empty default, so Interchange ends up with an empty zone string.
        _reshala_Interchange_SpawnZones = new List<string> { };
    }

    /// <summary>
    /// Laboratory spawn chance bound under the Labs name; the value is stored as given.
    /// </summary>
    private int _reshala_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.Laboratory;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Laboratory, nameof(_reshala_Labs_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.Laboratory = value;
        }
    }

    private void undo_Reshala_Labs_SpawnChance()
    {
        _reshala_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Laboratory;
    }

    private void default_Reshala_Labs_SpawnChance()
    {
        _reshala_Labs_SpawnChance = 0;
    }

    private List<string> _reshala_Labs_SpawnZones
    {
        // Reads BossZone.Laboratory as a list. A blank value appears as one empty entry, not as no
        // entries.
        get => ModConfig.Config.BossConfig.BossBully.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBully.BossZone.Laboratory = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Laboratory, nameof(_reshala_Labs_SpawnZones));
            }
            else
            {
                // The leading-comma trim covers a selection that starts with the getter's empty
                // entry, for example ["", "Z"] becomes "Z".
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.Laboratory = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Laboratory, nameof(_reshala_Labs_SpawnZones));
            }
        }
    }

    private void On_Reshala_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Copies the selection and hands it to the Labs zone setter.
        _reshala_Labs_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_Labs_SpawnZones()
    {
        // Restores the original Laboratory zone string through the setter so UpdateView is
        // notified.
        _reshala_Labs_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Laboratory };
    }

    private void default_Reshala_Labs_SpawnZones()
    {
        // An empty list clears the Laboratory zones through the setter's empty branch.
        _reshala_Labs_SpawnZones = new List<string>();
    }

    /// <summary>
    /// Lighthouse spawn chance, using the same UpdateView-then-store order as the other chance
    /// properties.
    /// </summary>
    private int _reshala_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.Lighthouse;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Lighthouse, nameof(_reshala_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Reshala_Lighthouse_SpawnChance()
    {
        _reshala_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Lighthouse;
    }

    private void default_Reshala_Lighthouse_SpawnChance()
    {
        _reshala_Lighthouse_SpawnChance = 0;
    }

    private List<string> _reshala_Lighthouse_SpawnZones
    {
        // Converts BossZone.Lighthouse between its comma string and a list; a blank value reads as
        // [""].
        get => ModConfig.Config.BossConfig.BossBully.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBully.BossZone.Lighthouse = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Lighthouse, nameof(_reshala_Lighthouse_SpawnZones));
            }
            else
            {
                // Joins the selected Lighthouse zones and strips only leading commas before
                // storing and notifying UpdateView.
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.Lighthouse = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Lighthouse, nameof(_reshala_Lighthouse_SpawnZones));
            }
        }
    }

    private void On_Reshala_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Handler for the Lighthouse zone selector.
        _reshala_Lighthouse_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_Lighthouse_SpawnZones()
    {
        // Wraps the original Lighthouse string as a single entry so it is stored back verbatim.
        _reshala_Lighthouse_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Lighthouse };
    }

    private void default_Reshala_Lighthouse_SpawnZones()
    {
        // Empty default, which clears the Lighthouse zones.
        _reshala_Lighthouse_SpawnZones = new List<string>() { };
    }

    /// <summary>
    /// Reserve spawn chance, with no clamping and UpdateView called before the write.
    /// </summary>
    private int _reshala_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.Reserve;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Reserve, nameof(_reshala_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.Reserve = value;
        }
    }

    private void undo_Reshala_Reserve_SpawnChance()
    {
        _reshala_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Reserve;
    }

    private void default_Reshala_Reserve_SpawnChance()
    {
        _reshala_Reserve_SpawnChance = 0;
    }

    private List<string> _reshala_Reserve_SpawnZones
    {
        // Reserve zones as a list: "A,B" becomes ["A", "B"], and "" becomes [""].
        get => ModConfig.Config.BossConfig.BossBully.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBully.BossZone.Reserve = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Reserve, nameof(_reshala_Reserve_SpawnZones));
            }
            else
            {
                // Same join and trim as the other maps; a lone selected zone is stored without
                // commas.
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.Reserve = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Reserve, nameof(_reshala_Reserve_SpawnZones));
            }
        }
    }

    private void On_Reshala_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Handler for the Reserve zone selector.
        _reshala_Reserve_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_Reserve_SpawnZones()
    {
        // Undo passes the original Reserve string through the setter, which stores it unchanged.
        _reshala_Reserve_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.Reserve };
    }

    private void default_Reshala_Reserve_SpawnZones()
    {
        // Empty default, which clears the Reserve zone string.
        _reshala_Reserve_SpawnZones = new List<string>() { };
    }

    /// <summary>
    /// GroundZero spawn chance, stored separately from the GroundZeroHigh chance below.
    /// </summary>
    private int _reshala_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.GroundZero;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.GroundZero, nameof(_reshala_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Reshala_GroundZero_SpawnChance()
    {
        _reshala_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.GroundZero;
    }

    private void default_Reshala_GroundZero_SpawnChance()
    {
        _reshala_GroundZero_SpawnChance = 0;
    }

    private List<string> _reshala_GroundZero_SpawnZones
    {
        // GroundZero zones, split on commas. A blank string gives one empty entry.
        get => ModConfig.Config.BossConfig.BossBully.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBully.BossZone.GroundZero = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.GroundZero, nameof(_reshala_GroundZero_SpawnZones));
            }
            else
            {
                // Joins the GroundZero selection, drops any leading commas, then stores the result
                // and reports it to UpdateView.
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.GroundZero = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.GroundZero, nameof(_reshala_GroundZero_SpawnZones));
            }
        }
    }

    private void On_Reshala_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Handler for the GroundZero zone selector.
        _reshala_GroundZero_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_GroundZero_SpawnZones()
    {
        // Restores the original GroundZero zone string as one already-joined entry.
        _reshala_GroundZero_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.GroundZero };
    }

    private void default_Reshala_GroundZero_SpawnZones()
    {
        // Empty default, which clears the GroundZero zones.
        _reshala_GroundZero_SpawnZones = new List<string>() { };
    }

    /// <summary>
    /// GroundZeroHigh spawn chance, which has its own config field, original value and UpdateView
    /// key.
    /// </summary>
    private int _reshala_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.GroundZeroHigh;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.GroundZeroHigh, nameof(_reshala_GroundZeroHigh_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Reshala_GroundZeroHigh_SpawnChance()
    {
        _reshala_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.GroundZeroHigh;
    }

    private void default_Reshala_GroundZeroHigh_SpawnChance()
    {
        _reshala_GroundZeroHigh_SpawnChance = 0;
    }

    private List<string> _reshala_GroundZeroHigh_SpawnZones
    {
        // GroundZeroHigh zones, handled the same way as the other maps but stored in
        // BossZone.GroundZeroHigh.
        get => ModConfig.Config.BossConfig.BossBully.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBully.BossZone.GroundZeroHigh = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.GroundZeroHigh, nameof(_reshala_GroundZeroHigh_SpawnZones));
            }
            else
            {
                // Stores the joined GroundZeroHigh zones, trimmed only at the start, before
                // calling UpdateView.
                var valueToSet = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossBully.BossZone.GroundZeroHigh = valueToSet;
                UpdateView(valueToSet, ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.GroundZeroHigh, nameof(_reshala_GroundZeroHigh_SpawnZones));
            }
        }
    }

    private void On_Reshala_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Handler for the GroundZeroHigh zone selector.
        _reshala_GroundZeroHigh_SpawnZones = selected.ToList();
    }

    private void undo_Reshala_GroundZeroHigh_SpawnZones()
    {
        // Undo passes the original GroundZeroHigh string back through the setter.
        _reshala_GroundZeroHigh_SpawnZones = new List<string>() { ModConfig.OriginalConfig.BossConfig.BossBully.BossZone.GroundZeroHigh };
    }

    private void default_Reshala_GroundZeroHigh_SpawnZones()
    {
        // Empty default, which clears the GroundZeroHigh zones.
        _reshala_GroundZeroHigh_SpawnZones = new List<string>() { };
    }

    /// <summary>
    /// Shoreline spawn chance. It uses the same read-through getter and UpdateView-then-store
    /// setter as the other maps.
    /// </summary>
    private int _reshala_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBully.SpawnChance.Shoreline;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Shoreline, nameof(_reshala_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.BossBully.SpawnChance.Shoreline = value;
        }
    }

    private void undo_Reshala_Shoreline_SpawnChance()
    {
        // Restores the original Shoreline chance through the setter.
        _reshala_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBully.SpawnChance.Shoreline;
    }

    private void default_Reshala_Shoreline_SpawnChance()
    {
        // Shoreline's default chance is 0, written through the setter so UpdateView compares it
        // with the original.
        _reshala_Shoreline_SpawnChance = 0;
    }
    #endregion
}
