/*
 * Outcome codes returned by ModConfig.SaveConfig and ModConfig.ReloadConfig.
 */
namespace BotPlacementSystemServer.Models.Enums;

public enum ConfigOperationResult
{
    Success,
    ActiveProcess,
    Failure
}
