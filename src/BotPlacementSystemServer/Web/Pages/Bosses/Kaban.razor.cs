/*
 * Backs a routed settings page for one boss entry, ModConfig.Config.BossConfig.BossBoar, by
 * exposing each setting as a private property. Each getter reads the live config, and each setter
 * writes it and calls Core.Utils.UpdateView with the new value and the matching
 * ModConfig.OriginalConfig value. Every setting also has an undo method that writes back the
 * OriginalConfig value and a default method that writes a fixed constant. Both kinds go through
 * the property setter, so UpdateView runs for them too. Spawn zones are stored as one
 * comma-separated string per map and shown as a list of strings, so the zone properties convert
 * between the two forms. Apart from the Layout parameter the component has no fields of its own,
 * and all reads and writes go to the shared ModConfig objects.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

[Layout(typeof(MainLayout))]
[Route("/botplacementsystem/bossconfig/kaban")]
public partial class Kaban : ComponentBase
{
    /// <summary>
    /// Blazor assigns this from the enclosing layout's cascading value. The null! initializer only
    /// suppresses the nullable warning until that assignment happens.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    /// <summary>
    /// The getter has no backing field and reads BossBoar.Enable each time. The setter calls
    /// UpdateView before it stores, so at that moment the live config still holds the previous
    /// value. Every scalar setting below uses this same report-then-store order.
    /// </summary>
    private bool _kaban_Enabled
    {
        get => ModConfig.Config.BossConfig.BossBoar.Enable;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.Enable);
            ModConfig.Config.BossConfig.BossBoar.Enable = value;
        }
    }

    /// <summary>
    /// Writes through the property instead of the config, so UpdateView still receives the restored
    /// value together with the original value it came from.
    /// </summary>
    private void undo_Kaban_Enable()
    {
        _kaban_Enabled = ModConfig.OriginalConfig.BossConfig.BossBoar.Enable;
    }

    /// <summary>
    /// The default for Enable is true. Like every default method here, it goes through the setter,
    /// so UpdateView sees the change.
    /// </summary>
    private void default_Kaban_Enable()
    {
        _kaban_Enabled = true;
    }

    /// <summary>
    /// Uses the same read-live, report, then store sequence as Enable, applied to
    /// BossBoar.DisableFollowers.
    /// </summary>
    private bool _kaban_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.BossBoar.DisableFollowers;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.DisableFollowers);
            ModConfig.Config.BossConfig.BossBoar.DisableFollowers = value;
        }
    }

    private void undo_Kaban_DisableFollowers()
    {
        _kaban_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossBoar.DisableFollowers;
    }

    /// <summary>
    /// The default here is false, the opposite of Enable's default.
    /// </summary>
    private void default_Kaban_DisableFollowers()
    {
        _kaban_DisableFollowers = false;
    }

    /// <summary>
    /// Time is a long, unlike the int spawn chances, so any input bound to it must supply a long.
    /// </summary>
    private long _kaban_Time
    {
        get => ModConfig.Config.BossConfig.BossBoar.Time;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.Time);
            ModConfig.Config.BossConfig.BossBoar.Time = value;
        }
    }

    private void undo_Kaban_Time()
    {
        _kaban_Time = ModConfig.OriginalConfig.BossConfig.BossBoar.Time;
    }

    /// <summary>
    /// The default of -1 is stored exactly as written. Nothing in this class checks or interprets
    /// negative values.
    /// </summary>
    private void default_Kaban_Time()
    {
        _kaban_Time = -1;
    }

    /// <summary>
    /// Reads and writes SpawnChance.Customs. No range check is made here, so whatever integer the
    /// input supplies is stored.
    /// </summary>
    private int _kaban_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.Customs;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Customs);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.Customs = value;
        }
    }

    private void undo_Kaban_Customs_SpawnChance()
    {
        _kaban_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Customs;
    }

    private void default_Kaban_Customs_SpawnChance()
    {
        // A spawn chance resets to 0, and every per-map chance in this class uses that same
        // default.
        _kaban_Customs_SpawnChance = 0;
    }

    /// <summary>
    /// The getter splits the stored string on each read, so each call builds a new list: "A,B"
    /// gives ["A","B"]. An empty string gives [""], a list with one blank entry, not an empty list.
    /// Changing the returned list therefore has no effect until it is assigned back through the
    /// setter.
    /// </summary>
    private List<string> _kaban_Customs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.Customs.Split(",").ToList();
        set
        {
            // An empty list takes this branch and stores "". Here the config is written first and
            // UpdateView is called afterwards, which is the reverse of the scalar setters.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.Customs = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Customs);
                return;
            }
            // TrimStart removes only leading commas. For example, ["", "A"] joins to ",A" and is
            // stored as "A", which drops the blank entry the getter returns for an empty config. A
            // blank entry elsewhere is kept: ["A", ""] becomes "A,".
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.Customs = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Customs);
        }
    }

    /// <summary>
    /// Copies the selection into a list and assigns it, so all joining and trimming happens in the
    /// property setter.
    /// </summary>
    private void On_Kaban_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_Customs_SpawnZones = selected.ToList();
    }

    /// <summary>
    /// Wraps the whole original string as a single element, and joining one element leaves it
    /// unchanged. So "A,B" becomes ["A,B"] and is stored as "A,B", while an original "" becomes
    /// [""], passes the Any() check, and is still stored as "".
    /// </summary>
    private void undo_Kaban_Customs_SpawnZones()
    {
        _kaban_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Customs];
    }

    private void default_Kaban_Customs_SpawnZones()
    {
        // An empty collection takes the Any() == false branch, so this map's zone string becomes
        // "".
        _kaban_Customs_SpawnZones = [];
    }

    /// <summary>
    /// Same pattern as the Customs chance, but stored in SpawnChance.Factory4Day.
    /// </summary>
    private int _kaban_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.Factory4Day;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Factory4Day);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Kaban_FactoryDay_SpawnChance()
    {
        _kaban_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Factory4Day;
    }

    private void default_Kaban_FactoryDay_SpawnChance()
    {
        _kaban_FactoryDay_SpawnChance = 0;
    }

    /// <summary>
    /// Uses the same split and join rules as the Customs zones, applied to BossZone.Factory4Day.
    /// This setter uses string.Empty instead of "", which is the same value.
    /// </summary>
    private List<string> _kaban_FactoryDay_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.Factory4Day.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.Factory4Day = string.Empty;
                Core.Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Factory4Day);
                return;
            }
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.Factory4Day = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Factory4Day);
        }
    }

    private void On_Kaban_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_FactoryDay_SpawnZones = selected.ToList();
    }

    private void undo_Kaban_FactoryDay_SpawnZones()
    {
        // Like the Customs undo, this passes the original string as one element, so it is restored
        // unchanged.
        _kaban_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Factory4Day];
    }

    private void default_Kaban_FactoryDay_SpawnZones()
    {
        _kaban_FactoryDay_SpawnZones = [];
    }

    /// <summary>
    /// Stores its value in SpawnChance.Factory4Night and otherwise works like the other chance
    /// properties.
    /// </summary>
    private int _kaban_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.Factory4Night;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Factory4Night);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Kaban_FactoryNight_SpawnChance()
    {
        _kaban_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Factory4Night;
    }

    private void default_Kaban_FactoryNight_SpawnChance()
    {
        _kaban_FactoryNight_SpawnChance = 0;
    }

    /// <summary>
    /// Uses the same zone conversion as Factory4Day, applied to BossZone.Factory4Night, and also
    /// writes string.Empty when the list is empty.
    /// </summary>
    private List<string> _kaban_FactoryNight_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.Factory4Night.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.Factory4Night = string.Empty;
                Core.Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Factory4Night);
                return;
            }
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.Factory4Night = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Factory4Night);
        }
    }

    /// <summary>
    /// Copies the selected values into a list and hands them to the setter, which does the joining.
    /// </summary>
    private void On_Kaban_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_FactoryNight_SpawnZones = selected.ToList();
    }

    private void undo_Kaban_FactoryNight_SpawnZones()
    {
        _kaban_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Factory4Night];
    }

    private void default_Kaban_FactoryNight_SpawnZones()
    {
        _kaban_FactoryNight_SpawnZones = [];
    }

    /// <summary>
    /// Uses the same report-then-store chance property, applied to SpawnChance.Interchange.
    /// </summary>
    private int _kaban_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.Interchange;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Interchange);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.Interchange = value;
        }
    }

    private void undo_Kaban_Interchange_SpawnChance()
    {
        _kaban_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Interchange;
    }

    private void default_Kaban_Interchange_SpawnChance()
    {
        _kaban_Interchange_SpawnChance = 0;
    }

    /// <summary>
    /// Works like the other zone properties, applied to BossZone.Interchange. A config value of ""
    /// reads back as [""] and is written back as "".
    /// </summary>
    private List<string> _kaban_Interchange_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.Interchange.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.Interchange = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Interchange);
                return;
            }
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.Interchange = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Interchange);
        }
    }

    private void On_Kaban_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_Interchange_SpawnZones = selected.ToList();
    }

    private void undo_Kaban_Interchange_SpawnZones()
    {
        // Restores the entire original Interchange string as a single list entry.
        _kaban_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Interchange];
    }

    private void default_Kaban_Interchange_SpawnZones()
    {
        _kaban_Interchange_SpawnZones = [];
    }

    /// <summary>
    /// This chance property writes SpawnChance.Laboratory, not a field named after the Labs wording
    /// in its own name.
    /// </summary>
    private int _kaban_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.Laboratory;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Laboratory);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.Laboratory = value;
        }
    }

    private void undo_Kaban_Labs_SpawnChance()
    {
        _kaban_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Laboratory;
    }

    private void default_Kaban_Labs_SpawnChance()
    {
        _kaban_Labs_SpawnChance = 0;
    }

    /// <summary>
    /// Zone list for BossZone.Laboratory. A leading blank selection is trimmed away, while blank
    /// entries after the first zone are kept.
    /// </summary>
    private List<string> _kaban_Labs_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.Laboratory.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.Laboratory = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Laboratory);
                return;
            }
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.Laboratory = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Laboratory);
        }
    }

    private void On_Kaban_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_Labs_SpawnZones = selected.ToList();
    }

    private void undo_Kaban_Labs_SpawnZones()
    {
        _kaban_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Laboratory];
    }

    private void default_Kaban_Labs_SpawnZones()
    {
        _kaban_Labs_SpawnZones = [];
    }

    /// <summary>
    /// Uses the same chance pattern, applied to SpawnChance.Lighthouse.
    /// </summary>
    private int _kaban_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.Lighthouse;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Lighthouse);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Kaban_Lighthouse_SpawnChance()
    {
        _kaban_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Lighthouse;
    }

    private void default_Kaban_Lighthouse_SpawnChance()
    {
        _kaban_Lighthouse_SpawnChance = 0;
    }

    /// <summary>
    /// Uses the same zone conversion, applied to BossZone.Lighthouse. Each read re-splits the
    /// current stored string.
    /// </summary>
    private List<string> _kaban_Lighthouse_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.Lighthouse.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.Lighthouse = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Lighthouse);
                return;
            }
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.Lighthouse = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Lighthouse);
        }
    }

    private void On_Kaban_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_Lighthouse_SpawnZones = selected.ToList();
    }

    private void undo_Kaban_Lighthouse_SpawnZones()
    {
        _kaban_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Lighthouse];
    }

    /// <summary>
    /// Resets Lighthouse zones to "" by way of the setter's empty-list branch.
    /// </summary>
    private void default_Kaban_Lighthouse_SpawnZones()
    {
        _kaban_Lighthouse_SpawnZones = [];
    }

    /// <summary>
    /// Uses the same chance pattern, applied to SpawnChance.Reserve.
    /// </summary>
    private int _kaban_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.Reserve;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Reserve);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.Reserve = value;
        }
    }

    private void undo_Kaban_Reserve_SpawnChance()
    {
        _kaban_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Reserve;
    }

    private void default_Kaban_Reserve_SpawnChance()
    {
        _kaban_Reserve_SpawnChance = 0;
    }

    /// <summary>
    /// Uses the same zone conversion, applied to BossZone.Reserve. Here UpdateView runs after the
    /// store, just as in the other zone setters.
    /// </summary>
    private List<string> _kaban_Reserve_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.Reserve.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.Reserve = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Reserve);
                return;
            }
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.Reserve = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Reserve);
        }
    }

    private void On_Kaban_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_Reserve_SpawnZones = selected.ToList();
    }

    /// <summary>
    /// Restores the original Reserve string unchanged by passing it as one element.
    /// </summary>
    private void undo_Kaban_Reserve_SpawnZones()
    {
        _kaban_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.Reserve];
    }

    private void default_Kaban_Reserve_SpawnZones()
    {
        _kaban_Reserve_SpawnZones = [];
    }

    /// <summary>
    /// Uses the same chance pattern, applied to SpawnChance.GroundZero.
    /// </summary>
    private int _kaban_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.GroundZero;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.GroundZero);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Kaban_GroundZero_SpawnChance()
    {
        _kaban_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.GroundZero;
    }

    private void default_Kaban_GroundZero_SpawnChance()
    {
        _kaban_GroundZero_SpawnChance = 0;
    }

    /// <summary>
    /// Uses the same zone conversion, applied to BossZone.GroundZero.
    /// </summary>
    private List<string> _kaban_GroundZero_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.GroundZero.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.GroundZero = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.GroundZero);
                return;
            }
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.GroundZero = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.GroundZero);
        }
    }

    private void On_Kaban_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_GroundZero_SpawnZones = selected.ToList();
    }

    private void undo_Kaban_GroundZero_SpawnZones()
    {
        _kaban_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.GroundZero];
    }

    private void default_Kaban_GroundZero_SpawnZones()
    {
        _kaban_GroundZero_SpawnZones = [];
    }

    /// <summary>
    /// Writes SpawnChance.GroundZeroHigh, which is stored separately from GroundZero.
    /// </summary>
    private int _kaban_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.GroundZeroHigh;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.GroundZeroHigh);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Kaban_GroundZeroHigh_SpawnChance()
    {
        _kaban_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.GroundZeroHigh;
    }

    private void default_Kaban_GroundZeroHigh_SpawnChance()
    {
        _kaban_GroundZeroHigh_SpawnChance = 0;
    }

    /// <summary>
    /// Stores GroundZeroHigh zones in their own BossZone.GroundZeroHigh string, independent of
    /// GroundZero.
    /// </summary>
    private List<string> _kaban_GroundZeroHigh_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossBoar.BossZone.GroundZeroHigh.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossBoar.BossZone.GroundZeroHigh = "";
                Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.GroundZeroHigh);
                return;
            }
            var zones = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossBoar.BossZone.GroundZeroHigh = zones;
            Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.GroundZeroHigh);
        }
    }

    private void On_Kaban_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kaban_GroundZeroHigh_SpawnZones = selected.ToList();
    }

    private void undo_Kaban_GroundZeroHigh_SpawnZones()
    {
        // Restores the original GroundZeroHigh string unchanged by passing it as a single entry.
        _kaban_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossBoar.BossZone.GroundZeroHigh];
    }

    private void default_Kaban_GroundZeroHigh_SpawnZones()
    {
        _kaban_GroundZeroHigh_SpawnZones = [];
    }

    /// <summary>
    /// Uses the same chance pattern, applied to SpawnChance.Shoreline.
    /// </summary>
    private int _kaban_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossBoar.SpawnChance.Shoreline;
        set
        {
            Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Shoreline);
            ModConfig.Config.BossConfig.BossBoar.SpawnChance.Shoreline = value;
        }
    }

    private void undo_Kaban_Shoreline_SpawnChance()
    {
        _kaban_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossBoar.SpawnChance.Shoreline;
    }

    /// <summary>
    /// Resets the Shoreline chance to 0 through the setter, so UpdateView sees the change.
    /// </summary>
    private void default_Kaban_Shoreline_SpawnChance()
    {
        _kaban_Shoreline_SpawnChance = 0;
    }
}
