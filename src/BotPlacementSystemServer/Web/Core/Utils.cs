using System.Runtime.CompilerServices;
using BotPlacementSystemServer.Web.Shared;

namespace BotPlacementSystemServer.Web.Core;

public static class Utils
{
    /// <summary>
    /// The names of the settings whose setters have called UpdateView since the last save or reload.
    /// </summary>
    public static List<string> callerList = new List<string>();

    /// <summary>
    /// Lists the setting in MainLayout.pendingChanges while its value differs from the saved one, and
    /// takes it off again once the value is back to the saved one.
    /// </summary>
    public static void UpdateView<T>(T value, T originalValue, [CallerMemberName] string name = "")
    {
        if (!callerList.Contains(name))
            callerList.Add(name);

        bool changed = !EqualityComparer<T>.Default.Equals(value, originalValue);
        if (changed && !MainLayout.pendingChanges.Contains(name))
            MainLayout.pendingChanges.Add(name);
        else if (!changed)
            MainLayout.pendingChanges.Remove(name);

        MainLayout.TriggerUIRefresh();
    }
}
