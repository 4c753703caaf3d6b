/*
 * Backs a settings page for the TagillaHelperAgro section of the boss configuration, with one
 * property per setting that reads and writes ModConfig.Config directly, so the component keeps no
 * copy of its own. Every setter passes the new value and the matching ModConfig.OriginalConfig
 * value to Utils.UpdateView, and also stores the value in the live config. Every setting has an
 * undo method that assigns the OriginalConfig value back through the same setter, and a default
 * method that assigns a fixed value the same way, so both also reach UpdateView. Per-map spawn
 * zones are stored as one comma-separated string each and exposed as string lists. A getter splits
 * the string, a change handler turns the selection into a list, and the setter joins that list
 * back into a string.
 */
using System.ComponentModel.DataAnnotations;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class TagillaHelperAgro : ComponentBase
{
    /// <summary>
    /// The getter reads the live config on every access, so it always returns the current value.
    /// The setter calls UpdateView with the original value first, and only then stores the new one.
    /// </summary>
    private bool _tagillaHelperAgro_Enabled
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.Enable;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.Enable);
            ModConfig.Config.BossConfig.TagillaHelperAgro.Enable = value;
        }
    }

    /// <summary>
    /// Assigns through the property instead of writing the config field, so an undo also calls
    /// UpdateView, this time with two equal values.
    /// </summary>
    private void undo_TagillaHelperAgro_Enable()
    {
        _tagillaHelperAgro_Enabled = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.Enable;
    }

    /// <summary>
    /// The default is the fixed value true and does not depend on OriginalConfig, so default and
    /// undo can give different results.
    /// </summary>
    private void default_TagillaHelperAgro_Enable()
    {
        _tagillaHelperAgro_Enabled = true;
    }
    
    /// <summary>
    /// Works the same way as the enable property: UpdateView first, then the write to the live
    /// config.
    /// </summary>
    private bool _tagillaHelperAgro_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.DisableFollowers;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.DisableFollowers);
            ModConfig.Config.BossConfig.TagillaHelperAgro.DisableFollowers = value;
        }
    }

    /// <summary>
    /// Copies the original value back through the setter, so the config and UpdateView both see it.
    /// </summary>
    private void undo_TagillaHelperAgro_DisableFollowers()
    {
        _tagillaHelperAgro_DisableFollowers = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.DisableFollowers;
    }

    /// <summary>
    /// The default is false, whatever the original config held.
    /// </summary>
    private void default_TagillaHelperAgro_DisableFollowers()
    {
        _tagillaHelperAgro_DisableFollowers = false;
    }
    
    /// <summary>
    /// This property is nullable because the config field it wraps is a nullable bool. Its getter
    /// and setter use the TagillaHelperAgro section of BossConfig.
    /// </summary>
    private bool? _TagillaHelperAgro_AddExtraSpawns
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.AddExtraSpawns;
        set
        {
            // The value is a bool? here, so the new value or the original may be null, and both
            // are passed to UpdateView as they are.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.AddExtraSpawns);
            ModConfig.Config.BossConfig.TagillaHelperAgro.AddExtraSpawns = value;
        }
    }
    
    /// <summary>
    /// Can restore null, because the original field is also nullable.
    /// </summary>
    private void undo_TagillaHelperAgro_AddExtraSpawns()
    {
        _TagillaHelperAgro_AddExtraSpawns = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.AddExtraSpawns;
    }
    
    private void default_TagillaHelperAgro_AddExtraSpawns()
    {
        // Assigns the non-null false, so a default replaces any null in the live config.
        _TagillaHelperAgro_AddExtraSpawns = false;
    }
    
    /// <summary>
    /// This property wraps a nullable bool in the TagillaHelperAgro section of BossConfig.
    /// </summary>
    private bool? _TagillaHelperAgro_DisableVanillaSpawns
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.DisableVanillaSpawns;
        set
        {
            // Same order as the other scalar setters: UpdateView gets the new value and the
            // original, then the config is written.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.DisableVanillaSpawns);
            ModConfig.Config.BossConfig.TagillaHelperAgro.DisableVanillaSpawns = value;
        }
    }
    
    /// <summary>
    /// Copies the original bool? back unchanged, null included.
    /// </summary>
    private void undo_TagillaHelperAgro_DisableVanillaSpawns()
    {
        _TagillaHelperAgro_DisableVanillaSpawns = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.DisableVanillaSpawns;
    }
    private void default_TagillaHelperAgro_DisableVanillaSpawns()
    {
        // Like the other nullable setting, the default is the non-null false.
        _TagillaHelperAgro_DisableVanillaSpawns = false;
    }
    
    /// <summary>
    /// The config field is a long, unlike the int spawn chances below, so UpdateView receives long
    /// values here.
    /// </summary>
    private long _tagillaHelperAgro_Time
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.Time;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.Time);
            ModConfig.Config.BossConfig.TagillaHelperAgro.Time = value;
        }
    }

    /// <summary>
    /// Restores the original time through the setter.
    /// </summary>
    private void undo_TagillaHelperAgro_Time()
    {
        _tagillaHelperAgro_Time = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.Time;
    }

    private void default_TagillaHelperAgro_Time()
    {
        // The default is the fixed -1, not 0.
        _tagillaHelperAgro_Time = -1;
    }
    
    /// <summary>
    /// The setter has no range check, so any int, negative or above 100, is stored exactly as
    /// given.
    /// </summary>
    private int _tagillaHelperAgro_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Customs);
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Customs = value;
        }
    }

    /// <summary>
    /// Routes the original Customs chance through the setter, so UpdateView is called on undo too.
    /// </summary>
    private void undo_TagillaHelperAgro_Customs_SpawnChance()
    {
        _tagillaHelperAgro_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Customs;
    }

    private void default_TagillaHelperAgro_Customs_SpawnChance()
    {
        // Every per-map spawn-chance default on this page is 0, except Labyrinth's 100.
        _tagillaHelperAgro_Customs_SpawnChance = 0;
    }
    
    private List<string> _tagillaHelperAgro_Customs_SpawnZones
    {
        // Splitting never yields an empty list: "" gives one empty entry [""], and "A,B" gives
        // ["A","B"]. The list is new on each read, so changing it does not change the config; only
        // assigning the property does.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty list is handled before the join, stores "", and returns early.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Customs = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Customs);
                return;
            }
            // TrimStart removes leading commas left by an empty first entry. For example, [""]
            // from the getter with "ZoneA" added joins to ",ZoneA" and is stored as "ZoneA". Empty
            // entries later in the list stay, so ["A","","B"] is stored as "A,,B".
            var zones = string.Join(',', value).TrimStart(',');
            // Unlike the scalar setters, the zone setters write the config first and call
            // UpdateView afterwards, passing the joined string rather than the list.
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Customs = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Customs);
        }
    }
    
    /// <summary>
    /// Takes the selection as any IEnumerable and copies it into a list. An empty selection
    /// therefore goes through the setter's early-return branch and stores "".
    /// </summary>
    private void On_TagillaHelperAgro_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaHelperAgro_Customs_SpawnZones = selected.ToList();
    }
    
    private void undo_TagillaHelperAgro_Customs_SpawnZones()
    {
        // Wraps the whole original string as a single element, and joining one element returns it
        // unchanged: "A,B" becomes ["A,B"], which is stored as "A,B". An empty original gives
        // [""], which is not an empty list, so it takes the join path and is still stored as "".
        _tagillaHelperAgro_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Customs];
    }
    
    private void default_TagillaHelperAgro_Customs_SpawnZones()
    {
        // An empty list always takes the early-return branch, so the default for this map's zones
        // is the empty string.
        _tagillaHelperAgro_Customs_SpawnZones = [];
    }
    
    private int _tagillaHelperAgro_FactoryDay_SpawnChance
    {
        // Property names use FactoryDay, while the config field is Factory4Day.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Day);
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_TagillaHelperAgro_FactoryDay_SpawnChance()
    {
        _tagillaHelperAgro_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Day;
    }

    private void default_TagillaHelperAgro_FactoryDay_SpawnChance()
    {
        // Same default of 0 as the other per-map chances below.
        _tagillaHelperAgro_FactoryDay_SpawnChance = 0;
    }
    
    private List<string> _tagillaHelperAgro_FactoryDay_SpawnZones
    {
        // Splits the day zones the same way as Customs, so an empty string reads back as [""].
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                // string.Empty stores the same value as the "" used for the other maps.
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Day);
                return;
            }

            // Removes leading commas only, as with Customs.
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Day = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Day);
        }
    }
    
    private void On_TagillaHelperAgro_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Assigns a list copy of the selection, so the setter sees a list even when the caller
        // passes another IEnumerable.
        _tagillaHelperAgro_FactoryDay_SpawnZones = selected.ToList();
    }
    private void undo_TagillaHelperAgro_FactoryDay_SpawnZones()
    {
        // The original string goes back as one element and comes out of the join unchanged.
        _tagillaHelperAgro_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Day];
    }
    private void default_TagillaHelperAgro_FactoryDay_SpawnZones()
    {
        // Clears the day zones through the empty-list branch.
        _tagillaHelperAgro_FactoryDay_SpawnZones = [];
    }
    
    private int _tagillaHelperAgro_FactoryNight_SpawnChance
    {
        // Night chance maps to the Factory4Night field, separate from the day field.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Night);
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_TagillaHelperAgro_FactoryNight_SpawnChance()
    {
        _tagillaHelperAgro_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Factory4Night;
    }

    private void default_TagillaHelperAgro_FactoryNight_SpawnChance()
    {
        _tagillaHelperAgro_FactoryNight_SpawnChance = 0;
    }
    
    private List<string> _tagillaHelperAgro_FactoryNight_SpawnZones
    {
        // Same split-on-comma read as the day zones, against the Factory4Night string.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Night);
                return;
            }

            // Joins and trims leading commas before storing, as with the other maps.
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Factory4Night = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Night);
        }
    }
    
    private void On_TagillaHelperAgro_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaHelperAgro_FactoryNight_SpawnZones = selected.ToList();
    }
    private void undo_TagillaHelperAgro_FactoryNight_SpawnZones()
    {
        // Restores the original night zones as a single-element list, which the setter stores
        // unchanged.
        _tagillaHelperAgro_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Factory4Night];
    }
    private void default_TagillaHelperAgro_FactoryNight_SpawnZones()
    {
        _tagillaHelperAgro_FactoryNight_SpawnZones = [];
    }
    
    private int _tagillaHelperAgro_Interchange_SpawnChance
    {
        // Reads the Interchange chance from the live config on every access.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Interchange);
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Interchange = value;
        }
    }

    private void undo_TagillaHelperAgro_Interchange_SpawnChance()
    {
        _tagillaHelperAgro_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Interchange;
    }

    private void default_TagillaHelperAgro_Interchange_SpawnChance()
    {
        _tagillaHelperAgro_Interchange_SpawnChance = 0;
    }
    
    private List<string> _tagillaHelperAgro_Interchange_SpawnZones
    {
        // Interchange zones follow the same split and join format as Customs.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Interchange = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Interchange);
                return;
            }
            // A leading empty entry, such as the [""] read back from an empty string, is dropped
            // by TrimStart.
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Interchange = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Interchange);
        }
    }
    
    private void On_TagillaHelperAgro_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaHelperAgro_Interchange_SpawnZones = selected.ToList();
    }
    
    private void undo_TagillaHelperAgro_Interchange_SpawnZones()
    {
        // The single-element undo keeps the original comma-separated string intact.
        _tagillaHelperAgro_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Interchange];
    }
    
    private void default_TagillaHelperAgro_Interchange_SpawnZones()
    {
        _tagillaHelperAgro_Interchange_SpawnZones = [];
    }
    
    private int _tagillaHelperAgro_Labs_SpawnChance
    {
        // The property name says Labs, but the config field read and written is Laboratory.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Laboratory);
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Laboratory = value;
        }
    }

    private void undo_TagillaHelperAgro_Labs_SpawnChance()
    {
        _tagillaHelperAgro_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Laboratory;
    }

    private void default_TagillaHelperAgro_Labs_SpawnChance()
    {
        _tagillaHelperAgro_Labs_SpawnChance = 0;
    }
    
    private List<string> _tagillaHelperAgro_Labs_SpawnZones
    {
        // Reads the Laboratory zone string, again split on commas.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Laboratory = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Laboratory);
                return;
            }
            // Same join, trim and write-then-UpdateView order as the other zone setters.
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Laboratory = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Laboratory);
        }
    }
    
    private void On_TagillaHelperAgro_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaHelperAgro_Labs_SpawnZones = selected.ToList();
    }
    
    private void undo_TagillaHelperAgro_Labs_SpawnZones()
    {
        // Restores the original Laboratory string unchanged through the single-element list.
        _tagillaHelperAgro_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Laboratory];
    }
    
    private void default_TagillaHelperAgro_Labs_SpawnZones()
    {
        _tagillaHelperAgro_Labs_SpawnZones = [];
    }
    
    private int _tagillaHelperAgro_Lighthouse_SpawnChance
    {
        // Lighthouse chance: stored as any int without bounds, like the other maps.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Lighthouse);
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_TagillaHelperAgro_Lighthouse_SpawnChance()
    {
        _tagillaHelperAgro_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Lighthouse;
    }

    private void default_TagillaHelperAgro_Lighthouse_SpawnChance()
    {
        _tagillaHelperAgro_Lighthouse_SpawnChance = 0;
    }
    
    private List<string> _tagillaHelperAgro_Lighthouse_SpawnZones
    {
        // Lighthouse zones come from the same kind of comma-separated string.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Lighthouse = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Lighthouse);
                return;
            }
            // Leading commas are trimmed before the string is written.
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Lighthouse = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Lighthouse);
        }
    }
    
    private void On_TagillaHelperAgro_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaHelperAgro_Lighthouse_SpawnZones = selected.ToList();
    }
    
    private void undo_TagillaHelperAgro_Lighthouse_SpawnZones()
    {
        // Undo goes through the setter, so UpdateView receives the original string compared
        // against itself.
        _tagillaHelperAgro_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Lighthouse];
    }
    
    private void default_TagillaHelperAgro_Lighthouse_SpawnZones()
    {
        _tagillaHelperAgro_Lighthouse_SpawnZones = [];
    }
    
    private int _tagillaHelperAgro_Reserve_SpawnChance
    {
        // Reserve chance works the same way as the other per-map chances.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Reserve);
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Reserve = value;
        }
    }
    
    private void undo_TagillaHelperAgro_Reserve_SpawnChance()
    {
        _tagillaHelperAgro_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Reserve;
    }
    
    private void default_TagillaHelperAgro_Reserve_SpawnChance()
    {
        _tagillaHelperAgro_Reserve_SpawnChance = 0;
    }
    
    private List<string> _tagillaHelperAgro_Reserve_SpawnZones
    {
        // Reserve zones are split on commas; an empty string gives a list holding one empty entry.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Reserve = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Reserve);
                return;
            }
            // Only commas at the start are removed, so a trailing empty entry would leave a
            // trailing comma.
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Reserve = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Reserve);
        }
    }
    
    private void On_TagillaHelperAgro_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _tagillaHelperAgro_Reserve_SpawnZones = selected.ToList();
    }
    
    private void undo_TagillaHelperAgro_Reserve_SpawnZones()
    {
        // Wraps the original Reserve string as one element, which the join leaves unchanged.
        _tagillaHelperAgro_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Reserve];
    }
    
    private void default_TagillaHelperAgro_Reserve_SpawnZones()
    {
        _tagillaHelperAgro_Reserve_SpawnZones = [];
    }
    
    private int _tagillaHelperAgro_GroundZero_SpawnChance
    {
        // GroundZero chance reads and writes its own field in SpawnChance.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.GroundZero);
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.GroundZero = value;
        }
    }

    private void undo_TagillaHelperAgro_GroundZero_SpawnChance()
    {
        _tagillaHelperAgro_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.GroundZero;
    }

    private void default_TagillaHelperAgro_GroundZero_SpawnChance()
    {
        _tagillaHelperAgro_GroundZero_SpawnChance = 0;
    }
    
    private List<string> _tagillaHelperAgro_GroundZero_SpawnZones
    {
        // GroundZero zones use the same comma-separated string format.
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZero = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZero);
                return;
            }
            // Joined and trimmed, then written before UpdateView is called.
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZero = zones;
            Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZero);
        }
    }
    
    private void On_TagillaHelperAgro_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Any selection, empty ones included, goes through the GroundZero zones setter.
        _tagillaHelperAgro_GroundZero_SpawnZones = selected.ToList();
    }
    
    private void undo_TagillaHelperAgro_GroundZero_SpawnZones()
    {
        // Restores the original GroundZero string unchanged.
        _tagillaHelperAgro_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZero];
    }
    
    private void default_TagillaHelperAgro_GroundZero_SpawnZones()
    {
        // The default empties the GroundZero zones, storing "".
        _tagillaHelperAgro_GroundZero_SpawnZones = [];
    }
}
