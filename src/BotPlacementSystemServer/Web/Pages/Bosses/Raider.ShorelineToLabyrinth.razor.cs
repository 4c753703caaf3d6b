/*
 * Binds part of a Blazor page's state directly to the PmcBot section of ModConfig.Config, one map
 * at a time, with ModConfig.OriginalConfig as the reference value. Each spawn-chance property
 * reads and writes an integer in SpawnChance. Each spawn-zones property converts between a
 * comma-separated string in BossZone and a list of strings. Every setter passes the new value, the
 * original value and its own property name to Utils.UpdateView. The change, undo and default
 * methods only assign to these properties, so every config write goes through the setter logic.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Models.Enums;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.WebUtilities;
using MudBlazor;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Raider : ComponentBase
{
    /// <summary>
    /// Filled by an ancestor's CascadingValue of matching type; it stays null when no such value
    /// exists, hence the nullable type.
    /// </summary>
    [CascadingParameter] public MainLayout? Layout { get; set; }

    #region CustomsSpawnZones

    /// <summary>
    /// Assigns the original Shoreline chance through the property rather than writing config
    /// directly, so the property's setter logic runs.
    /// </summary>
    private void undo_Raiders_Shoreline_SpawnChance()
    {
        _Raider_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Shoreline;
    }
    /// <summary>
    /// Resets to 0, not to the original value; undo is the path that restores OriginalConfig.
    /// </summary>
    private void default_Raiders_Shoreline_SpawnChance()
    {
        _Raider_Shoreline_SpawnChance = 0;
    }
    
    /// <summary>
    /// Fixed zone identifiers; nothing in this region reads them.
    /// </summary>
    readonly string[] CustomsSpawnZones = { "ZoneBrige", "ZoneCrossRoad", "ZoneDormitory", "ZoneGasStation", "ZoneFactoryCenter", "ZoneFactorySide", "ZoneOldAZS", "ZoneBlockPost", "ZoneTankSquare", "ZoneWade", "ZoneCustoms", "ZoneScavBase" };

    /// <summary>
    /// The getter builds a new list on every read, so calling Add or Remove on the returned list
    /// changes nothing in config; only assigning the property writes back. Split on an empty string
    /// returns one empty element, so an empty config reads as [""], not as an empty list.
    /// </summary>
    private List<string> _Raider_Shoreline_SpawnZones
    {
        get
        {
            return [.. ModConfig.Config.BossConfig.PmcBot.BossZone.Shoreline.Split(',')];

        }
        set
        {
            // Only a truly empty list takes this branch. A list holding just "" skips it but still
            // ends up storing "" through the join below.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Shoreline = "";
                BotPlacementSystemServer.Web.Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Shoreline, nameof(_Raider_Shoreline_SpawnZones));
                return;
            }

            // TrimStart removes the leading comma left by an empty first entry. For example, the
            // getter turns "" into [""]; adding "ZoneTunnel" gives ["", "ZoneTunnel"], which joins
            // to ",ZoneTunnel" and is trimmed to "ZoneTunnel". Only leading commas are removed, so
            // ["A", "", "B"] is stored as "A,,B".
            var zones = string.Join(',', value).TrimStart(',');

            // Push to config
            ModConfig.Config.BossConfig.PmcBot.BossZone.Shoreline = zones;

            // Update to view
            BotPlacementSystemServer.Web.Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Shoreline, nameof(_Raider_Shoreline_SpawnZones));
        }
    }

    /// <summary>
    /// Copies the selection into a list and assigns it, which leaves joining, storing and the view
    /// update to the setter.
    /// </summary>
    private void On_Raiders_Shoreline_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Shoreline_SpawnZones = selected.ToList();
    }

    /// <summary>
    /// Wraps the whole original string as a single element. Joining one element adds no commas, so
    /// "A,B" is stored unchanged. If the original is "", the list [""] is not empty, skips the
    /// empty branch, and still stores "".
    /// </summary>
    private void undo_Raiders_Shoreline_SpawnZones()
    {
        _Raider_Shoreline_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Shoreline];
    }

    /// <summary>
    /// An empty list takes the setter's empty branch and clears the zone string to "".
    /// </summary>
    private void default_Raiders_Shoreline_SpawnZones()
    {
        _Raider_Shoreline_SpawnZones = [];
    }

    #endregion

    #region FactorySpawnZones

    /// <summary>
    /// Holds a single zone identifier.
    /// </summary>
    readonly string[] FactorySpawnZones = { "BotZone" };

    #endregion

    #region InterchangeSpawnZones

    readonly string[] InterchangeSpawnZones = { "ZoneCenterBot", "ZoneIDEA", "ZoneCenter", "ZoneIDEAPark", "ZoneTrucks", "ZoneRoad", "ZoneOLI", "ZoneGoshan", "ZoneOLIPark", "ZonePowerStation" };

    #endregion

    #region LabsSpawnZones
    
    readonly string[] LabsSpawnZones = { "BotZoneBasement", "BotZoneFloor1", "BotZoneFloor2", "BotZoneGate1", "BotZoneGate2" };

    #endregion

    #region LighthouseSpawnZones
    
    readonly string[] LighthouseSpawnZones = { "Zone_Containers", "Zone_Rocks", "Zone_Chalet", "Zone_Village", "Zone_Bridge", "Zone_OldHouse", "Zone_LongRoad", "Zone_RoofBeach", "Zone_DestroyedHouse", "Zone_RoofContainers", "Zone_Blockpost", "Zone_RoofRocks", "Zone_TreatmentRocks", "Zone_TreatmentContainers", "Zone_TreatmentBeach", "Zone_Hellicopter", "Zone_SniperPeak", "Zone_Island" };

    #endregion

    #region ReserveSpawnZones

    readonly string[] ReserveSpawnZones = { "ZoneRailStrorage", "ZonePTOR1", "ZonePTOR2", "ZoneBarrack", "ZoneBunkerStorage", "ZoneSubStorage", "ZoneSubCommand" };

    #endregion

    #region GroundZeroSpawnZones

    /// <summary>
    /// Holds a single zone identifier.
    /// </summary>
    readonly string[] GroundZeroSpawnZones = { "ZoneSandbox"};

    #endregion

    #region ShorelineSpawnZones

    readonly string[] ShorelineSpawnZones = { "ZoneGreenHouses","ZoneIsland","ZoneForestGasStation","ZoneGasStation","ZonePowerStation","ZoneBunker","ZoneBusStation","ZonePort", "ZoneForestTruck", "ZoneForestSpawn", "ZoneSanatorium1", "ZoneSanatorium2", "ZoneStartVillage", "ZoneMeteoStation", "ZoneRailWays", "ZoneSmuglers", "ZonePassClose", "ZoneTunnel"};
    #endregion
    
    #region StreetsSpawnZones
    
    readonly string[] StreetsSpawnZones = { "ZoneSW01", "ZoneConstruction", "ZoneCarShowroom", "ZoneCinema", "ZoneFactory", "ZoneHotel_1", "ZoneHotel_2", "ZoneConcordia_1", "ZoneConcordiaParking", "ZoneColumn", "ZoneSW00", "ZoneStilo", "ZoneCard1", "ZoneMvd", "ZoneClimova"  };

    /// <summary>
    /// Reads and writes SpawnChance.TarkovStreets. The setter calls UpdateView before storing, so
    /// config still holds the previous value during that call. The zone setters do the reverse:
    /// they store first and then call UpdateView.
    /// </summary>
    private int _Raider_Streets_SpawnChance
    {
        get
        {
            return ModConfig.Config.BossConfig.PmcBot.SpawnChance.TarkovStreets;
        }
        set
        {
            BotPlacementSystemServer.Web.Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.TarkovStreets, nameof(_Raider_Streets_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.TarkovStreets = value;
        }
    }
    
    /// <summary>
    /// Routes the original value through the setter, so UpdateView sees it as the new value.
    /// </summary>
    private void undo_Raiders_Streets_SpawnChance()
    {
        _Raider_Streets_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.TarkovStreets;
    }
    /// <summary>
    /// Sets 0 rather than the original value.
    /// </summary>
    private void default_Raiders_Streets_SpawnChance()
    {
        _Raider_Streets_SpawnChance = 0;
    }
    
    /// <summary>
    /// Uses the same string-to-list conversion as the Shoreline zones, against
    /// BossZone.TarkovStreets; an empty string reads as [""].
    /// </summary>
    private List<string> _Raider_Streets_SpawnZones
    {
        get
        {
            return [.. ModConfig.Config.BossConfig.PmcBot.BossZone.TarkovStreets.Split(',')];

        }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.TarkovStreets = "";
                BotPlacementSystemServer.Web.Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.TarkovStreets, nameof(_Raider_Streets_SpawnZones));
                return;
            }

            // Drops a leading comma from an empty first entry, e.g. ["", "ZoneCinema"] becomes
            // "ZoneCinema".
            var zones = string.Join(',', value).TrimStart(',');

            // Push to config
            ModConfig.Config.BossConfig.PmcBot.BossZone.TarkovStreets = zones;

            // Update to view
            BotPlacementSystemServer.Web.Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.TarkovStreets, nameof(_Raider_Streets_SpawnZones));
        }
    }

    private void On_Raiders_Streets_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Streets_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_Streets_SpawnZones()
    {
        // Storing the original string as one element writes it back unchanged.
        _Raider_Streets_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.TarkovStreets];
    }
    private void default_Raiders_Streets_SpawnZones()
    {
        _Raider_Streets_SpawnZones = [];
    }

    #endregion

    #region WoodsSpawnZones
    
    readonly string[] WoodsSpawnZones = { "ZoneWoodCutter", "ZoneHouse", "ZoneBigRocks", "ZoneRoad", "ZoneHighRocks", "ZoneMiniHouse", "ZoneRedHouse", "ZoneScavBase2", "ZoneClearVill", "ZoneBrokenVill", "ZoneUsecBase", "ZoneStoneBunker", "ZoneDepo" };

    /// <summary>
    /// Follows the same order as Streets: UpdateView runs before SpawnChance.Woods is overwritten.
    /// </summary>
    private int _Raider_Woods_SpawnChance
    {
        get
        {
            return ModConfig.Config.BossConfig.PmcBot.SpawnChance.Woods;
        }
        set
        {
            BotPlacementSystemServer.Web.Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Woods, nameof(_Raider_Woods_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Woods = value;
        }
    }

    private void undo_Raiders_Woods_SpawnChance()
    {
        _Raider_Woods_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Woods;
    }
    private void default_Raiders_Woods_SpawnChance()
    {
        _Raider_Woods_SpawnChance = 0;
    }

    /// <summary>
    /// A new list comes back on every read; an edit reaches BossZone.Woods only when the whole list
    /// is reassigned.
    /// </summary>
    private List<string> _Raider_Woods_SpawnZones
    {
        get
        {
            return [.. ModConfig.Config.BossConfig.PmcBot.BossZone.Woods.Split(',')];

        }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Woods = "";
                BotPlacementSystemServer.Web.Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Woods, nameof(_Raider_Woods_SpawnZones));
                return;
            }

            // Removes only leading commas; empty entries in the middle stay as ",,".
            var zones = string.Join(',', value).TrimStart(',');

            // Push to config
            ModConfig.Config.BossConfig.PmcBot.BossZone.Woods = zones;

            // Update to view
            BotPlacementSystemServer.Web.Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Woods, nameof(_Raider_Woods_SpawnZones));
        }
    }

    private void On_Raiders_Woods_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Woods_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_Woods_SpawnZones()
    {
        // An original of "" still stores "" through the non-empty path.
        _Raider_Woods_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Woods];
    }
    private void default_Raiders_Woods_SpawnZones()
    {
        _Raider_Woods_SpawnZones = [];
    }

    #endregion
    
    #region LabyrinthSpawnZones
    
    /// <summary>
    /// Holds one empty string, the same single element the zone getter returns when
    /// BossZone.Labyrinth is "".
    /// </summary>
    readonly string[] LabyrinthSpawnZones = [""];
    /// <summary>
    /// Maps to SpawnChance.Labyrinth, with UpdateView called before the store, as in the other
    /// chance setters.
    /// </summary>
    private int _Raider_Labyrinth_SpawnChance
    {
        get
        {
            return ModConfig.Config.BossConfig.PmcBot.SpawnChance.Labyrinth;
        }
        set
        {
            BotPlacementSystemServer.Web.Core.Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Labyrinth, nameof(_Raider_Labyrinth_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Labyrinth = value;
        }
    }

    private void undo_Raiders_Labyrinth_SpawnChance()
    {
        _Raider_Labyrinth_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Labyrinth;
    }
    private void default_Raiders_Labyrinth_SpawnChance()
    {
        _Raider_Labyrinth_SpawnChance = 0;
    }

    private List<string> _Raider_Labyrinth_SpawnZones
    {
        get
        {
            // Splitting "" yields [""], so the list matches LabyrinthSpawnZones when nothing is
            // configured.
            return [.. ModConfig.Config.BossConfig.PmcBot.BossZone.Labyrinth.Split(',')];

        }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Labyrinth = "";
                BotPlacementSystemServer.Web.Core.Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Labyrinth, nameof(_Raider_Labyrinth_SpawnZones));
                return;
            }

            // [""] alone joins to "", so selecting only the empty entry stores the same value as
            // clearing.
            var zones = string.Join(',', value).TrimStart(',');

            // Push to config
            ModConfig.Config.BossConfig.PmcBot.BossZone.Labyrinth = zones;

            // Update to view
            BotPlacementSystemServer.Web.Core.Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Labyrinth, nameof(_Raider_Labyrinth_SpawnZones));
        }
    }

    private void On_Raiders_Labyrinth_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Labyrinth_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_Labyrinth_SpawnZones()
    {
        // Restores BossZone.Labyrinth to the exact original string through the setter.
        _Raider_Labyrinth_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Labyrinth];
    }
    private void default_Raiders_Labyrinth_SpawnZones()
    {
        // Clears BossZone.Labyrinth to "" through the setter's empty branch.
        _Raider_Labyrinth_SpawnZones = [];
    }

    #endregion
}
