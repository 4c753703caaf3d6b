/*
 * Binds the Rogue boss spawn settings to ModConfig.Config.BossConfig.ExUsec, with one region per
 * map. Each spawn-chance property reads the live config. On write, it passes the new value, the
 * matching ModConfig.OriginalConfig value and its own name to Utils.UpdateView, then stores the
 * value. Each zone property converts between the comma-separated string kept in config and a list
 * of zone names. For Shoreline, Streets, Woods and Labyrinth, the change, undo and default methods
 * all assign through these properties, so every edit reaches UpdateView. The per-map string arrays
 * hold the zone names offered for each map.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Rogue : ComponentBase
{
    /// <summary>
    /// Filled by Blazor from an ancestor that cascades a MainLayout instance; the match is by type,
    /// since no name is given.
    /// </summary>
    [CascadingParameter]
    public MainLayout Layout { get; set; }

    #region GROUND ZERO HIGH

    /// <summary>
    /// Wraps the whole original comma-separated string as one list element rather than splitting
    /// it. Joining a one-element list gives that string back unchanged.
    /// </summary>
    private void undo_Rogues_GroundZeroHigh_SpawnZones()
    {
        _Rogue_GroundZeroHigh_SpawnZones =
        [
            ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.GroundZeroHigh,
        ];
    }

    /// <summary>
    /// Assigns an empty collection, which the zone setters further down store as an empty string.
    /// </summary>
    private void default_Rogues_GroundZeroHigh_SpawnZones()
    {
        _Rogue_GroundZeroHigh_SpawnZones = [];
    }

    #endregion

    #region CUSTOMS

    /// <summary>
    /// Fixed zone names for Customs, kept as a mutable field initialised once per component
    /// instance; no setter in this region writes Customs config.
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

    #endregion

    #region FACTORY

    /// <summary>
    /// Factory has a single zone name.
    /// </summary>
    private string[] FactorySpawnZones =
    [
        "BotZone",
    ];

    #endregion

    #region INTERCHANGE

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

    #endregion

    #region LABS

    private string[] LabsSpawnZones =
    [
        "BotZoneBasement",
        "BotZoneFloor1",
        "BotZoneFloor2",
        "BotZoneGate1",
        "BotZoneGate2"
    ];

    #endregion

    #region LIGHTHOUSE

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

    #endregion

    #region RESERVE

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

    #endregion

    #region GROUND ZERO

    private string[] GroundZeroSpawnZones =
    [
        "ZoneSandbox"
    ];

    #endregion

    #region SHORELINE

    /// <summary>
    /// Reads and writes ModConfig.Config directly, so the component keeps no copy; any other reader
    /// of the config sees the change at once.
    /// </summary>
    private int _Rogue_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Shoreline;
        set
        {
            // UpdateView is called before the assignment, so at that moment the config still holds
            // the previous value; the zone setters do the reverse.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Shoreline,
                nameof(_Rogue_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Shoreline = value;
        }
    }

    private void undo_Rogues_Shoreline_SpawnChance()
    {
        // Copies the original chance back through the setter, so UpdateView sees new and original
        // as equal.
        _Rogue_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Shoreline;
    }

    private void default_Rogues_Shoreline_SpawnChance()
    {
        // Writes 0 rather than the original value, through the same setter path.
        _Rogue_Shoreline_SpawnChance = 0;
    }

    private List<string> _Rogue_Shoreline_SpawnZones
    {
        // Split on an empty stored string yields one empty element, not an empty list. For
        // example, "" gives [""], while "ZonePort,ZoneBunker" gives ["ZonePort", "ZoneBunker"].
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Shoreline.Split(',').ToList();
        set
        {
            // An empty list takes the else branch and stores "" directly, since joining nothing
            // would also give "".
            if (value.Any())
            {
                // TrimStart removes the leading comma left when the list begins with the empty
                // element from the getter. For example, [""] plus "ZonePort" joins to ",ZonePort",
                // which is stored as "ZonePort". Only leading commas are removed; empty entries
                // later in the list stay in the string.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.ExUsec.BossZone.Shoreline = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Shoreline,
                    nameof(_Rogue_Shoreline_SpawnZones));
            }
            else
            {
                // Stores and reports an empty string so the getter afterwards returns [""].
                ModConfig.Config.BossConfig.ExUsec.BossZone.Shoreline = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Shoreline,
                    nameof(_Rogue_Shoreline_SpawnZones));
            }
        }
    }

    /// <summary>
    /// Replaces the stored zones with the full current selection rather than adding or removing
    /// single names.
    /// </summary>
    private void On_Rogues_Shoreline_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Rogue_Shoreline_SpawnZones = selected.ToList();
    }

    private void undo_Rogues_Shoreline_SpawnZones()
    {
        // Like the Ground Zero High undo, the original string goes in as one element. An original
        // of "ZoneBunker,ZonePort" is therefore stored again exactly as "ZoneBunker,ZonePort".
        _Rogue_Shoreline_SpawnZones =
        [
            ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Shoreline
        ];
    }

    private void default_Rogues_Shoreline_SpawnZones()
    {
        // Goes through the setter's empty branch, clearing the Shoreline zone string.
        _Rogue_Shoreline_SpawnZones = [];
    }

    /// <summary>
    /// Zone names for Shoreline; a stored string built from them is comma-joined, so names must not
    /// contain commas.
    /// </summary>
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

    #endregion

    #region STREETS

    private int _Rogue_Streets_SpawnChance
    {
        // The Streets values live under the TarkovStreets config fields, not a field named
        // Streets.
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.TarkovStreets;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.TarkovStreets,
                nameof(_Rogue_Streets_SpawnChance));
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.TarkovStreets = value;
        }
    }

    private void undo_Rogues_Streets_SpawnChance()
    {
        _Rogue_Streets_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.TarkovStreets;
    }

    private void default_Rogues_Streets_SpawnChance()
    {
        _Rogue_Streets_SpawnChance = 0;
    }

    private List<string> _Rogue_Streets_SpawnZones
    {
        // Same split, join and leading-comma rules as the Shoreline zones, applied to
        // BossZone.TarkovStreets.
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.TarkovStreets.Split(',').ToList();
        set
        {
            if (value.Any())
            {
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.ExUsec.BossZone.TarkovStreets = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.TarkovStreets,
                    nameof(_Rogue_Streets_SpawnZones));
            }
            else
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.TarkovStreets = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.TarkovStreets,
                    nameof(_Rogue_Streets_SpawnZones));
            }
        }
    }

    private void On_Rogues_Streets_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Replaces the whole Streets zone string with the current selection.
        _Rogue_Streets_SpawnZones = selected.ToList();
    }

    private void undo_Rogues_Streets_SpawnZones()
    {
        // Restores the original TarkovStreets string as one element, unsplit.
        _Rogue_Streets_SpawnZones =
        [
            ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.TarkovStreets
        ];
    }

    private void default_Rogues_Streets_SpawnZones()
    {
        _Rogue_Streets_SpawnZones = [];
    }

    /// <summary>
    /// Zone names for Streets; ZoneSW00 and ZoneSW01 are separate entries.
    /// </summary>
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

    #endregion

    #region WOODS

    private int _Rogue_Woods_SpawnChance
    {
        // Same read, UpdateView, then store sequence as Shoreline, on SpawnChance.Woods.
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Woods;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Woods,
                nameof(_Rogue_Woods_SpawnChance));
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Woods = value;
        }
    }

    private void undo_Rogues_Woods_SpawnChance()
    {
        _Rogue_Woods_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Woods;
    }

    private void default_Rogues_Woods_SpawnChance()
    {
        _Rogue_Woods_SpawnChance = 0;
    }

    private List<string> _Rogue_Woods_SpawnZones
    {
        // Same conversion as the other zone properties, on BossZone.Woods.
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Woods.Split(',').ToList();
        set
        {
            if (value.Any())
            {
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.ExUsec.BossZone.Woods = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Woods,
                    nameof(_Rogue_Woods_SpawnZones));
            }
            else
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Woods = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Woods,
                    nameof(_Rogue_Woods_SpawnZones));
            }
        }
    }

    private void On_Rogues_Woods_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Rogue_Woods_SpawnZones = selected.ToList();
    }

    private void undo_Rogues_Woods_SpawnZones()
    {
        // Restores the original Woods string as one element, unsplit.
        _Rogue_Woods_SpawnZones =
        [
            ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Woods
        ];
    }

    private void default_Rogues_Woods_SpawnZones()
    {
        _Rogue_Woods_SpawnZones = [];
    }

    /// <summary>
    /// Woods also has a ZoneRoad entry, as Interchange does; each list applies only to its own
    /// map's config field.
    /// </summary>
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

    #endregion

    #region LABYRINTH

    private int _Rogue_Labyrinth_SpawnChance
    {
        // Same read, UpdateView, then store sequence as Shoreline, on SpawnChance.Labyrinth.
        get => ModConfig.Config.BossConfig.ExUsec.SpawnChance.Labyrinth;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Labyrinth,
                nameof(_Rogue_Labyrinth_SpawnChance));
            ModConfig.Config.BossConfig.ExUsec.SpawnChance.Labyrinth = value;
        }
    }

    private void undo_Rogues_Labyrinth_SpawnChance()
    {
        _Rogue_Labyrinth_SpawnChance = ModConfig.OriginalConfig.BossConfig.ExUsec.SpawnChance.Labyrinth;
    }

    private void default_Rogues_Labyrinth_SpawnChance()
    {
        _Rogue_Labyrinth_SpawnChance = 0;
    }

    private List<string> _Rogue_Labyrinth_SpawnZones
    {
        // Same conversion as the other zone properties, on BossZone.Labyrinth.
        get => ModConfig.Config.BossConfig.ExUsec.BossZone.Labyrinth.Split(',').ToList();
        set
        {
            if (value.Any())
            {
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.ExUsec.BossZone.Labyrinth = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Labyrinth,
                    nameof(_Rogue_Labyrinth_SpawnZones));
            }
            else
            {
                ModConfig.Config.BossConfig.ExUsec.BossZone.Labyrinth = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Labyrinth,
                    nameof(_Rogue_Labyrinth_SpawnZones));
            }
        }
    }

    private void On_Rogues_Labyrinth_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Rogue_Labyrinth_SpawnZones = selected.ToList();
    }

    private void undo_Rogues_Labyrinth_SpawnZones()
    {
        // Restores the original Labyrinth string as one element, unsplit.
        _Rogue_Labyrinth_SpawnZones =
        [
            ModConfig.OriginalConfig.BossConfig.ExUsec.BossZone.Labyrinth
        ];
    }

    private void default_Rogues_Labyrinth_SpawnZones()
    {
        // Clears the Labyrinth zone string through the setter's empty branch.
        _Rogue_Labyrinth_SpawnZones = [];
    }

    /// <summary>
    /// Holds one empty-string entry. Selecting only that entry makes the list non-empty, so the
    /// setter joins it to "" and stores "", which is the same result as the empty branch.
    /// </summary>
    private string[] LabyrinthSpawnZones =
    [
        ""
    ];

    #endregion
}
