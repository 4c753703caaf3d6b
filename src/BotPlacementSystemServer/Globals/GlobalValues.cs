/*
 * Supplies one shared list of spawn zone names covering all maps. Program registers GlobalValues
 * as a singleton, so every page that injects it reads the same List instance, and an add or remove
 * made through that instance is seen by each of them.
 */
namespace BotPlacementSystemServer.Globals;

/// <summary>
/// The names are in ordinal order and each appears once. A zone that two maps share, such as
/// ZoneRoad on Interchange and Woods in the Kolontay page's arrays, is listed a single time, and
/// the list does not say which map a name belongs to.
/// </summary>
public class GlobalValues
{
    /// <summary>
    /// Every spawn zone name of every map, offered by the pages' zone selects.
    /// </summary>
    public List<string> MapZones { get; } =
    [
        "BotZone", "BotZoneBasement", "BotZoneFloor1", "BotZoneFloor2", "BotZoneGate1", "BotZoneGate2",
        "ZoneBarrack", "ZoneBigRocks", "ZoneBlockPost", "ZoneBrige", "ZoneBrokenVill", "ZoneBunker",
        "ZoneBunkerStorage", "ZoneBusStation", "ZoneCarShowroom", "ZoneCard1", "ZoneCenter", "ZoneCenterBot",
        "ZoneCinema", "ZoneClearVill", "ZoneClimova", "ZoneColumn", "ZoneConcordiaParking", "ZoneConcordia_1",
        "ZoneConstruction", "ZoneCrossRoad", "ZoneCustoms", "ZoneDepo", "ZoneDormitory", "ZoneFactory",
        "ZoneFactoryCenter", "ZoneFactorySide", "ZoneForestGasStation", "ZoneForestSpawn", "ZoneForestTruck",
        "ZoneGasStation", "ZoneGoshan", "ZoneGreenHouses", "ZoneHighRocks", "ZoneHotel_1", "ZoneHotel_2",
        "ZoneHouse", "ZoneIDEA", "ZoneIDEAPark", "ZoneIsland", "ZoneMeteoStation", "ZoneMiniHouse", "ZoneMvd",
        "ZoneOLI", "ZoneOLIPark", "ZoneOldAZS", "ZonePTOR1", "ZonePTOR2", "ZonePassClose", "ZonePort",
        "ZonePowerStation", "ZoneRailStrorage", "ZoneRailWays", "ZoneRedHouse", "ZoneRoad", "ZoneSW00",
        "ZoneSW01", "ZoneSanatorium1", "ZoneSanatorium2", "ZoneSandbox", "ZoneScavBase", "ZoneScavBase2",
        "ZoneSmuglers", "ZoneStartVillage", "ZoneStilo", "ZoneStoneBunker", "ZoneSubCommand",
        "ZoneSubStorage", "ZoneTankSquare", "ZoneTrucks", "ZoneTunnel", "ZoneUsecBase", "ZoneWade",
        "ZoneWoodCutter", "Zone_Blockpost", "Zone_Bridge", "Zone_Chalet", "Zone_Containers",
        "Zone_DestroyedHouse", "Zone_Hellicopter", "Zone_Island", "Zone_LongRoad", "Zone_OldHouse",
        "Zone_Rocks", "Zone_RoofBeach", "Zone_RoofContainers", "Zone_RoofRocks", "Zone_SniperPeak",
        "Zone_TreatmentBeach", "Zone_TreatmentContainers", "Zone_TreatmentRocks", "Zone_Village"
    ];
}
