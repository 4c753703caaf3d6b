namespace BotPlacementSystemServer.Models;

public class BossConfig
{
    public BossSettings BossKnight { get; set; } = new();
    public BossSettings BossBully { get; set; } = new();
    public BossSettings BossTagilla { get; set; } = new();
    public BossSettings BossKilla { get; set; } = new();
    public BossSettings BossZryachiy { get; set; } = new();
    public BossSettings BossGluhar { get; set; } = new();
    public BossSettings BossSanitar { get; set; } = new();
    public BossSettings BossKolontay { get; set; } = new();
    public BossSettings BossBoar { get; set; } = new();
    public BossSettings BossKojaniy { get; set; } = new();
    public BossSettings BossTagillaAgro { get; set; } = new();
    public BossSettings BossKillaAgro { get; set; } = new();
    public BossSettings TagillaHelperAgro { get; set; } = new();
    public BossSettings BossPartisan { get; set; } = new();
    public BossSettings SectantPriest { get; set; } = new();
    public BossSettings ArenaFighterEvent { get; set; } = new();
    public BossSettings PmcBot { get; set; } = new();
    public BossSettings ExUsec { get; set; } = new();
    public BossSettings Gifter { get; set; } = new();
}

public class BossSettings
{
    public bool Enable { get; set; }
    public bool DisableFollowers { get; set; }
    public long Time { get; set; }
    /// <summary>
    /// Only the Raider, Rogue and TagillaHelperAgro pages set these two; they stay out of the file
    /// elsewhere.
    /// </summary>
    public bool? AddExtraSpawns { get; set; }
    public bool? DisableVanillaSpawns { get; set; }
    public MapSettings<int> SpawnChance { get; set; } = new();
    /// <summary>
    /// Each map's zones as one comma-separated string; an empty string means no zone restriction.
    /// </summary>
    public MapSettings<string> BossZone { get; set; } = new();
}
