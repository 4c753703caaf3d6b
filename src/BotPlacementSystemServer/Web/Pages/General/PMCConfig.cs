/*
 * Binds page properties to PMC settings in ModConfig.Config: the USEC chance, four difficulty
 * entries looked up by string key, the starting-PMC switches and group limits, and a Min/Max pair
 * for each map's starting PMCs. Each getter reads the live config. Each setter calls
 * Utils.UpdateView with the new value and the ModConfig.OriginalConfig value before it writes the
 * live config. Unlike the wave and Labyrinth setters, these calls pass no property name. Undo
 * methods push OriginalConfig values back through the setters, default methods push fixed numbers,
 * and each map's undo and default set Min before Max.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.General;

public partial class PMCConfig : ComponentBase
{
    /// <summary>
    /// This is a double read straight from ModConfig.Config.PmcType, so any other change to that
    /// object shows on the next read.
    /// </summary>
    private double _pmc_UsecChance
    {
        get => ModConfig.Config.PmcType.UsecChance;
        set
        {
            // Called with two arguments only. The nameof argument that the wave setters pass is
            // left out for every setting declared here, so UpdateView gets no property name from
            // these setters.
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcType.UsecChance);
            ModConfig.Config.PmcType.UsecChance = value;
        }
    }

    /// <summary>
    /// Passes the stored original through the setter, so UpdateView receives equal values for the
    /// new value and the original.
    /// </summary>
    private void undo_Pmc_UsecChance()
    {
        _pmc_UsecChance = ModConfig.OriginalConfig.PmcType.UsecChance;
    }

    private void default_Pmc_UsecChance()
    {
        // The default is the double literal 50d, which matches the property type.
        _pmc_UsecChance = 50d;
    }

    /// <summary>
    /// All four difficulty properties share one PmcDifficulty collection keyed by the strings easy,
    /// normal, hard and impossible. Each key string is repeated in the getter, the setter and the
    /// undo method, so renaming a key means changing all three.
    /// </summary>
    private double _pmc_EasyDifficulty
    {
        get => ModConfig.Config.PmcDifficulty["easy"];
        set
        {
            // The original is looked up by the same key in OriginalConfig before the live entry
            // under that key is overwritten.
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcDifficulty["easy"]);
            ModConfig.Config.PmcDifficulty["easy"] = value;
        }
    }

    private void undo_PMC_Easy()
    {
        _pmc_EasyDifficulty = ModConfig.OriginalConfig.PmcDifficulty["easy"];
    }

    private void default_PMC_Easy()
    {
        // The difficulty defaults are easy 10, normal 50, hard 30 and impossible 10, which add up
        // to 100. Each default method sets only its own key, so the total comes back to 100 only
        // when all four are reset.
        _pmc_EasyDifficulty = 10d;
    }

    private double _pmc_NormalDifficulty
    {
        get => ModConfig.Config.PmcDifficulty["normal"];
        set
        {
            // Same shape as the easy setter, but under the normal key in both configs.
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcDifficulty["normal"]);
            ModConfig.Config.PmcDifficulty["normal"] = value;
        }
    }

    private void undo_PMC_Normal()
    {
        _pmc_NormalDifficulty = ModConfig.OriginalConfig.PmcDifficulty["normal"];
    }

    private void default_PMC_Normal()
    {
        // The normal default of 50 is the largest of the four difficulty defaults.
        _pmc_NormalDifficulty = 50d;
    }

    private double _pmc_HardDifficulty
    {
        get => ModConfig.Config.PmcDifficulty["hard"];
        set
        {
            // Reads the original and writes the live value under the hard key.
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcDifficulty["hard"]);
            ModConfig.Config.PmcDifficulty["hard"] = value;
        }
    }

    private void undo_PMC_Hard()
    {
        _pmc_HardDifficulty = ModConfig.OriginalConfig.PmcDifficulty["hard"];
    }

    private void default_PMC_Hard()
    {
        // The hard default is 30.
        _pmc_HardDifficulty = 30d;
    }

    private double _pmc_ImpossibleDifficulty
    {
        get => ModConfig.Config.PmcDifficulty["impossible"];
        set
        {
            // Reads the original and writes the live value under the impossible key.
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcDifficulty["impossible"]);
            ModConfig.Config.PmcDifficulty["impossible"] = value;
        }
    }

    private void undo_PMC_Impossible()
    {
        _pmc_ImpossibleDifficulty = ModConfig.OriginalConfig.PmcDifficulty["impossible"];
    }

    private void default_PMC_Impossible()
    {
        // The impossible default is 10, the same as easy.
        _pmc_ImpossibleDifficulty = 10d;
    }

    /// <summary>
    /// The master switch for starting PMCs, stored in StartingPMCs.Enable. Its default of true is
    /// the opposite of the wave switch default.
    /// </summary>
    private bool _pmc_StartingPMCsEnabled
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.Enable;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.Enable);
            ModConfig.Config.PmcConfig.StartingPMCs.Enable = value;
        }
    }

    private void undo_PMC_Starting_Enabled()
    {
        _pmc_StartingPMCsEnabled = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.Enable;
    }

    private void default_PMC_Starting_Enabled()
    {
        _pmc_StartingPMCsEnabled = true;
    }

    /// <summary>
    /// Starting PMCs keep their own IgnoreMaxBotCaps flag. Setting it here leaves the wave flag of
    /// the same name untouched.
    /// </summary>
    private bool _pmc_StartingPMCsIgnoreMaxBotCaps
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.IgnoreMaxBotCaps;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.IgnoreMaxBotCaps);
            ModConfig.Config.PmcConfig.StartingPMCs.IgnoreMaxBotCaps = value;
        }
    }

    private void undo_PMC_Starting_IgnoreMaxBotCaps()
    {
        _pmc_StartingPMCsIgnoreMaxBotCaps = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.IgnoreMaxBotCaps;
    }

    private void default_PMC_Starting_IgnoreMaxBotCaps()
    {
        // Defaults to true, while the wave flag of the same name defaults to false.
        _pmc_StartingPMCsIgnoreMaxBotCaps = true;
    }

    /// <summary>
    /// The setter clamps nothing itself.
    /// </summary>
    private int _pmc_StartingGroupChance
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.GroupChance;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.GroupChance);
            ModConfig.Config.PmcConfig.StartingPMCs.GroupChance = value;
        }
    }

    private void undo_PMC_Starting_GroupChance()
    {
        _pmc_StartingGroupChance = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.GroupChance;
    }

    private void default_PMC_Starting_GroupChance()
    {
        // The default of 25 is above the wave group chance default of 10.
        _pmc_StartingGroupChance = 25;
    }

    /// <summary>
    /// Backs StartingPMCs.MaxGroupSize, a maximum, despite the shorter property name.
    /// </summary>
    private int _pmc_StartingGroupSize
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MaxGroupSize;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MaxGroupSize);
            ModConfig.Config.PmcConfig.StartingPMCs.MaxGroupSize = value;
        }
    }

    private void undo_PMC_Starting_GroupSize()
    {
        _pmc_StartingGroupSize = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MaxGroupSize;
    }

    private void default_PMC_Starting_GroupSize()
    {
        // The default is 3, compared with 2 for wave groups.
        _pmc_StartingGroupSize = 3;
    }

    /// <summary>
    /// Backs StartingPMCs.MaxGroupCount.
    /// </summary>
    private int _pmc_StartingGroupCount
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MaxGroupCount;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MaxGroupCount);
            ModConfig.Config.PmcConfig.StartingPMCs.MaxGroupCount = value;
        }
    }

    private void undo_PMC_Starting_GroupCount()
    {
        _pmc_StartingGroupCount = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MaxGroupCount;
    }

    private void default_PMC_Starting_GroupCount()
    {
        // The default is 4, compared with 3 for wave groups.
        _pmc_StartingGroupCount = 4;
    }

    /// <summary>
    /// Each map under StartingPMCs.MapLimits has a Min and a Max property. Every one maps a single
    /// field with the same read, UpdateView, then write shape.
    /// </summary>
    private int _pmc_Starting_MapLimits_Customs_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Customs.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Customs.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Customs.Min = value;
        }
    }

    /// <summary>
    /// No comparison with Min is made here, so a Max below Min is stored as given.
    /// </summary>
    private int _pmc_Starting_MapLimits_Customs_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Customs.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Customs.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Customs.Max = value;
        }
    }

    /// <summary>
    /// Restores Min and then Max from the original config, which makes two UpdateView calls.
    /// </summary>
    private void undo_PMC_Starting_MapLimits_Customs()
    {
        _pmc_Starting_MapLimits_Customs_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Customs.Min;
        _pmc_Starting_MapLimits_Customs_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Customs.Max;
    }

    /// <summary>
    /// The default Customs range is 8 to 10.
    /// </summary>
    private void default_PMC_Starting_MapLimits_Customs()
    {
        _pmc_Starting_MapLimits_Customs_Min = 8;
        _pmc_Starting_MapLimits_Customs_Max = 10;
    }

    /// <summary>
    /// Named FactoryDay but backed by MapLimits.Factory4Day; the night pair below is backed by
    /// Factory4Night in the same way.
    /// </summary>
    private int _pmc_Starting_MapLimits_FactoryDay_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Factory4Day.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Factory4Day.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Factory4Day.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_FactoryDay_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Factory4Day.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Factory4Day.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Factory4Day.Max = value;
        }
    }

    private void undo_PMC_Starting_MapLimits_FactoryDay()
    {
        _pmc_Starting_MapLimits_FactoryDay_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Factory4Day.Min;
        _pmc_Starting_MapLimits_FactoryDay_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Factory4Day.Max;
    }

    /// <summary>
    /// Day and night Factory share the same default range of 5 to 7, but each has its own default
    /// method.
    /// </summary>
    private void default_PMC_Starting_MapLimits_FactoryDay()
    {
        _pmc_Starting_MapLimits_FactoryDay_Min = 5;
        _pmc_Starting_MapLimits_FactoryDay_Max = 7;
    }

    private int _pmc_Starting_MapLimits_FactoryNight_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Factory4Night.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Factory4Night.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Factory4Night.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_FactoryNight_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Factory4Night.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Factory4Night.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Factory4Night.Max = value;
        }
    }

    /// <summary>
    /// Restores only the night pair; the day pair keeps its live values.
    /// </summary>
    private void undo_PMC_Starting_MapLimits_FactoryNight()
    {
        _pmc_Starting_MapLimits_FactoryNight_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Factory4Night.Min;
        _pmc_Starting_MapLimits_FactoryNight_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Factory4Night.Max;
    }

    private void default_PMC_Starting_MapLimits_FactoryNight()
    {
        _pmc_Starting_MapLimits_FactoryNight_Min = 5;
        _pmc_Starting_MapLimits_FactoryNight_Max = 7;
    }

    /// <summary>
    /// Backs MapLimits.Interchange.Min.
    /// </summary>
    private int _pmc_Starting_MapLimits_Interchange_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Interchange.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Interchange.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Interchange.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_Interchange_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Interchange.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Interchange.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Interchange.Max = value;
        }
    }

    private void undo_PMC_Starting_MapLimits_Interchange()
    {
        _pmc_Starting_MapLimits_Interchange_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Interchange.Min;
        _pmc_Starting_MapLimits_Interchange_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Interchange.Max;
    }

    private void default_PMC_Starting_MapLimits_Interchange()
    {
        // The default Interchange range is 9 to 13, the same as Shoreline and Woods.
        _pmc_Starting_MapLimits_Interchange_Min = 9;
        _pmc_Starting_MapLimits_Interchange_Max = 13;
    }

    /// <summary>
    /// Named Labs but backed by MapLimits.Laboratory.
    /// </summary>
    private int _pmc_Starting_MapLimits_Labs_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Laboratory.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Laboratory.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Laboratory.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_Labs_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Laboratory.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Laboratory.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Laboratory.Max = value;
        }
    }

    private void undo_PMC_Starting_MapLimits_Labs()
    {
        _pmc_Starting_MapLimits_Labs_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Laboratory.Min;
        _pmc_Starting_MapLimits_Labs_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Laboratory.Max;
    }

    private void default_PMC_Starting_MapLimits_Labs()
    {
        // The default Laboratory range is 7 to 9.
        _pmc_Starting_MapLimits_Labs_Min = 7;
        _pmc_Starting_MapLimits_Labs_Max = 9;
    }

    /// <summary>
    /// Backs MapLimits.Lighthouse.Min.
    /// </summary>
    private int _pmc_Starting_MapLimits_Lighthouse_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Lighthouse.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Lighthouse.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Lighthouse.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_Lighthouse_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Lighthouse.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Lighthouse.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Lighthouse.Max = value;
        }
    }

    private void undo_PMC_Starting_MapLimits_Lighthouse()
    {
        _pmc_Starting_MapLimits_Lighthouse_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Lighthouse.Min;
        _pmc_Starting_MapLimits_Lighthouse_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Lighthouse.Max;
    }

    private void default_PMC_Starting_MapLimits_Lighthouse()
    {
        // The default Lighthouse range is 7 to 10, the same as Streets.
        _pmc_Starting_MapLimits_Lighthouse_Min = 7;
        _pmc_Starting_MapLimits_Lighthouse_Max = 10;
    }

    /// <summary>
    /// Backs MapLimits.Reserve.Min.
    /// </summary>
    private int _pmc_Starting_MapLimits_Reserve_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Reserve.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Reserve.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Reserve.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_Reserve_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Reserve.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Reserve.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Reserve.Max = value;
        }
    }

    private void undo_PMC_Starting_MapLimits_Reserve()
    {
        _pmc_Starting_MapLimits_Reserve_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Reserve.Min;
        _pmc_Starting_MapLimits_Reserve_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Reserve.Max;
    }

    private void default_PMC_Starting_MapLimits_Reserve()
    {
        // The default Reserve range is 8 to 10, the same as Customs.
        _pmc_Starting_MapLimits_Reserve_Min = 8;
        _pmc_Starting_MapLimits_Reserve_Max = 10;
    }

    /// <summary>
    /// GroundZero and GroundZeroHigh are separate Min/Max pairs, so editing one leaves the other as
    /// it is.
    /// </summary>
    private int _pmc_Starting_MapLimits_GroundZero_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.GroundZero.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.GroundZero.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.GroundZero.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_GroundZero_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.GroundZero.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.GroundZero.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.GroundZero.Max = value;
        }
    }

    private void undo_PMC_Starting_MapLimits_GroundZero()
    {
        _pmc_Starting_MapLimits_GroundZero_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.GroundZero.Min;
        _pmc_Starting_MapLimits_GroundZero_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.GroundZero.Max;
    }

    private void default_PMC_Starting_MapLimits_GroundZero()
    {
        // GroundZero and GroundZeroHigh share the default range of 8 to 11.
        _pmc_Starting_MapLimits_GroundZero_Min = 8;
        _pmc_Starting_MapLimits_GroundZero_Max = 11;
    }

    /// <summary>
    /// Backs MapLimits.GroundZeroHigh.Min, independent of the GroundZero pair above.
    /// </summary>
    private int _pmc_Starting_MapLimits_GroundZeroHigh_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.GroundZeroHigh.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.GroundZeroHigh.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.GroundZeroHigh.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_GroundZeroHigh_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.GroundZeroHigh.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.GroundZeroHigh.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.GroundZeroHigh.Max = value;
        }
    }

    /// <summary>
    /// Restores only the GroundZeroHigh pair.
    /// </summary>
    private void undo_PMC_Starting_MapLimits_GroundZeroHigh()
    {
        _pmc_Starting_MapLimits_GroundZeroHigh_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.GroundZeroHigh.Min;
        _pmc_Starting_MapLimits_GroundZeroHigh_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.GroundZeroHigh.Max;
    }

    private void default_PMC_Starting_MapLimits_GroundZeroHigh()
    {
        _pmc_Starting_MapLimits_GroundZeroHigh_Min = 8;
        _pmc_Starting_MapLimits_GroundZeroHigh_Max = 11;
    }

    /// <summary>
    /// Backs MapLimits.Shoreline.Min.
    /// </summary>
    private int _pmc_Starting_MapLimits_Shoreline_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Shoreline.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Shoreline.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Shoreline.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_Shoreline_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Shoreline.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Shoreline.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Shoreline.Max = value;
        }
    }

    private void undo_PMC_Starting_MapLimits_Shoreline()
    {
        _pmc_Starting_MapLimits_Shoreline_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Shoreline.Min;
        _pmc_Starting_MapLimits_Shoreline_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Shoreline.Max;
    }

    private void default_PMC_Starting_MapLimits_Shoreline()
    {
        // The default Shoreline range is 9 to 13.
        _pmc_Starting_MapLimits_Shoreline_Min = 9;
        _pmc_Starting_MapLimits_Shoreline_Max = 13;
    }

    /// <summary>
    /// Named Streets but backed by MapLimits.TarkovStreets.
    /// </summary>
    private int _pmc_Starting_MapLimits_Streets_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.TarkovStreets.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.TarkovStreets.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.TarkovStreets.Min = value;
        }
    }

    private int _pmc_Starting_MapLimits_Streets_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.TarkovStreets.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.TarkovStreets.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.TarkovStreets.Max = value;
        }
    }

    private void undo_PMC_Starting_MapLimits_Streets()
    {
        _pmc_Starting_MapLimits_Streets_Min = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.TarkovStreets.Min;
        _pmc_Starting_MapLimits_Streets_Max = ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.TarkovStreets.Max;
    }

    private void default_PMC_Starting_MapLimits_Streets()
    {
        // The default TarkovStreets range is 7 to 10.
        _pmc_Starting_MapLimits_Streets_Min = 7;
        _pmc_Starting_MapLimits_Streets_Max = 10;
    }

    /// <summary>
    /// The Woods undo and default methods sit with the Labyrinth and wave settings, not next to
    /// this pair. They set these properties through these setters, to 9 and 13 for the default.
    /// </summary>
    private int _pmc_Starting_MapLimits_Woods_Min
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Woods.Min;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Woods.Min);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Woods.Min = value;
        }
    }

    /// <summary>
    /// Like every Max here, this setter does not check its value against the Woods Min.
    /// </summary>
    private int _pmc_Starting_MapLimits_Woods_Max
    {
        get => ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Woods.Max;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.PmcConfig.StartingPMCs.MapLimits.Woods.Max);
            ModConfig.Config.PmcConfig.StartingPMCs.MapLimits.Woods.Max = value;
        }
    }
}
