/*
 * Backs a Blazor settings page for the BossGluhar entry of ModConfig.Config, binding each editable
 * setting to a private property whose getter reads the live config and whose setter writes it.
 * Every setter also passes the new value, the matching value from ModConfig.OriginalConfig and the
 * property's own name to Utils.UpdateView. Each setting has an undo method that copies the
 * OriginalConfig value back through the same setter, and a default method that assigns a fixed
 * value through it, so both paths reach UpdateView as well. Spawn zones are stored as one
 * comma-separated string per location field of BossZone; they are split into lists for the page
 * and joined back when the selection changes.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Models;
using BotPlacementSystemServer.Web.Core;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using BotPlacementSystemServer.Web.Shared;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Glukhar : ComponentBase
{
    /// <summary>
    /// Filled by Blazor from a cascading value of type MainLayout supplied by an ancestor
    /// component; the null! initializer only silences the nullable warning until the framework
    /// assigns it.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    /// <summary>
    /// Wraps BossGluhar.Enable with no backing field, so the page always shows whatever the shared
    /// config holds at render time.
    /// </summary>
    private bool _glukhar_Enabled
    {
        get => ModConfig.Config.BossConfig.BossGluhar.Enable;
        set
        {
            // UpdateView runs before the assignment below, so at the moment of the call Config
            // still holds the previous value while value carries the new one.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.Enable, nameof(_glukhar_Enabled));
            ModConfig.Config.BossConfig.BossGluhar.Enable = value;
        }
    }
    /// <summary>
    /// Routes through the setter rather than writing Config directly, so an undo is reported to
    /// UpdateView just like a user edit.
    /// </summary>
    private void undo_Glukhar_Enable() => _glukhar_Enabled = ModConfig.OriginalConfig.BossConfig.BossGluhar.Enable;
    /// <summary>
    /// The default for this flag is true, unlike the spawn chances below, which mostly default to
    /// 0.
    /// </summary>
    private void default_Glukhar_Enable() => _glukhar_Enabled = true;
    
    
    /// <summary>
    /// Same getter and setter pattern as the Enable flag, applied to BossGluhar.DisableFollowers.
    /// </summary>
    private bool _glukhar_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossGluhar.DisableFollowers;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.DisableFollowers, nameof(_glukhar_DisableFollowers));
            ModConfig.Config.BossConfig.BossGluhar.DisableFollowers = value;
        }
    }
    private void undo_Glukhar_DisableFollowers() => _glukhar_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossGluhar.DisableFollowers;
    /// <summary>
    /// Resetting to false through the setter both stores it in Config and reports it to UpdateView
    /// with the original value for comparison.
    /// </summary>
    private void default_Glukhar_DisableFollowers() => _glukhar_DisableFollowers = false;
    
    /// <summary>
    /// Time is a long in the config; the getter returns it unchanged and only the UpdateView call
    /// widens it.
    /// </summary>
    private long _glukhar_Time
    {
        get => ModConfig.Config.BossConfig.BossGluhar.Time;
        set
        {
            // Both values are passed to UpdateView as double.
            Utils.UpdateView((double)value, (double)ModConfig.OriginalConfig.BossConfig.BossGluhar.Time, nameof(_glukhar_Time));
            ModConfig.Config.BossConfig.BossGluhar.Time = value;
        }
    }
    private void undo_Glukhar_Time() => _glukhar_Time = ModConfig.OriginalConfig.BossConfig.BossGluhar.Time;
    /// <summary>
    /// The default here is the literal -1, written through the setter like any other edit.
    /// </summary>
    private void default_Glukhar_Time() => _glukhar_Time = -1;

    
    
    /// <summary>
    /// Spawn chance for the Customs field of SpawnChance; each map below repeats this int property
    /// with its own undo and default pair.
    /// </summary>
    private int _glukhar_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Customs, nameof(_glukhar_Customs_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Customs = value;
        }
    }
    private void undo_Glukhar_Customs_SpawnChance() => _glukhar_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Customs;
    /// <summary>
    /// Zero is written through the setter, so the change is reported to UpdateView against the
    /// original Customs chance.
    /// </summary>
    private void default_Glukhar_Customs_SpawnChance() => _glukhar_Customs_SpawnChance = 0;
    
    /// <summary>
    /// Presents the comma-separated Customs zone string as a list for a multi-select and turns a
    /// changed selection back into one string.
    /// </summary>
    private List<string> _glukhar_Customs_SpawnZones
    {
        // Splitting an empty stored string yields a list holding one empty string, not an empty
        // list; for example "" becomes [""] and "A,B" becomes ["A","B"].
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty selection stores an empty string directly, skipping the join so no stray
            // separator can be produced.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.Customs = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Customs, nameof(_glukhar_Customs_SpawnZones));
                return;
            }

            // TrimStart drops leading commas left by an empty first element; for example ["",
            // "ZoneA"] joins to ",ZoneA" and is stored as "ZoneA".
            var result = String.Join(',', value).TrimStart(',');
            // Unlike the scalar setters, the zone setters store the new string before calling
            // UpdateView.
            ModConfig.Config.BossConfig.BossGluhar.BossZone.Customs = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Customs, nameof(_glukhar_Customs_SpawnZones));
        }
    }
    /// <summary>
    /// Event handler for the selection control; ToList copies the incoming sequence so the setter
    /// receives a concrete list.
    /// </summary>
    private void On_Glukhar_Customs_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_Customs_SpawnZones = selected.ToList();
    /// <summary>
    /// The original string is wrapped as a single element; joining one element returns it
    /// unchanged, so the stored string equals the original, commas included.
    /// </summary>
    private void undo_Glukhar_Customs_SpawnZones() => _glukhar_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Customs];
    /// <summary>
    /// An empty list takes the setter's empty branch and stores an empty string.
    /// </summary>
    private void default_Glukhar_Customs_SpawnZones() => _glukhar_Customs_SpawnZones = [];
    
    
    
    /// <summary>
    /// The page's FactoryDay label maps to the Factory4Day field of SpawnChance.
    /// </summary>
    private int _glukhar_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Factory4Day, nameof(_glukhar_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Factory4Day = value;
        }
    }
    private void undo_Glukhar_FactoryDay_SpawnChance() => _glukhar_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Factory4Day;
    private void default_Glukhar_FactoryDay_SpawnChance() => _glukhar_FactoryDay_SpawnChance = 0;
    
    /// <summary>
    /// Same split and join handling as the Customs zones, bound to BossZone.Factory4Day.
    /// </summary>
    private List<string> _glukhar_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            // This branch writes string.Empty where other maps write ""; both store the same empty
            // string.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Factory4Day, nameof(_glukhar_FactoryDay_SpawnZones));
                return;
            }

            // Leading commas are trimmed exactly as for Customs, so a selection that began from
            // the split of an empty string is stored without a leading comma.
            var result = String.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossGluhar.BossZone.Factory4Day = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Factory4Day, nameof(_glukhar_FactoryDay_SpawnZones));
        }
    }
    private void On_Glukhar_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_FactoryDay_SpawnZones = selected.ToList();
    /// <summary>
    /// Restores the original Factory4Day string as one list element, which the join stores
    /// unchanged.
    /// </summary>
    private void undo_Glukhar_FactoryDay_SpawnZones() => _glukhar_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Factory4Day];
    private void default_Glukhar_FactoryDay_SpawnZones() => _glukhar_FactoryDay_SpawnZones = [];
    
    
    
    /// <summary>
    /// The page's FactoryNight label maps to the Factory4Night field of SpawnChance.
    /// </summary>
    private int _glukhar_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Factory4Night, nameof(_glukhar_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Factory4Night = value;
        }
    }
    private void undo_Glukhar_FactoryNight_SpawnChance() => _glukhar_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Factory4Night;
    private void default_Glukhar_FactoryNight_SpawnChance() => _glukhar_FactoryNight_SpawnChance = 0;
    
    /// <summary>
    /// Zone list for Factory4Night; its getter shares the Customs behavior of returning [""] when
    /// nothing is stored.
    /// </summary>
    private List<string> _glukhar_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Factory4Night, nameof(_glukhar_FactoryNight_SpawnZones));
                return;
            }

            // Commas are trimmed only at the start; a trailing or doubled comma from empty
            // elements later in the list is kept.
            var result = String.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossGluhar.BossZone.Factory4Night = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Factory4Night, nameof(_glukhar_FactoryNight_SpawnZones));
        }
    }
    private void On_Glukhar_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_FactoryNight_SpawnZones = selected.ToList();
    private void undo_Glukhar_FactoryNight_SpawnZones() => _glukhar_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Factory4Night];
    /// <summary>
    /// Clearing the selection goes through the empty-list branch and stores string.Empty.
    /// </summary>
    private void default_Glukhar_FactoryNight_SpawnZones() => _glukhar_FactoryNight_SpawnZones = [];
    
    
    
    /// <summary>
    /// Spawn chance for Interchange, stored directly in SpawnChance.Interchange.
    /// </summary>
    private int _glukhar_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Interchange, nameof(_glukhar_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Interchange = value;
        }
    }
    private void undo_Glukhar_Interchange_SpawnChance() => _glukhar_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Interchange;
    private void default_Glukhar_Interchange_SpawnChance() => _glukhar_Interchange_SpawnChance = 0;
    
    /// <summary>
    /// Zone list for Interchange, joined back into a single comma-separated string on every change.
    /// </summary>
    private List<string> _glukhar_Interchange_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.Interchange = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Interchange, nameof(_glukhar_Interchange_SpawnZones));
                return;
            }

            // For example a selection of ["ZoneA","ZoneB"] is stored as "ZoneA,ZoneB"; a leading
            // empty element would be trimmed away.
            var result = String.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossGluhar.BossZone.Interchange = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Interchange, nameof(_glukhar_Interchange_SpawnZones));
        }
    }
    private void On_Glukhar_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_Interchange_SpawnZones = selected.ToList();
    /// <summary>
    /// Undo passes the original Interchange string as one element, which the join stores unchanged.
    /// </summary>
    private void undo_Glukhar_Interchange_SpawnZones() => _glukhar_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Interchange];
    private void default_Glukhar_Interchange_SpawnZones() => _glukhar_Interchange_SpawnZones = [];
    
    
    
    /// <summary>
    /// The page's Labs label maps to the Laboratory field of SpawnChance.
    /// </summary>
    private int _glukhar_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Laboratory, nameof(_glukhar_Labs_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Laboratory = value;
        }
    }
    private void undo_Glukhar_Labs_SpawnChance() => _glukhar_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Laboratory;
    private void default_Glukhar_Labs_SpawnChance() => _glukhar_Labs_SpawnChance = 0;
    
    /// <summary>
    /// Zone list bound to BossZone.Laboratory, using the same empty branch and trimmed join as the
    /// other maps.
    /// </summary>
    private List<string> _glukhar_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.Laboratory = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Laboratory, nameof(_glukhar_Labs_SpawnZones));
                return;
            }

            // After the join, the result is stored in Laboratory and then reported to UpdateView
            // with the original value.
            var result = String.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossGluhar.BossZone.Laboratory = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Laboratory, nameof(_glukhar_Labs_SpawnZones));
        }
    }
    private void On_Glukhar_Labs_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_Labs_SpawnZones = selected.ToList();
    private void undo_Glukhar_Labs_SpawnZones() => _glukhar_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Laboratory];
    private void default_Glukhar_Labs_SpawnZones() => _glukhar_Labs_SpawnZones = [];
    
    
    
    /// <summary>
    /// Spawn chance for Lighthouse, following the same before-store UpdateView order as the other
    /// chances.
    /// </summary>
    private int _glukhar_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Lighthouse, nameof(_glukhar_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Lighthouse = value;
        }
    }
    private void undo_Glukhar_Lighthouse_SpawnChance() => _glukhar_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Lighthouse;
    private void default_Glukhar_Lighthouse_SpawnChance() => _glukhar_Lighthouse_SpawnChance = 0;
    
    /// <summary>
    /// Zone list bound to BossZone.Lighthouse; an empty selection stores "" and returns early.
    /// </summary>
    private List<string> _glukhar_Lighthouse_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.Lighthouse = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Lighthouse, nameof(_glukhar_Lighthouse_SpawnZones));
                return;
            }

            // Joining with ',' and trimming leading commas keeps the stored format identical to
            // what the getter splits.
            var result = String.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossGluhar.BossZone.Lighthouse = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Lighthouse, nameof(_glukhar_Lighthouse_SpawnZones));
        }
    }
    private void On_Glukhar_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_Lighthouse_SpawnZones = selected.ToList();
    private void undo_Glukhar_Lighthouse_SpawnZones() => _glukhar_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Lighthouse];
    private void default_Glukhar_Lighthouse_SpawnZones() => _glukhar_Lighthouse_SpawnZones = [];
    
    
    
    /// <summary>
    /// Spawn chance for Reserve; this is the only map in this class whose default chance is not
    /// zero.
    /// </summary>
    private int _glukhar_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Reserve, nameof(_glukhar_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Reserve = value;
        }
    }
    private void undo_Glukhar_Reserve_SpawnChance() => _glukhar_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Reserve;
    /// <summary>
    /// Writes 30 through the setter, so the default is reported to UpdateView against the original
    /// Reserve chance.
    /// </summary>
    private void default_Glukhar_Reserve_SpawnChance() => _glukhar_Reserve_SpawnChance = 30;
    
    /// <summary>
    /// Zone list bound to BossZone.Reserve, split on read and joined on write like the other maps.
    /// </summary>
    private List<string> _glukhar_Reserve_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.Reserve = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Reserve, nameof(_glukhar_Reserve_SpawnZones));
                return;
            }

            // The joined, trimmed string is what gets stored; UpdateView receives it only after
            // the assignment.
            var result = String.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossGluhar.BossZone.Reserve = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Reserve, nameof(_glukhar_Reserve_SpawnZones));
        }
    }
    private void On_Glukhar_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_Reserve_SpawnZones = selected.ToList();
    private void undo_Glukhar_Reserve_SpawnZones() => _glukhar_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.Reserve];
    /// <summary>
    /// The default is one list element that already holds four comma-separated zone names; the join
    /// leaves it unchanged, and the getter then splits it into four entries.
    /// </summary>
    private void default_Glukhar_Reserve_SpawnZones() => _glukhar_Reserve_SpawnZones = ["ZoneRailStrorage,ZonePTOR2,ZoneBarrack,ZoneSubStorage"];
    
    
    
    /// <summary>
    /// Spawn chance for GroundZero, with undo from OriginalConfig and a default of 0.
    /// </summary>
    private int _glukhar_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.GroundZero, nameof(_glukhar_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.GroundZero = value;
        }
    }
    private void undo_Glukhar_GroundZero_SpawnChance() => _glukhar_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.GroundZero;
    private void default_Glukhar_GroundZero_SpawnChance() => _glukhar_GroundZero_SpawnChance = 0;
    
    /// <summary>
    /// Zone list bound to BossZone.GroundZero; the getter returns [""] when the stored string is
    /// empty.
    /// </summary>
    private List<string> _glukhar_GroundZero_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.GroundZero = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.GroundZero, nameof(_glukhar_GroundZero_SpawnZones));
                return;
            }

            // Same join and leading-comma trim as every other zone setter, stored into GroundZero.
            var result = String.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossGluhar.BossZone.GroundZero = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.GroundZero, nameof(_glukhar_GroundZero_SpawnZones));
        }
    }
    private void On_Glukhar_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_GroundZero_SpawnZones = selected.ToList();
    private void undo_Glukhar_GroundZero_SpawnZones() => _glukhar_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.GroundZero];
    private void default_Glukhar_GroundZero_SpawnZones() => _glukhar_GroundZero_SpawnZones = [];
    
    
    
    /// <summary>
    /// Spawn chance for GroundZeroHigh, a separate SpawnChance field from GroundZero.
    /// </summary>
    private int _glukhar_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.GroundZeroHigh, nameof(_glukhar_GroundZeroHigh_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.GroundZeroHigh = value;
        }
    }
    private void undo_Glukhar_GroundZeroHigh_SpawnChance() => _glukhar_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.GroundZeroHigh;
    private void default_Glukhar_GroundZeroHigh_SpawnChance() => _glukhar_GroundZeroHigh_SpawnChance = 0;
    
    /// <summary>
    /// Zone list bound to BossZone.GroundZeroHigh, kept apart from the GroundZero zones.
    /// </summary>
    private List<string> _glukhar_GroundZeroHigh_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossGluhar.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossGluhar.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.GroundZeroHigh, nameof(_glukhar_GroundZeroHigh_SpawnZones));
                return;
            }

            // The trimmed join result is written to GroundZeroHigh before UpdateView sees it.
            var result = String.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossGluhar.BossZone.GroundZeroHigh = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.GroundZeroHigh, nameof(_glukhar_GroundZeroHigh_SpawnZones));
        }
    }
    private void On_Glukhar_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
        => _glukhar_GroundZeroHigh_SpawnZones = selected.ToList();
    private void undo_Glukhar_GroundZeroHigh_SpawnZones() => _glukhar_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossGluhar.BossZone.GroundZeroHigh];
    private void default_Glukhar_GroundZeroHigh_SpawnZones() => _glukhar_GroundZeroHigh_SpawnZones = [];
    
    
    
    /// <summary>
    /// Spawn chance for Shoreline, written through the same UpdateView-then-store setter as the
    /// other chances.
    /// </summary>
    private int _glukhar_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Shoreline;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Shoreline, nameof(_glukhar_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.BossGluhar.SpawnChance.Shoreline = value;
        }
    }
    /// <summary>
    /// Copies the original Shoreline chance back through the setter, so the restore also reaches
    /// UpdateView.
    /// </summary>
    private void undo_Glukhar_Shoreline_SpawnChance() => _glukhar_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossGluhar.SpawnChance.Shoreline;
    private void default_Glukhar_Shoreline_SpawnChance() => _glukhar_Shoreline_SpawnChance = 0;
}
