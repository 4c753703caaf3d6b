/*
 * Binds every TagillaHelperAgro setting in ModConfig.Config to a page property, so inputs read and
 * write the live config directly. A scalar setter first passes the new value, the matching
 * ModConfig.OriginalConfig value and the property's name to UpdateView, then stores the value.
 * Per-map spawn zones are held in config as one comma-separated string but shown as a list:
 * getters split the string and setters join the list back. Each setting also has an undo method
 * that assigns the OriginalConfig value and a default method that assigns a fixed value. Both go
 * through the same setter, so resets reach UpdateView exactly as user edits do.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using static BotPlacementSystemServer.Globals;
using static BotPlacementSystemServer.Web.Core.Utils;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class TagillaHelperAgro : ComponentBase
{
    #region TagillaHelperAgro
    /// <summary>
    /// The getter reads the live config on every access and keeps no copy, so the page reflects
    /// whatever ModConfig.Config holds at that moment.
    /// </summary>
    private bool _tagillaHelperAgro_Enabled
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.Enable;
        set
        {
            // UpdateView runs before the assignment. The name it receives comes from nameof, so
            // renaming this property changes that string as well.
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.Enable, nameof(_tagillaHelperAgro_Enabled));
            ModConfig.Config.BossConfig.TagillaHelperAgro.Enable = value;
        }
    }
    /// <summary>
    /// Undo assigns the OriginalConfig value through the setter rather than writing Config
    /// directly, so UpdateView is told about the reset.
    /// </summary>
    private void undo_TagillaHelperAgro_Enable() => _tagillaHelperAgro_Enabled = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.Enable;
    /// <summary>
    /// Enable defaults to true; the other three flags in this region default to false.
    /// </summary>
    private void default_TagillaHelperAgro_Enable() => _tagillaHelperAgro_Enabled = true;

    /// <summary>
    /// This flag uses the same read-live, report-then-store pattern as Enable.
    /// </summary>
    private bool _tagillaHelperAgro_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.DisableFollowers;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.DisableFollowers, nameof(_tagillaHelperAgro_DisableFollowers));
            ModConfig.Config.BossConfig.TagillaHelperAgro.DisableFollowers = value;
        }
    }
    private void undo_TagillaHelperAgro_DisableFollowers() => _tagillaHelperAgro_DisableFollowers = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.DisableFollowers;
    private void default_TagillaHelperAgro_DisableFollowers() => _tagillaHelperAgro_DisableFollowers = false;
    
    /// <summary>
    /// The property is a nullable bool, so null passes unchanged to both UpdateView and Config.
    /// Undo can restore null if the original was null, but default always writes false.
    /// </summary>
    private bool? _TagillaHelperAgro_AddExtraSpawns
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.AddExtraSpawns;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.AddExtraSpawns, nameof(_TagillaHelperAgro_AddExtraSpawns));
            ModConfig.Config.BossConfig.TagillaHelperAgro.AddExtraSpawns = value;
        }
    }
    private void undo_TagillaHelperAgro_AddExtraSpawns() => _TagillaHelperAgro_AddExtraSpawns = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.AddExtraSpawns;
    private void default_TagillaHelperAgro_AddExtraSpawns() => _TagillaHelperAgro_AddExtraSpawns = false;
    
    private bool? _TagillaHelperAgro_DisableVanillaSpawns
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.DisableVanillaSpawns;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.DisableVanillaSpawns, nameof(_TagillaHelperAgro_DisableVanillaSpawns));
            ModConfig.Config.BossConfig.TagillaHelperAgro.DisableVanillaSpawns = value;
        }
    }
    private void undo_TagillaHelperAgro_DisableVanillaSpawns() => _TagillaHelperAgro_DisableVanillaSpawns = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.DisableVanillaSpawns;
    /// <summary>
    /// Default writes a concrete false, so after a default this setting is no longer null.
    /// </summary>
    private void default_TagillaHelperAgro_DisableVanillaSpawns() => _TagillaHelperAgro_DisableVanillaSpawns = false;
    
    /// <summary>
    /// Time is a long in config and in this property; it is the only setting here that is not an
    /// int, a bool or a zone list.
    /// </summary>
    private long _tagillaHelperAgro_Time
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.Time;
        set
        {
            // Both the new and the original long are converted to double before UpdateView, while
            // Config still receives the exact long. Magnitudes above 2^53 can round in that
            // conversion, so UpdateView may see two equal doubles for different longs.
            UpdateView(Convert.ToDouble(value), Convert.ToDouble(ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.Time), nameof(_tagillaHelperAgro_Time));
            ModConfig.Config.BossConfig.TagillaHelperAgro.Time = value;
        }
    }
    private void undo_TagillaHelperAgro_Time() => _tagillaHelperAgro_Time = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.Time;
    /// <summary>
    /// The default is -1 rather than 0; because it goes through the setter, UpdateView receives
    /// -1.0.
    /// </summary>
    private void default_TagillaHelperAgro_Time() => _tagillaHelperAgro_Time = -1;

    /// <summary>
    /// No range check happens here, so any int the input supplies, whether negative or above 100,
    /// is stored as given.
    /// </summary>
    private int _tagillaHelperAgro_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Customs;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Customs, nameof(_tagillaHelperAgro_Customs_SpawnChance));
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Customs = value;
        }
    }
    private void undo_TagillaHelperAgro_Customs_SpawnChance() => _tagillaHelperAgro_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Customs;
    private void default_TagillaHelperAgro_Customs_SpawnChance() => _tagillaHelperAgro_Customs_SpawnChance = 0;

    /// <summary>
    /// Each read builds a new list from the stored string, so changing the returned list in place
    /// leaves Config untouched. Only assigning the property writes back.
    /// </summary>
    private List<string> _tagillaHelperAgro_Customs_SpawnZones
    {
        // Split keeps empty pieces: "ZoneA,ZoneB" gives [ZoneA, ZoneB], while an empty stored
        // string gives a list holding one empty string, not an empty list.
        get =>  ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty list clears the stored zones. In this setter Config is written before
            // UpdateView, the reverse of the scalar setters, and the return skips the join below.
            if (!value.Any()){
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Customs = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Customs, nameof(_tagillaHelperAgro_Customs_SpawnZones));                    
                return;
            }
            // TrimStart removes leading commas produced by empty leading items: ["", "ZoneA"]
            // joins to ",ZoneA" and is stored as "ZoneA". Only the start is trimmed, so ["ZoneA",
            // ""] is stored as "ZoneA,".
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Customs = newValue;
            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Customs, nameof(_tagillaHelperAgro_Customs_SpawnZones));
        }
    }
    /// <summary>
    /// Change handler for the zone selection. It copies the selected items into a list and assigns
    /// it, so the join and UpdateView in the setter both run.
    /// </summary>
    private void On_TagillaHelperAgro_Customs_SpawnZonesChanged(IEnumerable<string> selected)=> _tagillaHelperAgro_Customs_SpawnZones =  selected.ToList();
        
    /// <summary>
    /// Undo wraps the whole original string as a single list item, and joining one item returns it
    /// unchanged: "ZoneA,ZoneB" comes back as "ZoneA,ZoneB". An empty original still takes the join
    /// branch, because the list has one element.
    /// </summary>
    private void undo_TagillaHelperAgro_Customs_SpawnZones() => _tagillaHelperAgro_Customs_SpawnZones =  [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Customs];
    /// <summary>
    /// An empty list takes the setter's early-return branch, so default clears the zones and
    /// reports an empty string.
    /// </summary>
    private void default_TagillaHelperAgro_Customs_SpawnZones() => _tagillaHelperAgro_Customs_SpawnZones = [];
    
    /// <summary>
    /// The page calls this FactoryDay, but the config key is Factory4Day, for both the chance and
    /// the zones.
    /// </summary>
    private int _tagillaHelperAgro_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Day;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Day, nameof(_tagillaHelperAgro_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Day = value;
        }
    }
    private void undo_TagillaHelperAgro_FactoryDay_SpawnChance() => _tagillaHelperAgro_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Day;
    private void default_TagillaHelperAgro_FactoryDay_SpawnChance() => _tagillaHelperAgro_FactoryDay_SpawnChance = 0;

    /// <summary>
    /// The zone rules are the same as for Customs. This setter writes string.Empty, which equals
    /// the "" used in the other branches.
    /// </summary>
    private List<string> _tagillaHelperAgro_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Day = string.Empty;
                UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Day, nameof(_tagillaHelperAgro_FactoryDay_SpawnZones));                    
                return;
            }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Day = newValue;
            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Day, nameof(_tagillaHelperAgro_FactoryDay_SpawnZones));
        }
    }
    private void On_TagillaHelperAgro_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)=> _tagillaHelperAgro_FactoryDay_SpawnZones =  selected.ToList();
        
    private void undo_TagillaHelperAgro_FactoryDay_SpawnZones() => _tagillaHelperAgro_FactoryDay_SpawnZones =  [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Day];
    private void default_TagillaHelperAgro_FactoryDay_SpawnZones() => _tagillaHelperAgro_FactoryDay_SpawnZones = [];



    /// <summary>
    /// The night chance lives under Factory4Night, separate from Factory4Day, so the two Factory
    /// variants are edited, undone and defaulted independently.
    /// </summary>
    private int _tagillaHelperAgro_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Night;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Night, nameof(_tagillaHelperAgro_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Night = value;
        }
    }
    private void undo_TagillaHelperAgro_FactoryNight_SpawnChance() => _tagillaHelperAgro_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Night;
    private void default_TagillaHelperAgro_FactoryNight_SpawnChance() => _tagillaHelperAgro_FactoryNight_SpawnChance = 0;

    /// <summary>
    /// A stored "A,,B" reads as three items with an empty middle one. The setter joins them back to
    /// "A,,B" unchanged, since only leading commas are trimmed.
    /// </summary>
    private List<string> _tagillaHelperAgro_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Night = string.Empty;
                UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Night, nameof(_tagillaHelperAgro_FactoryNight_SpawnZones));                    
                return;
            }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Night = newValue;
            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Night, nameof(_tagillaHelperAgro_FactoryNight_SpawnZones));
        }
    }
    private void On_TagillaHelperAgro_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)=> _tagillaHelperAgro_FactoryNight_SpawnZones =  selected.ToList();
        
    /// <summary>
    /// Like every undo here, this restores the whole stored zone string at once rather than
    /// individual zones.
    /// </summary>
    private void undo_TagillaHelperAgro_FactoryNight_SpawnZones() => _tagillaHelperAgro_FactoryNight_SpawnZones =  [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Night];
    private void default_TagillaHelperAgro_FactoryNight_SpawnZones() => _tagillaHelperAgro_FactoryNight_SpawnZones = [];



    /// <summary>
    /// UpdateView runs before the store, so if it throws, Config keeps the previous Interchange
    /// chance.
    /// </summary>
    private int _tagillaHelperAgro_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Interchange;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Interchange, nameof(_tagillaHelperAgro_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Interchange = value;
        }
    }
    private void undo_TagillaHelperAgro_Interchange_SpawnChance() => _tagillaHelperAgro_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Interchange;
    private void default_TagillaHelperAgro_Interchange_SpawnChance() => _tagillaHelperAgro_Interchange_SpawnChance = 0;

    private List<string> _tagillaHelperAgro_Interchange_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any()){
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Interchange = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Interchange, nameof(_tagillaHelperAgro_Interchange_SpawnZones));                    
                return;
            }
            // Here Config is written before UpdateView, so a throw from UpdateView would leave the
            // new zone string already stored.
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Interchange = newValue;
            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Interchange, nameof(_tagillaHelperAgro_Interchange_SpawnZones));
        }
    }
    private void On_TagillaHelperAgro_Interchange_SpawnZonesChanged(IEnumerable<string> selected)=> _tagillaHelperAgro_Interchange_SpawnZones =  selected.ToList();
        
    private void undo_TagillaHelperAgro_Interchange_SpawnZones() => _tagillaHelperAgro_Interchange_SpawnZones =  [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Interchange];
    private void default_TagillaHelperAgro_Interchange_SpawnZones() => _tagillaHelperAgro_Interchange_SpawnZones = [];
    
    /// <summary>
    /// The page calls this Labs, while the config key for both chance and zones is Laboratory.
    /// </summary>
    private int _tagillaHelperAgro_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Laboratory;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Laboratory, nameof(_tagillaHelperAgro_Labs_SpawnChance));
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Laboratory = value;
        }
    }
    private void undo_TagillaHelperAgro_Labs_SpawnChance() => _tagillaHelperAgro_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Laboratory;
    private void default_TagillaHelperAgro_Labs_SpawnChance() => _tagillaHelperAgro_Labs_SpawnChance = 0;

    /// <summary>
    /// Laboratory zones use the same split-on-read and join-on-write conversion.
    /// </summary>
    private List<string> _tagillaHelperAgro_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any()){
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Laboratory = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Laboratory, nameof(_tagillaHelperAgro_Labs_SpawnZones));                    
                return;
            }
            // Duplicates are not removed: [ZoneA, ZoneA] is stored as "ZoneA,ZoneA".
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Laboratory = newValue;
            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Laboratory, nameof(_tagillaHelperAgro_Labs_SpawnZones));
        }
    }
    private void On_TagillaHelperAgro_Labs_SpawnZonesChanged(IEnumerable<string> selected)=> _tagillaHelperAgro_Labs_SpawnZones =  selected.ToList();
        
    private void undo_TagillaHelperAgro_Labs_SpawnZones() => _tagillaHelperAgro_Labs_SpawnZones =  [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Laboratory];
    private void default_TagillaHelperAgro_Labs_SpawnZones() => _tagillaHelperAgro_Labs_SpawnZones = [];
    
    /// <summary>
    /// The Lighthouse chance is stored as given and defaults to 0.
    /// </summary>
    private int _tagillaHelperAgro_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Lighthouse;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Lighthouse, nameof(_tagillaHelperAgro_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Lighthouse = value;
        }
    }
    private void undo_TagillaHelperAgro_Lighthouse_SpawnChance() => _tagillaHelperAgro_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Lighthouse;
    private void default_TagillaHelperAgro_Lighthouse_SpawnChance() => _tagillaHelperAgro_Lighthouse_SpawnChance = 0;

    /// <summary>
    /// A selected name that contains a comma is stored intact but read back as several items:
    /// ["A,B"] is stored as "A,B" and read as [A, B].
    /// </summary>
    private List<string> _tagillaHelperAgro_Lighthouse_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any()){
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Lighthouse = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Lighthouse, nameof(_tagillaHelperAgro_Lighthouse_SpawnZones));                    
                return;
            }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Lighthouse = newValue;
            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Lighthouse, nameof(_tagillaHelperAgro_Lighthouse_SpawnZones));
        }
    }
    private void On_TagillaHelperAgro_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)=> _tagillaHelperAgro_Lighthouse_SpawnZones =  selected.ToList();
        
    /// <summary>
    /// The restored string is split again on the next read, so an original "A,B" shows as two items
    /// after undo.
    /// </summary>
    private void undo_TagillaHelperAgro_Lighthouse_SpawnZones() => _tagillaHelperAgro_Lighthouse_SpawnZones =  [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Lighthouse];
    private void default_TagillaHelperAgro_Lighthouse_SpawnZones() => _tagillaHelperAgro_Lighthouse_SpawnZones = [];
    
    /// <summary>
    /// The Reserve chance uses the same report-then-store order as the other maps.
    /// </summary>
    private int _tagillaHelperAgro_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Reserve;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Reserve, nameof(_tagillaHelperAgro_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Reserve = value;
        }
    }
    private void undo_TagillaHelperAgro_Reserve_SpawnChance() => _tagillaHelperAgro_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Reserve;
    private void default_TagillaHelperAgro_Reserve_SpawnChance() => _tagillaHelperAgro_Reserve_SpawnChance = 0;

    /// <summary>
    /// No check is made that a selected name belongs to any known zone list; every item in the list
    /// is joined in.
    /// </summary>
    private List<string> _tagillaHelperAgro_Reserve_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any()){
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Reserve = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Reserve, nameof(_tagillaHelperAgro_Reserve_SpawnZones));                    
                return;
            }
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Reserve = newValue;
            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Reserve, nameof(_tagillaHelperAgro_Reserve_SpawnZones));
        }
    }
    private void On_TagillaHelperAgro_Reserve_SpawnZonesChanged(IEnumerable<string> selected)=> _tagillaHelperAgro_Reserve_SpawnZones =  selected.ToList();
        
    /// <summary>
    /// Undo reads OriginalConfig at call time, so it restores whatever that object holds then.
    /// </summary>
    private void undo_TagillaHelperAgro_Reserve_SpawnZones() => _tagillaHelperAgro_Reserve_SpawnZones =  [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Reserve];
    private void default_TagillaHelperAgro_Reserve_SpawnZones() => _tagillaHelperAgro_Reserve_SpawnZones = [];
    
    /// <summary>
    /// GroundZero chance; default 0.
    /// </summary>
    private int _tagillaHelperAgro_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.GroundZero;
        set
        {
            UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.GroundZero, nameof(_tagillaHelperAgro_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.GroundZero = value;
        }
    }
    private void undo_TagillaHelperAgro_GroundZero_SpawnChance() => _tagillaHelperAgro_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.GroundZero;
    private void default_TagillaHelperAgro_GroundZero_SpawnChance() => _tagillaHelperAgro_GroundZero_SpawnChance = 0;

    /// <summary>
    /// GroundZero zones use the same comma-separated storage as every other map in this region.
    /// </summary>
    private List<string> _tagillaHelperAgro_GroundZero_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any()){
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZero = "";
                UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZero, nameof(_tagillaHelperAgro_GroundZero_SpawnZones));                    
                return;
            }
            // A single-item list such as [ZoneA] is stored as "ZoneA", with no separator.
            var newValue = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZero = newValue;
            UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZero, nameof(_tagillaHelperAgro_GroundZero_SpawnZones));
        }
    }
    private void On_TagillaHelperAgro_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)=> _tagillaHelperAgro_GroundZero_SpawnZones =  selected.ToList();
        
    /// <summary>
    /// The original string is passed through the setter, so leading commas in it are trimmed on
    /// restore.
    /// </summary>
    private void undo_TagillaHelperAgro_GroundZero_SpawnZones() => _tagillaHelperAgro_GroundZero_SpawnZones =  [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZero];
    /// <summary>
    /// Default clears the GroundZero zones to an empty string, as default does for every other map.
    /// </summary>
    private void default_TagillaHelperAgro_GroundZero_SpawnZones() => _tagillaHelperAgro_GroundZero_SpawnZones = [];
    #endregion
}
