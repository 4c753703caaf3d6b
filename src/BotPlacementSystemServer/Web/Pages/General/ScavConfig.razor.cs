/*
 * Backs a settings page for the scav part of the mod configuration. Each setting is a private
 * property whose getter reads straight from ModConfig.Config. Its setter first hands the new
 * value, the matching ModConfig.OriginalConfig value and the property's name to Utils.UpdateView,
 * then writes the live config. The component stores no values itself, so ModConfig.Config is the
 * state every property shares. Each property has an undo method that pushes the OriginalConfig
 * value back through the setter and a default method that pushes a fixed literal through it, so
 * both paths run UpdateView just as an ordinary edit through the setter does.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.General;

public partial class ScavConfig
{
    /// <summary>
    /// Blazor fills this from an enclosing cascading value of type MainLayout, not from an
    /// attribute on the component tag.
    /// </summary>
    [CascadingParameter]
    public MainLayout Layout { get; set; }

    #region Return to Original Values & Default Values

    /// <summary>
    /// Like every property below, this has no backing field: each read reflects
    /// ModConfig.Config.ScavConfig.StartingScavs.Enable at that moment, so a change made to the
    /// live config elsewhere shows up on the next read.
    /// </summary>
    private bool _scav_Starting_Enabled
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.Enable;
        }
        set
        {
            // UpdateView runs before the assignment, so while it runs the live config still holds
            // the previous value. It receives the new value, the loaded original and a nameof
            // string, which stays correct if the property is renamed. Keep this order in any
            // setter added to this class.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.Enable, nameof(_scav_Starting_Enabled));
            ModConfig.Config.ScavConfig.StartingScavs.Enable = value;
        }
    }

    /// <summary>
    /// Restores the loaded original by assigning through the property, so the setter's UpdateView
    /// call receives the same value as both its first and second argument.
    /// </summary>
    private void undo_Scav_Starting_Enabled()
    {
        _scav_Starting_Enabled = ModConfig.OriginalConfig.ScavConfig.StartingScavs.Enable;
    }

    /// <summary>
    /// The default is a hard-coded literal, independent of OriginalConfig; if the original was
    /// false, undo moves the setting back to false after this call.
    /// </summary>
    private void default_Scav_Starting_Enabled()
    {
        _scav_Starting_Enabled = true;
    }

    /// <summary>
    /// Map limits read and write one int per map under StartingScavs.MaxBotSpawns. Some property
    /// names differ from their config members (FactoryDay is Factory4Day, Streets is TarkovStreets,
    /// Labs is Laboratory), so search by the config member when tracing a value.
    /// </summary>
    private int _scav_Starting_MapLimits_Customs
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Customs;
        }
        set
        {
            // No range check happens in this setter or the other int setters: any int the page
            // binds, including 0 or a negative, goes to UpdateView and is then stored.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Customs, nameof(_scav_Starting_MapLimits_Customs));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Customs = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Customs()
    {
        _scav_Starting_MapLimits_Customs = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Customs;
    }

    /// <summary>
    /// Customs defaults to 5, the literal most maps use here; the two Factory settings use 3, and
    /// Labs and Labyrinth use 0.
    /// </summary>
    private void default_Scav_Starting_MapLimits_Customs()
    {
        _scav_Starting_MapLimits_Customs = 5;
    }

    private int _scav_Starting_MapLimits_FactoryDay
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Factory4Day;
        }
        set
        {
            // Factory day and night are separate members, Factory4Day and Factory4Night, each with
            // its own original and default.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Factory4Day, nameof(_scav_Starting_MapLimits_FactoryDay));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Factory4Day = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_FactoryDay()
    {
        _scav_Starting_MapLimits_FactoryDay = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Factory4Day;
    }

    private void default_Scav_Starting_MapLimits_FactoryDay()
    {
        _scav_Starting_MapLimits_FactoryDay = 3;
    }

    private int _scav_Starting_MapLimits_FactoryNight
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Factory4Night;
        }
        set
        {
            // Same pattern as the day limit; a change here leaves Factory4Day untouched.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Factory4Night, nameof(_scav_Starting_MapLimits_FactoryNight));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Factory4Night = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_FactoryNight()
    {
        // The original is read from OriginalConfig when undo is called, so the restored value is
        // whatever OriginalConfig holds at that moment.
        _scav_Starting_MapLimits_FactoryNight = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Factory4Night;
    }

    private void default_Scav_Starting_MapLimits_FactoryNight()
    {
        _scav_Starting_MapLimits_FactoryNight = 3;
    }

    private int _scav_Starting_MapLimits_Interchange
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Interchange;
        }
        set
        {
            // Interchange follows the same order: UpdateView with the original Interchange value,
            // then the write to the live config.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Interchange, nameof(_scav_Starting_MapLimits_Interchange));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Interchange = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Interchange()
    {
        _scav_Starting_MapLimits_Interchange = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Interchange;
    }

    private void default_Scav_Starting_MapLimits_Interchange()
    {
        _scav_Starting_MapLimits_Interchange = 5;
    }

    private int _scav_Starting_MapLimits_Labs
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Laboratory;
        }
        set
        {
            // The page-side name Labs maps to the Laboratory member. Editing it does not touch
            // Waves.AllowScavsOnLaboratory, a separate switch further down.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Laboratory, nameof(_scav_Starting_MapLimits_Labs));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Laboratory = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Labs()
    {
        _scav_Starting_MapLimits_Labs = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Laboratory;
    }

    private void default_Scav_Starting_MapLimits_Labs()
    {
        // Default 0, the same as Labyrinth, while the wave switches for both maps default to
        // false. Resetting Laboratory fully needs both this default and the wave switch's default.
        _scav_Starting_MapLimits_Labs = 0;
    }

    private int _scav_Starting_MapLimits_Lighthouse
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Lighthouse;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Lighthouse, nameof(_scav_Starting_MapLimits_Lighthouse));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Lighthouse = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Lighthouse()
    {
        _scav_Starting_MapLimits_Lighthouse = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Lighthouse;
    }

    private void default_Scav_Starting_MapLimits_Lighthouse()
    {
        _scav_Starting_MapLimits_Lighthouse = 5;
    }

    private int _scav_Starting_MapLimits_Reserve
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Reserve;
        }
        set
        {
            // Reserve is written only to MaxBotSpawns.Reserve; no other map limit is read or
            // changed here.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Reserve, nameof(_scav_Starting_MapLimits_Reserve));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Reserve = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Reserve()
    {
        _scav_Starting_MapLimits_Reserve = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Reserve;
    }

    private void default_Scav_Starting_MapLimits_Reserve()
    {
        _scav_Starting_MapLimits_Reserve = 5;
    }

    private int _scav_Starting_MapLimits_GroundZero
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.GroundZero;
        }
        set
        {
            // GroundZero and GroundZeroHigh are two separate limits with their own originals;
            // setting one does not change the other.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.GroundZero, nameof(_scav_Starting_MapLimits_GroundZero));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.GroundZero = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_GroundZero()
    {
        _scav_Starting_MapLimits_GroundZero = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.GroundZero;
    }

    private void default_Scav_Starting_MapLimits_GroundZero()
    {
        _scav_Starting_MapLimits_GroundZero = 5;
    }

    private int _scav_Starting_MapLimits_GroundZeroHigh
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.GroundZeroHigh;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.GroundZeroHigh, nameof(_scav_Starting_MapLimits_GroundZeroHigh));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.GroundZeroHigh = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_GroundZeroHigh()
    {
        _scav_Starting_MapLimits_GroundZeroHigh = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.GroundZeroHigh;
    }

    private void default_Scav_Starting_MapLimits_GroundZeroHigh()
    {
        // Default 5, the same as GroundZero, so resetting both gives equal limits.
        _scav_Starting_MapLimits_GroundZeroHigh = 5;
    }

    private int _scav_Starting_MapLimits_Shoreline
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Shoreline;
        }
        set
        {
            // Shoreline uses the same name for property suffix and config member.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Shoreline, nameof(_scav_Starting_MapLimits_Shoreline));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Shoreline = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Shoreline()
    {
        _scav_Starting_MapLimits_Shoreline = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Shoreline;
    }

    private void default_Scav_Starting_MapLimits_Shoreline()
    {
        _scav_Starting_MapLimits_Shoreline = 5;
    }

    private int _scav_Starting_MapLimits_Streets
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.TarkovStreets;
        }
        set
        {
            // The property says Streets but the config member is TarkovStreets; the nameof string
            // passed to UpdateView is the property name, not the config member name.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.TarkovStreets, nameof(_scav_Starting_MapLimits_Streets));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.TarkovStreets = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Streets()
    {
        _scav_Starting_MapLimits_Streets = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.TarkovStreets;
    }

    private void default_Scav_Starting_MapLimits_Streets()
    {
        _scav_Starting_MapLimits_Streets = 5;
    }

    private int _scav_Starting_MapLimits_Woods
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Woods;
        }
        set
        {
            // Woods is the last of the per-map limits that default to 5.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Woods, nameof(_scav_Starting_MapLimits_Woods));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Woods = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Woods()
    {
        _scav_Starting_MapLimits_Woods = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Woods;
    }

    private void default_Scav_Starting_MapLimits_Woods()
    {
        _scav_Starting_MapLimits_Woods = 5;
    }

    private int _scav_Starting_MapLimits_Labyrinth
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Labyrinth;
        }
        set
        {
            // The Labyrinth limit is a separate member from the Labyrinth wave switch further
            // down.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Labyrinth, nameof(_scav_Starting_MapLimits_Labyrinth));
            ModConfig.Config.ScavConfig.StartingScavs.MaxBotSpawns.Labyrinth = value;
        }
    }

    private void undo_Scav_Starting_MapLimits_Labyrinth()
    {
        _scav_Starting_MapLimits_Labyrinth = ModConfig.OriginalConfig.ScavConfig.StartingScavs.MaxBotSpawns.Labyrinth;
    }

    private void default_Scav_Starting_MapLimits_Labyrinth()
    {
        // Default 0, like Labs.
        _scav_Starting_MapLimits_Labyrinth = 0;
    }

    private bool _scav_Starting_MarksmanEnabled
    {
        get
        {
            return ModConfig.Config.ScavConfig.StartingScavs.StartingMarksman;
        }
        set
        {
            // This bool sits directly on StartingScavs rather than under MaxBotSpawns, but its
            // undo and default methods follow the same path through the setter.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.StartingScavs.StartingMarksman, nameof(_scav_Starting_MarksmanEnabled));
            ModConfig.Config.ScavConfig.StartingScavs.StartingMarksman = value;
        }
    }

    private void undo_Scav_Starting_MarksmanEnabled()
    {
        _scav_Starting_MarksmanEnabled = ModConfig.OriginalConfig.ScavConfig.StartingScavs.StartingMarksman;
    }

    private void default_Scav_Starting_MarksmanEnabled()
    {
        _scav_Starting_MarksmanEnabled = true;
    }

    /// <summary>
    /// From here on the properties read and write ScavConfig.Waves instead of StartingScavs. This
    /// Enable flag is separate from StartingScavs.Enable above, so each can be toggled on its own.
    /// </summary>
    private bool _scav_WaveScavsEnabled
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.Enable;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.Enable, nameof(_scav_WaveScavsEnabled));
            ModConfig.Config.ScavConfig.Waves.Enable = value;
        }
    }

    /// <summary>
    /// The method name says Wave_Enabled while the property is _scav_WaveScavsEnabled. Several undo
    /// and default names below differ from their property names this way, so pair them by the
    /// property they assign.
    /// </summary>
    private void undo_Scav_Wave_Enabled()
    {
        _scav_WaveScavsEnabled = ModConfig.OriginalConfig.ScavConfig.Waves.Enable;
    }

    private void default_Scav_Wave_Enabled()
    {
        _scav_WaveScavsEnabled = true;
    }

    private bool _scav_WaveScavsCustomTimersEnabled
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.EnableCustomTimers;
        }
        set
        {
            // None of the wave timer setters below read this flag, so it toggles independently of
            // their values.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.EnableCustomTimers, nameof(_scav_WaveScavsCustomTimersEnabled));
            ModConfig.Config.ScavConfig.Waves.EnableCustomTimers = value;
        }
    }

    private void undo_Scav_Wave_CustomTimersEnabled()
    {
        _scav_WaveScavsCustomTimersEnabled = ModConfig.OriginalConfig.ScavConfig.Waves.EnableCustomTimers;
    }

    private void default_Scav_Wave_CustomTimersEnabled()
    {
        _scav_WaveScavsCustomTimersEnabled = true;
    }

    /// <summary>
    /// Lives under Waves, not StartingScavs, although StartingScavs.MaxBotSpawns also has a
    /// Laboratory limit.
    /// </summary>
    private bool _scav_AllowedOnLaboratory
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.AllowScavsOnLaboratory;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.AllowScavsOnLaboratory, nameof(_scav_AllowedOnLaboratory));
            ModConfig.Config.ScavConfig.Waves.AllowScavsOnLaboratory = value;
        }
    }

    private void undo_Scav_Wave_Laboratory()
    {
        _scav_AllowedOnLaboratory = ModConfig.OriginalConfig.ScavConfig.Waves.AllowScavsOnLaboratory;
    }

    private void default_Scav_Wave_Laboratory()
    {
        // Default false, in line with the Laboratory starting limit default of 0 above.
        _scav_AllowedOnLaboratory = false;
    }

    private bool _scav_AllowedOnLabyrinth
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.AllowScavsOnLabyrinth;
        }
        set
        {
            // The Labyrinth wave switch is written only here; the Labyrinth map limit above is
            // unaffected.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.AllowScavsOnLabyrinth, nameof(_scav_AllowedOnLabyrinth));
            ModConfig.Config.ScavConfig.Waves.AllowScavsOnLabyrinth = value;
        }
    }

    private void undo_Scav_Wave_Labyrinth()
    {
        _scav_AllowedOnLabyrinth = ModConfig.OriginalConfig.ScavConfig.Waves.AllowScavsOnLabyrinth;
    }

    private void default_Scav_Wave_Labyrinth()
    {
        _scav_AllowedOnLabyrinth = false;
    }

    /// <summary>
    /// Start and stop are independent ints. With defaults 60 and 600 the start is below the stop,
    /// but these setters never compare the two.
    /// </summary>
    private int _scav_Wave_StartTimer
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.StartSpawns;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.StartSpawns, nameof(_scav_Wave_StartTimer));
            ModConfig.Config.ScavConfig.Waves.StartSpawns = value;
        }
    }

    private void undo_Scav_Wave_StartTimer()
    {
        _scav_Wave_StartTimer = ModConfig.OriginalConfig.ScavConfig.Waves.StartSpawns;
    }

    private void default_Scav_Wave_StartTimer()
    {
        // The property is named StartTimer while the config member is StartSpawns.
        _scav_Wave_StartTimer = 60;
    }

    private int _scav_Wave_StopTimer
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.StopSpawns;
        }
        set
        {
            // Writes Waves.StopSpawns; the start value is left as it is.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.StopSpawns, nameof(_scav_Wave_StopTimer));
            ModConfig.Config.ScavConfig.Waves.StopSpawns = value;
        }
    }

    private void undo_Scav_Wave_StopTimer()
    {
        _scav_Wave_StopTimer = ModConfig.OriginalConfig.ScavConfig.Waves.StopSpawns;
    }

    private void default_Scav_Wave_StopTimer()
    {
        // Default 600, ten times the start default of 60.
        _scav_Wave_StopTimer = 600;
    }

    /// <summary>
    /// ActiveTimeMin and ActiveTimeMax form a pair, but each setter writes its own bound alone, so
    /// a new min above the current max is stored as given.
    /// </summary>
    private int _scav_Wave_ActiveTimeMin
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.ActiveTimeMin;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.ActiveTimeMin, nameof(_scav_Wave_ActiveTimeMin));
            ModConfig.Config.ScavConfig.Waves.ActiveTimeMin = value;
        }
    }

    private void undo_Scav_Wave_ActiveTimeMin()
    {
        _scav_Wave_ActiveTimeMin = ModConfig.OriginalConfig.ScavConfig.Waves.ActiveTimeMin;
    }

    private void default_Scav_Wave_ActiveTimeMin()
    {
        // Defaults 180 and 240 give a spread of 60 between min and max.
        _scav_Wave_ActiveTimeMin = 180;
    }

    private int _scav_Wave_ActiveTimeMax
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.ActiveTimeMax;
        }
        set
        {
            // Writes only the upper bound; ActiveTimeMin keeps its current value.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.ActiveTimeMax, nameof(_scav_Wave_ActiveTimeMax));
            ModConfig.Config.ScavConfig.Waves.ActiveTimeMax = value;
        }
    }

    private void undo_Scav_Wave_ActiveTimeMax()
    {
        _scav_Wave_ActiveTimeMax = ModConfig.OriginalConfig.ScavConfig.Waves.ActiveTimeMax;
    }

    private void default_Scav_Wave_ActiveTimeMax()
    {
        _scav_Wave_ActiveTimeMax = 240;
    }

    /// <summary>
    /// Same pairing as the active times, for QuietTimeMin and QuietTimeMax, with each bound set
    /// separately.
    /// </summary>
    private int _scav_Wave_QuietTimeMin
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.QuietTimeMin;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.QuietTimeMin, nameof(_scav_Wave_QuietTimeMin));
            ModConfig.Config.ScavConfig.Waves.QuietTimeMin = value;
        }
    }

    private void undo_Scav_Wave_QuietTimeMin()
    {
        _scav_Wave_QuietTimeMin = ModConfig.OriginalConfig.ScavConfig.Waves.QuietTimeMin;
    }

    private void default_Scav_Wave_QuietTimeMin()
    {
        // Defaults 120 and 180, also 60 apart; the quiet max default equals the active min default
        // of 180.
        _scav_Wave_QuietTimeMin = 120;
    }

    private int _scav_Wave_QuietTimeMax
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.QuietTimeMax;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.QuietTimeMax, nameof(_scav_Wave_QuietTimeMax));
            ModConfig.Config.ScavConfig.Waves.QuietTimeMax = value;
        }
    }

    private void undo_Scav_Wave_QuietTimeMax()
    {
        _scav_Wave_QuietTimeMax = ModConfig.OriginalConfig.ScavConfig.Waves.QuietTimeMax;
    }

    private void default_Scav_Wave_QuietTimeMax()
    {
        _scav_Wave_QuietTimeMax = 180;
    }

    /// <summary>
    /// The config member is CheckToSpawnTimer while the property says CheckTimer.
    /// </summary>
    private int _scav_Wave_CheckTimer
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.CheckToSpawnTimer;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.CheckToSpawnTimer, nameof(_scav_Wave_CheckTimer));
            // Like the other setters, UpdateView sees the original CheckToSpawnTimer before the
            // new value is stored.
            ModConfig.Config.ScavConfig.Waves.CheckToSpawnTimer = value;
        }
    }

    private void undo_Scav_Wave_CheckTimer()
    {
        _scav_Wave_CheckTimer = ModConfig.OriginalConfig.ScavConfig.Waves.CheckToSpawnTimer;
    }

    private void default_Scav_Wave_CheckTimer()
    {
        _scav_Wave_CheckTimer = 15;
    }

    /// <summary>
    /// The config member is PendingBotsToTrigger; the property name uses PendingSpawnTrigger.
    /// </summary>
    private int _scav_Wave_PendingSpawnTrigger
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.PendingBotsToTrigger;
        }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.PendingBotsToTrigger, nameof(_scav_Wave_PendingSpawnTrigger));
            ModConfig.Config.ScavConfig.Waves.PendingBotsToTrigger = value;
        }
    }

    private void undo_Scav_Wave_PendingSpawnTrigger()
    {
        _scav_Wave_PendingSpawnTrigger = ModConfig.OriginalConfig.ScavConfig.Waves.PendingBotsToTrigger;
    }

    private void default_Scav_Wave_PendingSpawnTrigger()
    {
        // Default 3, the same literal as the Factory limits, though the settings are unrelated.
        _scav_Wave_PendingSpawnTrigger = 3;
    }

    /// <summary>
    /// This property reads and writes Waves.NonWaveSpawnBotsLimitPerPlayer. Its default is 20.
    /// </summary>
    private int _scav_Wave_NonWaveSpawnLimit
    {
        get
        {
            return ModConfig.Config.ScavConfig.Waves.NonWaveSpawnBotsLimitPerPlayer;
        }
        set
        {
            // The nameof string here is _scav_Wave_NonWaveSpawnLimit, not the config member
            // NonWaveSpawnBotsLimitPerPlayer, so UpdateView receives the page-side name.
            Utils.UpdateView(value, ModConfig.OriginalConfig.ScavConfig.Waves.NonWaveSpawnBotsLimitPerPlayer, nameof(_scav_Wave_NonWaveSpawnLimit));
            ModConfig.Config.ScavConfig.Waves.NonWaveSpawnBotsLimitPerPlayer = value;
        }
    }

    private void undo_Scav_Wave_NonWaveSpawnLimit()
    {
        // Like every undo in the region, this goes through the setter, so UpdateView gets the
        // original value as both its first and second argument.
        _scav_Wave_NonWaveSpawnLimit = ModConfig.OriginalConfig.ScavConfig.Waves.NonWaveSpawnBotsLimitPerPlayer;
    }

    private void default_Scav_Wave_NonWaveSpawnLimit()
    {
        _scav_Wave_NonWaveSpawnLimit = 20;
    }
    #endregion
}
