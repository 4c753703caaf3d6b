/*
 * Binds the Santa boss page's spawn chance and spawn zone controls for Streets, Woods and
 * Labyrinth to the Gifter section of the live ModConfig.Config, and holds fixed lists of zone
 * names for those and other maps. Each setting follows one pattern. A property reads the live
 * value, and its setter passes the new value, the original value and the property name to
 * Utils.UpdateView and then writes the live config. An undo method copies the value back from
 * ModConfig.OriginalConfig, and a default method writes a fixed value. Zones are stored in config
 * as one comma-joined string, so the property splits it on read and joins the list on write.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Santa : ComponentBase
{
    /// <summary>
    /// Blazor fills this by type from an enclosing CascadingValue of MainLayout; if no such value
    /// is supplied it stays null.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; }

    //Streets
    #region Streets

    private int _Santa_Streets_SpawnChance
    {
        // There is no backing field, so every read goes straight to ModConfig.Config and reflects
        // whatever that object holds at render time.
        get => ModConfig.Config.BossConfig.Gifter.SpawnChance.TarkovStreets;
        set
        {
            // UpdateView runs before the assignment below, so while it executes the live config
            // still holds the previous chance; it is given the new value, the OriginalConfig value
            // and the property name.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.TarkovStreets,
                nameof(_Santa_Streets_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.TarkovStreets = value;
        }
    }


    /// <summary>
    /// Assigns through the setter rather than writing the config directly, so UpdateView is also
    /// told about the restore, where new and original values are equal.
    /// </summary>
    private void undo_Santa_Streets_SpawnChance()
        => _Santa_Streets_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.TarkovStreets;

    /// <summary>
    /// Zero is the default chance for each map; undo restores the last loaded or saved value instead.
    /// </summary>
    private void default_Santa_Streets_SpawnChance() => _Santa_Streets_SpawnChance = 0;


    private List<string> _Santa_Streets_SpawnZones
    {
        // Splitting an empty stored string yields a one-element list holding an empty string, not
        // an empty list; "ZoneCinema,ZoneHotel_1" yields two entries.
        get => ModConfig.Config.BossConfig.Gifter.BossZone.TarkovStreets.Split(',').ToList();
        set
        {
            // With nothing selected, the stored zones become an empty string, which is the same
            // value the default method ends up writing.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.TarkovStreets = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.TarkovStreets,
                    nameof(_Santa_Streets_SpawnZones));
            }
            else
            {
                // TrimStart drops commas left by empty leading entries, as produced when the
                // getter returned [""] for an empty string: ["", "ZoneCinema"] joins to
                // ",ZoneCinema" and is stored as "ZoneCinema".
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.TarkovStreets = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.TarkovStreets,
                    nameof(_Santa_Streets_SpawnZones));
            }
        }
    }

    /// <summary>
    /// Copies the selected names into a list and routes them through the setter, so the config
    /// write and the UpdateView call stay in one place.
    /// </summary>
    private void On_Santa_Streets_SpawnZonesChanged(IEnumerable<string> selected)
        => _Santa_Streets_SpawnZones = selected.ToList();

    /// <summary>
    /// Wraps the whole original comma-joined string as a single element; joining one element
    /// returns it unchanged, so "ZoneSW01,ZoneCinema" is restored as is. An empty original gives
    /// [""], which takes the non-empty branch and still stores an empty string.
    /// </summary>
    private void undo_Santa_Streets_SpawnZones()
        => _Santa_Streets_SpawnZones = new List<string> { ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.TarkovStreets };

    /// <summary>
    /// An empty list takes the setter's empty branch, clearing every Streets zone.
    /// </summary>
    private void default_Santa_Streets_SpawnZones() => _Santa_Streets_SpawnZones = new List<string> { };

    /// <summary>
    /// Option names for Streets zones; the setter stores whatever names it receives without
    /// checking them against this array.
    /// </summary>
    private string[] StreetsSpawnZones = new[]
    {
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
    };

    #endregion Streets

    //Woods
    #region Woods

    private int _Santa_Woods_SpawnChance
    {
        // Woods follows the Streets pattern, reading and writing the Woods field of the Gifter
        // spawn chances.
        get => ModConfig.Config.BossConfig.Gifter.SpawnChance.Woods;
        set
        {
            // As for Streets, UpdateView sees the new value before the live Woods chance is
            // overwritten.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Woods,
                nameof(_Santa_Woods_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Woods = value;
        }
    }

    private void undo_Santa_Woods_SpawnChance()
        => _Santa_Woods_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Woods;

    /// <summary>
    /// Zero, the same fixed default every map's chance uses here.
    /// </summary>
    private void default_Santa_Woods_SpawnChance() => _Santa_Woods_SpawnChance = 0;


    private List<string> _Santa_Woods_SpawnZones
    {
        // An empty stored Woods string reads back as [""], so the view never receives an empty
        // list from this getter.
        get => ModConfig.Config.BossConfig.Gifter.BossZone.Woods.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.Woods = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Woods,
                    nameof(_Santa_Woods_SpawnZones));
            }
            else
            {
                // A leading empty entry such as ["", "ZoneDepo"] becomes ",ZoneDepo" and is
                // trimmed to "ZoneDepo" before being stored.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Woods = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Woods,
                    nameof(_Santa_Woods_SpawnZones));
            }
        }
    }

    private void On_Santa_Woods_SpawnZonesChanged(IEnumerable<string> selected)
        => _Santa_Woods_SpawnZones = selected.ToList();

    /// <summary>
    /// The original Woods string is restored verbatim because a single-element join adds no
    /// separators.
    /// </summary>
    private void undo_Santa_Woods_SpawnZones()
        => _Santa_Woods_SpawnZones = new List<string> { ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Woods };

    private void default_Santa_Woods_SpawnZones() => _Santa_Woods_SpawnZones = new List<string> { };

    /// <summary>
    /// Option names for Woods zones, likewise not enforced by the setter.
    /// </summary>
    private string[] WoodsSpawnZones = new[]
    {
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
    };

    #endregion Woods

    //Labyrinth
    #region Labyrinth

    private int _Santa_Labyrinth_SpawnChance
    {
        // Labyrinth uses the Labyrinth field of the same Gifter spawn chance object.
        get => ModConfig.Config.BossConfig.Gifter.SpawnChance.Labyrinth;
        set
        {
            // New and original Labyrinth values go to UpdateView ahead of the config write.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Labyrinth,
                nameof(_Santa_Labyrinth_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Labyrinth = value;
        }
    }

    private void undo_Santa_Labyrinth_SpawnChance()
        => _Santa_Labyrinth_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Labyrinth;

    private void default_Santa_Labyrinth_SpawnChance() => _Santa_Labyrinth_SpawnChance = 0;
    
    private List<string> _Santa_Labyrinth_SpawnZones
    {
        // The same split rule applies: an empty Labyrinth string gives [""].
        get => ModConfig.Config.BossConfig.Gifter.BossZone.Labyrinth.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.Labyrinth = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Labyrinth,
                    nameof(_Santa_Labyrinth_SpawnZones));
            }
            else
            {
                // Leading commas from an empty first entry are trimmed before the Labyrinth zones
                // are stored.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Labyrinth = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Labyrinth,
                    nameof(_Santa_Labyrinth_SpawnZones));
            }
        }
    }

    private void On_Santa_Labyrinth_SpawnZonesChanged(IEnumerable<string> selected)
        => _Santa_Labyrinth_SpawnZones = selected.ToList();

    /// <summary>
    /// Restores the original Labyrinth string unchanged, including when it is empty.
    /// </summary>
    private void undo_Santa_Labyrinth_SpawnZones()
        => _Santa_Labyrinth_SpawnZones = new List<string> { ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Labyrinth };

    private void default_Santa_Labyrinth_SpawnZones()
        => _Santa_Labyrinth_SpawnZones = new List<string> { };

    private string[] LabyrinthSpawnZones = new[]
    {
        ""
    };
    
    #endregion Labyrinth
    
    //Customs
    #region Customs

    private string[] CustomsSpawnZones = new[]
    {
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
    };

    #endregion Customs

    //Factory
    #region Factory

    private string[] FactorySpawnZones = new[]
    {
        "BotZone"
    };

    #endregion Factory
    
    //Interchange
    #region Interchange

    private string[] InterchangeSpawnZones = new[]
    {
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
    };
    
    #endregion Interchange
    
    //Labs
    #region Labs

    private string[] LabsSpawnZones = new[]
    {
        "BotZoneBasement",
        "BotZoneFloor1",
        "BotZoneFloor2",
        "BotZoneGate1",
        "BotZoneGate2"
    };
    
    #endregion Labs
    
    //Lighthouse
    #region Lighthouse

    private string[] LighthouseSpawnZones = new[]
    {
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
    };
    
    #endregion Lighthouse
    
    //Reserve
    #region Reserve

    private string[] ReserveSpawnZones = new[]
    {
        "ZoneRailStrorage",
        "ZonePTOR1",
        "ZonePTOR2",
        "ZoneBarrack",
        "ZoneBunkerStorage",
        "ZoneSubStorage",
        "ZoneSubCommand"
    };
    
    #endregion Reserve
    
    //Ground Zero
    #region Ground Zero

    private string[] GroundZeroSpawnZones = new[]
    {
        "ZoneSandbox"
    };
    
    #endregion Ground Zero
    
    //Shoreline
    #region Shoreline

    private string[] ShorelineSpawnZones = new[]
    {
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
    };
    
    #endregion Shoreline
}
