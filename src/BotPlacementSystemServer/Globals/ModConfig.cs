/*
 * Loads and saves the bot placement config as JSON. It keeps Config, which pages edit, and
 * OriginalConfig, the state last read or written, as two separate objects. SaveConfig and
 * ReloadConfig share one semaphore and take it without waiting, so a call made while either is
 * running returns ActiveProcess at once rather than queuing. Only IO and access errors, plus JSON
 * errors on reload, become Failure; any other exception reaches the caller after finally releases
 * the lock.
 */
using System.Text.Json;
using BotPlacementSystemServer.Models;
using BotPlacementSystemServer.Models.Enums;

namespace BotPlacementSystemServer.Globals;

public class ModConfig
{
    public static string ConfigPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "config", "config.json");

    /// <summary>
    /// The live copy every page edits. OriginalConfig is a separate object holding the config as it
    /// was last loaded or saved.
    /// </summary>
    public static BotPlacementConfig Config { get; private set; } = new();

    public static BotPlacementConfig OriginalConfig { get; private set; } = new();

    private static readonly SemaphoreSlim _lock = new(1, 1);

    /// <summary>
    /// Null values are left out on write, so BossSettings' unset bool? fields disappear from the
    /// file. No naming policy is set, so keys use the C# property names and are matched
    /// case-sensitively on read.
    /// </summary>
    private static readonly JsonSerializerOptions _jsonOptions = new()
    {
        WriteIndented = true,
        DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull
    };

    /// <summary>
    /// This is an instance member of the singleton. It maps 13 location ids to display names, one
    /// for each MapSettings member.
    /// </summary>
    public Dictionary<string, string> LocationIdFriendlyName { get; } = new()
    {
        ["bigmap"] = "Customs",
        ["factory4_day"] = "Factory Day",
        ["factory4_night"] = "Factory Night",
        ["interchange"] = "Interchange",
        ["laboratory"] = "Laboratory",
        ["lighthouse"] = "Lighthouse",
        ["rezervbase"] = "Reserve",
        ["sandbox"] = "Ground Zero",
        ["sandbox_start"] = "Ground Zero High",
        ["shoreline"] = "Shoreline",
        ["tarkovstreets"] = "Streets",
        ["woods"] = "Woods",
        ["labyrinth"] = "Labyrinth"
    };

    public static async Task<ConfigOperationResult> SaveConfig()
    {
        if (!await _lock.WaitAsync(0))
            return ConfigOperationResult.ActiveProcess;
        try
        {
            string json = JsonSerializer.Serialize(Config, _jsonOptions);
            await File.WriteAllTextAsync(ConfigPath, json);
            // Deserializing the JSON just written gives OriginalConfig its own object graph, so
            // later edits to Config cannot reach it. If the write throws, OriginalConfig keeps its
            // old value.
            OriginalConfig = JsonSerializer.Deserialize<BotPlacementConfig>(json, _jsonOptions)!;
            return ConfigOperationResult.Success;
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            return ConfigOperationResult.Failure;
        }
        finally
        {
            _lock.Release();
        }
    }

    public static async Task<ConfigOperationResult> ReloadConfig()
    {
        if (!await _lock.WaitAsync(0))
            return ConfigOperationResult.ActiveProcess;
        try
        {
            string json = await File.ReadAllTextAsync(ConfigPath);
            var config = JsonSerializer.Deserialize<BotPlacementConfig>(json, _jsonOptions);
            // A JSON literal null deserializes to null; in that case Config is left unchanged.
            if (config == null)
                return ConfigOperationResult.Failure;
            Config = config;
            OriginalConfig = JsonSerializer.Deserialize<BotPlacementConfig>(json, _jsonOptions)!;
            return ConfigOperationResult.Success;
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or JsonException)
        {
            return ConfigOperationResult.Failure;
        }
        finally
        {
            _lock.Release();
        }
    }
}
