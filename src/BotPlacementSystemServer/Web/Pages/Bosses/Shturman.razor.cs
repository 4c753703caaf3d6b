/*
 * Backs a Blazor settings page that edits one boss entry of the shared mod configuration: an
 * enable flag, a followers flag, a spawn time, per-map spawn chances and per-map spawn zone lists.
 * No property keeps a local copy; each one reads and writes ModConfig.Config on every access. Each
 * setter also passes the new value, the matching ModConfig.OriginalConfig value and its own
 * property name to UpdateView. OriginalConfig is only read here, as the baseline for the undo
 * methods, which reassign through the same setters so UpdateView runs on that path too. Default
 * methods assign fixed literals, and zone selections arrive through the On_..._Changed handlers,
 * which store each zone list as one comma-joined string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using static BotPlacementSystemServer.Web.Core.Utils;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Shturman
{
    /// <summary>
    /// Blazor fills this from a cascading value of type MainLayout supplied by an ancestor
    /// component. The null! initializer only silences the nullable warning, so the property is
    /// usable once the framework has set parameters, not in the constructor.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    #region Enable
    /// <summary>
    /// There is no backing field, so every read goes to the shared ModConfig.Config object and
    /// shows whatever it currently holds, including changes made by other code.
    /// </summary>
    private bool _shturman_Enabled
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.Enable;
        set
        {
            // UpdateView runs before the assignment below, so during that call the config still
            // holds the previous value while UpdateView gets the new value, the OriginalConfig
            // baseline and this property's name.
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.Enable, nameof(_shturman_Enabled));
            ModConfig.Config.BossConfig.BossKojaniy.Enable = value;
        }
    }

    /// <summary>
    /// Going through the setter instead of writing the config field directly makes undo also call
    /// UpdateView, this time with the new and original values equal.
    /// </summary>
    private void undo_Shturman_Enable() => _shturman_Enabled = ModConfig.OriginalConfig.BossConfig.BossKojaniy.Enable;

    /// <summary>
    /// The default is a fixed literal rather than the OriginalConfig value, so after this call the
    /// flag can still differ from the original.
    /// </summary>
    private void default_Shturman_Enable() => _shturman_Enabled = true;

    #endregion

    #region Disable Followers
    /// <summary>
    /// Follows the same read-through, notify-then-write pattern as the enable flag, applied to
    /// DisableFollowers.
    /// </summary>
    private bool _shturman_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.DisableFollowers;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.DisableFollowers, nameof(_shturman_DisableFollowers));
            ModConfig.Config.BossConfig.BossKojaniy.DisableFollowers = value;
        }
    }

    /// <summary>
    /// Restores the OriginalConfig value through the setter so UpdateView sees the two values
    /// match.
    /// </summary>
    private void undo_Shturman_DisableFollowers() => _shturman_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossKojaniy.DisableFollowers;

    /// <summary>
    /// The default for this flag is false, the opposite of the enable flag's default.
    /// </summary>
    private void default_Shturman_DisableFollowers() => _shturman_DisableFollowers = false;

    #endregion

    #region Spawn Time

    /// <summary>
    /// The value is stored as long. Widening it to double for UpdateView is exact for magnitudes up
    /// to 2^53.
    /// </summary>
    private long _shturman_Time
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.Time;
        set
        {
            // Both values are passed to UpdateView as double.
            UpdateView((double)value, (double)ModConfig.OriginalConfig.BossConfig.BossKojaniy.Time, nameof(_shturman_Time));
            ModConfig.Config.BossConfig.BossKojaniy.Time = value;
        }
    }

    private void undo_Shturman_Time() => _shturman_Time = ModConfig.OriginalConfig.BossConfig.BossKojaniy.Time;

    /// <summary>
    /// Assigns -1 through the setter. The setter does no range check, so any long, negative values
    /// included, is stored as given.
    /// </summary>
    private void default_Shturman_Time() => _shturman_Time = -1;

    #endregion

    #region Customs Spawn Chance

    /// <summary>
    /// The chance is an int written unchanged. Nothing here clamps it, so a value outside any
    /// expected range goes straight into the config.
    /// </summary>
    private int _shturman_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Customs;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Customs, nameof(_shturman_Customs_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Customs = value;
        }
    }

    /// <summary>
    /// Undo copies the Customs chance from OriginalConfig back through the setter, which again
    /// calls UpdateView.
    /// </summary>
    private void undo_Shturman_Customs_SpawnChance() => _shturman_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Customs;

    /// <summary>
    /// The default chance is 0, as it is for every map chance in this class.
    /// </summary>
    private void default_Shturman_Customs_SpawnChance() => _shturman_Customs_SpawnChance = 0;

    #endregion

    #region Customs Spawn Zones

    /// <summary>
    /// Zones are kept in the config as one comma-separated string, and each read splits it into a
    /// new list. For example, "A,B" gives ["A","B"]. An empty stored string gives a one-item list
    /// holding an empty string, not an empty list. Because a fresh List is built on every read,
    /// editing the returned list does not touch the config.
    /// </summary>
    private List<string> _shturman_Customs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.Customs.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                // An empty selection stores an empty string and returns early, skipping the join
                // below.
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.Customs = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Customs, nameof(_shturman_Customs_SpawnZones));
                return;
            }

            // The join is trimmed at the front. If the first entries are empty strings, such as
            // the [""] read from an empty config plus a newly added "A", the join gives ",A" and
            // the trim leaves "A". Only leading commas go, so ["A","","B"] is stored as "A,,B".
            var newValue = string.Join(',', value).TrimStart(',');

            // Unlike the scalar setters, this one writes the config before calling UpdateView, so
            // UpdateView runs with the config already updated.
            ModConfig.Config.BossConfig.BossKojaniy.BossZone.Customs = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Customs, nameof(_shturman_Customs_SpawnZones));
        }
    }

    /// <summary>
    /// Handles selection changes: the incoming sequence is turned into a list and assigned through
    /// the setter, so the join and empty-selection rules above apply.
    /// </summary>
    private void On_Shturman_Customs_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_Customs_SpawnZones = selected.ToList();

    /// <summary>
    /// Undo wraps the whole original string as a single list item, and the setter's join returns it
    /// unchanged apart from leading commas. An empty original gives [""], which is not an empty
    /// list, so it takes the join path and still stores an empty string.
    /// </summary>
    private void undo_Shturman_Customs_SpawnZones() => _shturman_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Customs];

    /// <summary>
    /// Assigning an empty list takes the setter's early branch, leaving the zone string empty.
    /// </summary>
    private void default_Shturman_Customs_SpawnZones() => _shturman_Customs_SpawnZones = [];

    #endregion

    #region Factory Day Spawn Chance

    /// <summary>
    /// Reads and writes the Factory4Day chance with the same UpdateView-then-assign order used for
    /// Customs.
    /// </summary>
    private int _shturman_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Factory4Day;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Factory4Day, nameof(_shturman_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Shturman_FactoryDay_SpawnChance() => _shturman_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Factory4Day;

    private void default_Shturman_FactoryDay_SpawnChance() => _shturman_FactoryDay_SpawnChance = 0;

    #endregion

    #region Factory Day Spawn Zones

    /// <summary>
    /// Uses the same split-on-read scheme as the Customs zones, backed by the Factory4Day string.
    /// </summary>
    private List<string> _shturman_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                // String.Empty is the same value as the "" used by the other maps, so this clear
                // branch behaves identically.
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.Factory4Day = String.Empty;
                UpdateView(String.Empty, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Factory4Day, nameof(_shturman_FactoryDay_SpawnZones));
                return;
            }

            // Leading commas from empty first items are stripped here; later empty items stay in
            // the stored string.
            var newValue = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossKojaniy.BossZone.Factory4Day = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Factory4Day, nameof(_shturman_FactoryDay_SpawnZones));
        }
    }

    /// <summary>
    /// The selection component's values pass through the setter, so UpdateView runs for every
    /// change.
    /// </summary>
    private void On_Shturman_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_FactoryDay_SpawnZones = selected.ToList();

    /// <summary>
    /// Undo restores the original Factory4Day string as one list item, which the join writes back
    /// unchanged.
    /// </summary>
    private void undo_Shturman_FactoryDay_SpawnZones() => _shturman_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Factory4Day];

    private void default_Shturman_FactoryDay_SpawnZones() => _shturman_FactoryDay_SpawnZones = [];

    #endregion

    #region Factory Night Spawn Chance

    /// <summary>
    /// Reads and writes the Factory4Night chance, separate from the Factory4Day value above.
    /// </summary>
    private int _shturman_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Factory4Night;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Factory4Night, nameof(_shturman_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Shturman_FactoryNight_SpawnChance() => _shturman_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Factory4Night;

    private void default_Shturman_FactoryNight_SpawnChance() => _shturman_FactoryNight_SpawnChance = 0;

    #endregion

    #region Factory Night Spawn Zones

    /// <summary>
    /// Zone text for Factory4Night is split on each read. A stored "A" reads as ["A"] and an empty
    /// string reads as [""].
    /// </summary>
    private List<string> _shturman_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.Factory4Night = String.Empty;
                UpdateView(String.Empty, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Factory4Night, nameof(_shturman_FactoryNight_SpawnZones));
                return;
            }

            // Joining ["","B"] gives ",B", which the trim stores as "B".
            var newValue = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossKojaniy.BossZone.Factory4Night = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Factory4Night, nameof(_shturman_FactoryNight_SpawnZones));
        }
    }

    private void On_Shturman_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_FactoryNight_SpawnZones = selected.ToList();

    /// <summary>
    /// Undo passes the original string as one item, so "X,Y" goes back unchanged as "X,Y".
    /// </summary>
    private void undo_Shturman_FactoryNight_SpawnZones() => _shturman_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Factory4Night];

    private void default_Shturman_FactoryNight_SpawnZones() => _shturman_FactoryNight_SpawnZones = [];

    #endregion

    #region Interchange Spawn Chance

    /// <summary>
    /// Reads and writes the Interchange chance; the setter accepts any int.
    /// </summary>
    private int _shturman_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Interchange;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Interchange, nameof(_shturman_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Interchange = value;
        }
    }

    private void undo_Shturman_Interchange_SpawnChance() => _shturman_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Interchange;

    private void default_Shturman_Interchange_SpawnChance() => _shturman_Interchange_SpawnChance = 0;

    #endregion

    #region Interchange Spawn Zones

    /// <summary>
    /// The Interchange zone list follows the same split, join and clear rules as the Customs list.
    /// </summary>
    private List<string> _shturman_Interchange_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.Interchange.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.Interchange = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Interchange, nameof(_shturman_Interchange_SpawnZones));
                return;
            }

            // Only commas at the start are removed; a trailing empty item, as in ["A",""], is
            // stored as "A,".
            var newValue = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossKojaniy.BossZone.Interchange = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Interchange, nameof(_shturman_Interchange_SpawnZones));
        }
    }

    /// <summary>
    /// The sequence is converted to a List before assignment, because the property's type is
    /// List&lt;string&gt;.
    /// </summary>
    private void On_Shturman_Interchange_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_Interchange_SpawnZones = selected.ToList();

    private void undo_Shturman_Interchange_SpawnZones() => _shturman_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Interchange];

    private void default_Shturman_Interchange_SpawnZones() => _shturman_Interchange_SpawnZones = [];

    #endregion

    #region Labs Spawn Chance

    /// <summary>
    /// Labs maps to the Laboratory member in both SpawnChance and BossZone.
    /// </summary>
    private int _shturman_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Laboratory;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Laboratory, nameof(_shturman_Labs_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Laboratory = value;
        }
    }

    private void undo_Shturman_Labs_SpawnChance() => _shturman_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Laboratory;

    private void default_Shturman_Labs_SpawnChance() => _shturman_Labs_SpawnChance = 0;

    #endregion

    #region Labs Spawn Zones

    /// <summary>
    /// Reading splits the Laboratory zone string. Because the list is rebuilt on each read, it is
    /// never the object the setter stored.
    /// </summary>
    private List<string> _shturman_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.Laboratory.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.Laboratory = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Laboratory, nameof(_shturman_Labs_SpawnZones));
                return;
            }

            // Trimming leading commas keeps the [""] left over from an empty config from surviving
            // as a leading separator.
            var newValue = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossKojaniy.BossZone.Laboratory = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Laboratory, nameof(_shturman_Labs_SpawnZones));
        }
    }

    private void On_Shturman_Labs_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_Labs_SpawnZones = selected.ToList();

    /// <summary>
    /// Undo goes through the setter, so the Laboratory zone string and UpdateView both receive the
    /// original text.
    /// </summary>
    private void undo_Shturman_Labs_SpawnZones() => _shturman_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Laboratory];

    private void default_Shturman_Labs_SpawnZones() => _shturman_Labs_SpawnZones = [];

    #endregion

    #region Lighthouse Spawn Chance

    /// <summary>
    /// Reads and writes the Lighthouse chance, calling UpdateView before storing.
    /// </summary>
    private int _shturman_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Lighthouse;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Lighthouse, nameof(_shturman_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Shturman_Lighthouse_SpawnChance() => _shturman_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Lighthouse;

    private void default_Shturman_Lighthouse_SpawnChance() => _shturman_Lighthouse_SpawnChance = 0;

    #endregion

    #region Lighthouse Spawn Zones

    /// <summary>
    /// The Lighthouse zone list follows the same split-on-read, join-on-write scheme.
    /// </summary>
    private List<string> _shturman_Lighthouse_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.Lighthouse = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Lighthouse, nameof(_shturman_Lighthouse_SpawnZones));
                return;
            }

            // For example, ["","","C"] joins to ",,C" and is stored as "C".
            var newValue = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossKojaniy.BossZone.Lighthouse = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Lighthouse, nameof(_shturman_Lighthouse_SpawnZones));
        }
    }

    private void On_Shturman_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_Lighthouse_SpawnZones = selected.ToList();

    /// <summary>
    /// Restores the original Lighthouse string; an empty original still ends up stored as an empty
    /// string.
    /// </summary>
    private void undo_Shturman_Lighthouse_SpawnZones() => _shturman_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Lighthouse];

    private void default_Shturman_Lighthouse_SpawnZones() => _shturman_Lighthouse_SpawnZones = [];

    #endregion

    #region Reserve Spawn Chance

    /// <summary>
    /// Reads and writes the Reserve chance with no range check.
    /// </summary>
    private int _shturman_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Reserve;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Reserve, nameof(_shturman_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Reserve = value;
        }
    }

    private void undo_Shturman_Reserve_SpawnChance() => _shturman_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Reserve;

    private void default_Shturman_Reserve_SpawnChance() => _shturman_Reserve_SpawnChance = 0;

    #endregion

    #region Reserve Spawn Zones

    /// <summary>
    /// The Reserve zone list follows the same split, join and clear rules as the other maps.
    /// </summary>
    private List<string> _shturman_Reserve_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.Reserve.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.Reserve = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Reserve, nameof(_shturman_Reserve_SpawnZones));
                return;
            }

            // Join then trim: ["A","B"] becomes "A,B"; ["","A"] becomes "A".
            var newValue = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossKojaniy.BossZone.Reserve = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Reserve, nameof(_shturman_Reserve_SpawnZones));
        }
    }

    private void On_Shturman_Reserve_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_Reserve_SpawnZones = selected.ToList();

    /// <summary>
    /// Undo passes the original Reserve string as a single list item through the setter.
    /// </summary>
    private void undo_Shturman_Reserve_SpawnZones() => _shturman_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.Reserve];

    /// <summary>
    /// Assigning an empty list clears the stored string through the early-return branch.
    /// </summary>
    private void default_Shturman_Reserve_SpawnZones() => _shturman_Reserve_SpawnZones = [];

    #endregion

    #region Ground Zero Spawn Chance

    /// <summary>
    /// GroundZero and GroundZeroHigh are separate config members, each with its own chance and zone
    /// list.
    /// </summary>
    private int _shturman_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.GroundZero;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.GroundZero, nameof(_shturman_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Shturman_GroundZero_SpawnChance() => _shturman_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.GroundZero;

    private void default_Shturman_GroundZero_SpawnChance() => _shturman_GroundZero_SpawnChance = 0;

    #endregion

    #region Ground Zero Spawn Zones

    /// <summary>
    /// Splits the GroundZero zone string on each read; an empty string yields [""].
    /// </summary>
    private List<string> _shturman_GroundZero_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.GroundZero.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.GroundZero = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.GroundZero, nameof(_shturman_GroundZero_SpawnZones));
                return;
            }

            // A join followed by a leading-comma trim; interior separators are left as they are.
            var newValue = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossKojaniy.BossZone.GroundZero = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.GroundZero, nameof(_shturman_GroundZero_SpawnZones));
        }
    }

    /// <summary>
    /// Routes GroundZero selection changes through the setter.
    /// </summary>
    private void On_Shturman_GroundZero_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_GroundZero_SpawnZones = selected.ToList();

    private void undo_Shturman_GroundZero_SpawnZones() => _shturman_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.GroundZero];

    private void default_Shturman_GroundZero_SpawnZones() => _shturman_GroundZero_SpawnZones = [];

    #endregion

    #region Ground Zero High Spawn Chance

    /// <summary>
    /// Reads and writes the GroundZeroHigh chance, independent of the GroundZero value.
    /// </summary>
    private int _shturman_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.GroundZeroHigh;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.GroundZeroHigh, nameof(_shturman_GroundZeroHigh_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Shturman_GroundZeroHigh_SpawnChance() => _shturman_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.GroundZeroHigh;

    private void default_Shturman_GroundZeroHigh_SpawnChance() => _shturman_GroundZeroHigh_SpawnChance = 0;

    #endregion

    #region Ground Zero High Spawn Zones

    /// <summary>
    /// The GroundZeroHigh zone list uses the same split, join and clear rules.
    /// </summary>
    private List<string> _shturman_GroundZeroHigh_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            // Clear Spawn Zone if User removes all
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKojaniy.BossZone.GroundZeroHigh = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.GroundZeroHigh, nameof(_shturman_GroundZeroHigh_SpawnZones));
                return;
            }

            // Joining ["","A","B"] gives ",A,B", which is stored as "A,B".
            var newValue = string.Join(',', value).TrimStart(',');

            ModConfig.Config.BossConfig.BossKojaniy.BossZone.GroundZeroHigh = newValue;

            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.GroundZeroHigh, nameof(_shturman_GroundZeroHigh_SpawnZones));
        }
    }

    private void On_Shturman_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected) => _shturman_GroundZeroHigh_SpawnZones = selected.ToList();

    /// <summary>
    /// Undo writes the original GroundZeroHigh string back through the setter as a single item.
    /// </summary>
    private void undo_Shturman_GroundZeroHigh_SpawnZones() => _shturman_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKojaniy.BossZone.GroundZeroHigh];

    private void default_Shturman_GroundZeroHigh_SpawnZones() => _shturman_GroundZeroHigh_SpawnZones = [];

    #endregion

    #region Shoreline Spawn Chance

    /// <summary>
    /// Shoreline has only a chance property here. Its setter calls UpdateView before assigning,
    /// like the other chances.
    /// </summary>
    private int _shturman_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Shoreline;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Shoreline, nameof(_shturman_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.BossKojaniy.SpawnChance.Shoreline = value;
        }
    }

    /// <summary>
    /// Copies the Shoreline chance from OriginalConfig back through the setter.
    /// </summary>
    private void undo_Shturman_Shoreline_SpawnChance() => _shturman_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKojaniy.SpawnChance.Shoreline;

    /// <summary>
    /// Resets the Shoreline chance to 0, matching every other map chance default in this class.
    /// </summary>
    private void default_Shturman_Shoreline_SpawnChance() => _shturman_Shoreline_SpawnChance = 0;

    #endregion
}
