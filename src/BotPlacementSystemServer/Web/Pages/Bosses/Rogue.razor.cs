/*
 * Binds the Rogue boss settings on a Blazor page to the ExUsec section of ModConfig.Config, with
 * ModConfig.OriginalConfig as the baseline. Each setting has three parts. A property setter passes
 * the new value and the matching OriginalConfig value to Utils.UpdateView, then writes the value
 * into Config. An undo_ method copies the OriginalConfig value back through that setter. A
 * default_ method writes a fixed value through the same setter. Spawn zones are stored as
 * comma-separated strings but exposed as lists, so their properties split on read and join on
 * write. The On_..._SpawnZonesChanged handlers feed a selection into those setters.
 */
using Microsoft.AspNetCore.Components;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;

namespace BotPlacementSystemServer.Web.Pages.Bosses;
public partial class Rogue : ComponentBase
{
    //Rogue
    private bool _Rogue_Enabled
    {
        // Reads straight from the live config, so a change made to ExUsec.Enable elsewhere shows
        // up on the next read.
        get => ModConfig.Config.BossConfig.ExUsec.Enable;
        set
        {
            // Utils.UpdateView receives the incoming value and the matching OriginalConfig value
            // before the live field changes. At the time of that call, Config still holds the
            // previous value.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.Enable);
            ModConfig.Config.BossConfig.ExUsec.Enable = value;
        }
    }
    /// <summary>
    /// Goes through the property setter rather than the field, so a revert also reaches
    /// Utils.UpdateView. Afterwards Config and OriginalConfig hold the same Enable value.
    /// </summary>
    private void undo_Rogues_Enable() => _Rogue_Enabled = ModConfig.OriginalConfig.BossConfig.ExUsec.Enable;
    /// <summary>
    /// The fixed default here is true, while the other three flags on this page default to false.
    /// </summary>
    private void default_Rogues_Enable() => _Rogue_Enabled = true;
    
    /// <summary>
    /// Same pass-through pattern as Enable: UpdateView is called first, then Config is written.
    /// </summary>
    private bool _Rogue_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.ExUsec.DisableFollowers;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.DisableFollowers);
            ModConfig.Config.BossConfig.ExUsec.DisableFollowers = value;
        }
    }
    /// <summary>
    /// Restores DisableFollowers from OriginalConfig through the setter, so UpdateView sees a value
    /// equal to its baseline.
    /// </summary>
    private void undo_Rogues_DisableFollowers() => _Rogue_DisableFollowers = ModConfig.OriginalConfig.BossConfig.ExUsec.DisableFollowers;
    private void default_Rogues_DisableFollowers() => _Rogue_DisableFollowers = false;
    
    /// <summary>
    /// The setter stores null as it is. Only undo_ can bring a null back, by copying one from
    /// OriginalConfig, while default_ always writes false.
    /// </summary>
    private bool? _Rogue_AddExtraSpawns
    {
        get => ModConfig.Config.BossConfig.ExUsec.AddExtraSpawns;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.AddExtraSpawns);
            ModConfig.Config.BossConfig.ExUsec.AddExtraSpawns = value;
        }
    }
    private void undo_Rogues_AddExtraSpawns() => _Rogue_AddExtraSpawns = ModConfig.OriginalConfig.BossConfig.ExUsec.AddExtraSpawns;
    private void default_Rogues_AddExtraSpawns() => _Rogue_AddExtraSpawns = false;
    
    /// <summary>
    /// Same nullable handling as AddExtraSpawns: null passes through unchanged, and the default is
    /// false.
    /// </summary>
    private bool? _Rogue_DisableVanillaSpawns
    {
        get => ModConfig.Config.BossConfig.ExUsec.DisableVanillaSpawns;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.DisableVanillaSpawns);
            ModConfig.Config.BossConfig.ExUsec.DisableVanillaSpawns = value;
        }
    }
    private void undo_Rogues_DisableVanillaSpawns() => _Rogue_DisableVanillaSpawns = ModConfig.OriginalConfig.BossConfig.ExUsec.DisableVanillaSpawns;
    private void default_Rogues_DisableVanillaSpawns() => _Rogue_DisableVanillaSpawns = false;
    
    /// <summary>
    /// Stored as a long with no range check in the setter, so any value, negatives included,
    /// reaches the config.
    /// </summary>
    private long _Rogue_Time
    {
        get => ModConfig.Config.BossConfig.ExUsec.Time;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.Time);
            ModConfig.Config.BossConfig.ExUsec.Time = value;
        }
    }
    private void undo_Rogues_Time() => _Rogue_Time = ModConfig.OriginalConfig.BossConfig.ExUsec.Time;
    /// <summary>
    /// The default here is -1 rather than 0, the only negative default on this page.
    /// </summary>
    private void default_Rogues_Time() => _Rogue_Time = -1;

    /// <summary>
    /// Spawn chance for Customs. The setter stores any int without clamping, and default_ writes 0.
    /// The same shape repeats for every map below.
    /// </summary>
    private int _Rogue_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Customs);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Customs = value;
        }
    }
    private void undo_Rogues_Customs_SpawnChance() => _Rogue_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Customs;
    private void default_Rogues_Customs_SpawnChance() => _Rogue_Customs_SpawnChance = 0;

    /// <summary>
    /// Bridges a comma-separated string in the config to a list that a multi-select can bind. The
    /// same split-and-join shape repeats for every map below.
    /// </summary>
    private List<string> _Rogue_Customs_SpawnZones
    {
        // Split keeps empty entries, so a stored "" reads back as the one-element list [""], not
        // an empty list, and "A,B" reads back as ["A","B"]. A null string here would throw.
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty list is written as string.Empty directly, without going through Join. A
            // null list throws from Any before anything is written.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Customs = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Customs);
                return;
            }
            
            // TrimStart strips leading commas left by empty leading entries, such as the [""] the
            // getter returns for an empty string. For example, ["", "A"] joins to ",A" and is
            // stored as "A", and ["", ""] joins to "," and is stored as "". Empty entries in the
            // middle or at the end are kept, so ["A", ""] is stored as "A,".
            var csvString = string.Join(',', value).TrimStart(',');
            // In the zone setters the config is written before UpdateView is called, so at that
            // call the live field already holds csvString.
            ModConfig.Config.BossConfig.ExUsec.BossZone.Customs = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Customs);
        } 
    }
    /// <summary>
    /// Copies the incoming selection into a list and hands it to the setter, which does the joining
    /// and the empty check.
    /// </summary>
    private void On_Rogues_Customs_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_Customs_SpawnZones = selected.ToList();
    /// <summary>
    /// Wraps the whole original CSV string as a single list element. Joining a one-element list
    /// returns that string, so "A,B" is restored as "A,B". An empty original becomes [""], which
    /// passes the Any check and still stores "".
    /// </summary>
    private void undo_Rogues_Customs_SpawnZones() => _Rogue_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Customs];
    /// <summary>
    /// An empty list takes the setter's early branch, so the live value becomes string.Empty.
    /// </summary>
    private void default_Rogues_Customs_SpawnZones() => _Rogue_Customs_SpawnZones = new();

    /// <summary>
    /// Factory4Day repeats the Customs chance-and-zones pair; only the config field differs.
    /// </summary>
    private int _Rogue_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Factory4Day);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Factory4Day = value;
        }
    }
    private void undo_Rogues_FactoryDay_SpawnChance() => _Rogue_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Factory4Day;
    private void default_Rogues_FactoryDay_SpawnChance() => _Rogue_FactoryDay_SpawnChance = 0;

    private List<string> _Rogue_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            // An empty selection clears Factory4Day to string.Empty instead of joining nothing.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Factory4Day);
                return;
            }
            
            // As with Customs, a list that begins with the getter's empty entry loses its leading
            // comma here, so ["", "B"] is stored as "B".
            var csvString = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ExUsec.BossZone.Factory4Day = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Factory4Day);
        }
    }
    private void On_Rogues_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_FactoryDay_SpawnZones = selected.ToList();
    /// <summary>
    /// The original Factory4Day string goes in as one element and comes back out unchanged through
    /// Join.
    /// </summary>
    private void undo_Rogues_FactoryDay_SpawnZones() => _Rogue_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Factory4Day];
    private void default_Rogues_FactoryDay_SpawnZones() => _Rogue_FactoryDay_SpawnZones = new();

    /// <summary>
    /// Factory4Night follows the same pattern: no clamping on the chance, and 0 as the default.
    /// </summary>
    private int _Rogue_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Factory4Night);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Factory4Night = value;
        }
    }
    private void undo_Rogues_FactoryNight_SpawnChance() => _Rogue_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Factory4Night;
    private void default_Rogues_FactoryNight_SpawnChance() => _Rogue_FactoryNight_SpawnChance = 0;

    private List<string> _Rogue_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Factory4Night);
                return;
            }
            
            // Joined and left-trimmed like the other maps, so the stored string never starts with
            // a comma.
            var csvString = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ExUsec.BossZone.Factory4Night = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Factory4Night);
        }
    }
    private void On_Rogues_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_FactoryNight_SpawnZones = selected.ToList();
    /// <summary>
    /// Reverts by passing the original string through the setter, which also reports it to
    /// UpdateView.
    /// </summary>
    private void undo_Rogues_FactoryNight_SpawnZones() => _Rogue_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Factory4Night];
    private void default_Rogues_FactoryNight_SpawnZones() => _Rogue_FactoryNight_SpawnZones = new();
    
    /// <summary>
    /// Interchange repeats the chance-and-zones pair against its own SpawnChance and BossZone
    /// fields.
    /// </summary>
    private int _Rogue_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Interchange);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Interchange = value;
        }
    }
    private void undo_Rogues_Interchange_SpawnChance() => _Rogue_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Interchange;
    private void default_Rogues_Interchange_SpawnChance() => _Rogue_Interchange_SpawnChance = 0;

    private List<string> _Rogue_Interchange_SpawnZones
    {
        // An empty stored value yields [""] here too, which the setter's TrimStart later drops
        // when other zones are added.
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Interchange = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Interchange);
                return;
            }
            
            var csvString = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ExUsec.BossZone.Interchange = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Interchange);
        }
    }
    /// <summary>
    /// The selection is copied to a list before the setter runs, so the setter never enumerates the
    /// caller's sequence more than once.
    /// </summary>
    private void On_Rogues_Interchange_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_Interchange_SpawnZones = selected.ToList();
    private void undo_Rogues_Interchange_SpawnZones() => _Rogue_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Interchange];
    private void default_Rogues_Interchange_SpawnZones() => _Rogue_Interchange_SpawnZones = new();

    /// <summary>
    /// Labs binds to the Laboratory fields of SpawnChance and BossZone.
    /// </summary>
    private int _Rogue_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Laboratory);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Laboratory = value;
        }
    }
    private void undo_Rogues_Labs_SpawnChance() => _Rogue_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Laboratory;
    private void default_Rogues_Labs_SpawnChance() => _Rogue_Labs_SpawnChance = 0;

    private List<string> _Rogue_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Laboratory = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Laboratory);
                return;
            }
            
            // ["", "X", "Y"] becomes ",X,Y" after Join and "X,Y" after TrimStart.
            var csvString = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ExUsec.BossZone.Laboratory = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Laboratory);
        }
    }
    private void On_Rogues_Labs_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_Labs_SpawnZones = selected.ToList();
    /// <summary>
    /// Restoring Laboratory zones wraps the original string as one element, as with the other maps.
    /// </summary>
    private void undo_Rogues_Labs_SpawnZones() => _Rogue_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Laboratory];
    private void default_Rogues_Labs_SpawnZones() => _Rogue_Labs_SpawnZones = new();

    /// <summary>
    /// Lighthouse repeats the same chance-and-zones pattern.
    /// </summary>
    private int _Rogue_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Lighthouse);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Lighthouse = value;
        }
    }
    private void undo_Rogues_Lighthouse_SpawnChance() => _Rogue_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Lighthouse;
    private void default_Rogues_Lighthouse_SpawnChance() => _Rogue_Lighthouse_SpawnChance = 0;

    private List<string> _Rogue_Lighthouse_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Lighthouse = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Lighthouse);
                return;
            }
            
            var csvString = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ExUsec.BossZone.Lighthouse = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Lighthouse);
        }
    }
    private void On_Rogues_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_Lighthouse_SpawnZones = selected.ToList();
    /// <summary>
    /// Writes the original Lighthouse string back through the setter, so Config matches
    /// OriginalConfig afterwards.
    /// </summary>
    private void undo_Rogues_Lighthouse_SpawnZones() => _Rogue_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Lighthouse];
    private void default_Rogues_Lighthouse_SpawnZones() => _Rogue_Lighthouse_SpawnZones = new();

    /// <summary>
    /// Reserve repeats the pattern; its chance defaults to 0.
    /// </summary>
    private int _Rogue_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Reserve);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Reserve = value;
        }
    }
    private void undo_Rogues_Reserve_SpawnChance() => _Rogue_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Reserve;
    private void default_Rogues_Reserve_SpawnChance() => _Rogue_Reserve_SpawnChance = 0;

    private List<string> _Rogue_Reserve_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Reserve = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Reserve);
                return;
            }
            
            // Same join-and-trim rule as the other maps. Entries are not trimmed of spaces, so "
            // A" stays " A".
            var csvString =  string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ExUsec.BossZone.Reserve = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Reserve);
        }
    }
    private void On_Rogues_Reserve_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_Reserve_SpawnZones = selected.ToList();
    private void undo_Rogues_Reserve_SpawnZones() => _Rogue_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Reserve];
    /// <summary>
    /// Default clears Reserve zones by passing an empty list, which the setter stores as
    /// string.Empty.
    /// </summary>
    private void default_Rogues_Reserve_SpawnZones() => _Rogue_Reserve_SpawnZones = new();

    /// <summary>
    /// GroundZero repeats the chance-and-zones pair against its own fields.
    /// </summary>
    private int _Rogue_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.GroundZero);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.GroundZero = value;
        }
    }
    private void undo_Rogues_GroundZero_SpawnChance() => _Rogue_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.GroundZero;
    private void default_Rogues_GroundZero_SpawnChance() => _Rogue_GroundZero_SpawnChance = 0;

    private List<string> _Rogue_GroundZero_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.GroundZero = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.GroundZero);
                return;
            }
            
            var csvString = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ExUsec.BossZone.GroundZero = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.GroundZero);
        }
    }
    private void On_Rogues_GroundZero_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_GroundZero_SpawnZones = selected.ToList();
    /// <summary>
    /// Restores the original GroundZero string as a single element, which Join returns unchanged.
    /// </summary>
    private void undo_Rogues_GroundZero_SpawnZones() => _Rogue_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.GroundZero];
    private void default_Rogues_GroundZero_SpawnZones() => _Rogue_GroundZero_SpawnZones = new();

    /// <summary>
    /// GroundZeroHigh has the same unclamped int chance, with 0 as the default.
    /// </summary>
    private int _Rogue_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.GroundZeroHigh);
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.GroundZeroHigh = value;
        }
    }
    private void undo_Rogues_GroundZeroHigh_SpawnChance() => _Rogue_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.GroundZeroHigh;
    private void default_Rogues_GroundZeroHigh_SpawnChance() => _Rogue_GroundZeroHigh_SpawnChance = 0;

    /// <summary>
    /// Splits and joins GroundZeroHigh the same way as the other maps, including the [""] read of
    /// an empty string.
    /// </summary>
    private List<string> _Rogue_GroundZeroHigh_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.GroundZeroHigh = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.GroundZeroHigh);
                return;
            }
            
            var csvString = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ExUsec.BossZone.GroundZeroHigh = csvString;
            Utils.UpdateView(csvString, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.GroundZeroHigh);
        }
    }
    /// <summary>
    /// Routes a selection into the GroundZeroHigh zone setter. An empty selection is stored as
    /// string.Empty; otherwise the comma-joined list is stored.
    /// </summary>
    private void On_Rogues_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected) => _Rogue_GroundZeroHigh_SpawnZones = selected.ToList();
}
