/*
 * Second half of the Santa boss page, registered as a routable Blazor page rendered inside
 * MainLayout. It covers the Gifter enable flag, the follower switch, the time value, and spawn
 * chance and spawn zones for Customs, two Factory variants, Interchange, Labs, Lighthouse,
 * Reserve, two Ground Zero variants and Shoreline. The static imports let the code name Config,
 * OriginalConfig and UpdateView directly. Every setting has a property over the live Config whose
 * setter hands the new and original values to UpdateView and then stores the value, plus undo and
 * default methods that assign through that property. Zone properties convert between a list of
 * names and the comma-joined string kept in config.
 */
using Microsoft.AspNetCore.Components;
using BotPlacementSystemServer.Web.Shared;
using static BotPlacementSystemServer.Web.Core.Utils;
using static BotPlacementSystemServer.Globals.ModConfig;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

[Layout(typeof(MainLayout))]
[Route("/botplacementsystem/bossconfig/santa")]
public partial class Santa
{
    /// <summary>
    /// Reads the enable flag straight from the live Config, so toggling it elsewhere shows on the
    /// next render.
    /// </summary>
    private bool _Santa_Enabled
    {
        get => Config.BossConfig.Gifter.Enable;
        set
        {
            // Unlike the Streets, Woods and Labyrinth setters, these calls pass no property name,
            // only the new value and the OriginalConfig value; the live flag is written
            // afterwards.
            UpdateView(value, OriginalConfig.BossConfig.Gifter.Enable);
            Config.BossConfig.Gifter.Enable = value;
        }
    }
    /// <summary>
    /// Goes through the setter so UpdateView is informed of the restored value, which then equals
    /// the original.
    /// </summary>
    private void undo_Santa_Enable()
    {
        _Santa_Enabled = OriginalConfig.BossConfig.Gifter.Enable;
    }
    /// <summary>
    /// The fixed default turns the boss on, independent of whatever OriginalConfig holds.
    /// </summary>
    private void default_Santa_Enable()
    {
        _Santa_Enabled = true;
    }
    
    /// <summary>
    /// Same read-through pattern as the enable flag, over the Gifter DisableFollowers switch.
    /// </summary>
    private bool _Santa_DisableFollowers
    {
        get => Config.BossConfig.Gifter.DisableFollowers;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.DisableFollowers);
            Config.BossConfig.Gifter.DisableFollowers = value;
        }
    }
    private void undo_Santa_DisableFollowers()
    {
        _Santa_DisableFollowers = OriginalConfig.BossConfig.Gifter.DisableFollowers;
    }
    /// <summary>
    /// The default leaves followers enabled by writing false to the disable switch.
    /// </summary>
    private void default_Santa_DisableFollowers()
    {
        _Santa_DisableFollowers = false;
    }
    
    /// <summary>
    /// A long, unlike the int spawn chances, stored directly on the Gifter config.
    /// </summary>
    private long _Santa_Time
    {
        get => Config.BossConfig.Gifter.Time;
        set
        {
            // UpdateView receives the new and original times while the live Config still holds the
            // old one.
            UpdateView(value, OriginalConfig.BossConfig.Gifter.Time);
            Config.BossConfig.Gifter.Time = value;
        }
    }
    private void undo_Santa_Time()
    {
        _Santa_Time = OriginalConfig.BossConfig.Gifter.Time;
    }
    private void default_Santa_Time()
    {
        // The default writes -1 through the setter, so UpdateView compares -1 with the original
        // time.
        _Santa_Time = -1;
    }
    
    /// <summary>
    /// Customs chance reads from the Customs field of the Gifter SpawnChance object.
    /// </summary>
    private int _Santa_Customs_SpawnChance
    {
        get => Config.BossConfig.Gifter.SpawnChance.Customs;
        set
        {
            // UpdateView is called before the write, matching every other chance setter.
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.Customs);
            Config.BossConfig.Gifter.SpawnChance.Customs = value;
        }
    }
    private void undo_Santa_Customs_SpawnChance()
    {
        _Santa_Customs_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.Customs;
    }
    private void default_Santa_Customs_SpawnChance()
    {
        // Zero is the fixed default chance for Customs, as for each other map.
        _Santa_Customs_SpawnChance = 0;
    }
    
    private List<string> _Santa_Customs_SpawnZones
    {
        // An empty stored string splits into [""], not an empty list; "ZoneCustoms,ZoneDormitory"
        // splits into two names.
        get => Config.BossConfig.Gifter.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty selection clears the stored zones, tells UpdateView, and returns early so
            // the join below is skipped.
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.Customs = "";
                UpdateView("", OriginalConfig.BossConfig.Gifter.BossZone.Customs);
                return;
            }
            // TrimStart strips commas left by empty leading entries: ["", "ZoneWade"] joins to
            // ",ZoneWade" and is stored as "ZoneWade".
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.Customs = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.Customs);
        }
    }
    /// <summary>
    /// Copies the selected names into a list and hands it to the setter, which performs both the
    /// write and the UpdateView call.
    /// </summary>
    private void On_Santa_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Customs_SpawnZones = selected.ToList();
    }
    private void undo_Santa_Customs_SpawnZones()
    {
        // The original comma-joined string becomes the only element, and joining one element
        // leaves it unchanged, so the exact original string is restored; an empty original gives
        // [""] and still stores "".
        _Santa_Customs_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.Customs) };
    }
    private void default_Santa_Customs_SpawnZones()
    {
        // The empty collection expression takes the setter's early-return branch, clearing every
        // Customs zone.
        _Santa_Customs_SpawnZones = [];
    }
    
    private int _Santa_FactoryDay_SpawnChance
    {
        // The Factory day chance is kept in the Factory4Day field.
        get => Config.BossConfig.Gifter.SpawnChance.Factory4Day;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.Factory4Day);
            Config.BossConfig.Gifter.SpawnChance.Factory4Day = value;
        }
    }
    private void undo_Santa_FactoryDay_SpawnChance()
    {
        _Santa_FactoryDay_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.Factory4Day;
    }
    private void default_Santa_FactoryDay_SpawnChance()
    {
        // Zero, the same default as the other chances.
        _Santa_FactoryDay_SpawnChance = 0;
    }
    
    private List<string> _Santa_FactoryDay_SpawnZones
    {
        // Splits the Factory4Day string with the same rule: empty text reads back as [""].
        get => Config.BossConfig.Gifter.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                // string.Empty is the same value the other maps write as "".
                Config.BossConfig.Gifter.BossZone.Factory4Day = string.Empty;
                UpdateView(string.Empty, OriginalConfig.BossConfig.Gifter.BossZone.Factory4Day);
                return;
            }
            // Leading commas are trimmed before Factory4Day is stored, as for Customs.
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.Factory4Day = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.Factory4Day);
        }
    }
    private void On_Santa_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_FactoryDay_SpawnZones = selected.ToList();
    }
    private void undo_Santa_FactoryDay_SpawnZones()
    {
        // Restores the Factory4Day zones as the original single string.
        _Santa_FactoryDay_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.Factory4Day) };
    }
    private void default_Santa_FactoryDay_SpawnZones()
    {
        _Santa_FactoryDay_SpawnZones = [];
    }
    
    private int _Santa_FactoryNight_SpawnChance
    {
        // Night uses the separate Factory4Night field, so day and night chances are set
        // independently.
        get => Config.BossConfig.Gifter.SpawnChance.Factory4Night;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.Factory4Night);
            Config.BossConfig.Gifter.SpawnChance.Factory4Night = value;
        }
    }
    private void undo_Santa_FactoryNight_SpawnChance()
    {
        _Santa_FactoryNight_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.Factory4Night;
    }
    private void default_Santa_FactoryNight_SpawnChance()
    {
        _Santa_FactoryNight_SpawnChance = 0;
    }
    
    private List<string> _Santa_FactoryNight_SpawnZones
    {
        // Night zones are a separate comma-joined string from the day zones.
        get => Config.BossConfig.Gifter.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.Factory4Night = string.Empty;
                UpdateView(string.Empty, OriginalConfig.BossConfig.Gifter.BossZone.Factory4Night);
                return;
            }
            // The joined night zones lose any leading commas before being stored.
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.Factory4Night = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.Factory4Night);
        }
    }
    private void On_Santa_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_FactoryNight_SpawnZones = selected.ToList();
    }
    private void undo_Santa_FactoryNight_SpawnZones()
    {
        // The original night string is restored unchanged through the setter.
        _Santa_FactoryNight_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.Factory4Night) };
    }
    private void default_Santa_FactoryNight_SpawnZones()
    {
        _Santa_FactoryNight_SpawnZones = [];
    }
    
    private int _Santa_Interchange_SpawnChance
    {
        // Interchange chance maps to the Interchange field of the spawn chances.
        get => Config.BossConfig.Gifter.SpawnChance.Interchange;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.Interchange);
            Config.BossConfig.Gifter.SpawnChance.Interchange = value;
        }
    }
    private void undo_Santa_Interchange_SpawnChance()
    {
        _Santa_Interchange_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.Interchange;
    }
    private void default_Santa_Interchange_SpawnChance()
    {
        _Santa_Interchange_SpawnChance = 0;
    }
    
    private List<string> _Santa_Interchange_SpawnZones
    {
        // An empty Interchange string reads as [""], as for the other maps.
        get => Config.BossConfig.Gifter.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.Interchange = "";
                UpdateView("", OriginalConfig.BossConfig.Gifter.BossZone.Interchange);
                return;
            }
            // ["", "ZoneIDEA", "ZoneOLI"] joins to ",ZoneIDEA,ZoneOLI" and is stored as
            // "ZoneIDEA,ZoneOLI".
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.Interchange = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.Interchange);
        }
    }
    private void On_Santa_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Interchange_SpawnZones = selected.ToList();
    }
    private void undo_Santa_Interchange_SpawnZones()
    {
        // Restoring wraps the original Interchange string whole, so its separators are kept.
        _Santa_Interchange_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.Interchange) };
    }
    private void default_Santa_Interchange_SpawnZones()
    {
        _Santa_Interchange_SpawnZones = [];
    }
    
    private int _Santa_Labs_SpawnChance
    {
        // The Labs controls read and write the Laboratory field, not a field named Labs.
        get => Config.BossConfig.Gifter.SpawnChance.Laboratory;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.Laboratory);
            Config.BossConfig.Gifter.SpawnChance.Laboratory = value;
        }
    }
    private void undo_Santa_Labs_SpawnChance()
    {
        _Santa_Labs_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.Laboratory;
    }
    private void default_Santa_Labs_SpawnChance()
    {
        _Santa_Labs_SpawnChance = 0;
    }
    
    private List<string> _Santa_Labs_SpawnZones
    {
        // Laboratory zones are split the same way; empty text yields [""].
        get => Config.BossConfig.Gifter.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.Laboratory = "";
                UpdateView("", OriginalConfig.BossConfig.Gifter.BossZone.Laboratory);
                return;
            }
            // Leading commas are removed before the Laboratory zones are saved.
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.Laboratory = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.Laboratory);
        }
    }
    private void On_Santa_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Labs_SpawnZones = selected.ToList();
    }
    
    private void undo_Santa_Labs_SpawnZones()
    {
        // Restores the original Laboratory string through the setter.
        _Santa_Labs_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.Laboratory) };
    }
    private void default_Santa_Labs_SpawnZones()
    {
        _Santa_Labs_SpawnZones = [];
    }
    
    private int _Santa_Lighthouse_SpawnChance
    {
        // Lighthouse chance maps to the Lighthouse field.
        get => Config.BossConfig.Gifter.SpawnChance.Lighthouse;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.Lighthouse);
            Config.BossConfig.Gifter.SpawnChance.Lighthouse = value;
        }
    }
    private void undo_Santa_Lighthouse_SpawnChance()
    {
        _Santa_Lighthouse_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.Lighthouse;
    }
    private void default_Santa_Lighthouse_SpawnChance()
    {
        _Santa_Lighthouse_SpawnChance = 0;
    }
    
    private List<string> _Santa_Lighthouse_SpawnZones
    {
        // An empty Lighthouse string reads back as [""].
        get => Config.BossConfig.Gifter.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.Lighthouse = "";
                UpdateView("", OriginalConfig.BossConfig.Gifter.BossZone.Lighthouse);
                return;
            }
            // Leading empty entries are trimmed away before Lighthouse zones are stored.
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.Lighthouse = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.Lighthouse);
        }
    }
    private void On_Santa_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Lighthouse_SpawnZones = selected.ToList();
    }
    
    private void undo_Santa_Lighthouse_SpawnZones()
    {
        // The original Lighthouse string is restored unchanged.
        _Santa_Lighthouse_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.Lighthouse) };
    }
    private void default_Santa_Lighthouse_SpawnZones()
    {
        _Santa_Lighthouse_SpawnZones = [];
    }
    
    private int _Santa_Reserve_SpawnChance
    {
        // Reserve chance maps to the Reserve field.
        get => Config.BossConfig.Gifter.SpawnChance.Reserve;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.Reserve);
            Config.BossConfig.Gifter.SpawnChance.Reserve = value;
        }
    }
    private void undo_Santa_Reserve_SpawnChance()
    {
        _Santa_Reserve_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.Reserve;
    }
    private void default_Santa_Reserve_SpawnChance()
    {
        _Santa_Reserve_SpawnChance = 0;
    }
    
    private List<string> _Santa_Reserve_SpawnZones
    {
        // The Reserve split rule matches the other maps.
        get => Config.BossConfig.Gifter.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.Reserve = "";
                UpdateView("", OriginalConfig.BossConfig.Gifter.BossZone.Reserve);
                return;
            }
            // Joined Reserve zones lose leading commas before the write.
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.Reserve = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.Reserve);
        }
    }
    private void On_Santa_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Reserve_SpawnZones = selected.ToList();
    }
    
    private void undo_Santa_Reserve_SpawnZones()
    {
        // Restores the original Reserve zones string.
        _Santa_Reserve_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.Reserve) };
    }
    private void default_Santa_Reserve_SpawnZones()
    {
        _Santa_Reserve_SpawnZones = [];
    }
    
    private int _Santa_GroundZero_SpawnChance
    {
        // Ground Zero's chance is stored separately from the GroundZeroHigh variant below.
        get => Config.BossConfig.Gifter.SpawnChance.GroundZero;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.GroundZero);
            Config.BossConfig.Gifter.SpawnChance.GroundZero = value;
        }
    }
    private void undo_Santa_GroundZero_SpawnChance()
    {
        _Santa_GroundZero_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.GroundZero;
    }
    private void default_Santa_GroundZero_SpawnChance()
    {
        _Santa_GroundZero_SpawnChance = 0;
    }
    
    private List<string> _Santa_GroundZero_SpawnZones
    {
        // GroundZero zones are kept apart from GroundZeroHigh zones.
        get => Config.BossConfig.Gifter.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.GroundZero = "";
                UpdateView("", OriginalConfig.BossConfig.Gifter.BossZone.GroundZero);
                return;
            }
            // Leading commas are trimmed before GroundZero zones are stored.
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.GroundZero = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.GroundZero);
        }
    }
    private void On_Santa_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_GroundZero_SpawnZones = selected.ToList();
    }
    
    private void undo_Santa_GroundZero_SpawnZones()
    {
        // Restores the original GroundZero string.
        _Santa_GroundZero_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.GroundZero) };
    }
    private void default_Santa_GroundZero_SpawnZones()
    {
        _Santa_GroundZero_SpawnZones = [];
    }
    
    private int _Santa_GroundZeroHigh_SpawnChance
    {
        // The GroundZeroHigh chance has its own field and its own undo and default.
        get => Config.BossConfig.Gifter.SpawnChance.GroundZeroHigh;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.GroundZeroHigh);
            Config.BossConfig.Gifter.SpawnChance.GroundZeroHigh = value;
        }
    }
    private void undo_Santa_GroundZeroHigh_SpawnChance()
    {
        _Santa_GroundZeroHigh_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.GroundZeroHigh;
    }
    private void default_Santa_GroundZeroHigh_SpawnChance()
    {
        _Santa_GroundZeroHigh_SpawnChance = 0;
    }
    
    private List<string> _Santa_GroundZeroHigh_SpawnZones
    {
        // GroundZeroHigh zones split with the same rule, empty text giving [""].
        get => Config.BossConfig.Gifter.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.GroundZeroHigh = "";
                UpdateView("", OriginalConfig.BossConfig.Gifter.BossZone.GroundZeroHigh);
                return;
            }
            // Leading commas are trimmed before GroundZeroHigh zones are saved.
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.GroundZeroHigh = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.GroundZeroHigh);
        }
    }
    private void On_Santa_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_GroundZeroHigh_SpawnZones = selected.ToList();
    }
    
    private void undo_Santa_GroundZeroHigh_SpawnZones()
    {
        // Restores the original GroundZeroHigh string through the setter.
        _Santa_GroundZeroHigh_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.GroundZeroHigh) };
    }
    private void default_Santa_GroundZeroHigh_SpawnZones()
    {
        _Santa_GroundZeroHigh_SpawnZones = [];
    }
    
    private int _Santa_Shoreline_SpawnChance
    {
        // Shoreline chance maps to the Shoreline field.
        get => Config.BossConfig.Gifter.SpawnChance.Shoreline;
        set
        {
            UpdateView(value, OriginalConfig.BossConfig.Gifter.SpawnChance.Shoreline);
            Config.BossConfig.Gifter.SpawnChance.Shoreline = value;
        }
    }
    private void undo_Santa_Shoreline_SpawnChance()
    {
        _Santa_Shoreline_SpawnChance = OriginalConfig.BossConfig.Gifter.SpawnChance.Shoreline;
    }
    private void default_Santa_Shoreline_SpawnChance()
    {
        _Santa_Shoreline_SpawnChance = 0;
    }
    
    private List<string> _Santa_Shoreline_SpawnZones
    {
        // An empty Shoreline string reads back as [""].
        get => Config.BossConfig.Gifter.BossZone.Shoreline.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Config.BossConfig.Gifter.BossZone.Shoreline = "";
                UpdateView("", OriginalConfig.BossConfig.Gifter.BossZone.Shoreline);
                return;
            }
            // ["", "ZonePort"] is stored as "ZonePort" once the leading comma is trimmed.
            var configString = string.Join(',', value).TrimStart(',');
            Config.BossConfig.Gifter.BossZone.Shoreline = configString;
            UpdateView(configString, OriginalConfig.BossConfig.Gifter.BossZone.Shoreline);
        }
    }
    private void On_Santa_Shoreline_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Shoreline_SpawnZones = selected.ToList();
    }
    
    private void undo_Santa_Shoreline_SpawnZones()
    {
        // The original Shoreline string is restored verbatim.
        _Santa_Shoreline_SpawnZones = new List<string> { (OriginalConfig.BossConfig.Gifter.BossZone.Shoreline) };
    }
    private void default_Santa_Shoreline_SpawnZones()
    {
        // Clears every Shoreline zone through the setter's empty branch.
        _Santa_Shoreline_SpawnZones = [];
    }
}
