/*
 * Layout component for the mod's config web UI. It reads and stores an auth flag in protected
 * session storage, and applies a dark MudBlazor theme. It records which app settings have been
 * changed, and saves or reloads ModConfig with snackbar feedback. The change flags, the
 * pendingChanges list and the saving/reloading flags are static, so every open layout instance
 * shares them. Each instance also registers itself in _apps, so TriggerUIRefresh can re-render all
 * of them. Pending changes and Utils.callerList are cleared only when a save or reload returns
 * Success.
 */
using System;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Models.Enums;
using BotPlacementSystemServer.Web.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.JSInterop;
using MudBlazor;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor.Utilities;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace BotPlacementSystemServer.Web.Shared;

public partial class MainLayout : LayoutComponentBase, IDisposable
{
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private ProtectedSessionStorage SessionStorage { get; set; } = default!;
    private bool _drawerOpen;
    /// <summary>
    /// These flags are static, so a save or reload started in one tab also shows as busy or dirty
    /// in every other tab once that tab re-renders.
    /// </summary>
    private static bool _unsavedChanges = false;
    private static bool _isSaving = false;
    private static bool _isReloading = false;
    private bool _isAuthenticated;
    private string? _authCode;
    private bool _authFailed;
    public static bool AlreadyCheckedForUpdate = false;
    public static bool UpdateAvailable = false;
    /// <summary>
    /// Holds the names of the app-setting properties toggled below. The save and reload dialogs
    /// show it as the change list, and it is emptied only after a successful save or reload.
    /// </summary>
    public static List<string> pendingChanges = new List<string>();
    /// <summary>
    /// Dark palette overrides and font fallback order for the layout's theme. The light palette is
    /// left at MudBlazor defaults.
    /// </summary>
    private readonly MudBlazor.MudTheme _abpsThemeAdjustments = new()
    {
        PaletteDark = new PaletteDark()
        {
            // Indigo/violet accent — interactive elements, active links, toggles
            Primary = "#6366f1",
            PrimaryDarken = "#4338ca",
            PrimaryLighten = "#a5b4fc",

            // Cyan — secondary actions
            Secondary = "#22d3ee",
            SecondaryDarken = "#0e7490",
            SecondaryLighten = "#67e8f9",

            // Soft lavender — tertiary actions
            Tertiary = "#c084fc",
            TertiaryDarken = "#9333ea",
            TertiaryLighten = "#e9d5ff",

            // Background & surfaces
            Background = "#0b0e14",
            Surface = "#11151c",

            // Disabled states
            ActionDisabled = "#4b5563",
            ActionDisabledBackground = "#1e2330",

            // App bar and drawer
            AppbarBackground = "#090b10",
            DrawerBackground = "#090b10",

            // Text
            TextPrimary = "#f1f0ee",
            TextSecondary = "#9ca3af",
            ActionDefault = "#6b7280",

            // Dividers & rules
            Divider = "#1e2330",
            TableLines = "#1e2330",
            LinesDefault = "#1e2330",

            // Alert / snackbar
            Info = "#0284c7",
            Success = "#16a34a",
            Warning = "#d97706",
            Error = "#dc2626",

            // Nav text
            DrawerIcon = "#9ca3af",
            DrawerText = "#d1d5db",
        },
        Typography = new Typography
        {
            Default = new DefaultTypography
            {
                FontFamily = ["Open Sans", "Roboto", "sans-serif"]
            }
        }
    };

    /// <summary>
    /// Each set writes straight to the live config, then flips the name's membership in
    /// pendingChanges. The first write adds it and the next removes it, so toggling a switch on and
    /// back off leaves no pending entry, even though the config was written twice.
    /// </summary>
    public static bool _appRequireAuthCode
    {
        get { return ModConfig.Config.ConfigAppSettings.RequireAuthCode; }
        set
        {
            ModConfig.Config.ConfigAppSettings.RequireAuthCode = value;
            if (!pendingChanges.Contains("_appRequireAuthCode"))
                pendingChanges.Add("_appRequireAuthCode");
            else
                pendingChanges.Remove("_appRequireAuthCode");
        }
    }

    /// <summary>
    /// Uses the same add-or-remove toggle on pendingChanges as _appRequireAuthCode.
    /// </summary>
    public static bool _appUndoButtonToggle
    {
        get { return ModConfig.Config.ConfigAppSettings.ShowUndo; }
        set
        {
            ModConfig.Config.ConfigAppSettings.ShowUndo = value;
            if (!pendingChanges.Contains("_appUndoButtonToggle"))
                pendingChanges.Add("_appUndoButtonToggle");
            else
                pendingChanges.Remove("_appUndoButtonToggle");
        }
    }

    /// <summary>
    /// Uses the same add-or-remove toggle on pendingChanges as _appRequireAuthCode.
    /// </summary>
    public static bool _appDefaultButtonToggle
    {
        get { return ModConfig.Config.ConfigAppSettings.ShowDefault; }
        set
        {
            ModConfig.Config.ConfigAppSettings.ShowDefault = value;
            if (!pendingChanges.Contains("_appDefaultButtonToggle"))
                pendingChanges.Add("_appDefaultButtonToggle");
            else
                pendingChanges.Remove("_appDefaultButtonToggle");
        }
    }

    /// <summary>
    /// Uses the same add-or-remove toggle on pendingChanges as _appRequireAuthCode.
    /// </summary>
    public static bool _appDisableAnimations
    {
        get { return ModConfig.Config.ConfigAppSettings.DisableAnimations; }
        set
        {
            ModConfig.Config.ConfigAppSettings.DisableAnimations = value;
            if (!pendingChanges.Contains("_appDisableAnimations"))
                pendingChanges.Add("_appDisableAnimations");
            else
                pendingChanges.Remove("_appDisableAnimations");
        }
    }

    /// <summary>
    /// Uses the same add-or-remove toggle on pendingChanges as _appRequireAuthCode.
    /// </summary>
    public static bool _appAllowUpdateChecks
    {
        get { return ModConfig.Config.ConfigAppSettings.AllowUpdateChecks; }
        set
        {
            ModConfig.Config.ConfigAppSettings.AllowUpdateChecks = value;
            if (!pendingChanges.Contains("_appAllowUpdateChecks"))
                pendingChanges.Add("_appAllowUpdateChecks");
            else
                pendingChanges.Remove("_appAllowUpdateChecks");
        }
    }

    /// <summary>
    /// Checks the entered code against the configured code with an exact, case-sensitive string
    /// comparison. On a match, "modAuth" is persisted in session storage, so OnAfterRenderAsync
    /// restores it on later loads within the same browser session. A mismatch only raises
    /// _authFailed and leaves _isAuthenticated unchanged.
    /// </summary>
    private async Task CheckAuth()
    {
        if (_authCode == ModConfig.Config.ConfigAppSettings.AuthCode)
        {
            _isAuthenticated = true;
            await SessionStorage.SetAsync("modAuth", true);

            StateHasChanged();
        }
        else
        {
            _authFailed = true;
        }
    }

    /// <summary>
    /// Protected browser storage needs JS interop, which is not available until the component has
    /// rendered, so the stored flag is read on the first render only.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            try
            {
                // A missing key gives Success false, so the user counts as authenticated only when
                // the key exists and holds true.
                var result = await SessionStorage.GetAsync<bool>("modAuth");
                _isAuthenticated = result.Success && result.Value;
            }
            catch (Exception ex) when (ex is CryptographicException or FormatException)
            {
                _isAuthenticated = false;
            }
            // A field changed after rendering does not re-render by itself, so this call is needed
            // to show the restored state.
            StateHasChanged();
        }
    }

    /// <summary>
    /// Registry of live layout instances. It is locked on every add, remove and enumeration because
    /// instances on different circuits touch it concurrently.
    /// </summary>
    private static readonly List<MainLayout> _apps = new List<MainLayout>();

    /// <summary>
    /// Each instance stays listed until it is disposed, so the static helpers below refresh the
    /// layout of every open tab, each on its own circuit.
    /// </summary>
    public MainLayout() { lock (_apps) _apps.Add(this); }

    /// <summary>
    /// Removes this instance so the static refresh helpers stop calling StateHasChanged on a
    /// disposed component.
    /// </summary>
    public void Dispose() { lock (_apps) _apps.Remove(this); }

    public static void EnableUnsavedChangesButton()
    {
        _unsavedChanges = true;
        TriggerUIRefresh();
    }

    /// <summary>
    /// InvokeAsync runs StateHasChanged on each component's own dispatcher, which it requires. The
    /// returned tasks are not awaited, so this call returns before the renders finish.
    /// </summary>
    public static void TriggerUIRefresh()
    {
        lock (_apps)
            foreach (var app in _apps)
                app.InvokeAsync(app.StateHasChanged);
        return;
    }

    private void DrawerToggle()
    {
        _drawerOpen = !_drawerOpen;
    }

    /// <summary>
    /// The _isSaving flag is raised and rendered before the await so the busy state shows while the
    /// save runs. The finally block clears it on every path, including exceptions.
    /// </summary>
    private async Task SaveData()
    {
        try
        {
            _isSaving = true;
            StateHasChanged();
            ConfigOperationResult result = await BotPlacementSystemServer.Globals.ModConfig.SaveConfig();
            StateHasChanged();

            switch (result)
            {
                case ConfigOperationResult.Success:
                    Snackbar.Add("Config saved successfully.", MudBlazor.Severity.Info, config =>
                    {
                        config.ShowCloseIcon = false;
                    });
                    // Only a successful save drops the tracked changes. ActiveProcess and Failure
                    // leave them in place so the user can try again.
                    pendingChanges.Clear();
                    Utils.callerList.Clear();
                    _unsavedChanges = false;
                    break;
                case ConfigOperationResult.ActiveProcess:
                    Snackbar.Add("Another process is already running.", MudBlazor.Severity.Warning, config =>
                    {
                        config.ShowCloseIcon = false;
                    });
                    break;
                case ConfigOperationResult.Failure:
                default:
                    Snackbar.Add("Config failed to save.", MudBlazor.Severity.Error, config =>
                    {
                        config.ShowCloseIcon = false;
                    });
                    break;
            }
        }
        catch (Exception ex)
        {
            Snackbar.Add($"Unexpected error: {ex.Message}", MudBlazor.Severity.Error, config =>
            {
                config.ShowCloseIcon = false;
            });
        }
        finally
        {
            _isSaving = false;
            StateHasChanged();
        }
    }

    private async Task RefreshData()
    {
        // Unsaved changes route through a confirmation dialog. A plain reload only happens when
        // nothing is pending.
        if (_unsavedChanges || pendingChanges.Count > 0)
        {
            // Variables and set dialogs based on if outstanding changes exist.
            string changeCount = pendingChanges.Count switch
            {
                > 1 => $"{pendingChanges.Count} unsaved changes",
                1 => "1 unsaved change",
                _ => "unsaved changes"
            };
            var parameters = new DialogParameters<RefreshWarningDialog>
                {
                    { x => x.ChangeList, pendingChanges },
                    { x => x.ButtonText, "Reload Anyway" },
                    { x => x.Color, MudBlazor.Color.Secondary }
                };
            var options = new DialogOptions
            {
                MaxWidth = MaxWidth.Medium,
                BackgroundClass = "custom-blur-background",
            };
            // The outer await opens the dialog and returns its reference, and the inner await
            // waits for the user to close it. A null or canceled result returns without reloading.
            DialogResult? result = await (await DialogService.ShowAsync<RefreshWarningDialog>($"You have {changeCount}.", parameters, options)).Result;
            if (result != null && !result.Canceled)
            {
                await DiscardChangesAndReload();
            }
            return;
        }
        
        // Reached only with no pending changes, so a successful reload has nothing to discard
        // besides resetting the flags.
        try
        {
            _isReloading = true;
            StateHasChanged();
            ConfigOperationResult result = await BotPlacementSystemServer.Globals.ModConfig.ReloadConfig();
            StateHasChanged();

            switch (result)
            {
                case ConfigOperationResult.Success:
                    Snackbar.Add("Config reloaded successfully.", MudBlazor.Severity.Info, cfg =>
                    {
                        cfg.ShowCloseIcon = false;
                    });
                    _unsavedChanges = false;
                    pendingChanges.Clear();
                    Utils.callerList.Clear();
                    break;
                case ConfigOperationResult.ActiveProcess:
                    Snackbar.Add("Another process is already running.", MudBlazor.Severity.Warning, cfg =>
                    {
                        cfg.ShowCloseIcon = false;
                    });
                    break;
                case ConfigOperationResult.Failure:
                default:
                    Snackbar.Add("Config failed to reload.", MudBlazor.Severity.Error, cfg =>
                    {
                        cfg.ShowCloseIcon = false;
                    });
                    break;
            }
        }
        catch (Exception ex)
        {
            Snackbar.Add($"Unexpected error: {ex.Message}", MudBlazor.Severity.Error, cfg =>
            {
                cfg.ShowCloseIcon = false;
            });
        }
        finally
        {
            _isReloading = false;
            StateHasChanged();
        }
    }

    /// <summary>
    /// Reuses the warning dialog as a read-only list with a single OK button. Its result is not
    /// read.
    /// </summary>
    private async Task ShowPendingChanges()
    {
        // Variables and set dialogs based on if unsaved changes exist.
        string changeCount = pendingChanges.Count switch
        {
            > 1 => $"{pendingChanges.Count} changes",
            1 => "1 change",
            _ => "changes"
        };
        var parameters = new DialogParameters<RefreshWarningDialog>
            {
                { x => x.ChangeList, pendingChanges },
                { x => x.ButtonText, "OK" },
                { x => x.showCancel, false },
                { x => x.Color, Color.Default }
            };
        var options = new DialogOptions
        {
            MaxWidth = MaxWidth.Medium,
            BackgroundClass = "custom-blur-background",
        };
        await DialogService.ShowAsync<RefreshWarningDialog>($"You have {changeCount}.", parameters, options);
    }

    /// <summary>
    /// Confirmed discard path from RefreshData. The reload replaces the in-memory config, which
    /// drops the edits made through the setters.
    /// </summary>
    private async Task DiscardChangesAndReload()
    {
        // Variables based on if unsaved changes exist.
        string changeCount = pendingChanges.Count switch
        {
            > 1 => $"{pendingChanges.Count} changes",
            1 => "1 change",
            _ => "changes"
        };
        try
        {
            _isReloading = true;
            StateHasChanged();
            ConfigOperationResult result = await BotPlacementSystemServer.Globals.ModConfig.ReloadConfig();
            // Unlike SaveData and RefreshData, there is no render between the reload and the
            // snackbar. The finally block supplies the final StateHasChanged.
            switch (result)
            {
                case ConfigOperationResult.Success:
                    Snackbar.Add($"{changeCount} discarded and config reloaded.", MudBlazor.Severity.Warning, cfg =>
                    {
                        cfg.ShowCloseIcon = false;
                    });
                    pendingChanges.Clear();
                    Utils.callerList.Clear();
                    _unsavedChanges = false;
                    break;
                case ConfigOperationResult.ActiveProcess:
                    Snackbar.Add("Another process is already running.", MudBlazor.Severity.Warning, cfg =>
                    {
                        cfg.ShowCloseIcon = false;
                    });
                    break;
                case ConfigOperationResult.Failure:
                default:
                    Snackbar.Add("Config failed to reload.", MudBlazor.Severity.Error, cfg =>
                    {
                        cfg.ShowCloseIcon = false;
                    });
                    break;
            }
        }
        catch (Exception ex)
        {
            Snackbar.Add($"Unexpected error: {ex.Message}", MudBlazor.Severity.Error, cfg =>
            {
                cfg.ShowCloseIcon = false;
            });
        }
        finally
        {
            _isReloading = false;
            StateHasChanged();
        }
    }
}
