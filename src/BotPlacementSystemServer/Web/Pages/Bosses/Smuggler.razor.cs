/*
 * Edits the ArenaFighterEvent section of the boss configuration in Globals.ModConfig from a Blazor
 * page rendered inside MainLayout. Each setting is a private property: its getter reads
 * Globals.ModConfig.Config, and its setter writes that value and also calls Utils.UpdateView with
 * the new value, the matching OriginalConfig value and the property's name. Beside each property
 * sit an undo method, which assigns the OriginalConfig value back, and, for all settings but one,
 * a default method that assigns a fixed value. Both kinds go through the setter, so UpdateView
 * runs for them as well. Spawn zones are kept as one comma-separated string per map and shown as a
 * list, split on read and joined on write.
 */
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

[Route("/botplacementsystem/bossconfig/arenaFighterEvent")]
[Layout(typeof(MainLayout))]
public partial class Smuggler : ComponentBase
{
    /// <summary>
    /// The page has no backing field for this flag. The getter and setter go straight to the shared
    /// live config, so any other code that holds Globals.ModConfig sees the change as soon as the
    /// setter finishes.
    /// </summary>
    private bool _arenaFighterEvent_Enabled
    {
        // Reading on every access means a re-render always shows the current config value,
        // including changes made by undo or default calls.
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.Enable;
        set
        {
            // UpdateView is called before the assignment below, so during that call Config still
            // holds the previous value. Only the new value and the original value are passed in
            // explicitly.
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.Enable, nameof(_arenaFighterEvent_Enabled));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.Enable = value;
        }
    }

    /// <summary>
    /// Assigning through the property rather than writing Config directly makes the setter run, so
    /// UpdateView is told about the restored value like any other edit.
    /// </summary>
    private void undo_Smugglers_Enable()
    {
        _arenaFighterEvent_Enabled = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.Enable;
    }

    /// <summary>
    /// Goes through the setter like undo does. The fixed default here is true, whatever the
    /// original config held.
    /// </summary>
    private void default_Smugglers_Enable()
    {
        _arenaFighterEvent_Enabled = true;
    }

    /// <summary>
    /// This flag follows the same layout as the Enable flag above: live read, then UpdateView, then
    /// the write to Config.
    /// </summary>
    private bool _arenaFighterEvent_DisableFollowers
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.DisableFollowers;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.DisableFollowers, nameof(_arenaFighterEvent_DisableFollowers));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.DisableFollowers = value;
        }
    }

    private void undo_Smugglers_DisableFollowers()
    {
        // Restores the flag from OriginalConfig, which the setter also uses as the comparison
        // argument to UpdateView.
        _arenaFighterEvent_DisableFollowers = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.DisableFollowers;
    }

    private void default_Smugglers_DisableFollowers()
    {
        // The default for this flag is false, the opposite of the Enable default.
        _arenaFighterEvent_DisableFollowers = false;
    }

    /// <summary>
    /// Time is a long in the config, unlike the int spawn chances. The setter accepts any long,
    /// including negative values, without checking it.
    /// </summary>
    private long _arenaFighterEvent_Time
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.Time;
        set
        {
            // Both the new value and the original value are cast to double, so UpdateView receives
            // a pair of doubles here rather than longs. The stored value stays a long.
            Utils.UpdateView((double)value, (double)Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.Time, nameof(_arenaFighterEvent_Time));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.Time = value;
        }
    }

    private void undo_Smugglers_Time()
    {
        // Copies the original long straight back. The double cast applies only to the UpdateView
        // call, not to what is stored.
        _arenaFighterEvent_Time = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.Time;
    }

    private void default_Smugglers_Time()
    {
        // The fixed default is -1. It is stored as given, because the setter checks no range.
        _arenaFighterEvent_Time = -1;
    }

    /// <summary>
    /// Spawn chances are plain ints, and the setter stores any int unchanged. Values outside 0–100
    /// or below zero are neither clamped nor rejected here.
    /// </summary>
    private int _arenaFighterEvent_Customs_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Customs, nameof(_arenaFighterEvent_Customs_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Customs = value;
        }
    }

    private void undo_Smugglers_Customs_SpawnChance()
    {
        // Restores Customs from OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance, the same
        // path the setter passes to UpdateView.
        _arenaFighterEvent_Customs_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Customs;
    }

    private void default_Smugglers_Customs_SpawnChance()
    {
        // Customs and Woods default to 5. Every other map on this page defaults to 0.
        _arenaFighterEvent_Customs_SpawnChance = 5;
    }

    /// <summary>
    /// Spawn zones for one map live in a single comma-separated string. The getter builds a fresh
    /// list on every read, so changing the returned list does not touch the config; only assigning
    /// the property writes back. An empty stored string splits into a list holding one empty
    /// string, not an empty list.
    /// </summary>
    private List<string> _arenaFighterEvent_Customs_SpawnZones
    {
        // Split does not trim, so "A, B" reads back as "A" and " B", with a leading space kept.
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty selection is stored as an empty string rather than being joined. Joining an
            // empty list would give the same text, but this branch makes the rule explicit and
            // returns early.
            if (!value.Any())
            {
                // Unlike the scalar setters, this setter writes Config before calling UpdateView.
                // In this branch and the one below, Config already holds the new text during that
                // call.
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Customs = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Customs, nameof(_arenaFighterEvent_Customs_SpawnZones));
                return;
            }

            // TrimStart drops leading commas, which appear when the list starts with an empty
            // entry. Example: the getter returns [""] for an empty config, the user adds
            // "ZoneScavBase", giving ["", "ZoneScavBase"]. Join gives ",ZoneScavBase", stored as
            // "ZoneScavBase". Trailing or inner empty entries are kept, so ["A", ""] is stored as
            // "A,".
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Customs = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Customs, nameof(_arenaFighterEvent_Customs_SpawnZones));
        }
    }

    /// <summary>
    /// Receives the selected zone names as an enumerable and materialises them with ToList before
    /// assigning, so the setter gets a concrete list it can test with Any and join.
    /// </summary>
    private void On_Smugglers_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Customs_SpawnZones = selected.ToList();
    }

    private void undo_Smugglers_Customs_SpawnZones()
    {
        // Wraps the whole original comma string as one list element. Joining a single element adds
        // no commas, so the stored text equals the original, apart from any leading commas, which
        // TrimStart removes.
        _arenaFighterEvent_Customs_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Customs];
    }

    private void default_Smugglers_Customs_SpawnZones()
    {
        // One element that already contains a comma, so the join leaves it as is and Customs is
        // stored as "ZoneFactoryCenter,ZoneScavBase". A later read splits it into two entries.
        _arenaFighterEvent_Customs_SpawnZones = ["ZoneFactoryCenter,ZoneScavBase"];
    }

    /// <summary>
    /// The page-side name says FactoryDay, while the config key it reads and writes is Factory4Day.
    /// </summary>
    private int _arenaFighterEvent_FactoryDay_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Day, nameof(_arenaFighterEvent_FactoryDay_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Smugglers_FactoryDay_SpawnChance()
    {
        _arenaFighterEvent_FactoryDay_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Day;
    }

    private void default_Smugglers_FactoryDay_SpawnChance()
    {
        _arenaFighterEvent_FactoryDay_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_FactoryDay_SpawnZones
    {
        // Same split rule as Customs: an empty Factory4Day string reads back as one empty entry.
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                // string.Empty here and "" in the other maps' setters are the same value, so every
                // map stores an empty selection the same way.
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Day, nameof(_arenaFighterEvent_FactoryDay_SpawnZones));
                return;
            }

            // Same join-and-trim rule as Customs: ["", "A", "B"] is stored as "A,B".
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Day = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Day, nameof(_arenaFighterEvent_FactoryDay_SpawnZones));
        }
    }

    private void On_Smugglers_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_FactoryDay_SpawnZones = selected.ToList();
    }

    private void undo_Smugglers_FactoryDay_SpawnZones()
    {
        // Restores the Factory4Day zones as one element holding the original comma string, stored
        // back unchanged by the join.
        _arenaFighterEvent_FactoryDay_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Day];
    }

    private void default_Smugglers_FactoryDay_SpawnZones()
    {
        // An empty list takes the setter's empty branch and stores an empty string. This is the
        // default for every map except Customs.
        _arenaFighterEvent_FactoryDay_SpawnZones = new List<string>();
    }


    /// <summary>
    /// The page-side name says FactoryNight, while the config key is Factory4Night. It follows the
    /// same pattern as the day variant.
    /// </summary>
    private int _arenaFighterEvent_FactoryNight_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Night, nameof(_arenaFighterEvent_FactoryNight_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Smugglers_FactoryNight_SpawnChance()
    {
        _arenaFighterEvent_FactoryNight_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Factory4Night;
    }

    private void default_Smugglers_FactoryNight_SpawnChance()
    {
        _arenaFighterEvent_FactoryNight_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_FactoryNight_SpawnZones
    {
        // Split on read, so an empty Factory4Night string shows as a single empty entry.
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Night, nameof(_arenaFighterEvent_FactoryNight_SpawnZones));
                return;
            }

            // Join then trim leading commas; the write happens before UpdateView, as for the other
            // zone lists.
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Factory4Night = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Night, nameof(_arenaFighterEvent_FactoryNight_SpawnZones));
        }
    }

    private void On_Smugglers_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Materialises the selection so the setter's Any check and join work on a list.
        _arenaFighterEvent_FactoryNight_SpawnZones = selected.ToList();
    }

    private void undo_Smugglers_FactoryNight_SpawnZones()
    {
        // Single-element restore; the join leaves the original comma string intact.
        _arenaFighterEvent_FactoryNight_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Factory4Night];
    }

    private void default_Smugglers_FactoryNight_SpawnZones()
    {
        _arenaFighterEvent_FactoryNight_SpawnZones = new List<string>();
    }

    /// <summary>
    /// Interchange chance follows the int pattern: UpdateView first with the original value, then
    /// the write.
    /// </summary>
    private int _arenaFighterEvent_Interchange_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Interchange, nameof(_arenaFighterEvent_Interchange_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Interchange = value;
        }
    }

    private void undo_Smugglers_Interchange_SpawnChance()
    {
        _arenaFighterEvent_Interchange_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Interchange;
    }

    private void default_Smugglers_Interchange_SpawnChance()
    {
        _arenaFighterEvent_Interchange_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_Interchange_SpawnZones
    {
        // An empty Interchange string reads back as [""].
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Interchange = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Interchange, nameof(_arenaFighterEvent_Interchange_SpawnZones));
                return;
            }

            // A leading empty entry from an empty config is removed here by TrimStart.
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Interchange = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Interchange, nameof(_arenaFighterEvent_Interchange_SpawnZones));
        }
    }

    private void On_Smugglers_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Interchange_SpawnZones = selected.ToList();
    }

    private void undo_Smugglers_Interchange_SpawnZones()
    {
        // Wrapping the original string in a one-element list keeps its commas, so undo restores
        // the exact zone set.
        _arenaFighterEvent_Interchange_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Interchange];
    }

    private void default_Smugglers_Interchange_SpawnZones()
    {
        _arenaFighterEvent_Interchange_SpawnZones = new List<string>();
    }

    /// <summary>
    /// The page-side name says Labs, while the config key it reads and writes is Laboratory, both
    /// in SpawnChance and in BossZone.
    /// </summary>
    private int _arenaFighterEvent_Labs_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Laboratory, nameof(_arenaFighterEvent_Labs_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Laboratory = value;
        }
    }

    private void undo_Smugglers_Labs_SpawnChance()
    {
        _arenaFighterEvent_Labs_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Laboratory;
    }

    private void default_Smugglers_Labs_SpawnChance()
    {
        _arenaFighterEvent_Labs_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_Labs_SpawnZones
    {
        // Reads BossZone.Laboratory and splits on commas, keeping empty entries.
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Laboratory = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Laboratory, nameof(_arenaFighterEvent_Labs_SpawnZones));
                return;
            }

            // Same join rule: ["", "X"] is stored as "X", while ["X", ""] is stored as "X,".
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Laboratory = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Laboratory, nameof(_arenaFighterEvent_Labs_SpawnZones));
        }
    }

    private void On_Smugglers_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Labs_SpawnZones = selected.ToList();
    }

    private void undo_Smugglers_Labs_SpawnZones()
    {
        // Restores BossZone.Laboratory from OriginalConfig as one element.
        _arenaFighterEvent_Labs_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Laboratory];
    }

    private void default_Smugglers_Labs_SpawnZones()
    {
        _arenaFighterEvent_Labs_SpawnZones = new List<string>();
    }

    /// <summary>
    /// Lighthouse chance follows the int pattern with no range check.
    /// </summary>
    private int _arenaFighterEvent_Lighthouse_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Lighthouse, nameof(_arenaFighterEvent_Lighthouse_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Smugglers_Lighthouse_SpawnChance()
    {
        _arenaFighterEvent_Lighthouse_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Lighthouse;
    }

    private void default_Smugglers_Lighthouse_SpawnChance()
    {
        _arenaFighterEvent_Lighthouse_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_Lighthouse_SpawnZones
    {
        // An empty Lighthouse string reads back as [""].
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Lighthouse = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Lighthouse, nameof(_arenaFighterEvent_Lighthouse_SpawnZones));
                return;
            }

            // Config is written before UpdateView is called with the joined text.
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Lighthouse = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Lighthouse, nameof(_arenaFighterEvent_Lighthouse_SpawnZones));
        }
    }

    private void On_Smugglers_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Lighthouse_SpawnZones = selected.ToList();
    }

    private void undo_Smugglers_Lighthouse_SpawnZones()
    {
        // Single-element restore of the original Lighthouse zone string.
        _arenaFighterEvent_Lighthouse_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Lighthouse];
    }

    private void default_Smugglers_Lighthouse_SpawnZones()
    {
        _arenaFighterEvent_Lighthouse_SpawnZones = new List<string>();
    }

    /// <summary>
    /// Reserve chance follows the int pattern, calling UpdateView before the write.
    /// </summary>
    private int _arenaFighterEvent_Reserve_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Reserve, nameof(_arenaFighterEvent_Reserve_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.Reserve = value;
        }
    }

    private void undo_Smugglers_Reserve_SpawnChance()
    {
        _arenaFighterEvent_Reserve_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.Reserve;
    }

    private void default_Smugglers_Reserve_SpawnChance()
    {
        _arenaFighterEvent_Reserve_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_Reserve_SpawnZones
    {
        // Splits BossZone.Reserve; an empty string gives one empty entry.
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Reserve = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Reserve, nameof(_arenaFighterEvent_Reserve_SpawnZones));
                return;
            }

            // Leading commas are trimmed after the join; inner and trailing empty entries stay.
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.Reserve = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Reserve, nameof(_arenaFighterEvent_Reserve_SpawnZones));
        }
    }

    private void On_Smugglers_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_Reserve_SpawnZones = selected.ToList();
    }

    private void undo_Smugglers_Reserve_SpawnZones()
    {
        // Restores the original Reserve zone string unchanged through a one-element list.
        _arenaFighterEvent_Reserve_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.Reserve];
    }

    private void default_Smugglers_Reserve_SpawnZones()
    {
        _arenaFighterEvent_Reserve_SpawnZones = new List<string>();
    }

    /// <summary>
    /// GroundZero chance follows the int pattern with no range check.
    /// </summary>
    private int _arenaFighterEvent_GroundZero_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.GroundZero, nameof(_arenaFighterEvent_GroundZero_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Smugglers_GroundZero_SpawnChance()
    {
        _arenaFighterEvent_GroundZero_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.GroundZero;
    }

    private void default_Smugglers_GroundZero_SpawnChance()
    {
        _arenaFighterEvent_GroundZero_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_GroundZero_SpawnZones
    {
        // An empty GroundZero string reads back as [""].
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZero = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZero, nameof(_arenaFighterEvent_GroundZero_SpawnZones));
                return;
            }

            // Join and trim leading commas, then write before UpdateView.
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZero = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZero, nameof(_arenaFighterEvent_GroundZero_SpawnZones));
        }
    }

    private void On_Smugglers_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _arenaFighterEvent_GroundZero_SpawnZones = selected.ToList();
    }

    private void undo_Smugglers_GroundZero_SpawnZones()
    {
        // Single-element restore of the original GroundZero zone string.
        _arenaFighterEvent_GroundZero_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZero];
    }

    private void default_Smugglers_GroundZero_SpawnZones()
    {
        _arenaFighterEvent_GroundZero_SpawnZones = new List<string>();
    }

    /// <summary>
    /// GroundZeroHigh is its own config key, separate from GroundZero, in both SpawnChance and
    /// BossZone.
    /// </summary>
    private int _arenaFighterEvent_GroundZeroHigh_SpawnChance
    {
        // Reads SpawnChance.GroundZeroHigh, not GroundZero, so the two maps are edited on their
        // own.
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.GroundZeroHigh, nameof(_arenaFighterEvent_GroundZeroHigh_SpawnChance));
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Smugglers_GroundZeroHigh_SpawnChance()
    {
        _arenaFighterEvent_GroundZeroHigh_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.SpawnChance.GroundZeroHigh;
    }

    private void default_Smugglers_GroundZeroHigh_SpawnChance()
    {
        _arenaFighterEvent_GroundZeroHigh_SpawnChance = 0;
    }

    private List<string> _arenaFighterEvent_GroundZeroHigh_SpawnZones
    {
        // An empty GroundZeroHigh string reads back as [""].
        get => Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh, nameof(_arenaFighterEvent_GroundZeroHigh_SpawnZones));
                return;
            }

            // Same join-and-trim rule as the other maps: ["", "Z"] is stored as "Z".
            var text = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh = text;
            Utils.UpdateView(text, Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh, nameof(_arenaFighterEvent_GroundZeroHigh_SpawnZones));
        }
    }

    private void On_Smugglers_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Materialises the selection before it reaches the GroundZeroHigh setter.
        _arenaFighterEvent_GroundZeroHigh_SpawnZones = selected.ToList();
    }

    /// <summary>
    /// Restores BossZone.GroundZeroHigh from OriginalConfig as a single element, which the join
    /// stores back unchanged. This is the only zone setting on the page without a matching default
    /// method.
    /// </summary>
    private void undo_Smugglers_GroundZeroHigh_SpawnZones()
    {
        _arenaFighterEvent_GroundZeroHigh_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.ArenaFighterEvent.BossZone.GroundZeroHigh];
    }
}
