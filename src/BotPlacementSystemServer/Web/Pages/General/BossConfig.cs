/*
 * Builds, directly in code, a Blazor admin page for the weekly boss switch and the four boss
 * difficulty weights held in ModConfig.Config. BuildRenderTree nests main content, container, tabs
 * and one expansion panel, and RenderSettingsGrid fills its grid with rows whose MudItem widths
 * add up to 12. Each control reads and writes a private property. The property's setter passes the
 * new value, the ModConfig.OriginalConfig value and its own nameof string to Utils.UpdateView
 * before storing the value. Undo buttons write the original value back through the same setter,
 * Default buttons write a fixed value, and MainLayout's static toggles and pendingChanges decide
 * which button appears.
 */
using System;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace BotPlacementSystemServer.Web.Pages.General;

[Route("/botplacementsystem/bossconfig")]
[Layout(typeof(MainLayout))]
public class BossConfig : ComponentBase
{
    /// <summary>
    /// Shared by all four difficulty rows, so one text describes every weight slider.
    /// </summary>
    private const string DifficultyTooltip = "Weight of Boss Difficulty. Lower is less common, higher is more common.";
    /// <summary>
    /// Pulls a control up by 20px. It is used for the value buttons, the reset buttons of the
    /// difficulty rows and the Normal slider.
    /// </summary>
    private const string RowOffsetStyle = "margin-top: -20px;";

    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    /// <summary>
    /// Every lambda gets its own builder, so sequence numbers restart at 0 inside each ChildContent
    /// fragment.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<style>\r\n    .mud-divider {\r\n    border-width: 2.5px;\r\n    }\r\n</style>\r\n\r\n");
        builder.OpenComponent<MudMainContent>(1);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(main =>
        {
            main.OpenComponent<MudContainer>(0);
            main.AddComponentParameter(1, "Class", "mb-20");
            main.AddAttribute(2, "ChildContent", (RenderFragment)RenderTabs);
            main.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Only one tab panel ("General") is emitted, and it is wrapped in MudExpansionPanels with
    /// MultiExpansion enabled.
    /// </summary>
    private void RenderTabs(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTabs>(0);
        builder.AddComponentParameter(1, "Centered", true);
        builder.AddComponentParameter(2, "Elevation", 0);
        builder.AddComponentParameter(3, "Rounded", true);
        builder.AddComponentParameter(4, "ApplyEffectsToContainer", false);
        builder.AddComponentParameter(5, "SliderAnimation", true);
        builder.AddComponentParameter(6, "Style", "line-height:4");
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(tabs =>
        {
            tabs.OpenComponent<MudExpansionPanels>(0);
            tabs.AddComponentParameter(1, "MultiExpansion", true);
            tabs.AddAttribute(2, "ChildContent", (RenderFragment)(panels =>
            {
                panels.OpenComponent<MudTabPanel>(0);
                panels.AddComponentParameter(1, "Text", "General");
                panels.AddAttribute(2, "ChildContent", (RenderFragment)(tab =>
                {
                    tab.OpenComponent<MudExpansionPanel>(0);
                    tab.AddComponentParameter(1, "Class", "mud-expansion-panels-borders ma-3 pa-5");
                    tab.AddComponentParameter(2, "Text", "Difficulty Settings");
                    // Starts open, so the settings are visible without a click when the page
                    // loads.
                    tab.AddComponentParameter(3, "Expanded", true);
                    tab.AddAttribute(4, "ChildContent", (RenderFragment)(panel =>
                    {
                        panel.OpenComponent<MudGrid>(0);
                        panel.AddAttribute(1, "ChildContent", (RenderFragment)RenderSettingsGrid);
                        panel.CloseComponent();
                    }));
                    tab.CloseComponent();
                }));
                panels.CloseComponent();
            }));
            tabs.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The weekly boss row spans 1 + 4 + 6 + 1 = 12 grid columns. Each difficulty row spans 1 + 4 +
    /// 1 + 5 + 1 = 12, so every row fills exactly one grid line at xs.
    /// </summary>
    private void RenderSettingsGrid(RenderTreeBuilder builder)
    {
        RenderItem(builder, 0, 1, RenderWeeklyBossWarning);
        RenderItem(builder, 1, 4, item => RenderLabel(item, "Allows you to use the SPT Weekly Boss logic to force a single boss to be 100% chance.", "Enable Weekly Bosses"));
        RenderItem(builder, 2, 6, RenderWeeklyBossSwitch);
        // The name passed here must match the nameof string given to Utils.UpdateView in the
        // property setter, because RenderResetButtons looks that string up in
        // MainLayout.pendingChanges to decide whether to show Undo.
        RenderItem(builder, 3, 1, item => RenderResetButtons(item, nameof(_enableWeeklyBosses), _enableWeeklyBosses, undo_WeeklyBosses, default_WeeklyBosses, null));

        // The showDefault expression compares against the same constant the matching default_
        // method writes. For example, Normal at 45 shows Default (45 != 60), clicking it writes
        // 60, and on the next render the Default button is gone.
        RenderDifficultyRow(builder, 4, "Easy Difficulty Weight", nameof(_boss_EasyDifficulty), _boss_EasyDifficulty,
            value => _boss_EasyDifficulty = value, _boss_EasyDifficulty != 0, undo_Boss_Easy, default_Boss_Easy, null);
        RenderDifficultyRow(builder, 5, "Normal Difficulty Weight", nameof(_boss_NormalDifficulty), _boss_NormalDifficulty,
            value => _boss_NormalDifficulty = value, _boss_NormalDifficulty != 60, undo_Boss_Normal, default_Boss_Normal, RowOffsetStyle);
        RenderDifficultyRow(builder, 6, "Hard Difficulty Weight", nameof(_boss_HardDifficulty), _boss_HardDifficulty,
            value => _boss_HardDifficulty = value, _boss_HardDifficulty != 30, undo_Boss_Hard, default_Boss_Hard, null);
        RenderDifficultyRow(builder, 7, "Impossible Difficulty Weight", nameof(_boss_ImpossibleDifficulty), _boss_ImpossibleDifficulty,
            value => _boss_ImpossibleDifficulty = value, _boss_ImpossibleDifficulty != 10, undo_Boss_Impossible, default_Boss_Impossible, null);
    }

    /// <summary>
    /// Each row is wrapped in a region keyed by sequence, so the four calls can reuse item
    /// sequences 0 to 4 without clashing. The value is captured once per render, so the value
    /// button and the slider show the same number.
    /// </summary>
    private void RenderDifficultyRow(RenderTreeBuilder builder, int sequence, string label, string name, double value,
        Action<double> setValue, bool showDefault, Action undo, Action reset, string? sliderStyle)
    {
        builder.OpenRegion(sequence);
        // An empty leading cell of width 1 takes the place of the warning icon in the weekly boss
        // row, which keeps the labels aligned.
        RenderItem(builder, 0, 1, null);
        RenderItem(builder, 1, 4, item => RenderLabel(item, DifficultyTooltip, label));
        RenderItem(builder, 2, 1, item =>
        {
            item.OpenComponent<MudButton>(0);
            item.AddComponentParameter(1, "Style", RowOffsetStyle);
            item.AddComponentParameter(2, "Variant", Variant.Filled);
            item.AddComponentParameter(3, "Color", Color.Dark);
            item.AddComponentParameter(4, "Size", Size.Small);
            // Shows the current weight as text. The button has no OnClick, so it acts only as a
            // badge.
            item.AddAttribute(5, "ChildContent", (RenderFragment)(button => button.AddContent(0, value)));
            item.CloseComponent();
        });
        RenderItem(builder, 3, 5, item =>
        {
            item.OpenComponent<MudSlider<double>>(0);
            // Sequence 1 is skipped when no style is given. Leaving a sequence number out is
            // allowed, as long as the numbers that are used keep their order.
            if (sliderStyle != null)
            {
                item.AddComponentParameter(1, "Style", sliderStyle);
            }
            // With Immediate on, ValueChanged fires while the slider is dragged, not only on
            // release.
            item.AddComponentParameter(2, "Immediate", true);
            item.AddComponentParameter(3, "Min", 0d);
            item.AddComponentParameter(4, "Max", 100d);
            item.AddComponentParameter(5, "Color", Color.Info);
            item.AddComponentParameter(6, "Size", Size.Medium);
            item.AddComponentParameter(7, "Value", value);
            // Because the callback is created with this as receiver, the component re-renders
            // after setValue runs. That refreshes the value button and the reset buttons.
            item.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<double>(this, setValue));
            item.CloseComponent();
        });
        RenderItem(builder, 4, 1, item => RenderResetButtons(item, name, showDefault, undo, reset, RowOffsetStyle));
        builder.CloseRegion();
    }

    /// <summary>
    /// A null content still renders an empty MudItem, which keeps its column width in the grid.
    /// </summary>
    private static void RenderItem(RenderTreeBuilder builder, int sequence, int xs, RenderFragment? content)
    {
        // The region lets the MudItem's frames use sequence 0 to 2 regardless of the sequence it
        // was placed at.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddComponentParameter(1, "xs", xs);
        if (content != null)
        {
            builder.AddAttribute(2, "ChildContent", content);
        }
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The tooltip is opened to the right and wraps the label text, so hovering the text shows the
    /// explanation.
    /// </summary>
    private static void RenderLabel(RenderTreeBuilder builder, string tooltip, string label)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Class", "d-flex align-center mud-width-full ma-1");
        builder.AddComponentParameter(2, "Elevation", 0);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudTooltip>(0);
            paper.AddComponentParameter(1, "Text", tooltip);
            paper.AddComponentParameter(2, "Color", Color.Primary);
            paper.AddComponentParameter(3, "Placement", Placement.Right);
            paper.AddComponentParameter(4, "Arrow", true);
            paper.AddAttribute(5, "ChildContent", (RenderFragment)(tip =>
            {
                tip.OpenComponent<MudText>(0);
                tip.AddAttribute(1, "ChildContent", (RenderFragment)(text => text.AddContent(0, label)));
                tip.CloseComponent();
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private static void RenderWeeklyBossWarning(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Class", "d-flex justify-center mud-width-full ma-1");
        builder.AddComponentParameter(2, "Elevation", 0);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudTooltip>(0);
            paper.AddComponentParameter(1, "Color", Color.Primary);
            paper.AddComponentParameter(2, "Placement", Placement.Right);
            paper.AddComponentParameter(3, "Arrow", true);
            paper.AddAttribute(4, "ChildContent", (RenderFragment)(tip =>
            {
                tip.OpenComponent<MudIconButton>(0);
                // Passes SVG path markup directly as the icon.
                tip.AddComponentParameter(1, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M1 21h22L12 2 1 21zm12-3h-2v-2h2v2zm0-4h-2v-4h2v4z\"/>");
                tip.AddComponentParameter(2, "Size", Size.Small);
                tip.CloseComponent();
            }));
            // TooltipContent is used here instead of Text, so the tooltip body can be rendered as
            // a caption-style MudText.
            paper.AddAttribute(5, "TooltipContent", (RenderFragment)(tip =>
            {
                tip.OpenComponent<MudText>(0);
                tip.AddComponentParameter(1, "Typo", Typo.caption);
                tip.AddAttribute(2, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(0, "This will set the boss to be 100% chance on every single map YOU have given the boss a chance to spawn on.")));
                tip.CloseComponent();
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderWeeklyBossSwitch(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddComponentParameter(1, "Class", "d-flex align-center mud-width-full");
        builder.AddComponentParameter(2, "Elevation", 0);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudSwitch<bool>>(0);
            paper.AddComponentParameter(1, "Color", Color.Success);
            paper.AddComponentParameter(2, "UncheckedColor", Color.Default);
            paper.AddComponentParameter(3, "LabelPlacement", Placement.Top);
            paper.AddComponentParameter(4, "Value", _enableWeeklyBosses);
            // Assigning through the property runs the setter, so the change goes through
            // Utils.UpdateView as well as into the config.
            paper.AddComponentParameter(5, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _enableWeeklyBosses = value));
            paper.AddAttribute(6, "ChildContent", (RenderFragment)(toggle => toggle.AddContent(0, _enableWeeklyBosses)));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Undo takes precedence. When both toggles are on and the setting has a pending change, only
    /// Undo is rendered, even if the value also differs from the default.
    /// </summary>
    private void RenderResetButtons(RenderTreeBuilder builder, string name, bool showDefault, Action undo, Action reset, string? style)
    {
        // Both the Undo and Default toggles are static on MainLayout, so they apply to every
        // instance of this page.
        if (MainLayout._appUndoButtonToggle && MainLayout.pendingChanges.Contains(name))
        {
            RenderActionButton(builder, 0, "Undo", undo, Color.Inherit, style);
            return;
        }

        if (MainLayout._appDefaultButtonToggle && showDefault)
        {
            RenderActionButton(builder, 1, "Default", reset, Color.Dark, style);
        }
    }

    /// <summary>
    /// The region keyed by sequence (0 for Undo, 1 for Default) keeps the two buttons' frames apart
    /// when the render switches between them.
    /// </summary>
    private void RenderActionButton(RenderTreeBuilder builder, int sequence, string text, Action action, Color color, string? style)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudButton>(0);
        if (style != null)
        {
            builder.AddComponentParameter(1, "Style", style);
        }
        // EventCallback.Factory wraps the parameterless action as a mouse click handler bound to
        // this component, so the page re-renders after the action runs.
        builder.AddComponentParameter(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, action));
        builder.AddComponentParameter(3, "Variant", Variant.Filled);
        builder.AddComponentParameter(4, "Color", color);
        builder.AddComponentParameter(5, "Size", Size.Small);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(button => button.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }
    
    /// <summary>
    /// This property is not a backing field. It reads from and writes to the shared
    /// ModConfig.Config directly, so changes are visible to any other code that uses that config.
    /// </summary>
    private bool _enableWeeklyBosses
    {
        get => ModConfig.Config.WeeklyBoss.Enable;
        set
        {
            // The original value comes from ModConfig.OriginalConfig, which this page only ever
            // reads.
            Utils.UpdateView(value: value, originalValue: ModConfig.OriginalConfig.WeeklyBoss.Enable, nameof(_enableWeeklyBosses));
            ModConfig.Config.WeeklyBoss.Enable = value;
        }
    }

    private void undo_WeeklyBosses()
    {
        // Restores the value through the setter rather than writing the config directly, so
        // Utils.UpdateView also sees the restored value.
        _enableWeeklyBosses = ModConfig.OriginalConfig.WeeklyBoss.Enable;
    }

    private void default_WeeklyBosses()
    {
        _enableWeeklyBosses = false;
    }

    /// <summary>
    /// The four difficulty properties follow one pattern: each maps to a fixed dictionary key
    /// ("easy", "normal", "hard", "impossible") in both Config and OriginalConfig.
    /// </summary>
    private double _boss_EasyDifficulty
    {
        get => ModConfig.Config.BossDifficulty["easy"];
        set
        {
            Utils.UpdateView(value: value, originalValue: ModConfig.OriginalConfig.BossDifficulty["easy"], nameof(_boss_EasyDifficulty));
            ModConfig.Config.BossDifficulty["easy"] = value;
        }
    }

    private void undo_Boss_Easy()
    {
        _boss_EasyDifficulty = ModConfig.OriginalConfig.BossDifficulty["easy"];
    }

    private void default_Boss_Easy()
    {
        // Zero is the default Easy weight. RenderSettingsGrid hides the Default button when Easy
        // equals 0.
        _boss_EasyDifficulty = 0;
    }

    private double _boss_NormalDifficulty
    {
        get => ModConfig.Config.BossDifficulty["normal"];
        set
        {
            Utils.UpdateView(value: value, originalValue: ModConfig.OriginalConfig.BossDifficulty["normal"], nameof(_boss_NormalDifficulty));
            ModConfig.Config.BossDifficulty["normal"] = value;
        }
    }
    
    private void undo_Boss_Normal()
    {
        _boss_NormalDifficulty = ModConfig.OriginalConfig.BossDifficulty["normal"];
    }

    private void default_Boss_Normal()
    {
        // Must stay in step with the != 60 check in RenderSettingsGrid, or the Default button
        // would show when the value is already at its default.
        _boss_NormalDifficulty = 60;
    }

    private double _boss_HardDifficulty
    {
        get => ModConfig.Config.BossDifficulty["hard"];
        set
        {
            Utils.UpdateView(value: value, originalValue: ModConfig.OriginalConfig.BossDifficulty["hard"], nameof(_boss_HardDifficulty));
            ModConfig.Config.BossDifficulty["hard"] = value;
        }
    }

    private void undo_Boss_Hard()
    {
        _boss_HardDifficulty = ModConfig.OriginalConfig.BossDifficulty["hard"];
    }

    private void default_Boss_Hard()
    {
        // Paired with the != 30 check in RenderSettingsGrid.
        _boss_HardDifficulty = 30;
    }
    
    private double _boss_ImpossibleDifficulty
    {
        get => ModConfig.Config.BossDifficulty["impossible"];
        set
        {
            Utils.UpdateView(value: value, originalValue: ModConfig.OriginalConfig.BossDifficulty["impossible"], nameof(_boss_ImpossibleDifficulty));
            ModConfig.Config.BossDifficulty["impossible"] = value;
        }
    }

    private void undo_Boss_Impossible()
    {
        _boss_ImpossibleDifficulty = ModConfig.OriginalConfig.BossDifficulty["impossible"];
    }

    private void default_Boss_Impossible()
    {
        // Paired with the != 10 check in RenderSettingsGrid. Together the defaults are 0, 60, 30
        // and 10, which sum to 100.
        _boss_ImpossibleDifficulty = 10;
    }
}
