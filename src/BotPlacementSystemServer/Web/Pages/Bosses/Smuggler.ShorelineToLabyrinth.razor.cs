/*
 * Binds the arena fighter event entry's per-map settings for Shoreline, Streets, Woods and
 * Labyrinth, plus a GroundZeroHigh zone reset, directly to ModConfig.Config, with no local copy of
 * any value. Each map pairs an integer spawn chance with a zone list. The config holds that list
 * as one comma-separated string, and the class exposes it as a List<string>. Change handlers, undo
 * methods and default methods all assign through these properties, so every write reaches the live
 * config and is passed to Utils.UpdateView with the matching ModConfig.OriginalConfig value. Fixed
 * per-map zone-name arrays and a cascaded MainLayout complete this class part.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Smuggler : Microsoft.AspNetCore.Components.ComponentBase
{
    /// <summary>
    /// Clears the GroundZeroHigh zone list to empty; the other GroundZeroHigh members are in
    /// Smuggler.razor.cs.
    /// </summary>
    private void default_Smugglers_GroundZeroHigh_SpawnZones()
    {
        _arenaFighterEvent_GroundZeroHigh_SpawnZones = [];
    }

    /// <summary>
    /// Spawn chance for Shoreline, read and written straight on the live config. The setter hands
    /// Utils.UpdateView the new value, the original config value and the property's own name before
    /// it writes, so during that call the live config still holds the previous chance.
    /// </summary>
    private int _arenaFighterEvent_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Shoreline;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Shoreline, nameof(_arenaFighterEvent_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Shoreline = value;
        }
    }
    /// <summary>
    /// Restores the chance from OriginalConfig through the setter, so an undo is reported to
    /// UpdateView the same way as a user edit.
    /// </summary>
    private void undo_Smugglers_Shoreline_SpawnChance()
    {
        _arenaFighterEvent_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Shoreline;
    }
    /// <summary>
    /// Shoreline resets to 0. Woods below is the one map in this class whose default is not 0.
    /// </summary>
    private void default_Smugglers_Shoreline_SpawnChance()
    {
        _arenaFighterEvent_Shoreline_SpawnChance = 0;
    }

    /// <summary>
    /// Zone list for Shoreline, parsed from the comma-separated config string on every get. Each
    /// read builds a new list, so editing it in place does not touch the config; only assignment
    /// does. An empty config string splits into a one-element list holding an empty string, not an
    /// empty list.
    /// </summary>
    private List<string> _arenaFighterEvent_Shoreline_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Shoreline.Split(',').ToList();
        set
        {
            // An empty list stores an empty string and skips the join entirely.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Shoreline = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Shoreline, nameof(_arenaFighterEvent_Shoreline_SpawnZones));
                return;
            }

            // TrimStart drops leading commas left by empty leading entries. For example, reading
            // an empty string gives [""], and adding "ZonePort" gives ["", "ZonePort"]. That joins
            // to ",ZonePort" and is stored as "ZonePort". Empty entries later in the list are not
            // removed.
            var result = string.Join(',', value).TrimStart(',');
            // Unlike the chance setter, the config is written before UpdateView runs, so here the
            // live config already holds the new string during that call.
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Shoreline = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Shoreline, nameof(_arenaFighterEvent_Shoreline_SpawnZones));
        }
    }

    /// <summary>
    /// Selection callback: copies the selected zones into a list and routes it through the setter,
    /// so deselecting every zone stores an empty string.
    /// </summary>
    private void On_Smugglers_Shoreline_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Shoreline_SpawnZones = selected.ToList();
    }
    private void undo_Smugglers_Shoreline_SpawnZones()
    {
        // Wraps the whole original string as a single element. Joining one item returns it
        // unchanged, so "ZonePort,ZoneTunnel" is restored as "ZonePort,ZoneTunnel". An empty
        // original gives [""], which counts as non-empty but still stores an empty string.
        _arenaFighterEvent_Shoreline_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Shoreline];
    }
    private void default_Smugglers_Shoreline_SpawnZones()
    {
        _arenaFighterEvent_Shoreline_SpawnZones = [];
    }

    /// <summary>
    /// Streets values are kept under the TarkovStreets config members, while the property and
    /// method names use Streets.
    /// </summary>
    private int _arenaFighterEvent_Streets_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.TarkovStreets;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.TarkovStreets, nameof(_arenaFighterEvent_Streets_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.TarkovStreets = value;
        }
    }
    private void undo_Smugglers_Streets_SpawnChance()
    {
        _arenaFighterEvent_Streets_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.TarkovStreets;
    }
    private void default_Smugglers_Streets_SpawnChance()
    {
        _arenaFighterEvent_Streets_SpawnChance = 0;
    }

    /// <summary>
    /// Same split-and-join scheme as Shoreline, applied to the TarkovStreets zone string.
    /// </summary>
    private List<string> _arenaFighterEvent_Streets_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.TarkovStreets.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.TarkovStreets = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.TarkovStreets, nameof(_arenaFighterEvent_Streets_SpawnZones));
                return;
            }

            var result = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.TarkovStreets = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.TarkovStreets, nameof(_arenaFighterEvent_Streets_SpawnZones));
        }
    }

    private void On_Smugglers_Streets_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Streets_SpawnZones = selected.ToList();
    }
    private void undo_Smugglers_Streets_SpawnZones()
    {
        _arenaFighterEvent_Streets_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.TarkovStreets];
    }
    private void default_Smugglers_Streets_SpawnZones()
    {
        _arenaFighterEvent_Streets_SpawnZones = [];
    }

    private int _arenaFighterEvent_Woods_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Woods;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Woods, nameof(_arenaFighterEvent_Woods_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Woods = value;
        }
    }
    private void undo_Smugglers_Woods_SpawnChance()
    {
        _arenaFighterEvent_Woods_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Woods;
    }
    /// <summary>
    /// Woods resets to a chance of 5 instead of 0.
    /// </summary>
    private void default_Smugglers_Woods_SpawnChance()
    {
        _arenaFighterEvent_Woods_SpawnChance = 5;
    }

    /// <summary>
    /// Woods zones follow the same rules as Shoreline: splitting on read, and an empty string when
    /// the list is empty.
    /// </summary>
    private List<string> _arenaFighterEvent_Woods_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Woods.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Woods = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Woods, nameof(_arenaFighterEvent_Woods_SpawnZones));
                return;
            }

            var result = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Woods = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Woods, nameof(_arenaFighterEvent_Woods_SpawnZones));
        }
    }
    
    private void On_Smugglers_Woods_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Woods_SpawnZones = selected.ToList();
    }
    private void undo_Smugglers_Woods_SpawnZones()
    {
        _arenaFighterEvent_Woods_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Woods];
    }
    private void default_Smugglers_Woods_SpawnZones()
    {
        // The five default zones are passed as one comma-joined element. The setter stores that
        // string as is, and the getter later splits it into five separate entries.
        _arenaFighterEvent_Woods_SpawnZones = ["ZoneMiniHouse,ZoneClearVill,ZoneRoad,ZoneBrokenVill,ZoneScavBase2"];
    }

    private int _arenaFighterEvent_Labyrinth_SpawnChance
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Labyrinth;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Labyrinth, nameof(_arenaFighterEvent_Labyrinth_SpawnChance));
            ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Labyrinth = value;
        }
    }
    private void undo_Smugglers_Labyrinth_SpawnChance()
    {
        _arenaFighterEvent_Labyrinth_SpawnChance = ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Labyrinth;
    }
    private void default_Smugglers_Labyrinth_SpawnChance()
    {
        // Labyrinth defaults to a chance of 0 and no zones, like Shoreline and Streets.
        _arenaFighterEvent_Labyrinth_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_Labyrinth_SpawnZones
    {
        get => ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Labyrinth.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Labyrinth = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Labyrinth, nameof(_arenaFighterEvent_Labyrinth_SpawnZones));
                return;
            }

            var result = string.Join(',', value).TrimStart(',');
            ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Labyrinth = result;
            Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Labyrinth, nameof(_arenaFighterEvent_Labyrinth_SpawnZones));
        }
    }
    
    private void On_Smugglers_Labyrinth_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Labyrinth_SpawnZones = selected.ToList();
    }
    private void undo_Smugglers_Labyrinth_SpawnZones()
    {
        _arenaFighterEvent_Labyrinth_SpawnZones = [ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Labyrinth];
    }
    private void default_Smugglers_Labyrinth_SpawnZones()
    {
        _arenaFighterEvent_Labyrinth_SpawnZones = [];
    }
    
    /// <summary>
    /// Filled by Blazor from an ancestor's CascadingValue of type MainLayout, not from a markup
    /// attribute.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; }
    
    /// <summary>
    /// Fixed zone names, one array per map. A name can occur on more than one map, such as ZoneRoad
    /// in both Interchange and Woods, or ZoneGasStation in both Customs and Shoreline.
    /// </summary>
    string[] CustomsSpawnZones = ["ZoneBrige", "ZoneCrossRoad", "ZoneDormitory", "ZoneGasStation", "ZoneFactoryCenter", "ZoneFactorySide", "ZoneOldAZS", "ZoneBlockPost", "ZoneTankSquare", "ZoneWade", "ZoneCustoms", "ZoneScavBase" ];
    string[] FactorySpawnZones = ["BotZone"];
    string[] InterchangeSpawnZones = ["ZoneCenterBot", "ZoneIDEA", "ZoneCenter", "ZoneIDEAPark", "ZoneTrucks", "ZoneRoad", "ZoneOLI", "ZoneGoshan", "ZoneOLIPark", "ZonePowerStation" ];
    string[] LabsSpawnZones = ["BotZoneBasement", "BotZoneFloor1", "BotZoneFloor2", "BotZoneGate1", "BotZoneGate2"];
    string[] LighthouseSpawnZones = ["Zone_Containers", "Zone_Rocks", "Zone_Chalet", "Zone_Village", "Zone_Bridge", "Zone_OldHouse", "Zone_LongRoad", "Zone_RoofBeach", "Zone_DestroyedHouse", "Zone_RoofContainers", "Zone_Blockpost", "Zone_RoofRocks", "Zone_TreatmentRocks", "Zone_TreatmentContainers", "Zone_TreatmentBeach", "Zone_Hellicopter", "Zone_SniperPeak", "Zone_Island"];
    string[] ReserveSpawnZones = ["ZoneRailStrorage", "ZonePTOR1", "ZonePTOR2", "ZoneBarrack", "ZoneBunkerStorage", "ZoneSubStorage", "ZoneSubCommand" ];
    string[] GroundZeroSpawnZones = ["ZoneSandbox"];
    string[] ShorelineSpawnZones = ["ZoneGreenHouses", "ZoneIsland", "ZoneForestGasStation", "ZoneGasStation", "ZonePowerStation", "ZoneBunker", "ZoneBusStation", "ZonePort", "ZoneForestTruck", "ZoneForestSpawn", "ZoneSanatorium1", "ZoneSanatorium2", "ZoneStartVillage", "ZoneMeteoStation", "ZoneRailWays", "ZoneSmuglers", "ZonePassClose", "ZoneTunnel"];
    string[] StreetsSpawnZones = ["ZoneSW01", "ZoneConstruction", "ZoneCarShowroom", "ZoneCinema", "ZoneFactory", "ZoneHotel_1", "ZoneHotel_2", "ZoneConcordia_1", "ZoneConcordiaParking", "ZoneColumn", "ZoneSW00", "ZoneStilo", "ZoneCard1", "ZoneMvd", "ZoneClimova" ];
    string[] WoodsSpawnZones = ["ZoneWoodCutter", "ZoneHouse", "ZoneBigRocks", "ZoneRoad", "ZoneHighRocks", "ZoneMiniHouse", "ZoneRedHouse", "ZoneScavBase2", "ZoneClearVill", "ZoneBrokenVill", "ZoneUsecBase", "ZoneStoneBunker", "ZoneDepo" ];
    
    /// <summary>
    /// Holds a single empty string, so this list has one entry rather than none.
    /// </summary>
    string[] LabyrinthSpawnZones = [""];
}
