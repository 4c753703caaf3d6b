/*
 * Backs an editing page for one boss's spawn settings. Each private property reads a field of the
 * live configuration in ModConfig.Config. Its setter passes the new value, the matching field of
 * ModConfig.OriginalConfig and the property's own name to Core.Utils.UpdateView, and writes the
 * live field. Each setting has an undo_ method that assigns the original value back through the
 * property and a default_ method that assigns a fixed value, so every change takes the same setter
 * path. Spawn zones are kept in the configuration as one comma-joined string per map; the
 * properties split it into a list on read and join the list again on write.
 */
using System.Collections.Generic;
using System.Linq;
using BotPlacementSystemServer.Globals;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using BotPlacementSystemServer.Web.Shared;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Killa : ComponentBase
{
    /// <summary>
    /// Blazor sets this from an ancestor that cascades a MainLayout. The null! initializer only
    /// silences the nullable warning until the framework assigns it.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    /// <summary>
    /// In the scalar setters UpdateView runs before the write, so during that call the live field
    /// still holds the previous value. Keep this order if other code reads the live field while
    /// UpdateView runs.
    /// </summary>
    private bool _killa_Enabled
    {
        get => ModConfig.Config.BossConfig.BossKilla.Enable;
        set
        {
            // nameof passes the property name as a string, so renaming the property also changes
            // the key given to UpdateView.
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.Enable, nameof(_killa_Enabled));
            ModConfig.Config.BossConfig.BossKilla.Enable = value;
        }
    }
    /// <summary>
    /// Undo assigns through the property rather than the field, so UpdateView also runs for the
    /// restored value. For example, if the original is false and the live value is true, this
    /// stores false and calls UpdateView with (false, false, name).
    /// </summary>
    private void undo_Killa_Enable() => _killa_Enabled = ModConfig.OriginalConfig.BossConfig.BossKilla.Enable;
    /// <summary>
    /// The default is a fixed literal, not read from OriginalConfig, so it can differ from both the
    /// original and the live value.
    /// </summary>
    private void default_Killa_Enable() => _killa_Enabled = true;
    
    /// <summary>
    /// Same read-notify-write pattern as the enable flag, over the DisableFollowers field.
    /// </summary>
    private bool _killa_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossKilla.DisableFollowers;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.DisableFollowers, nameof(_killa_DisableFollowers));
            ModConfig.Config.BossConfig.BossKilla.DisableFollowers = value;
        }
    }
    private void undo_Killa_DisableFollowers() => _killa_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossKilla.DisableFollowers;
    /// <summary>
    /// The default here is false, the opposite of the enable flag's default of true.
    /// </summary>
    private void default_Killa_DisableFollowers() => _killa_DisableFollowers = false;

    /// <summary>
    /// The only long-typed setting in the class; the setter stores the value unchanged, with no
    /// range check.
    /// </summary>
    private long _killa_Time
    {
        get => ModConfig.Config.BossConfig.BossKilla.Time;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.Time, nameof(_killa_Time));
            ModConfig.Config.BossConfig.BossKilla.Time = value;
        }
    }
    private void undo_Killa_Time() => _killa_Time = ModConfig.OriginalConfig.BossConfig.BossKilla.Time;
    /// <summary>
    /// The default is -1, which the setter stores as given.
    /// </summary>
    private void default_Killa_Time() => _killa_Time = -1;
    
    
    /// <summary>
    /// Spawn chances are plain ints written straight through. No clamping happens here, so the
    /// range is whatever the page's input control allows.
    /// </summary>
    private int _killa_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.Customs;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Customs, nameof(_killa_Customs_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.Customs = value;
        }
    }
    private void undo_Killa_Customs_SpawnChance() => _killa_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Customs;
    /// <summary>
    /// The default is 0, set through the property so UpdateView sees it.
    /// </summary>
    private void default_Killa_Customs_SpawnChance() => _killa_Customs_SpawnChance = 0;
    
    /// <summary>
    /// Each read builds a new list from the stored string, so changing the returned list alters
    /// nothing; only assigning a list writes back. Splitting an empty string gives one empty entry,
    /// not an empty list. For example, "" becomes [""] and "A,B" becomes ["A","B"].
    /// </summary>
    private List<string> _killa_Customs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty selection stores the empty string and returns early. Unlike the scalar
            // setters, both zone paths write the live field before calling UpdateView.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKilla.BossZone.Customs = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Customs, nameof(_killa_Customs_SpawnZones));
                return;
            }
            // TrimStart drops commas left at the front by leading empty entries. For example, the
            // getter's [""] plus a chosen "ZoneA" joins to ",ZoneA", which is stored as "ZoneA".
            // Empty entries in the middle or at the end are kept, so ["A",""] is stored as "A,".
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.Customs = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Customs, nameof(_killa_Customs_SpawnZones));
        }
    }
    /// <summary>
    /// Selection handler: it copies the selected items into a list and assigns it, so the setter's
    /// join and notify steps run for each change.
    /// </summary>
    private void On_Killa_Customs_SpawnZonesChanged(IEnumerable<string> selected) => _killa_Customs_SpawnZones = selected.ToList();
    /// <summary>
    /// Undo wraps the whole original string as one element. Join leaves a single element unchanged,
    /// so an original such as "A,B" is stored again as it was. A leading comma in it would still be
    /// trimmed.
    /// </summary>
    private void undo_Killa_Customs_SpawnZones() => _killa_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Customs];
    /// <summary>
    /// Assigning an empty list takes the early-return branch and clears the stored zones to the
    /// empty string.
    /// </summary>
    private void default_Killa_Customs_SpawnZones() => _killa_Customs_SpawnZones = [];
    
    /// <summary>
    /// Spawn chance for the Factory4Day field, with the same notify-before-write order as the other
    /// scalar setters.
    /// </summary>
    private int _killa_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.Factory4Day;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Factory4Day, nameof(_killa_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.Factory4Day = value;
        }
    }
    private void undo_Killa_FactoryDay_SpawnChance() => _killa_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Factory4Day;
    private void default_Killa_FactoryDay_SpawnChance() => _killa_FactoryDay_SpawnChance = 0;
    
    /// <summary>
    /// Same split and join handling as the Customs zones, over the Factory4Day string.
    /// </summary>
    private List<string> _killa_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                // string.Empty is the same value the other zone setters write as "".
                ModConfig.Config.BossConfig.BossKilla.BossZone.Factory4Day = string.Empty;
                Core.Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Factory4Day, nameof(_killa_FactoryDay_SpawnZones));
                return;
            }
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.Factory4Day = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Factory4Day, nameof(_killa_FactoryDay_SpawnZones));
        }
    }
    private void On_Killa_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected) => _killa_FactoryDay_SpawnZones = selected.ToList();
    /// <summary>
    /// Restores the original Factory4Day string as one list element, unsplit.
    /// </summary>
    private void undo_Killa_FactoryDay_SpawnZones() => _killa_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Factory4Day];
    private void default_Killa_FactoryDay_SpawnZones() => _killa_FactoryDay_SpawnZones = [];
    
    
    /// <summary>
    /// Spawn chance for the Factory4Night field, defaulting to 0.
    /// </summary>
    private int _killa_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.Factory4Night;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Factory4Night, nameof(_killa_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.Factory4Night = value;
        }
    }
    private void undo_Killa_FactoryNight_SpawnChance() => _killa_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Factory4Night;
    private void default_Killa_FactoryNight_SpawnChance() => _killa_FactoryNight_SpawnChance = 0;
    
    /// <summary>
    /// Same split and join handling, over the Factory4Night string; reading an empty value gives
    /// [""].
    /// </summary>
    private List<string> _killa_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKilla.BossZone.Factory4Night = string.Empty;
                Core.Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Factory4Night, nameof(_killa_FactoryNight_SpawnZones));
                return;
            }
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.Factory4Night = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Factory4Night, nameof(_killa_FactoryNight_SpawnZones));
        }
    }
    private void On_Killa_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected) => _killa_FactoryNight_SpawnZones = selected.ToList();
    /// <summary>
    /// Undo for the night zones, following the same single-element pattern as the other maps.
    /// </summary>
    private void undo_Killa_FactoryNight_SpawnZones() => _killa_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Factory4Night];
    private void default_Killa_FactoryNight_SpawnZones() => _killa_FactoryNight_SpawnZones = [];
    
    
    /// <summary>
    /// Spawn chance for the Interchange field.
    /// </summary>
    private int _killa_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.Interchange;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Interchange, nameof(_killa_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.Interchange = value;
        }
    }
    private void undo_Killa_Interchange_SpawnChance() => _killa_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Interchange;
    /// <summary>
    /// Interchange is the only map whose spawn-chance default is non-zero; it is 30.
    /// </summary>
    private void default_Killa_Interchange_SpawnChance() => _killa_Interchange_SpawnChance = 30;
    
    /// <summary>
    /// Same split and join handling, over the Interchange string.
    /// </summary>
    private List<string> _killa_Interchange_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKilla.BossZone.Interchange = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Interchange, nameof(_killa_Interchange_SpawnZones));
                return;
            }
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.Interchange = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Interchange, nameof(_killa_Interchange_SpawnZones));
        }
    }
    private void On_Killa_Interchange_SpawnZonesChanged(IEnumerable<string> selected) => _killa_Interchange_SpawnZones = selected.ToList();
    private void undo_Killa_Interchange_SpawnZones() => _killa_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Interchange];
    /// <summary>
    /// The default is one element that already holds a comma-joined list. Join stores it as it is,
    /// and the next read splits it into five entries.
    /// </summary>
    private void default_Killa_Interchange_SpawnZones() => _killa_Interchange_SpawnZones = ["ZoneCenterBot,ZoneCenter,ZoneOLI,ZoneIDEA,ZoneGoshan"];
    
    
    /// <summary>
    /// Spawn chance for the Laboratory field, shown as Labs on the page side.
    /// </summary>
    private int _killa_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.Laboratory;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Laboratory, nameof(_killa_Labs_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.Laboratory = value;
        }
    }
    private void undo_Killa_Labs_SpawnChance() => _killa_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Laboratory;
    private void default_Killa_Labs_SpawnChance() => _killa_Labs_SpawnChance = 0;
    
    /// <summary>
    /// Same split and join handling, over the Laboratory string.
    /// </summary>
    private List<string> _killa_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKilla.BossZone.Laboratory = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Laboratory, nameof(_killa_Labs_SpawnZones));
                return;
            }
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.Laboratory = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Laboratory, nameof(_killa_Labs_SpawnZones));
        }
    }
    private void On_Killa_Labs_SpawnZonesChanged(IEnumerable<string> selected) => _killa_Labs_SpawnZones = selected.ToList();
    private void undo_Killa_Labs_SpawnZones() => _killa_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Laboratory];
    /// <summary>
    /// Clears the Laboratory zones to the empty string.
    /// </summary>
    private void default_Killa_Labs_SpawnZones() => _killa_Labs_SpawnZones = [];
    
    
    /// <summary>
    /// Spawn chance for the Lighthouse field, defaulting to 0.
    /// </summary>
    private int _killa_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.Lighthouse;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Lighthouse, nameof(_killa_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.Lighthouse = value;
        }
    }
    private void undo_Killa_Lighthouse_SpawnChance() => _killa_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Lighthouse;
    private void default_Killa_Lighthouse_SpawnChance() => _killa_Lighthouse_SpawnChance = 0;
    
    /// <summary>
    /// Same split and join handling, over the Lighthouse string.
    /// </summary>
    private List<string> _killa_Lighthouse_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKilla.BossZone.Lighthouse = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Lighthouse, nameof(_killa_Lighthouse_SpawnZones));
                return;
            }
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.Lighthouse = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Lighthouse, nameof(_killa_Lighthouse_SpawnZones));
        }
    }
    private void On_Killa_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected) => _killa_Lighthouse_SpawnZones = selected.ToList();
    /// <summary>
    /// Restores the original Lighthouse string unsplit.
    /// </summary>
    private void undo_Killa_Lighthouse_SpawnZones() => _killa_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Lighthouse];
    private void default_Killa_Lighthouse_SpawnZones() => _killa_Lighthouse_SpawnZones = [];
    
    
    /// <summary>
    /// Spawn chance for the Reserve field.
    /// </summary>
    private int _killa_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.Reserve;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Reserve, nameof(_killa_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.Reserve = value;
        }
    }
    private void undo_Killa_Reserve_SpawnChance() => _killa_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Reserve;
    private void default_Killa_Reserve_SpawnChance() => _killa_Reserve_SpawnChance = 0;
    
    /// <summary>
    /// Same split and join handling, over the Reserve string.
    /// </summary>
    private List<string> _killa_Reserve_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKilla.BossZone.Reserve= "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Reserve, nameof(_killa_Reserve_SpawnZones));
                return;
            }
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.Reserve = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Reserve, nameof(_killa_Reserve_SpawnZones));
        }
    }
    /// <summary>
    /// Routes the selected Reserve zones through the setter.
    /// </summary>
    private void On_Killa_Reserve_SpawnZonesChanged(IEnumerable<string> selected) => _killa_Reserve_SpawnZones = selected.ToList();
    private void undo_Killa_Reserve_SpawnZones() => _killa_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.Reserve];
    private void default_Killa_Reserve_SpawnZones() => _killa_Reserve_SpawnZones = [];
    
    
    /// <summary>
    /// Spawn chance for the GroundZero field.
    /// </summary>
    private int _killa_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.GroundZero;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.GroundZero, nameof(_killa_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.GroundZero = value;
        }
    }
    private void undo_Killa_GroundZero_SpawnChance() => _killa_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.GroundZero;
    private void default_Killa_GroundZero_SpawnChance() => _killa_GroundZero_SpawnChance = 0;
    
    /// <summary>
    /// Same split and join handling, over the GroundZero string.
    /// </summary>
    private List<string> _killa_GroundZero_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKilla.BossZone.GroundZero = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.GroundZero, nameof(_killa_GroundZero_SpawnZones));
                return;
            }
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.GroundZero = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.GroundZero, nameof(_killa_GroundZero_SpawnZones));
        }
    }
    private void On_Killa_GroundZero_SpawnZonesChanged(IEnumerable<string> selected) => _killa_GroundZero_SpawnZones = selected.ToList();
    /// <summary>
    /// Restores the original GroundZero zone string as one list element.
    /// </summary>
    private void undo_Killa_GroundZero_SpawnZones() => _killa_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.GroundZero];
    private void default_Killa_GroundZero_SpawnZones() => _killa_GroundZero_SpawnZones = [];
    
    
    /// <summary>
    /// Spawn chance for the GroundZeroHigh field. It is separate from GroundZero, so changing one
    /// leaves the other unchanged.
    /// </summary>
    private int _killa_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.GroundZeroHigh;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.GroundZeroHigh, nameof(_killa_GroundZeroHigh_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.GroundZeroHigh = value;
        }
    }
    private void undo_Killa_GroundZeroHigh_SpawnChance() => _killa_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.GroundZeroHigh;
    private void default_Killa_GroundZeroHigh_SpawnChance() => _killa_GroundZeroHigh_SpawnChance = 0;
    
    /// <summary>
    /// Same split and join handling, over the GroundZeroHigh string.
    /// </summary>
    private List<string> _killa_GroundZeroHigh_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossKilla.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKilla.BossZone.GroundZeroHigh = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.GroundZeroHigh, nameof(_killa_GroundZeroHigh_SpawnZones));
                return;
            }
            var modified = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKilla.BossZone.GroundZeroHigh = modified;
            Core.Utils.UpdateView(modified, ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.GroundZeroHigh, nameof(_killa_GroundZeroHigh_SpawnZones));
        }
    }
    private void On_Killa_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected) => _killa_GroundZeroHigh_SpawnZones = selected.ToList();
    private void undo_Killa_GroundZeroHigh_SpawnZones() => _killa_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKilla.BossZone.GroundZeroHigh];
    /// <summary>
    /// Clears the GroundZeroHigh zones to the empty string.
    /// </summary>
    private void default_Killa_GroundZeroHigh_SpawnZones() => _killa_GroundZeroHigh_SpawnZones = [];
    
    /// <summary>
    /// Shoreline has only a spawn-chance property in this class; no zone-list property is paired
    /// with it.
    /// </summary>
    private int _killa_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossKilla.SpawnChance.Shoreline;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Shoreline, nameof(_killa_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.BossKilla.SpawnChance.Shoreline = value;
        }
    }
    private void undo_Killa_Shoreline_SpawnChance() => _killa_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKilla.SpawnChance.Shoreline;
    /// <summary>
    /// The Shoreline default is 0, applied through the property so UpdateView runs.
    /// </summary>
    private void default_Killa_Shoreline_SpawnChance() => _killa_Shoreline_SpawnChance = 0;
}
