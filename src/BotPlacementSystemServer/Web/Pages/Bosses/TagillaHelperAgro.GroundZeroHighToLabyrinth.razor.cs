/*
 * Binds the TagillaHelperAgro boss entry's per-map settings for GroundZeroHigh, Shoreline,
 * Streets, Woods and Labyrinth directly to ModConfig.Config, with no local copy of any value. Each
 * map pairs an integer spawn chance with a zone list. The config holds that list as one
 * comma-separated string, and the class presents it as a List<string>. Selection handlers, undo
 * methods and default methods all assign through those properties, so every write lands in the
 * live config and is passed to Utils.UpdateView with the OriginalConfig value for the same
 * setting. Fixed per-map zone-name arrays and a cascaded MainLayout are also declared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Shared;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class TagillaHelperAgro : ComponentBase
{
    /// <summary>
    /// Supplied by Blazor from an ancestor's CascadingValue of type MainLayout, not set through a
    /// markup attribute.
    /// </summary>
    [CascadingParameter]
    public MainLayout Layout { get; set; }
    /// <summary>
    /// Fixed zone names per map, kept as instance fields of the component. Their contents match the
    /// Smuggler class's arrays entry for entry.
    /// </summary>
    private string[] CustomsSpawnZones = {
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
    /// <summary>
    /// Factory and GroundZero each offer exactly one zone.
    /// </summary>
    private string[] FactorySpawnZones = {"BotZone"};
    private string[] InterchangeSpawnZones = {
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
    private string[] LabsSpawnZones = {
        "BotZoneBasement",
        "BotZoneFloor1",
        "BotZoneFloor2",
        "BotZoneGate1",
        "BotZoneGate2"
    };
    /// <summary>
    /// Lighthouse names put an underscore after Zone, unlike the other maps' names.
    /// </summary>
    private string[] LighthouseSpawnZones = {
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
    private string[] ReserveSpawnZones = {
        "ZoneRailStrorage",
        "ZonePTOR1",
        "ZonePTOR2",
        "ZoneBarrack",
        "ZoneBunkerStorage",
        "ZoneSubStorage",
        "ZoneSubCommand"
    };
    private string[] GroundZeroSpawnZones = {"ZoneSandbox"};
    private string[] ShorelineSpawnZones = {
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
    private string[] StreetsSpawnZones = {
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
    private string[] WoodsSpawnZones = {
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
    /// <summary>
    /// Holds a single empty string, which is also what reading an empty Labyrinth zone string from
    /// the config yields.
    /// </summary>
    private string[] LabyrinthSpawnZones = {""};

    /// <summary>
    /// GroundZeroHigh spawn chance. The setter calls UpdateView before writing, so the live config
    /// still holds the previous chance during that call.
    /// </summary>
    private int _tagillaHelperAgro_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.GroundZeroHigh;
        set
        {
            // The name is passed as a string literal equal to the property name. Unlike nameof, a
            // literal does not follow a rename of the property.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.GroundZeroHigh, "_tagillaHelperAgro_GroundZeroHigh_SpawnChance");
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.GroundZeroHigh = value;
        }
    }

    /// <summary>
    /// Restores from OriginalConfig through the setter, so an undo is reported like any other edit.
    /// </summary>
    private void undo_TagillaHelperAgro_GroundZeroHigh_SpawnChance() => _tagillaHelperAgro_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.GroundZeroHigh;

    /// <summary>
    /// Reset sets the chance to 0.
    /// </summary>
    private void default_TagillaHelperAgro_GroundZeroHigh_SpawnChance() => _tagillaHelperAgro_GroundZeroHigh_SpawnChance = 0;

    /// <summary>
    /// Splits on every get, so each read returns a new list, and an empty config string gives [""]
    /// rather than an empty list.
    /// </summary>
    private List<string> _tagillaHelperAgro_GroundZeroHigh_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZeroHigh.Split(",").ToList();
        set
        {
            // An empty list stores an empty string without joining.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZeroHigh, "_tagillaHelperAgro_GroundZeroHigh_SpawnZones");
            }
            else
            {
                // Strips leading commas from empty leading entries. For example, ["",
                // "ZoneSandbox"] joins to ",ZoneSandbox" and is stored as "ZoneSandbox". Empty
                // entries later in the list are kept.
                var concatValue = string.Join(',', value).TrimStart(',');
                // Here the config is written before UpdateView, the reverse of the chance setter's
                // order.
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.GroundZeroHigh = concatValue;
                Utils.UpdateView(concatValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZeroHigh, "_tagillaHelperAgro_GroundZeroHigh_SpawnZones");
            }
        }
    }

    /// <summary>
    /// Materialises the selection and assigns it through the setter, so an empty selection stores
    /// an empty string.
    /// </summary>
    private void On_TagillaHelperAgro_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected) => _tagillaHelperAgro_GroundZeroHigh_SpawnZones = selected.ToList();
    
    /// <summary>
    /// Puts the whole original comma string into one element, and the join leaves it unchanged.
    /// </summary>
    private void undo_TagillaHelperAgro_GroundZeroHigh_SpawnZones() => _tagillaHelperAgro_GroundZeroHigh_SpawnZones = new List<string>{ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.GroundZeroHigh};

    /// <summary>
    /// Default zones are none, which the setter stores as an empty string.
    /// </summary>
    private void default_TagillaHelperAgro_GroundZeroHigh_SpawnZones() => _tagillaHelperAgro_GroundZeroHigh_SpawnZones = new List<string>();

    /// <summary>
    /// Shoreline chance, with the same notify-then-write order as GroundZeroHigh.
    /// </summary>
    private int _tagillaHelperAgro_Shoreline_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Shoreline;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Shoreline, "_tagillaHelperAgro_Shoreline_SpawnChance");
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Shoreline = value;
        }
    }

    private void undo_TagillaHelperAgro_Shoreline_SpawnChance() => _tagillaHelperAgro_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Shoreline;

    private void default_TagillaHelperAgro_Shoreline_SpawnChance() => _tagillaHelperAgro_Shoreline_SpawnChance = 0;

    /// <summary>
    /// Same comma-string scheme as GroundZeroHigh, applied to the Shoreline zone string.
    /// </summary>
    private List<string> _tagillaHelperAgro_Shoreline_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Shoreline.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Shoreline = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Shoreline, "_tagillaHelperAgro_Shoreline_SpawnZones");
            }
            else
            {
                // With several zones, ["ZonePort", "ZoneTunnel"] becomes "ZonePort,ZoneTunnel",
                // and TrimStart changes nothing.
                var concatValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Shoreline = concatValue;
                Utils.UpdateView(concatValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Shoreline, "_tagillaHelperAgro_Shoreline_SpawnZones");
            }
        }
    }

    private void On_TagillaHelperAgro_Shoreline_SpawnZonesChanged(IEnumerable<string> selected) => _tagillaHelperAgro_Shoreline_SpawnZones = selected.ToList();
    
    /// <summary>
    /// If the original string is empty, the list [""] takes the non-empty branch, and the join
    /// still stores an empty string.
    /// </summary>
    private void undo_TagillaHelperAgro_Shoreline_SpawnZones() => _tagillaHelperAgro_Shoreline_SpawnZones = new List<string>{ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Shoreline};

    private void default_TagillaHelperAgro_Shoreline_SpawnZones() => _tagillaHelperAgro_Shoreline_SpawnZones = new List<string>();

    /// <summary>
    /// Streets reads and writes the TarkovStreets config members.
    /// </summary>
    private int _tagillaHelperAgro_Streets_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.TarkovStreets;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.TarkovStreets, "_tagillaHelperAgro_Streets_SpawnChance");
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.TarkovStreets = value;
        }
    }

    private void undo_TagillaHelperAgro_Streets_SpawnChance() => _tagillaHelperAgro_Streets_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.TarkovStreets;

    private void default_TagillaHelperAgro_Streets_SpawnChance() => _tagillaHelperAgro_Streets_SpawnChance = 0;

    /// <summary>
    /// Streets zones follow the same split-on-read, join-on-write rules against TarkovStreets.
    /// </summary>
    private List<string> _tagillaHelperAgro_Streets_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.TarkovStreets.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.TarkovStreets = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.TarkovStreets, "_tagillaHelperAgro_Streets_SpawnZones");
            }
            else
            {
                var concatValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.TarkovStreets = concatValue;
                Utils.UpdateView(concatValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.TarkovStreets, "_tagillaHelperAgro_Streets_SpawnZones");
            }
        }
    }

    /// <summary>
    /// Any duplicates in the selection are kept as is, and joined into the stored string.
    /// </summary>
    private void On_TagillaHelperAgro_Streets_SpawnZonesChanged(IEnumerable<string> selected) => _tagillaHelperAgro_Streets_SpawnZones = selected.ToList();
    
    private void undo_TagillaHelperAgro_Streets_SpawnZones() => _tagillaHelperAgro_Streets_SpawnZones = new List<string>{ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.TarkovStreets};

    private void default_TagillaHelperAgro_Streets_SpawnZones() => _tagillaHelperAgro_Streets_SpawnZones = new List<string>();

    /// <summary>
    /// Woods spawn chance, read and written on the live config.
    /// </summary>
    private int _tagillaHelperAgro_Woods_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Woods;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Woods, "_tagillaHelperAgro_Woods_SpawnChance");
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Woods = value;
        }
    }

    private void undo_TagillaHelperAgro_Woods_SpawnChance() => _tagillaHelperAgro_Woods_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Woods;

    /// <summary>
    /// Woods resets to 0 here, while the Smuggler class resets its Woods chance to 5.
    /// </summary>
    private void default_TagillaHelperAgro_Woods_SpawnChance() => _tagillaHelperAgro_Woods_SpawnChance = 0;

    /// <summary>
    /// Woods zones use the same comma-string scheme, and an empty config string reads back as [""].
    /// </summary>
    private List<string> _tagillaHelperAgro_Woods_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Woods.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Woods = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Woods, "_tagillaHelperAgro_Woods_SpawnZones");
            }
            else
            {
                var concatValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Woods = concatValue;
                Utils.UpdateView(concatValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Woods, "_tagillaHelperAgro_Woods_SpawnZones");
            }
        }
    }

    private void On_TagillaHelperAgro_Woods_SpawnZonesChanged(IEnumerable<string> selected) => _tagillaHelperAgro_Woods_SpawnZones = selected.ToList();
    
    private void undo_TagillaHelperAgro_Woods_SpawnZones() => _tagillaHelperAgro_Woods_SpawnZones = new List<string>{ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Woods};

    private void default_TagillaHelperAgro_Woods_SpawnZones() => _tagillaHelperAgro_Woods_SpawnZones = new List<string>();

    /// <summary>
    /// Labyrinth spawn chance, which UpdateView is told about before the config is written.
    /// </summary>
    private int _tagillaHelperAgro_Labyrinth_SpawnChance
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Labyrinth;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Labyrinth, "_tagillaHelperAgro_Labyrinth_SpawnChance");
            ModConfig.Config.BossConfig.TagillaHelperAgro.SpawnChance.Labyrinth = value;
        }
    }

    private void undo_TagillaHelperAgro_Labyrinth_SpawnChance() => _tagillaHelperAgro_Labyrinth_SpawnChance = ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.SpawnChance.Labyrinth;

    /// <summary>
    /// Labyrinth is the one map in this class whose default chance is not 0; it resets to 100.
    /// </summary>
    private void default_TagillaHelperAgro_Labyrinth_SpawnChance() => _tagillaHelperAgro_Labyrinth_SpawnChance = 100;

    /// <summary>
    /// Labyrinth zones are stored as one comma string, and reading an empty string yields [""], the
    /// same single entry LabyrinthSpawnZones holds.
    /// </summary>
    private List<string> _tagillaHelperAgro_Labyrinth_SpawnZones
    {
        get => ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Labyrinth.Split(",").ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Labyrinth = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Labyrinth, "_tagillaHelperAgro_Labyrinth_SpawnZones");
            }
            else
            {
                var concatValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.TagillaHelperAgro.BossZone.Labyrinth = concatValue;
                // UpdateView receives the joined string that was just stored, together with the
                // original Labyrinth zone string.
                Utils.UpdateView(concatValue, ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Labyrinth, "_tagillaHelperAgro_Labyrinth_SpawnZones");
            }
        }
    }

    private void On_TagillaHelperAgro_Labyrinth_SpawnZonesChanged(IEnumerable<string> selected) => _tagillaHelperAgro_Labyrinth_SpawnZones = selected.ToList();
    
    /// <summary>
    /// Restores the original Labyrinth string by passing it as a single list element.
    /// </summary>
    private void undo_TagillaHelperAgro_Labyrinth_SpawnZones() => _tagillaHelperAgro_Labyrinth_SpawnZones = new List<string>{ModConfig.OriginalConfig.BossConfig.TagillaHelperAgro.BossZone.Labyrinth};

    /// <summary>
    /// Clearing Labyrinth zones stores an empty string in the config.
    /// </summary>
    private void default_TagillaHelperAgro_Labyrinth_SpawnZones() => _tagillaHelperAgro_Labyrinth_SpawnZones = new List<string>();
}
