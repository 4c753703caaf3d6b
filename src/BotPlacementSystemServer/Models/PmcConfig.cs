/*
 * Plain data for PMC spawning: bots placed at raid start, with a Min and Max per map, and timed
 * waves; neither part checks its values.
 */
namespace BotPlacementSystemServer.Models;

public class PmcConfig
{
    public StartingPMCs StartingPMCs { get; set; } = new();
    public PmcWaves Waves { get; set; } = new();
}

public class StartingPMCs
{
    public bool Enable { get; set; }
    public bool IgnoreMaxBotCaps { get; set; }
    public int GroupChance { get; set; }
    public int MaxGroupSize { get; set; }
    public int MaxGroupCount { get; set; }
    /// <summary>
    /// Created empty, so a new config never holds a null map table.
    /// </summary>
    public MapSettings<MapLimit> MapLimits { get; set; } = new();
}

public class MapLimit
{
    public int Min { get; set; }
    public int Max { get; set; }
}

public class PmcWaves
{
    public bool Enable { get; set; }
    public bool IgnoreMaxBotCaps { get; set; }
    public bool AllowPmcsOnLabyrinth { get; set; }
    public int DelayBeforeFirstWave { get; set; }
    public int SecondsBetweenWaves { get; set; }
    public int StopWavesBeforeEndOfRaidLimit { get; set; }
    public int MaxBotsPerWave { get; set; }
    /// <summary>
    /// Separate from the same-named group fields in StartingPMCs.
    /// </summary>
    public int GroupChance { get; set; }
    public int MaxGroupSize { get; set; }
    public int MaxGroupCount { get; set; }
}
