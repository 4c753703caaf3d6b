/*
 * Binds the Zryachiy boss settings page to the live config, as the code-behind half of a partial
 * Blazor component. Each setting is a private property: its getter reads ModConfig.Config, and its
 * setter writes that field and calls Utils.UpdateView with the new value, the matching
 * ModConfig.OriginalConfig value and the property's name. Each property has an undo method that
 * assigns the original value back through the setter, and a default method that assigns a fixed
 * literal the same way, so every change these methods make passes through UpdateView. Per-map
 * spawn zones are stored as one comma-separated string and exposed as a list: the getter splits
 * the string, the setter joins the list back, and an On_...Changed handler passes each new
 * selection to the setter.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Zryachiy : ComponentBase
{
    #region BossZryachiy_Main

    /// <summary>
    /// Reads and writes Enable on the live config's Zryachiy section on each access and keeps no
    /// copy in the component, so a change made elsewhere to ModConfig.Config shows up on the next
    /// read.
    /// </summary>
    private bool _zryachiy_Enabled
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.Enable;
        set
        {
            // UpdateView receives the new value, the value from ModConfig.OriginalConfig and this
            // property's name. It runs before the live config is written, so while it runs the
            // live field still holds the previous value.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.Enable, nameof(_zryachiy_Enabled));
            ModConfig.Config.BossConfig.BossZryachiy.Enable = value;
        }
    }
    /// <summary>
    /// Undo assigns the original value through the setter rather than writing the config field
    /// directly, so UpdateView is called with a new value equal to the original one.
    /// </summary>
    private void undo_Zryachiy_Enable() => _zryachiy_Enabled = ModConfig.OriginalConfig.BossConfig.BossZryachiy.Enable;
    /// <summary>
    /// Default resets to true through the same setter path, whatever OriginalConfig holds.
    /// </summary>
    private void default_Zryachiy_Enable() => _zryachiy_Enabled = true;

    /// <summary>
    /// Follows the same read-live, report-then-write pattern as Enable, on the DisableFollowers
    /// field.
    /// </summary>
    private bool _zryachiy_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.DisableFollowers;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.DisableFollowers, nameof(_zryachiy_DisableFollowers));
            ModConfig.Config.BossConfig.BossZryachiy.DisableFollowers = value;
        }
    }
    /// <summary>
    /// Restores DisableFollowers from OriginalConfig, with UpdateView called as part of the
    /// assignment.
    /// </summary>
    private void undo_Zryachiy_DisableFollowers() => _zryachiy_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossZryachiy.DisableFollowers;
    /// <summary>
    /// The default for DisableFollowers is false, applied through the setter like every other
    /// default here.
    /// </summary>
    private void default_Zryachiy_DisableFollowers() => _zryachiy_DisableFollowers = false;

    /// <summary>
    /// Time is stored as a long in the config, unlike the int spawn chances below.
    /// </summary>
    private long _zryachiy_Time
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.Time;
        set
        {
            // Both the new and the original Time are cast to double for UpdateView, while the
            // config keeps the exact long. The double copies round values above 2^53:
            // 9007199254740993 is passed as 9007199254740992.
            Utils.UpdateView((double)value, (double)ModConfig.OriginalConfig.BossConfig.BossZryachiy.Time, nameof(_zryachiy_Time));
            ModConfig.Config.BossConfig.BossZryachiy.Time = value;
        }
    }
    private void undo_Zryachiy_Time() => _zryachiy_Time = ModConfig.OriginalConfig.BossConfig.BossZryachiy.Time;
    /// <summary>
    /// Default sets the fixed value -1 through the setter, independent of OriginalConfig.
    /// </summary>
    private void default_Zryachiy_Time() => _zryachiy_Time = -1;

    #endregion

    #region BossZryachiy_Customs

    /// <summary>
    /// Spawn chance for Customs, read from and written to the Customs field of SpawnChance, with
    /// UpdateView called before the write as for Enable.
    /// </summary>
    private int _zryachiy_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Customs, nameof(_zryachiy_Customs_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Customs = value;
        }
    }
    private void undo_Zryachiy_Customs_SpawnChance() => _zryachiy_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Customs;
    /// <summary>
    /// The default chance for Customs is 0, as for every map in this class except Lighthouse, whose
    /// default is 100.
    /// </summary>
    private void default_Zryachiy_Customs_SpawnChance() => _zryachiy_Customs_SpawnChance = 0;

    /// <summary>
    /// Zones are kept in the config as one comma-separated string and given to the page as a list.
    /// The getter builds a new List&lt;string&gt; on every read, so changing that list in place
    /// does not touch the config; a result has to be assigned back to this property to take effect.
    /// </summary>
    private List<string> _zryachiy_Customs_SpawnZones
    {
        // Split keeps empty entries: "A,B" gives [A, B], and an empty string gives a list with one
        // empty entry, not an empty list. The stored string must not be null, because Split is
        // called on it directly.
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.Customs.Split(',')];
        set
        {
            // An empty selection stores an empty string, reports that to UpdateView, and returns
            // before the join below.
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.Customs = ""; Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Customs, nameof(_zryachiy_Customs_SpawnZones)); return; }
            // Joining and then trimming only leading commas drops the empty entry the getter
            // yields for an empty string: ["", "Zone_Island"] joins to ",Zone_Island" and is
            // stored as "Zone_Island". Commas elsewhere stay, so ["A", ""] is stored as "A,".
            var newValue = string.Join(',', value).TrimStart(',');
            // Unlike the scalar setters, the zone setters write the live config before calling
            // UpdateView, so the config already holds the new string when UpdateView runs.
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.Customs = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Customs, nameof(_zryachiy_Customs_SpawnZones));
        }
    }
    /// <summary>
    /// Change handler for the Customs zone selection. ToList materialises the selection once and
    /// sends it through the setter, so the join, the trim and UpdateView all apply.
    /// </summary>
    private void On_Zryachiy_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
    _zryachiy_Customs_SpawnZones = selected.ToList();
    }
    /// <summary>
    /// Undo wraps the whole original comma string as a single list entry. Joining one entry returns
    /// it unchanged, so "A,B" is stored back as "A,B", except that the trim removes any leading
    /// commas.
    /// </summary>
    private void undo_Zryachiy_Customs_SpawnZones() => _zryachiy_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Customs];
    /// <summary>
    /// The default is an empty list, which takes the empty branch and stores an empty string.
    /// </summary>
    private void default_Zryachiy_Customs_SpawnZones() => _zryachiy_Customs_SpawnZones = [];

    #endregion

    #region BossZryachiy_FactoryDay

    /// <summary>
    /// Factory day and night have separate chance and zone fields, Factory4Day here and
    /// Factory4Night below, so each can be set on its own.
    /// </summary>
    private int _zryachiy_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Factory4Day, nameof(_zryachiy_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Factory4Day = value;
        }
    }
    private void undo_Zryachiy_FactoryDay_SpawnChance() => _zryachiy_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Factory4Day;
    private void default_Zryachiy_FactoryDay_SpawnChance() => _zryachiy_FactoryDay_SpawnChance = 0;
    /// <summary>
    /// Uses the same split-and-join pattern as Customs, on the Factory4Day zone string.
    /// </summary>
    private List<string> _zryachiy_FactoryDay_SpawnZones
    {
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.Factory4Day.Split(',')];
        set
        {
            // string.Empty here and "" in the other sections store the same value.
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.Factory4Day = string.Empty; Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Factory4Day, nameof(_zryachiy_FactoryDay_SpawnZones)); return; }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.Factory4Day = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Factory4Day, nameof(_zryachiy_FactoryDay_SpawnZones));
        }
    }
    /// <summary>
    /// Sends the Factory day selection through its setter, as the Customs handler does.
    /// </summary>
    private void On_Zryachiy_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_FactoryDay_SpawnZones = selected.ToList();
    }
    /// <summary>
    /// Restores the Factory4Day string as one list entry, stored back unchanged by the join.
    /// </summary>
    private void undo_Zryachiy_FactoryDay_SpawnZones() => _zryachiy_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Factory4Day];
    private void default_Zryachiy_FactoryDay_SpawnZones() => _zryachiy_FactoryDay_SpawnZones = [];

    #endregion

    #region BossZryachiy_FactoryNight

    /// <summary>
    /// Night chance on the Factory4Night field. Changing it leaves the Factory4Day chance
    /// untouched.
    /// </summary>
    private int _zryachiy_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Factory4Night, nameof(_zryachiy_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Factory4Night = value;
        }
    }
    private void undo_Zryachiy_FactoryNight_SpawnChance() => _zryachiy_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Factory4Night;
    private void default_Zryachiy_FactoryNight_SpawnChance() => _zryachiy_FactoryNight_SpawnChance = 0;
    /// <summary>
    /// The Factory4Night zone list, read and written the same way as the day list.
    /// </summary>
    private List<string> _zryachiy_FactoryNight_SpawnZones
    {
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.Factory4Night.Split(',')];
        set
        {
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.Factory4Night = string.Empty; Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Factory4Night, nameof(_zryachiy_FactoryNight_SpawnZones)); return; }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.Factory4Night = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Factory4Night, nameof(_zryachiy_FactoryNight_SpawnZones));
        }
    }
    private void On_Zryachiy_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_FactoryNight_SpawnZones = selected.ToList();
    }
    /// <summary>
    /// Undo restores only the night string; the day string is left alone.
    /// </summary>
    private void undo_Zryachiy_FactoryNight_SpawnZones() => _zryachiy_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Factory4Night];
    private void default_Zryachiy_FactoryNight_SpawnZones() => _zryachiy_FactoryNight_SpawnZones = [];

    #endregion

    #region BossZryachiy_Interchange

    /// <summary>
    /// Interchange chance, with UpdateView called before the write, as in every int chance setter
    /// in this class.
    /// </summary>
    private int _zryachiy_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Interchange, nameof(_zryachiy_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Interchange = value;
        }
    }
    private void undo_Zryachiy_Interchange_SpawnChance() => _zryachiy_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Interchange;
    private void default_Zryachiy_Interchange_SpawnChance() => _zryachiy_Interchange_SpawnChance = 0;
    /// <summary>
    /// The Interchange zone string follows the split, join and leading-comma trim rules described
    /// for Customs.
    /// </summary>
    private List<string> _zryachiy_Interchange_SpawnZones
    {
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.Interchange.Split(',')];
        set
        {
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.Interchange = ""; Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Interchange, nameof(_zryachiy_Interchange_SpawnZones)); return; }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.Interchange = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Interchange, nameof(_zryachiy_Interchange_SpawnZones));
        }
    }
    /// <summary>
    /// Sends the Interchange selection to the setter, which stores it as a comma-joined string.
    /// </summary>
    private void On_Zryachiy_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_Interchange_SpawnZones = selected.ToList();
    }
    private void undo_Zryachiy_Interchange_SpawnZones() => _zryachiy_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Interchange];
    private void default_Zryachiy_Interchange_SpawnZones() => _zryachiy_Interchange_SpawnZones = [];

    #endregion

    #region BossZryachiy_Labs

    /// <summary>
    /// The Labs members map to the Laboratory fields of SpawnChance and BossZone.
    /// </summary>
    private int _zryachiy_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Laboratory, nameof(_zryachiy_Labs_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Laboratory = value;
        }
    }
    private void undo_Zryachiy_Labs_SpawnChance() => _zryachiy_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Laboratory;
    private void default_Zryachiy_Labs_SpawnChance() => _zryachiy_Labs_SpawnChance = 0;
    /// <summary>
    /// Splits the Laboratory zone string on each read and joins the list back on write.
    /// </summary>
    private List<string> _zryachiy_Labs_SpawnZones
    {
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.Laboratory.Split(',')];
        set
        {
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.Laboratory = ""; Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Laboratory, nameof(_zryachiy_Labs_SpawnZones)); return; }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.Laboratory = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Laboratory, nameof(_zryachiy_Labs_SpawnZones));
        }
    }
    private void On_Zryachiy_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_Labs_SpawnZones = selected.ToList();
    }
    /// <summary>
    /// Undo restores the Laboratory string as a single entry, as the other maps' undo methods do.
    /// </summary>
    private void undo_Zryachiy_Labs_SpawnZones() => _zryachiy_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Laboratory];
    private void default_Zryachiy_Labs_SpawnZones() => _zryachiy_Labs_SpawnZones = [];

    #endregion

    #region BossZryachiy_Lighthouse

    /// <summary>
    /// Lighthouse is the only map here whose default chance and default zones are not 0 and empty.
    /// </summary>
    private int _zryachiy_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Lighthouse, nameof(_zryachiy_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Lighthouse = value;
        }
    }
    private void undo_Zryachiy_Lighthouse_SpawnChance() => _zryachiy_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Lighthouse;
    /// <summary>
    /// The default chance of 100 goes through the setter, so UpdateView gets it along with the
    /// original Lighthouse value.
    /// </summary>
    private void default_Zryachiy_Lighthouse_SpawnChance() => _zryachiy_Lighthouse_SpawnChance = 100;
    /// <summary>
    /// Lighthouse zones round-trip the same way as the other maps: an empty stored string reads as
    /// one empty entry.
    /// </summary>
    private List<string> _zryachiy_Lighthouse_SpawnZones
    {
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.Lighthouse.Split(',')];
        set
        {
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.Lighthouse = ""; Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Lighthouse, nameof(_zryachiy_Lighthouse_SpawnZones)); return; }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.Lighthouse = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Lighthouse, nameof(_zryachiy_Lighthouse_SpawnZones));
        }
    }
    private void On_Zryachiy_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_Lighthouse_SpawnZones = selected.ToList();
    }
    private void undo_Zryachiy_Lighthouse_SpawnZones() => _zryachiy_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Lighthouse];
    /// <summary>
    /// The default zones hold the single entry Zone_Island, which takes the join branch and is
    /// stored as the string "Zone_Island".
    /// </summary>
    private void default_Zryachiy_Lighthouse_SpawnZones() => _zryachiy_Lighthouse_SpawnZones = ["Zone_Island"];

    #endregion

    #region BossZryachiy_Reserve

    /// <summary>
    /// Reserve chance on the Reserve field of SpawnChance.
    /// </summary>
    private int _zryachiy_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Reserve, nameof(_zryachiy_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Reserve = value;
        }
    }
    private void undo_Zryachiy_Reserve_SpawnChance() => _zryachiy_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Reserve;
    private void default_Zryachiy_Reserve_SpawnChance() => _zryachiy_Reserve_SpawnChance = 0;
    /// <summary>
    /// The Reserve zone string, split on read and joined with leading commas trimmed on write.
    /// </summary>
    private List<string> _zryachiy_Reserve_SpawnZones
    {
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.Reserve.Split(',')];
        set
        {
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.Reserve = ""; Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Reserve, nameof(_zryachiy_Reserve_SpawnZones)); return; }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.Reserve = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Reserve, nameof(_zryachiy_Reserve_SpawnZones));
        }
    }
    /// <summary>
    /// Sends the Reserve selection through its setter.
    /// </summary>
    private void On_Zryachiy_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_Reserve_SpawnZones = selected.ToList();
    }
    private void undo_Zryachiy_Reserve_SpawnZones() => _zryachiy_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Reserve];
    private void default_Zryachiy_Reserve_SpawnZones() => _zryachiy_Reserve_SpawnZones = [];

    #endregion

    #region BossZryachiy_GroundZero

    /// <summary>
    /// GroundZero and GroundZeroHigh are separate config fields, each with its own chance and zone
    /// string.
    /// </summary>
    private int _zryachiy_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.GroundZero, nameof(_zryachiy_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.GroundZero = value;
        }
    }
    private void undo_Zryachiy_GroundZero_SpawnChance() => _zryachiy_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.GroundZero;
    private void default_Zryachiy_GroundZero_SpawnChance() => _zryachiy_GroundZero_SpawnChance = 0;
    /// <summary>
    /// The GroundZero zone list follows the same empty-string and trim rules as Customs.
    /// </summary>
    private List<string> _zryachiy_GroundZero_SpawnZones
    {
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.GroundZero.Split(',')];
        set
        {
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.GroundZero = ""; Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.GroundZero, nameof(_zryachiy_GroundZero_SpawnZones)); return; }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.GroundZero = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.GroundZero, nameof(_zryachiy_GroundZero_SpawnZones));
        }
    }
    private void On_Zryachiy_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_GroundZero_SpawnZones = selected.ToList();
    }
    /// <summary>
    /// Undo puts the original GroundZero string back as one list entry.
    /// </summary>
    private void undo_Zryachiy_GroundZero_SpawnZones() => _zryachiy_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.GroundZero];
    private void default_Zryachiy_GroundZero_SpawnZones() => _zryachiy_GroundZero_SpawnZones = [];

    #endregion

    #region BossZryachiy_GroundZeroHigh

    /// <summary>
    /// Chance for GroundZeroHigh, kept apart from the GroundZero chance above.
    /// </summary>
    private int _zryachiy_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.GroundZeroHigh, nameof(_zryachiy_GroundZeroHigh_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.GroundZeroHigh = value;
        }
    }
    private void undo_Zryachiy_GroundZeroHigh_SpawnChance() => _zryachiy_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.GroundZeroHigh;
    private void default_Zryachiy_GroundZeroHigh_SpawnChance() => _zryachiy_GroundZeroHigh_SpawnChance = 0;
    /// <summary>
    /// The GroundZeroHigh zone list, rebuilt from its own comma string on each read.
    /// </summary>
    private List<string> _zryachiy_GroundZeroHigh_SpawnZones
    {
        get => [.. ModConfig.Config.BossConfig.BossZryachiy.BossZone.GroundZeroHigh.Split(',')];
        set
        {
            if (!value.Any()) { ModConfig.Config.BossConfig.BossZryachiy.BossZone.GroundZeroHigh = ""; Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.GroundZeroHigh, nameof(_zryachiy_GroundZeroHigh_SpawnZones)); return; }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossZryachiy.BossZone.GroundZeroHigh = newValue;
            Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.GroundZeroHigh, nameof(_zryachiy_GroundZeroHigh_SpawnZones));
        }
    }
    private void On_Zryachiy_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Sends the GroundZeroHigh selection through its setter so UpdateView runs.
        _zryachiy_GroundZeroHigh_SpawnZones = selected.ToList();
    }
    private void undo_Zryachiy_GroundZeroHigh_SpawnZones() => _zryachiy_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.GroundZeroHigh];
    /// <summary>
    /// Default clears the GroundZeroHigh zones to an empty string.
    /// </summary>
    private void default_Zryachiy_GroundZeroHigh_SpawnZones() => _zryachiy_GroundZeroHigh_SpawnZones = [];

    #endregion

    #region BossZryachiy_Shoreline

    /// <summary>
    /// Shoreline's undo, default and zone members are in Zryachiy.ShorelineToLabyrinth.razor.cs.
    /// </summary>
    private int _zryachiy_Shoreline_SpawnChance
    {
        // Reads the Shoreline chance from the live config, like the other maps.
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Shoreline;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Shoreline, nameof(_zryachiy_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Shoreline = value;
        }
    }
    /// <summary>
    /// Undo assigns the original Shoreline chance through the setter, like the other undo methods.
    /// </summary>
    private void undo_Zryachiy_Shoreline_SpawnChance() => _zryachiy_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Shoreline;
    /// <summary>
    /// The default Shoreline chance is 0.
    /// </summary>
    private void default_Zryachiy_Shoreline_SpawnChance() => _zryachiy_Shoreline_SpawnChance = 0;

    #endregion


}
