/*
 * Root of the JSON config, with one object per section. Each section is created empty, so a
 * section missing from the file stays at its defaults rather than null.
 */
namespace BotPlacementSystemServer.Models;

public class BotPlacementConfig
{
    public ConfigAppSettings ConfigAppSettings { get; set; } = new();
    public WeeklyBoss WeeklyBoss { get; set; } = new();
    /// <summary>
    /// Keyed by whatever names the file holds; nothing here fixes the set of keys or bounds the
    /// values.
    /// </summary>
    public Dictionary<string, double> BossDifficulty { get; set; } = new();
    public Dictionary<string, double> PmcDifficulty { get; set; } = new();
    public PmcType PmcType { get; set; } = new();
    public PmcConfig PmcConfig { get; set; } = new();
    public ScavConfig ScavConfig { get; set; } = new();
    public BossConfig BossConfig { get; set; } = new();
}

public class ConfigAppSettings
{
    public bool RequireAuthCode { get; set; }
    public string AuthCode { get; set; } = string.Empty;
    public bool ShowUndo { get; set; }
    public bool ShowDefault { get; set; }
    public bool DisableAnimations { get; set; }
    public bool AllowUpdateChecks { get; set; }
}

public class WeeklyBoss
{
    public bool Enable { get; set; }
}

public class PmcType
{
    public double UsecChance { get; set; }
}

/// <summary>
/// One value per map, as the config keys them.
/// </summary>
public class MapSettings<T>
{
    /// <summary>
    /// default! leaves each member at default(T), which is 0 for int and null for string, until the
    /// JSON supplies it. The ! only silences nullable warnings.
    /// </summary>
    public T Customs { get; set; } = default!;
    public T Factory4Day { get; set; } = default!;
    public T Factory4Night { get; set; } = default!;
    public T Interchange { get; set; } = default!;
    public T Laboratory { get; set; } = default!;
    public T Lighthouse { get; set; } = default!;
    public T Reserve { get; set; } = default!;
    public T GroundZero { get; set; } = default!;
    public T GroundZeroHigh { get; set; } = default!;
    public T Shoreline { get; set; } = default!;
    public T TarkovStreets { get; set; } = default!;
    public T Woods { get; set; } = default!;
    public T Labyrinth { get; set; } = default!;
}
