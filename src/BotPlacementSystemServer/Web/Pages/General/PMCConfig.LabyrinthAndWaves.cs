/*
 * Binds page properties to the Labyrinth starting-PMC limits and to the wave-PMC settings in the
 * live config. Each getter reads ModConfig.Config directly. Each setter first hands the new value,
 * the matching ModConfig.OriginalConfig value and the property name to Utils.UpdateView, then
 * writes the live config. Every setting has an undo method that passes the OriginalConfig value
 * back through that setter, and a default method that passes a fixed value through it, so both
 * reach UpdateView. The Woods undo and default methods here act on Woods properties declared with
 * the other map limits in this partial class.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace BotPlacementSystemServer.Web.Pages.General;

public partial class PMCConfig : ComponentBase
{
    /// <summary>
    /// Filled in by Blazor from a cascading MainLayout value that an enclosing component provides.
    /// </summary>
    [CascadingParameter]
    public MainLayout Layout { get; set; }
    
        /// <summary>
        /// The Woods properties it assigns are declared with the other map limits, so each
        /// assignment still runs their UpdateView-then-write setter, Min first and then Max.
        /// </summary>
        private void undo_PMC_Starting_MapLimits_Woods()
        {
            _pmc_Starting_MapLimits_Woods_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Woods.Min;
            _pmc_Starting_MapLimits_Woods_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Woods.Max;
        }

        /// <summary>
        /// Sets the Woods range to 9 through 13 through the setters, so the change reaches
        /// UpdateView and the live config like any other assignment to these properties.
        /// </summary>
        private void default_PMC_Starting_MapLimits_Woods()
        {
            _pmc_Starting_MapLimits_Woods_Min = 9;
            _pmc_Starting_MapLimits_Woods_Max = 13;
        }
        
        /// <summary>
        /// There is no backing field: the getter reads ModConfig.Config on every access, so the
        /// page shows the current live value rather than a copy taken earlier.
        /// </summary>
        private int _pmc_Starting_MapLimits_Labyrinth_Min
        {
            get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Labyrinth.Min;
            set
            {
                // UpdateView runs before the assignment below, so during the call the live config
                // still holds the old value. nameof passes the property name as a string that
                // follows any rename of the property.
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Labyrinth.Min, nameof(this._pmc_Starting_MapLimits_Labyrinth_Min));
                ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Labyrinth.Min = value;
            }
        }
        
        /// <summary>
        /// Neither this setter nor the Min setter compares the two bounds, so a Max below Min is
        /// stored as given.
        /// </summary>
        private int _pmc_Starting_MapLimits_Labyrinth_Max
        {
            get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Labyrinth.Max;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Labyrinth.Max, nameof(this._pmc_Starting_MapLimits_Labyrinth_Max));
                ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Labyrinth.Max = value;

            }
        }
        /// <summary>
        /// Writes the original Min and then the original Max through the setters, which calls
        /// UpdateView twice, once for each bound.
        /// </summary>
        private void undo_PMC_Starting_MapLimits_Labyrinth()
        {
            _pmc_Starting_MapLimits_Labyrinth_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Labyrinth.Min;
            _pmc_Starting_MapLimits_Labyrinth_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Labyrinth.Max;
        }

        /// <summary>
        /// Both default bounds are zero, so the default range is 0 to 0.
        /// </summary>
        private void default_PMC_Starting_MapLimits_Labyrinth()
        {
            _pmc_Starting_MapLimits_Labyrinth_Min = 0;
            _pmc_Starting_MapLimits_Labyrinth_Max = 0;
        }

        /// <summary>
        /// The wave switch reads and writes ModConfig.Config.PmcConfig.Waves.Enable directly. As
        /// with every setter here, UpdateView receives the original flag and this property's name
        /// first.
        /// </summary>
        private bool _pmc_WavePMCsEnabled
        {
            get => ModConfig.Config.PmcConfig.Waves.Enable;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.Enable, nameof(this._pmc_WavePMCsEnabled));
                ModConfig.Config.PmcConfig.Waves.Enable = value;
            }
        }

        /// <summary>
        /// The original value goes through the setter, so in this call UpdateView receives two
        /// equal values: the new value and the original.
        /// </summary>
        private void undo_PMC_Wave_Enabled()
        {
            _pmc_WavePMCsEnabled = ModConfig.OriginalConfig.PmcConfig.Waves.Enable;
        }

        private void default_PMC_Wave_Enabled()
        {
            _pmc_WavePMCsEnabled = false;
        }

        private bool _pmc_AllowedOnLabyrinth
        {
            get => ModConfig.Config.PmcConfig.Waves.AllowPmcsOnLabyrinth;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.AllowPmcsOnLabyrinth, nameof(this._pmc_AllowedOnLabyrinth));
                ModConfig.Config.PmcConfig.Waves.AllowPmcsOnLabyrinth = value;
            }
        }

        private void undo_Pmc_Wave_Labyrinth()
        {
            _pmc_AllowedOnLabyrinth = ModConfig.OriginalConfig.PmcConfig.Waves.AllowPmcsOnLabyrinth;
        }

        private void default_Pmc_Wave_Labyrinth()
        {
            _pmc_AllowedOnLabyrinth = false;
        }

        /// <summary>
        /// Waves keep their own IgnoreMaxBotCaps flag, separate from the starting-PMC flag of the
        /// same name; its default here is false.
        /// </summary>
        private bool _pmc_WavePMCsIgnoreMaxBotCaps
        {
            get => ModConfig.Config.PmcConfig.Waves.IgnoreMaxBotCaps;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.IgnoreMaxBotCaps, nameof(this._pmc_WavePMCsIgnoreMaxBotCaps));
                ModConfig.Config.PmcConfig.Waves.IgnoreMaxBotCaps = value;
            }
        }

        private void undo_PMC_Waves_IgnoreMaxBotCaps()
        {
            _pmc_WavePMCsIgnoreMaxBotCaps = ModConfig.OriginalConfig.PmcConfig.Waves.IgnoreMaxBotCaps;
        }

        private void default_PMC_Waves_IgnoreMaxBotCaps()
        {
            _pmc_WavePMCsIgnoreMaxBotCaps = false;
        }

        /// <summary>
        /// The setter clamps nothing itself, so whatever int UpdateView receives is then written
        /// unchanged, with default 10.
        /// </summary>
        private int _pmc_WaveGroupChance
        {
            get => ModConfig.Config.PmcConfig.Waves.GroupChance;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.GroupChance, nameof(this._pmc_WaveGroupChance));
                ModConfig.Config.PmcConfig.Waves.GroupChance = value;
            }
        }

        private void undo_PMC_Wave_GroupChance()
        {
            _pmc_WaveGroupChance = ModConfig.OriginalConfig.PmcConfig.Waves.GroupChance;
        }

        private void default_PMC_Wave_GroupChance()
        {
            _pmc_WaveGroupChance = 10;
        }

        /// <summary>
        /// The property is named GroupSize but reads and writes Waves.MaxGroupSize.
        /// </summary>
        private int _pmc_WaveGroupSize
        {
            get => ModConfig.Config.PmcConfig.Waves.MaxGroupSize;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.MaxGroupSize, nameof(this._pmc_WaveGroupSize));
                ModConfig.Config.PmcConfig.Waves.MaxGroupSize = value;
            }
        }

        private void undo_PMC_Wave_GroupSize()
        {
            _pmc_WaveGroupSize = ModConfig.OriginalConfig.PmcConfig.Waves.MaxGroupSize;
        }

        /// <summary>
        /// The default maximum group size is 2; the group count defaults to 3 and the bots per wave
        /// to 5 below.
        /// </summary>
        private void default_PMC_Wave_GroupSize()
        {
            _pmc_WaveGroupSize = 2;
        }

        private int _pmc_WaveGroupCount
        {
            get => ModConfig.Config.PmcConfig.Waves.MaxGroupCount;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.MaxGroupCount, nameof(this._pmc_WaveGroupCount));
                ModConfig.Config.PmcConfig.Waves.MaxGroupCount = value;
            }
        }
        
        private void undo_PMC_Wave_GroupCount()
        {
            _pmc_WaveGroupCount = ModConfig.OriginalConfig.PmcConfig.Waves.MaxGroupCount;
        }

        private void default_PMC_Wave_GroupCount()
        {
            _pmc_WaveGroupCount = 3;
        }

        /// <summary>
        /// The property is named BotsPerWave and backs Waves.MaxBotsPerWave, but its undo and
        /// default methods are named MaxPMCCount. Trace it by the config field rather than by
        /// method name.
        /// </summary>
        private int _pmc_WaveBotsPerWave
        {
            get => ModConfig.Config.PmcConfig.Waves.MaxBotsPerWave;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.MaxBotsPerWave, nameof(this._pmc_WaveBotsPerWave));
                ModConfig.Config.PmcConfig.Waves.MaxBotsPerWave = value;
            }
        }

        private void undo_PMC_Wave_MaxPMCCount()
        {
            _pmc_WaveBotsPerWave = ModConfig.OriginalConfig.PmcConfig.Waves.MaxBotsPerWave;
        }

        private void default_PMC_Wave_MaxPMCCount()
        {
            _pmc_WaveBotsPerWave = 5;
        }

        /// <summary>
        /// Stored as an int in Waves.DelayBeforeFirstWave; the default method below sets 500.
        /// </summary>
        private int _pmc_WaveDelayTimer
        {
            get => ModConfig.Config.PmcConfig.Waves.DelayBeforeFirstWave;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.DelayBeforeFirstWave, nameof(this._pmc_WaveDelayTimer));
                ModConfig.Config.PmcConfig.Waves.DelayBeforeFirstWave = value;
            }
        }

        private void undo_PMC_Wave_DelayTimer()
        {
            _pmc_WaveDelayTimer = ModConfig.OriginalConfig.PmcConfig.Waves.DelayBeforeFirstWave;
        }

        private void default_PMC_Wave_DelayTimer()
        {
            _pmc_WaveDelayTimer = 500;
        }

        /// <summary>
        /// Backs Waves.SecondsBetweenWaves; the default is 360.
        /// </summary>
        private int _pmc_WaveTimer
        {
            get => ModConfig.Config.PmcConfig.Waves.SecondsBetweenWaves;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.SecondsBetweenWaves, nameof(this._pmc_WaveTimer));
                ModConfig.Config.PmcConfig.Waves.SecondsBetweenWaves = value;
            }
        }

        private void undo_PMC_Wave_Timer()
        {
            _pmc_WaveTimer = ModConfig.OriginalConfig.PmcConfig.Waves.SecondsBetweenWaves;
        }

        private void default_PMC_Wave_Timer()
        {
            _pmc_WaveTimer = 360;
        }

        /// <summary>
        /// Backs Waves.StopWavesBeforeEndOfRaidLimit under the shorter name WaveEndTimer; the
        /// default is 300.
        /// </summary>
        private int _pmc_WaveEndTimer
        {
            get => ModConfig.Config.PmcConfig.Waves.StopWavesBeforeEndOfRaidLimit;
            set
            {
                Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.Waves.StopWavesBeforeEndOfRaidLimit, nameof(this._pmc_WaveEndTimer));
                ModConfig.Config.PmcConfig.Waves.StopWavesBeforeEndOfRaidLimit = value;
            }
        }

        private void undo_PMC_Wave_EndTimer()
        {
            _pmc_WaveEndTimer = ModConfig.OriginalConfig.PmcConfig.Waves.StopWavesBeforeEndOfRaidLimit;
        }

        private void default_PMC_Wave_EndTimer()
        {
            _pmc_WaveEndTimer = 300;
        }
}
