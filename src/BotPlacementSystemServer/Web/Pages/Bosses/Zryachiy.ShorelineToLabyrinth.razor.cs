/*
 * Binds Zryachiy boss settings for Shoreline zones and for Streets, Woods and Labyrinth chances
 * and zones to page properties backed by ModConfig.Config. Chances are ints stored as given. Zones
 * are comma-separated strings exposed as lists that are split on read and joined on write. Setters
 * pass the new value, the ModConfig.OriginalConfig value and the property name to
 * Utils.UpdateView, and the undo and default methods assign through those setters so resets are
 * reported too. The class also holds fixed zone-name arrays per map and a cascading layout
 * reference.
 */
using System.Collections.Generic;
using System.Linq;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Zryachiy : ComponentBase
{
    /// <summary>
    /// Blazor fills this from an ancestor's CascadingValue of type MainLayout, not from an
    /// attribute in the markup.
    /// </summary>
    [CascadingParameter]
    public MainLayout Layout { get; set; }

    /// <summary>
    /// The zone-name arrays are instance fields, so each component instance has its own copies. The
    /// setters below never check selections against them.
    /// </summary>
    private string[] CustomsSpawnZones = ["ZoneBrige", "ZoneCrossRoad", "ZoneDormitory", "ZoneGasStation", "ZoneFactoryCenter", "ZoneFactorySide", "ZoneOldAZS", "ZoneBlockPost", "ZoneTankSquare", "ZoneWade", "ZoneCustoms", "ZoneScavBase"];
    /// <summary>
    /// Factory and GroundZero each list a single zone name.
    /// </summary>
    private string[] FactorySpawnZones = ["BotZone"];
    private string[] InterchangeSpawnZones = ["ZoneCenterBot", "ZoneIDEA", "ZoneCenter", "ZoneIDEAPark", "ZoneTrucks", "ZoneRoad", "ZoneOLI", "ZoneGoshan", "ZoneOLIPark", "ZonePowerStation"];
    private string[] LabsSpawnZones = ["BotZoneBasement", "BotZoneFloor1", "BotZoneFloor2", "BotZoneGate1", "BotZoneGate2"];
    private string[] LighthouseSpawnZones = ["Zone_Containers", "Zone_Rocks", "Zone_Chalet", "Zone_Village", "Zone_Bridge", "Zone_OldHouse", "Zone_LongRoad", "Zone_RoofBeach", "Zone_DestroyedHouse", "Zone_RoofContainers", "Zone_Blockpost", "Zone_RoofRocks", "Zone_TreatmentRocks", "Zone_TreatmentContainers", "Zone_TreatmentBeach", "Zone_Hellicopter", "Zone_SniperPeak", "Zone_Island"];
    private string[] ReserveSpawnZones = ["ZoneRailStrorage", "ZonePTOR1", "ZonePTOR2", "ZoneBarrack", "ZoneBunkerStorage", "ZoneSubStorage", "ZoneSubCommand"];
    private string[] GroundZeroSpawnZones = ["ZoneSandbox"];
    private string[] ShorelineSpawnZones = ["ZoneGreenHouses", "ZoneIsland", "ZoneForestGasStation", "ZoneGasStation", "ZonePowerStation", "ZoneBunker", "ZoneBusStation", "ZonePort", "ZoneForestTruck", "ZoneForestSpawn", "ZoneSanatorium1", "ZoneSanatorium2", "ZoneStartVillage", "ZoneMeteoStation", "ZoneRailWays", "ZoneSmuglers", "ZonePassClose", "ZoneTunnel"];
    private string[] StreetsSpawnZones = ["ZoneSW01", "ZoneConstruction", "ZoneCarShowroom", "ZoneCinema", "ZoneFactory", "ZoneHotel_1", "ZoneHotel_2", "ZoneConcordia_1", "ZoneConcordiaParking", "ZoneColumn", "ZoneSW00", "ZoneStilo", "ZoneCard1", "ZoneMvd", "ZoneClimova"];
    private string[] WoodsSpawnZones = ["ZoneWoodCutter", "ZoneHouse", "ZoneBigRocks", "ZoneRoad", "ZoneHighRocks", "ZoneMiniHouse", "ZoneRedHouse", "ZoneScavBase2", "ZoneClearVill", "ZoneBrokenVill", "ZoneUsecBase", "ZoneStoneBunker", "ZoneDepo"];
    /// <summary>
    /// The Labyrinth array holds one empty string rather than zone names.
    /// </summary>
    private string[] LabyrinthSpawnZones = [""];

    private List<string> _zryachiy_Shoreline_SpawnZones
    {
        // Split([',']) passes a one-character array through a collection expression. It splits the
        // same way as Split(','), keeping empty pieces, and returns a fresh list each time.
        get => ModConfig.Config.BossConfig.BossZryachiy.BossZone.Shoreline.Split([',']).ToList();
        set
        {
            // This setter uses if/else instead of an early return. In both branches Config is
            // written before Utils.UpdateView.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossZryachiy.BossZone.Shoreline = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Shoreline, nameof(_zryachiy_Shoreline_SpawnZones));
            }
            else
            {
                // Leading commas are trimmed: ["", "ZonePort"] joins to ",ZonePort" and is stored
                // as "ZonePort". Trailing and inner empty items stay.
                var joinedZones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossZryachiy.BossZone.Shoreline = joinedZones;
                Utils.UpdateView(joinedZones, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Shoreline, nameof(_zryachiy_Shoreline_SpawnZones));
            }
        }
    }
    
    /// <summary>
    /// The handler turns the selected items into a list and assigns it, so every change runs the
    /// setter's join and UpdateView.
    /// </summary>
    private void On_Zryachiy_Shoreline_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_Shoreline_SpawnZones = selected.ToList();
    }
    
    /// <summary>
    /// The whole original string becomes one list item and is joined back unchanged:
    /// "ZoneBunker,ZonePort" is restored as "ZoneBunker,ZonePort".
    /// </summary>
    private void undo_Zryachiy_Shoreline_SpawnZones()
    {
        _zryachiy_Shoreline_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Shoreline];
    }
    
    /// <summary>
    /// An empty list takes the setter's first branch and stores an empty string.
    /// </summary>
    private void default_Zryachiy_Shoreline_SpawnZones()
    {
        _zryachiy_Shoreline_SpawnZones = [];
    }
    
    /// <summary>
    /// Streets on the page maps to the TarkovStreets config key, for both chance and zones.
    /// </summary>
    private int _zryachiy_Streets_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.TarkovStreets;
        set
        {
            // The chance setters report before storing, the opposite order from the zone setters
            // in this class.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.TarkovStreets, nameof(_zryachiy_Streets_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.TarkovStreets = value;
        }
    }
    
    private void undo_Zryachiy_Streets_SpawnChance()
    {
        _zryachiy_Streets_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.TarkovStreets;
    }
    
    private void default_Zryachiy_Streets_SpawnChance()
    {
        _zryachiy_Streets_SpawnChance = 0;
    }
    
    /// <summary>
    /// Reading TarkovStreets zones from an empty stored string yields one empty item, not an empty
    /// list.
    /// </summary>
    private List<string> _zryachiy_Streets_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.BossZone.TarkovStreets.Split([',']).ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossZryachiy.BossZone.TarkovStreets = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.TarkovStreets, nameof(_zryachiy_Streets_SpawnZones));
            }
            else
            {
                var joinedZones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossZryachiy.BossZone.TarkovStreets = joinedZones;
                Utils.UpdateView(joinedZones, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.TarkovStreets, nameof(_zryachiy_Streets_SpawnZones));
            }
        }
    }
    
    private void On_Zryachiy_Streets_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_Streets_SpawnZones = selected.ToList();
    }
    
    private void undo_Zryachiy_Streets_SpawnZones()
    {
        // Undo restores the whole TarkovStreets string at once rather than individual zones.
        _zryachiy_Streets_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.TarkovStreets];
    }
    
    private void default_Zryachiy_Streets_SpawnZones()
    {
        _zryachiy_Streets_SpawnZones = [];
    }
    
    /// <summary>
    /// The Woods chance is stored without range checks and defaults to 0.
    /// </summary>
    private int _zryachiy_Woods_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Woods;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Woods, nameof(_zryachiy_Woods_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Woods = value;
        }
    }
    
    private void undo_Zryachiy_Woods_SpawnChance()
    {
        _zryachiy_Woods_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Woods;
    }
    
    private void default_Zryachiy_Woods_SpawnChance()
    {
        _zryachiy_Woods_SpawnChance = 0;
    }
    
    /// <summary>
    /// Woods zones: duplicates in the selection are kept, so [ZoneRoad, ZoneRoad] is stored as
    /// "ZoneRoad,ZoneRoad".
    /// </summary>
    private List<string> _zryachiy_Woods_SpawnZones
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.BossZone.Woods.Split([',']).ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossZryachiy.BossZone.Woods = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Woods, nameof(_zryachiy_Woods_SpawnZones));
            }
            else
            {
                var joinedZones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossZryachiy.BossZone.Woods = joinedZones;
                Utils.UpdateView(joinedZones, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Woods, nameof(_zryachiy_Woods_SpawnZones));
            }
        }
    }
    
    private void On_Zryachiy_Woods_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_Woods_SpawnZones = selected.ToList();
    }
    
    private void undo_Zryachiy_Woods_SpawnZones()
    {
        _zryachiy_Woods_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Woods];
    }
    
    private void default_Zryachiy_Woods_SpawnZones()
    {
        _zryachiy_Woods_SpawnZones = [];
    }
    
    /// <summary>
    /// The Labyrinth chance follows the same report-then-store order as Streets and Woods.
    /// </summary>
    private int _zryachiy_Labyrinth_SpawnChance
    {
        get => ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Labyrinth;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Labyrinth, nameof(_zryachiy_Labyrinth_SpawnChance));
            ModConfig.Config.BossConfig.BossZryachiy.SpawnChance.Labyrinth = value;
        }
    }
    
    private void undo_Zryachiy_Labyrinth_SpawnChance()
    {
        _zryachiy_Labyrinth_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossZryachiy.SpawnChance.Labyrinth;
    }
    
    private void default_Zryachiy_Labyrinth_SpawnChance()
    {
        _zryachiy_Labyrinth_SpawnChance = 0;
    }
    
    private List<string> _zryachiy_Labyrinth_SpawnZones
    {
        // The Labyrinth zone string is split on commas on every read, with empty pieces kept.
        get => ModConfig.Config.BossConfig.BossZryachiy.BossZone.Labyrinth.Split([',']).ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.BossZryachiy.BossZone.Labyrinth = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Labyrinth, nameof(_zryachiy_Labyrinth_SpawnZones));
            }
            else
            {
                // A single item is stored with no separator: [X] becomes "X".
                var joinedZones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.BossZryachiy.BossZone.Labyrinth = joinedZones;
                Utils.UpdateView(joinedZones, ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Labyrinth, nameof(_zryachiy_Labyrinth_SpawnZones));
            }
        }
    }
    
    private void On_Zryachiy_Labyrinth_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _zryachiy_Labyrinth_SpawnZones = selected.ToList();
    }
    
    private void undo_Zryachiy_Labyrinth_SpawnZones()
    {
        // The original is assigned through the setter, so UpdateView sees the restored value.
        _zryachiy_Labyrinth_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossZryachiy.BossZone.Labyrinth];
    }
    
    private void default_Zryachiy_Labyrinth_SpawnZones()
    {
        // Default clears the Labyrinth zones by taking the setter's empty-list branch.
        _zryachiy_Labyrinth_SpawnZones = [];
    }
}
