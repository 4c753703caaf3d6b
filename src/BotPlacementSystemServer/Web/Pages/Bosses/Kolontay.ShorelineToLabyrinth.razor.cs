/*
 * Binds the Kolontay page's Shoreline, Streets, Woods and Labyrinth zone controls, and the spawn
 * chances of the last three maps, to ModConfig.Config.BossConfig.BossKolontay. Each setter writes
 * Config and passes the new value, with its saved counterpart from ModConfig.OriginalConfig, to
 * Utils.UpdateView. UpdateView lists or unlists the setting's name as pending and asks the layout
 * to refresh. Selection handlers, undo_ and default_ methods all assign through these setters, so
 * every change is tracked the same way. Nothing here writes the file; that waits for
 * ModConfig.SaveConfig.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

[Layout(typeof(MainLayout))]
[Route("/botplacementsystem/bossconfig/kolontay")]
public partial class Kolontay : ComponentBase
{
    #region Shoreline
    
    /// <summary>
    /// Zones are stored as one comma-separated string per map and shown as a list. Get splits the
    /// string, so "ZoneClimova,ZoneMvd" gives two items, and "" gives one empty item rather than an
    /// empty list. Each get builds a new list, so changing the returned list leaves Config alone;
    /// only assigning the property stores anything. The stored string must not be null, since Split
    /// is called on it directly.
    /// </summary>
    private List<string> _kolontay_Shoreline_SpawnZones
    {
        get
        {
            return ModConfig.Config.BossConfig.BossKolontay.BossZone.Shoreline.Split(',').ToList();
        }
        set
        {
            // An empty list stores "", the no-restriction value, and returns early.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKolontay.BossZone.Shoreline = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Shoreline, "_kolontay_Shoreline_SpawnZones");
                return;
            }
            // TrimStart drops the comma that an empty first item leaves. For example, ["",
            // "ZonePort"] joins to ",ZonePort" and is stored as "ZonePort". Only leading commas
            // are removed.
            var val = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKolontay.BossZone.Shoreline = val;
            // UpdateView compares whole strings ordinally, so the same zones in a different order
            // count as a change. A saved "ZonePort,ZoneTunnel" against a new "ZoneTunnel,ZonePort"
            // stays pending.
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Shoreline, "_kolontay_Shoreline_SpawnZones");
        }
    }

    /// <summary>
    /// ToList materializes the selection once, so the setter's Any and Join both read one fixed
    /// list.
    /// </summary>
    private void On_Kolontay_Shoreline_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kolontay_Shoreline_SpawnZones =  selected.ToList();
    }

    /// <summary>
    /// The saved string becomes a one-item list, and joining one item returns it unchanged.
    /// "ZoneClimova,ZoneMvd" is restored as is, and a saved "" also comes back as "". In both cases
    /// UpdateView finds a match and drops the pending entry.
    /// </summary>
    private void undo_Kolontay_Shoreline_SpawnZones()
    {
        _kolontay_Shoreline_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Shoreline];
    }

    private void default_Kolontay_Shoreline_SpawnZones()
    {
        _kolontay_Shoreline_SpawnZones = [];
    }

    #endregion
    #region Streets
    
    private int _kolontay_Streets_SpawnChance
    {
        get
        {
            return ModConfig.Config.BossConfig.BossKolontay.SpawnChance.TarkovStreets;
        }
        set
        {
            // UpdateView compares only the two values passed in and never reads Config, so calling
            // it before the store does not change which name is listed.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.TarkovStreets, "_kolontay_Streets_SpawnChance");
            ModConfig.Config.BossConfig.BossKolontay.SpawnChance.TarkovStreets = value;
        }
    }

    private void undo_Kolontay_Streets_SpawnChance()
    {
        // Restores the saved int through the setter, so UpdateView sees equal values and removes
        // the pending entry. The name stays in Utils.callerList, which UpdateView only adds to.
        _kolontay_Streets_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.TarkovStreets;
    }

    private void default_Kolontay_Streets_SpawnChance()
    {
        // A default that differs from the saved value keeps the setting pending until it is saved
        // or undone. For example, a saved 0 with a default of 30 lists it.
        _kolontay_Streets_SpawnChance = 30;
    }
    
    private List<string> _kolontay_Streets_SpawnZones
    {
        get
        {
            return ModConfig.Config.BossConfig.BossKolontay.BossZone.TarkovStreets.Split(',').ToList();
        }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKolontay.BossZone.TarkovStreets = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.TarkovStreets, "_kolontay_Streets_SpawnZones");
                return;
            }
            var val = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKolontay.BossZone.TarkovStreets = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.TarkovStreets, "_kolontay_Streets_SpawnZones");
        }
    }

    private void On_Kolontay_Streets_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kolontay_Streets_SpawnZones =  selected.ToList();
    }

    private void undo_Kolontay_Streets_SpawnZones()
    {
        _kolontay_Streets_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.TarkovStreets];
    }

    private void default_Kolontay_Streets_SpawnZones()
    {
        // This is one item holding two names. Joined alone, it is stored as "ZoneClimova,ZoneMvd",
        // and the getter then returns two items, both of which are in StreetsSpawnZones.
        _kolontay_Streets_SpawnZones = ["ZoneClimova,ZoneMvd"];
    }
    
    #endregion
    #region Woods
    
    private int _kolontay_Woods_SpawnChance
    {
        get
        {
            return ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Woods;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Woods, "_kolontay_Woods_SpawnChance");
            ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Woods = value;
        }
    }

    private void undo_Kolontay_Woods_SpawnChance()
    {
        _kolontay_Woods_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Woods;
    }

    private void default_Kolontay_Woods_SpawnChance()
    {
        _kolontay_Woods_SpawnChance = 0;
    }
    
    private List<string> _kolontay_Woods_SpawnZones
    {
        get
        {
            return ModConfig.Config.BossConfig.BossKolontay.BossZone.Woods.Split(',').ToList();
        }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKolontay.BossZone.Woods = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Woods, "_kolontay_Woods_SpawnZones");
                return;
            }
            var val = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKolontay.BossZone.Woods = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Woods, "_kolontay_Woods_SpawnZones");
        }
    }
    
    private void On_Kolontay_Woods_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kolontay_Woods_SpawnZones = selected.ToList();
    }

    private void undo_Kolontay_Woods_SpawnZones()
    {
        _kolontay_Woods_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Woods];
    }

    private void default_Kolontay_Woods_SpawnZones()
    {
        _kolontay_Woods_SpawnZones = [];
    }
    
    #endregion
    #region Labyrinth
    
    private int _kolontay_Labyrinth_SpawnChance
    {
        get
        {
            return ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Labyrinth;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Labyrinth, "_kolontay_Labyrinth_SpawnChance");
            ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Labyrinth = value;
        }
    }

    private void undo_Kolontay_Labyrinth_SpawnChance()
    {
        _kolontay_Labyrinth_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Labyrinth;
    }

    private void default_Kolontay_Labyrinth_SpawnChance()
    {
        _kolontay_Labyrinth_SpawnChance = 0;
    }
    
    private List<string> _kolontay_Labyrinth_SpawnZones
    {
        get
        {
            return ModConfig.Config.BossConfig.BossKolontay.BossZone.Labyrinth.Split(',').ToList();
        }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossKolontay.BossZone.Labyrinth = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Labyrinth, "_kolontay_Labyrinth_SpawnZones");
                return;
            }
            var val = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.BossKolontay.BossZone.Labyrinth = val;
            Utils.UpdateView(val, ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Labyrinth, "_kolontay_Labyrinth_SpawnZones");
        }
    }
    
    private void On_Kolontay_Labyrinth_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _kolontay_Labyrinth_SpawnZones = selected.ToList();
    }

    private void undo_Kolontay_Labyrinth_SpawnZones()
    {
        _kolontay_Labyrinth_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Labyrinth];
    }

    private void default_Kolontay_Labyrinth_SpawnZones()
    {
        _kolontay_Labyrinth_SpawnZones = [];
    }

    #endregion
    
    /// <summary>
    /// Blazor fills this from an ancestor's cascading MainLayout value, matched by type; with no
    /// such ancestor it stays null.
    /// </summary>
    [CascadingParameter] 
    public MainLayout? Layout { get; set; }
    /// <summary>
    /// Per-map zone names, some of which repeat across maps: ZoneGasStation is in Customs and
    /// Shoreline, ZoneRoad in Interchange and Woods, and ZonePowerStation in Interchange and
    /// Shoreline. The stored string holds names only, so the BossZone member it sits in decides the
    /// map.
    /// </summary>
    private string[] CustomsSpawnZones =
    [
        "ZoneBrige",
        "ZoneCrossRoad",
        "ZoneDormitory",
        "ZoneGasStation",
        "ZoneFactoryCenter",
        "ZoneFactorySide",
        "ZoneOldAZS",
        "ZoneBlockPost",
        "ZoneTankSquare",
        "ZoneWade",
        "ZoneCustoms",
        "ZoneScavBase"
    ];

    private string[] FactorySpawnZones =
    [
        "BotZone"
    ];

    private string[] InterchangeSpawnZones =
    [
        "ZoneCenterBot",
        "ZoneIDEA",
        "ZoneCenter",
        "ZoneIDEAPark",
        "ZoneTrucks",
        "ZoneRoad",
        "ZoneOLI",
        "ZoneGoshan",
        "ZoneOLIPark",
        "ZonePowerStation"
    ];

    private string[] LabsSpawnZones =
    [
        "BotZoneBasement",
        "BotZoneFloor1",
        "BotZoneFloor2",
        "BotZoneGate1",
        "BotZoneGate2"
    ];

    private string[] LighthouseSpawnZones =
    [
        "Zone_Containers",
        "Zone_Rocks",
        "Zone_Chalet",
        "Zone_Village",
        "Zone_Bridge",
        "Zone_OldHouse",
        "Zone_LongRoad",
        "Zone_RoofBeach",
        "Zone_DestroyedHouse",
        "Zone_RoofContainers",
        "Zone_Blockpost",
        "Zone_RoofRocks",
        "Zone_TreatmentRocks",
        "Zone_TreatmentContainers",
        "Zone_TreatmentBeach",
        "Zone_Hellicopter",
        "Zone_SniperPeak",
        "Zone_Island"
    ];

    private string[] ReserveSpawnZones =
    [
        "ZoneRailStrorage",
        "ZonePTOR1",
        "ZonePTOR2",
        "ZoneBarrack",
        "ZoneBunkerStorage",
        "ZoneSubStorage",
        "ZoneSubCommand"
    ];

    /// <summary>
    /// Holds one name, which is also the value default_ stores for GroundZeroHigh's zones.
    /// </summary>
    private string[] GroundZeroSpawnZones =
    [
        "ZoneSandbox"
    ];
    
    private string[] ShorelineSpawnZones =
    [
        "ZoneGreenHouses",
        "ZoneIsland",
        "ZoneForestGasStation",
        "ZoneGasStation",
        "ZonePowerStation",
        "ZoneBunker",
        "ZoneBusStation",
        "ZonePort",
        "ZoneForestTruck",
        "ZoneForestSpawn",
        "ZoneSanatorium1",
        "ZoneSanatorium2",
        "ZoneStartVillage",
        "ZoneMeteoStation",
        "ZoneRailWays",
        "ZoneSmuglers",
        "ZonePassClose",
        "ZoneTunnel"
    ];
    
    private string[] StreetsSpawnZones =
    [
        "ZoneSW01",
        "ZoneConstruction",
        "ZoneCarShowroom",
        "ZoneCinema",
        "ZoneFactory",
        "ZoneHotel_1",
        "ZoneHotel_2",
        "ZoneConcordia_1",
        "ZoneConcordiaParking",
        "ZoneColumn",
        "ZoneSW00",
        "ZoneStilo",
        "ZoneCard1",
        "ZoneMvd",
        "ZoneClimova"
    ];
    
    private string[] WoodsSpawnZones =
    [
        "ZoneWoodCutter",
        "ZoneHouse",
        "ZoneBigRocks",
        "ZoneRoad",
        "ZoneHighRocks",
        "ZoneMiniHouse",
        "ZoneRedHouse",
        "ZoneScavBase2",
        "ZoneClearVill",
        "ZoneBrokenVill",
        "ZoneUsecBase",
        "ZoneStoneBunker",
        "ZoneDepo"
    ];
    
    /// <summary>
    /// Holds only an empty name. Selecting it alone passes the Any check, joins to "" and is stored
    /// as "", the same as clearing the selection; the getter then hands back [""].
    /// </summary>
    private string[] LabyrinthSpawnZones =
    [
        ""
    ];
}
