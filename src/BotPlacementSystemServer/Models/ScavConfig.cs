/*
 * Scav spawn settings under BotPlacementConfig.ScavConfig: starting scav flags with a per-map
 * MaxBotSpawns value, and wave switches, counts and timers stored as plain ints.
 */
namespace BotPlacementSystemServer.Models;

public class ScavConfig
{
    public StartingScavs StartingScavs { get; set; } = new();
    public ScavWaves Waves { get; set; } = new();
}

public class StartingScavs
{
    public bool Enable { get; set; }
    public bool StartingMarksman { get; set; }
    public MapSettings<int> MaxBotSpawns { get; set; } = new();
}

public class ScavWaves
{
    public bool Enable { get; set; }
    public bool EnableCustomTimers { get; set; }
    public bool AllowScavsOnLaboratory { get; set; }
    public bool AllowScavsOnLabyrinth { get; set; }
    public int StartSpawns { get; set; }
    public int StopSpawns { get; set; }
    public int CheckToSpawnTimer { get; set; }
    public int PendingBotsToTrigger { get; set; }
    public int NonWaveSpawnBotsLimitPerPlayer { get; set; }
    /// <summary>
    /// Each Min/Max pair is two independent ints; nothing in these classes relates them or bounds
    /// any value.
    /// </summary>
    public int ActiveTimeMin { get; set; }
    public int ActiveTimeMax { get; set; }
    public int QuietTimeMin { get; set; }
    public int QuietTimeMax { get; set; }
}
