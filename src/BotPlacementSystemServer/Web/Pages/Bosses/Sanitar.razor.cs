/*
 * Backs a Blazor settings page for one boss's entries in ModConfig.Config, and keeps no state of
 * its own. Each private property reads its value from Config on every access and writes back to
 * it. Every setter also passes the new value and the matching ModConfig.OriginalConfig value to
 * Utils.UpdateView. Each setting has an undo method, which assigns the OriginalConfig value, and a
 * default method, which assigns a fixed constant. Both go through the property, so UpdateView runs
 * just as it does for a user edit. Spawn zones for each map are stored as one comma-separated
 * string, exposed as a list of strings, and converted on every get and set.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using Microsoft.AspNetCore.Components;
using BotPlacementSystemServer.Web.Shared;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Sanitar : ComponentBase
{
    /// <summary>
    /// Blazor fills this from a cascading value of type MainLayout that an ancestor supplies. The
    /// null! initializer only silences the nullable warning until the framework assigns it.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    #region  Enabled
    
    /// <summary>
    /// Nothing is cached in the component, so each render shows whatever Config holds at that
    /// moment, including changes made elsewhere to the same Config object.
    /// </summary>
    private bool _sanitar_Enabled
    {
        get => ModConfig.Config.BossConfig.BossSanitar.Enable;
        set
        {
            // Every setter hands Utils.UpdateView both the new value and the value from
            // OriginalConfig. Scalar setters write the live Config after that call, zone setters
            // before it, and undo methods read OriginalConfig.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.Enable); 
            ModConfig.Config.BossConfig.BossSanitar.Enable = value;
        }
    }
    /// <summary>
    /// Assigns through the property rather than writing Config directly, so UpdateView is still
    /// called. The new value here equals the original, so UpdateView receives two equal values.
    /// </summary>
    private void undo_Sanitar_Enable()
    {
        _sanitar_Enabled = ModConfig.OriginalConfig.BossConfig.BossSanitar.Enable;
    }
    /// <summary>
    /// The default is true. Like undo, it passes through the setter, so the change is reported to
    /// UpdateView against the original value.
    /// </summary>
    private void default_Sanitar_Enable()
    {
        _sanitar_Enabled = true;
    }

    #endregion

    #region  DisableFollowers
    
    private bool _sanitar_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossSanitar.DisableFollowers;
        // There is no early return for an unchanged value. Assigning the current value again still
        // calls UpdateView and rewrites the same Config field.
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.DisableFollowers); 
            ModConfig.Config.BossConfig.BossSanitar.DisableFollowers = value;
        }
    }
    private void undo_Sanitar_DisableFollowers()
    {
        _sanitar_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossSanitar.DisableFollowers;
    }
    private void default_Sanitar_DisableFollowers()
    {
        // The default is false.
        _sanitar_DisableFollowers = false;
    }

    #endregion

    #region  Time
    
    /// <summary>
    /// Held as a long, unlike the int spawn chances, so values outside the int range fit without
    /// conversion.
    /// </summary>
    private long _sanitar_Time
    {
        get => ModConfig.Config.BossConfig.BossSanitar.Time;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.Time); 
            ModConfig.Config.BossConfig.BossSanitar.Time = value;
        }
    }
    private void undo_Sanitar_Time()
    {
        _sanitar_Time = ModConfig.OriginalConfig.BossConfig.BossSanitar.Time;
    }
    private void default_Sanitar_Time()
    {
        // The default is -1. It goes through the setter like any other edit, so UpdateView
        // compares it with the original Time.
        _sanitar_Time = -1;
    }

    #endregion

    
    #region  SpawnChances
    
    #region Customs

    /// <summary>
    /// The value is stored exactly as given. No range check or clamping happens in this class, so
    /// any int the page assigns reaches SpawnChance.Customs.
    /// </summary>
    private int _sanitar_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Customs);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Customs = value;
        }
    }
    private void undo_Sanitar_Customs_SpawnChance()
    {
        _sanitar_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Customs;
    }
    private void default_Sanitar_Customs_SpawnChance()
    {
        // The default chance is 0 for every map in this class except Shoreline.
        _sanitar_Customs_SpawnChance = 0;
    }

    /// <summary>
    /// The getter splits the stored string, so "A,B" gives ["A","B"]. Each get builds a new list,
    /// so adding to or removing from the returned list leaves Config unchanged; only assigning the
    /// property writes back.
    /// </summary>
    private List<string> _sanitar_Customs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.Customs.Split(',').ToList();
        set 
        {
            // An empty selection is stored as an empty string, so a later read gives back [""]
            // rather than an empty list.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossSanitar.BossZone.Customs = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Customs);
                return;                
            }
            // TrimStart drops leading empty entries from the joined text. For example, a selection
            // of ["", "A"] joins to ",A" and is stored as "A". Only leading commas are removed, so
            // ["A", "", "B"] is still stored as "A,,B".
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.Customs = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Customs);
        }
    }
    /// <summary>
    /// Change handler for this map's zone selection. ToList takes one snapshot of the incoming
    /// sequence, which the setter then enumerates twice (in Any and in Join), and it matches the
    /// property's List&lt;string&gt; type.
    /// </summary>
    private void On_Sanitar_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_Customs_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_Customs_SpawnZones()
    {
        // Wraps the whole original string as a single element rather than splitting it. An
        // original "A,B" becomes ["A,B"], which the setter joins back to "A,B" unchanged. An
        // original "" becomes [""], which Any does not treat as empty, so it takes the join path
        // and still stores "".
        _sanitar_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Customs];
    }
    private void default_Sanitar_Customs_SpawnZones()
    {
        // An empty list takes the setter's empty branch, which stores "" and reports "" to
        // UpdateView.
        _sanitar_Customs_SpawnZones = [];
    }

    #endregion
    
    #region FactoryDay

    /// <summary>
    /// FactoryDay here maps to the config's Factory4Day field, in both SpawnChance and BossZone.
    /// </summary>
    private int _sanitar_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Factory4Day);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Factory4Day = value;
        }
    }
    private void undo_Sanitar_FactoryDay_SpawnChance()
    {
        _sanitar_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Factory4Day;
    }
    private void default_Sanitar_FactoryDay_SpawnChance()
    {
        _sanitar_FactoryDay_SpawnChance = 0;
    }
    
    /// <summary>
    /// Uses the same split and join conversion as the Customs zones, applied to
    /// BossZone.Factory4Day.
    /// </summary>
    private List<string> _sanitar_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.Factory4Day.Split(',').ToList();
        set 
        {
            if (!value.Any())
            {
                // This branch writes string.Empty where most other maps write "". Both are the
                // same value, so the stored result matches.
                ModConfig.Config.BossConfig.BossSanitar.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Factory4Day);
                return;                
            }
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.Factory4Day = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Factory4Day);
        }
    }
    /// <summary>
    /// Same snapshot-then-assign flow as the Customs handler, ending in the Factory4Day string.
    /// </summary>
    private void On_Sanitar_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_FactoryDay_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_FactoryDay_SpawnZones()
    {
        // Undo can change the text when the original starts with a comma. For example, ",A" is
        // wrapped as [",A"], joined to ",A", then trimmed and stored as "A", so the result differs
        // from OriginalConfig.
        _sanitar_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Factory4Day];
    }
    private void default_Sanitar_FactoryDay_SpawnZones()
    {
        _sanitar_FactoryDay_SpawnZones = [];
    }

    #endregion
    
    #region FactoryNight

    /// <summary>
    /// FactoryNight maps to the config's Factory4Night field, separate from the day variant, so
    /// each has its own chance and zone string.
    /// </summary>
    private int _sanitar_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Factory4Night);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Factory4Night = value;
        }
    }
    private void undo_Sanitar_FactoryNight_SpawnChance()
    {
        _sanitar_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Factory4Night;
    }
    private void default_Sanitar_FactoryNight_SpawnChance()
    {
        _sanitar_FactoryNight_SpawnChance = 0;
    }
    
    private List<string> _sanitar_FactoryNight_SpawnZones
    {
        // Split(',') gives an empty list only when that is impossible: an empty stored string
        // still yields one empty element, which is passed to the page as a selected value.
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.Factory4Night.Split(',').ToList();
        set 
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossSanitar.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Factory4Night);
                return;                
            }
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.Factory4Night = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Factory4Night);
        }
    }
    private void On_Sanitar_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_FactoryNight_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_FactoryNight_SpawnZones()
    {
        _sanitar_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Factory4Night];
    }
    private void default_Sanitar_FactoryNight_SpawnZones()
    {
        _sanitar_FactoryNight_SpawnZones = [];
    }

    #endregion
    
    #region Interchange

    /// <summary>
    /// Interchange uses the config field of the same name in both SpawnChance and BossZone, with a
    /// default chance of 0.
    /// </summary>
    private int _sanitar_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Interchange);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Interchange = value;
        }
    }
    private void undo_Sanitar_Interchange_SpawnChance()
    {
        _sanitar_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Interchange;
    }
    private void default_Sanitar_Interchange_SpawnChance()
    {
        _sanitar_Interchange_SpawnChance = 0;
    }

    private List<string> _sanitar_Interchange_SpawnZones
    {
        // Whitespace is not trimmed in either direction. A stored "A, B" splits to ["A", " B"],
        // and those entries are joined back with the space intact.
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.Interchange.Split(',').ToList();
        set 
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossSanitar.BossZone.Interchange = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Interchange);
                return;                
            }
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.Interchange = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Interchange);
        }
    }
    private void On_Sanitar_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_Interchange_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_Interchange_SpawnZones()
    {
        _sanitar_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Interchange];
    }
    private void default_Sanitar_Interchange_SpawnZones()
    {
        _sanitar_Interchange_SpawnZones = [];
    }

    #endregion
    
    #region Labs

    /// <summary>
    /// Labs here maps to the config's Laboratory field in both SpawnChance and BossZone.
    /// </summary>
    private int _sanitar_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Laboratory);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Laboratory = value;
        }
    }
    private void undo_Sanitar_Labs_SpawnChance()
    {
        _sanitar_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Laboratory;
    }
    private void default_Sanitar_Labs_SpawnChance()
    {
        _sanitar_Labs_SpawnChance = 0;
    }

    private List<string> _sanitar_Labs_SpawnZones
    {
        // A trailing comma survives a round trip. "A," splits to ["A", ""], which joins back to
        // "A," because TrimStart removes only leading commas.
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.Laboratory.Split(',').ToList();
        set 
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossSanitar.BossZone.Laboratory = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Laboratory);
                return;                
            }
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.Laboratory = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Laboratory);
        }
    }
    private void On_Sanitar_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_Labs_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_Labs_SpawnZones()
    {
        // Restores the Laboratory zone string through the setter, so the stored text and the
        // UpdateView call follow the same path as a user selection.
        _sanitar_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Laboratory];
    }
    private void default_Sanitar_Labs_SpawnZones()
    {
        _sanitar_Labs_SpawnZones = [];
    }

    #endregion
    
    #region Lighthouse

    private int _sanitar_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Lighthouse);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Lighthouse = value;
        }
    }
    private void undo_Sanitar_Lighthouse_SpawnChance()
    {
        _sanitar_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Lighthouse;
    }
    private void default_Sanitar_Lighthouse_SpawnChance()
    {
        _sanitar_Lighthouse_SpawnChance = 0;
    }

    private List<string> _sanitar_Lighthouse_SpawnZones
    {
        // Reading this list and assigning it back unchanged reproduces the stored string, except
        // that any leading commas are removed.
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.Lighthouse.Split(',').ToList();
        set 
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossSanitar.BossZone.Lighthouse = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Lighthouse);
                return;                
            }
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.Lighthouse = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Lighthouse);
        }
    }
    private void On_Sanitar_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_Lighthouse_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_Lighthouse_SpawnZones()
    {
        _sanitar_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Lighthouse];
    }
    private void default_Sanitar_Lighthouse_SpawnZones()
    {
        _sanitar_Lighthouse_SpawnZones = [];
    }

    #endregion
    
    #region Reserve

    /// <summary>
    /// Reserve works like the other maps: a live read, then UpdateView with the original, then the
    /// Config write.
    /// </summary>
    private int _sanitar_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Reserve);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Reserve = value;
        }
    }
    private void undo_Sanitar_Reserve_SpawnChance()
    {
        _sanitar_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Reserve;
    }
    private void default_Sanitar_Reserve_SpawnChance()
    {
        _sanitar_Reserve_SpawnChance = 0;
    }

    private List<string> _sanitar_Reserve_SpawnZones
    {
        // No deduplication is done, so a selection of ["A", "A"] is stored as "A,A" and reads back
        // as two entries.
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.Reserve.Split(',').ToList();
        set 
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossSanitar.BossZone.Reserve = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Reserve);
                return;                
            }
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.Reserve = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Reserve);
        }
    }
    private void On_Sanitar_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_Reserve_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_Reserve_SpawnZones()
    {
        _sanitar_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.Reserve];
    }
    private void default_Sanitar_Reserve_SpawnZones()
    {
        _sanitar_Reserve_SpawnZones = [];
    }

    #endregion
    
    #region GroundZero

    /// <summary>
    /// The GroundZero chance is kept apart from GroundZeroHigh, and each has its own config field.
    /// </summary>
    private int _sanitar_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.GroundZero);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.GroundZero = value;
        }
    }
    private void undo_Sanitar_GroundZero_SpawnChance()
    {
        _sanitar_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.GroundZero;
    }
    private void default_Sanitar_GroundZero_SpawnChance()
    {
        _sanitar_GroundZero_SpawnChance = 0;
    }

    private List<string> _sanitar_GroundZero_SpawnZones
    {
        // Order is preserved both ways. ["B", "A"] is stored as "B,A" and splits back to ["B",
        // "A"].
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.GroundZero.Split(',').ToList();
        set 
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossSanitar.BossZone.GroundZero = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.GroundZero);
                return;                
            }
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.GroundZero = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.GroundZero);
        }
    }
    private void On_Sanitar_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_GroundZero_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_GroundZero_SpawnZones()
    {
        _sanitar_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.GroundZero];
    }
    private void default_Sanitar_GroundZero_SpawnZones()
    {
        _sanitar_GroundZero_SpawnZones = [];
    }

    #endregion
    
    #region GroundZeroHigh

    /// <summary>
    /// GroundZeroHigh has its own chance and zone string, independent of GroundZero, and both
    /// default to 0 and empty.
    /// </summary>
    private int _sanitar_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.GroundZeroHigh);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.GroundZeroHigh = value;
        }
    }
    private void undo_Sanitar_GroundZeroHigh_SpawnChance()
    {
        _sanitar_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.GroundZeroHigh;
    }
    private void default_Sanitar_GroundZeroHigh_SpawnChance()
    {
        _sanitar_GroundZeroHigh_SpawnChance = 0;
    }
    
    private List<string> _sanitar_GroundZeroHigh_SpawnZones
    {
        // Same conversion as the other zone lists, applied to BossZone.GroundZeroHigh.
        get => ModConfig.Config.BossConfig.BossSanitar.BossZone.GroundZeroHigh.Split(',').ToList();
        set 
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossSanitar.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.GroundZeroHigh);
                return;                
            }
            var val =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossSanitar.BossZone.GroundZeroHigh = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.GroundZeroHigh);
        }
    }
    private void On_Sanitar_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sanitar_GroundZeroHigh_SpawnZones = selected.ToList();
    }
    private void undo_Sanitar_GroundZeroHigh_SpawnZones()
    {
        _sanitar_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossSanitar.BossZone.GroundZeroHigh];
    }
    /// <summary>
    /// Clearing goes through the empty branch, so the stored string becomes "" rather than a string
    /// holding only a comma.
    /// </summary>
    private void default_Sanitar_GroundZeroHigh_SpawnZones()
    {
        _sanitar_GroundZeroHigh_SpawnZones = [];
    }

    #endregion
    
    #region Shoreline

    /// <summary>
    /// Shoreline has a spawn chance in this class but no zone-list property.
    /// </summary>
    private int _sanitar_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Shoreline;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Shoreline);
            ModConfig.Config.BossConfig.BossSanitar.SpawnChance.Shoreline = value;
        }
    }
    private void undo_Sanitar_Shoreline_SpawnChance()
    {
        _sanitar_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossSanitar.SpawnChance.Shoreline;
    }
    private void default_Sanitar_Shoreline_SpawnChance()
    {
        // The default is 30, the only nonzero default chance among the maps here.
        _sanitar_Shoreline_SpawnChance = 30;
    }
    #endregion


    #endregion
}
