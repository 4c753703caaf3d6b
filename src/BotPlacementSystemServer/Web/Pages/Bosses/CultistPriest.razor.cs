/*
 * Binds the editor fields for one boss's settings to the shared mod configuration. Each property
 * reads straight from Globals.ModConfig.Config and writes back to it, so the page holds no copy of
 * its own and shows whatever Config holds when it renders. Every setter also passes the new value,
 * the matching value from Globals.ModConfig.OriginalConfig and the property's name to
 * Utils.UpdateView. The undo methods assign the OriginalConfig value back through the same
 * property, and the default methods assign a fixed value, so every change takes the setter path.
 * Zone settings are stored as one comma-separated string per map and edited as a list of names.
 */
using System.Collections.Generic;
using System.Linq;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class CultistPriest : ComponentBase
{
    /// <summary>
    /// The layout cascades itself. Taking it makes this page render again with the layout, so the
    /// fields and the Undo/Default buttons follow Save and Reload.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    /// <summary>
    /// Enable flag. Nothing is cached here: the getter reads Config on every render, so a change
    /// made to Config elsewhere shows up the next time the page renders.
    /// </summary>
    private bool _sectantPriest_Enabled
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.Enable;
        set
        {
            // UpdateView runs before the config is written, so while it runs Config still holds
            // the previous value; the other scalar setters keep the same order.
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.Enable, nameof(_sectantPriest_Enabled));
            Globals.ModConfig.Config.BossConfig.SectantPriest.Enable = value;
        }
    }

    /// <summary>
    /// Restores the OriginalConfig value by assigning through the property, so the setter and its
    /// UpdateView call run just as for a user edit. Writing the config field directly would skip
    /// that call.
    /// </summary>
    private void undo_Cultist_Enable()
    {
        _sectantPriest_Enabled = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.Enable;
    }

    /// <summary>
    /// The built-in default is enabled.
    /// </summary>
    private void default_Cultist_Enable()
    {
        _sectantPriest_Enabled = true;
    }

    /// <summary>
    /// Plain bool like the enable flag, but its built-in default below is false rather than true.
    /// </summary>
    private bool _sectantPriest_DisableFollowers
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.DisableFollowers;
        set
        {
            // Same order as the other scalar setters: UpdateView first, then the write to Config.
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.DisableFollowers, nameof(_sectantPriest_DisableFollowers));
            Globals.ModConfig.Config.BossConfig.SectantPriest.DisableFollowers = value;
        }
    }

    private void undo_Cultist_DisableFollowers()
    {
        _sectantPriest_DisableFollowers = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.DisableFollowers;
    }

    private void default_Cultist_DisableFollowers()
    {
        _sectantPriest_DisableFollowers = false;
    }

    /// <summary>
    /// Time is a long in the config, while the spawn chances are ints; only this setter casts its
    /// values to double before UpdateView, the others pass them as they are.
    /// </summary>
    private long _sectantPriest_Time
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.Time;
        set
        {
            // Both values are cast to double before the comparison. A long above 2^53 would lose
            // precision in the cast, but the numeric field limits input to -1 through 60000.
            Utils.UpdateView((double)value, (double)Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.Time, nameof(_sectantPriest_Time));
            // The write keeps the full long; only the values passed to UpdateView go through the
            // double cast.
            Globals.ModConfig.Config.BossConfig.SectantPriest.Time = value;
        }
    }

    private void undo_Cultist_Time()
    {
        _sectantPriest_Time = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.Time;
    }

    private void default_Cultist_Time()
    {
        // The default is negative, so the setter must accept values below zero; the double cast
        // keeps -1 exact.
        _sectantPriest_Time = -1;
    }

    /// <summary>
    /// Spawn chance for Customs. The setter stores any int it is given; no range check happens in
    /// this code.
    /// </summary>
    private int _sectantPriest_Customs_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Customs;
        set
        {
            // Original and new value come from the same SpawnChance.Customs field of the two
            // configs, so a mismatch between the field names here and in the write below would
            // compare against the wrong baseline.
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Customs, nameof(_sectantPriest_Customs_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Customs = value;
        }
    }

    private void undo_Cultist_Customs_SpawnChance()
    {
        _sectantPriest_Customs_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Customs;
    }

    private void default_Cultist_Customs_SpawnChance()
    {
        _sectantPriest_Customs_SpawnChance = 15;
    }

    /// <summary>
    /// Zones are kept in the config as one comma-separated string and handed to the page as a list,
    /// built fresh on each read.
    /// </summary>
    private List<string> _sectantPriest_Customs_SpawnZones
    {
        // Split on an empty string gives a list with one empty entry, not an empty list, so a map
        // with no zones reads back as [""]. Split is called without options, so a stored "A,,B"
        // reads back as three entries with an empty one in the middle.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Customs.Split(',').ToList();
        set
        {
            // Only an empty list takes this branch; a list holding just an empty string counts as
            // non-empty and goes on to the join below.
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Customs = string.Empty;
                // In this branch the config is written before UpdateView, the reverse of the
                // scalar setters.
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Customs, nameof(_sectantPriest_Customs_SpawnZones));
                return;
            }

            // TrimStart drops commas left by leading empty entries. With nothing stored the getter
            // yields [""], and a selection of ["", "ZoneA"] joins to ",ZoneA" and trims to
            // "ZoneA". Only leading commas go: ["A", "", "B"] still joins to "A,,B". Writing [""]
            // back joins to "" and stores "" again, so an empty value survives the round trip.
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Customs = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Customs, nameof(_sectantPriest_Customs_SpawnZones));
        }
    }

    /// <summary>
    /// Receives the selected names, copies them into a list and hands that to the property setter,
    /// which does the joining and the UpdateView call.
    /// </summary>
    private void On_Cultist_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Customs_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Customs_SpawnZones()
    {
        // Wraps the original comma-separated string as a single element. Joining a one-element
        // list adds no separator, so an original "A,B" is stored as "A,B". An empty original
        // becomes [""], which stores "" through the non-empty branch rather than the empty one.
        _sectantPriest_Customs_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Customs];
    }

    private void default_Cultist_Customs_SpawnZones()
    {
        // One zone by default, so the stored string becomes "ZoneScavBase" with no comma.
        _sectantPriest_Customs_SpawnZones = ["ZoneScavBase"];
    }

    /// <summary>
    /// Shown as FactoryDay but stored in the Factory4Day fields of both SpawnChance and BossZone,
    /// in Config and OriginalConfig alike.
    /// </summary>
    private int _sectantPriest_FactoryDay_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Factory4Day, nameof(_sectantPriest_FactoryDay_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Cultist_FactoryDay_SpawnChance()
    {
        _sectantPriest_FactoryDay_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Factory4Day;
    }

    private void default_Cultist_FactoryDay_SpawnChance()
    {
        _sectantPriest_FactoryDay_SpawnChance = 0;
    }

    private List<string> _sectantPriest_FactoryDay_SpawnZones
    {
        // Same split as the other zone getters, reading Factory4Day; the result is a new list each
        // time, so editing it in place does not reach the config, only assignment through the
        // setter does.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Factory4Day, nameof(_sectantPriest_FactoryDay_SpawnZones));
                return;
            }

            // Same join and leading-comma trim as the Customs zones, writing to Factory4Day.
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Factory4Day = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Factory4Day, nameof(_sectantPriest_FactoryDay_SpawnZones));
        }
    }

    private void On_Cultist_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_FactoryDay_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_FactoryDay_SpawnZones()
    {
        // Same single-element wrap as the other undo methods, so the original string is stored
        // back as one joined value.
        _sectantPriest_FactoryDay_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Factory4Day];
    }

    private void default_Cultist_FactoryDay_SpawnZones()
    {
        // An empty list takes the setter's empty branch and stores string.Empty, which the getter
        // then reads back as [""].
        _sectantPriest_FactoryDay_SpawnZones = [];
    }

    /// <summary>
    /// Night variant of the Factory chance, using the Factory4Night fields; day and night are
    /// separate fields and editing one leaves the other as it was.
    /// </summary>
    private int _sectantPriest_FactoryNight_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Factory4Night, nameof(_sectantPriest_FactoryNight_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Cultist_FactoryNight_SpawnChance()
    {
        _sectantPriest_FactoryNight_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Factory4Night;
    }

    private void default_Cultist_FactoryNight_SpawnChance()
    {
        _sectantPriest_FactoryNight_SpawnChance = 20;
    }

    private List<string> _sectantPriest_FactoryNight_SpawnZones
    {
        // Reads Factory4Night, kept apart from the day zone string.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Factory4Night, nameof(_sectantPriest_FactoryNight_SpawnZones));
                return;
            }

            // With ["BotZone"] from the default method, Join returns "BotZone" unchanged and
            // TrimStart has nothing to remove.
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Factory4Night = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Factory4Night, nameof(_sectantPriest_FactoryNight_SpawnZones));
        }
    }

    private void On_Cultist_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // Every selection change replaces the whole stored string; no merging with the previous
        // value happens.
        _sectantPriest_FactoryNight_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_FactoryNight_SpawnZones()
    {
        _sectantPriest_FactoryNight_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Factory4Night];
    }

    private void default_Cultist_FactoryNight_SpawnZones()
    {
        // Single-zone default, stored as "BotZone" with no separator.
        _sectantPriest_FactoryNight_SpawnZones = ["BotZone"];
    }

    /// <summary>
    /// Interchange chance; the chance and the zone string are separate config fields, so changing
    /// one does not touch the other.
    /// </summary>
    private int _sectantPriest_Interchange_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Interchange, nameof(_sectantPriest_Interchange_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Interchange = value;
        }
    }

    private void undo_Cultist_Interchange_SpawnChance()
    {
        _sectantPriest_Interchange_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Interchange;
    }

    private void default_Cultist_Interchange_SpawnChance()
    {
        _sectantPriest_Interchange_SpawnChance = 0;
    }

    private List<string> _sectantPriest_Interchange_SpawnZones
    {
        // An Interchange value with no zones reads back as [""], the same as the other maps.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Interchange.Split(',').ToList();
        set
        {
            // Any() checks only for elements, not their content, so [""] from an empty stored
            // value skips this branch and stores "" through the join.
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Interchange = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Interchange, nameof(_sectantPriest_Interchange_SpawnZones));
                return;
            }

            // Same join as the other maps; for ["A", "B"] the stored string is "A,B".
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Interchange = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Interchange, nameof(_sectantPriest_Interchange_SpawnZones));
        }
    }

    private void On_Cultist_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Interchange_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Interchange_SpawnZones()
    {
        // Undo for Interchange zones, taking OriginalConfig.BossZone.Interchange as one element.
        _sectantPriest_Interchange_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Interchange];
    }

    private void default_Cultist_Interchange_SpawnZones()
    {
        // The empty default clears the stored string through the setter's empty branch.
        _sectantPriest_Interchange_SpawnZones = [];
    }

    /// <summary>
    /// Labs maps to the Laboratory fields of SpawnChance and BossZone.
    /// </summary>
    private int _sectantPriest_Labs_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Laboratory, nameof(_sectantPriest_Labs_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Laboratory = value;
        }
    }

    private void undo_Cultist_Labs_SpawnChance()
    {
        _sectantPriest_Labs_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Laboratory;
    }

    private void default_Cultist_Labs_SpawnChance()
    {
        _sectantPriest_Labs_SpawnChance = 0;
    }

    private List<string> _sectantPriest_Labs_SpawnZones
    {
        // Reads the Laboratory zone string and splits it on commas.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Laboratory = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Laboratory, nameof(_sectantPriest_Labs_SpawnZones));
                return;
            }

            // Stores the joined Laboratory zones after trimming leading commas.
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Laboratory = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Laboratory, nameof(_sectantPriest_Labs_SpawnZones));
        }
    }

    private void On_Cultist_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Labs_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Labs_SpawnZones()
    {
        // Undo for the Laboratory zones, wrapping the original string as one element.
        _sectantPriest_Labs_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Laboratory];
    }

    private void default_Cultist_Labs_SpawnZones()
    {
        _sectantPriest_Labs_SpawnZones = [];
    }

    /// <summary>
    /// Lighthouse chance, following the same UpdateView-then-write order as the other chances.
    /// </summary>
    private int _sectantPriest_Lighthouse_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Lighthouse, nameof(_sectantPriest_Lighthouse_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Cultist_Lighthouse_SpawnChance()
    {
        _sectantPriest_Lighthouse_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Lighthouse;
    }

    private void default_Cultist_Lighthouse_SpawnChance()
    {
        _sectantPriest_Lighthouse_SpawnChance = 0;
    }

    private List<string> _sectantPriest_Lighthouse_SpawnZones
    {
        // Reads the Lighthouse zone string; an empty value yields [""].
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Lighthouse = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Lighthouse, nameof(_sectantPriest_Lighthouse_SpawnZones));
                return;
            }

            // For ["", "A", "B"] the join gives ",A,B" and the trim leaves "A,B".
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Lighthouse = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Lighthouse, nameof(_sectantPriest_Lighthouse_SpawnZones));
        }
    }

    private void On_Cultist_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Lighthouse_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Lighthouse_SpawnZones()
    {
        // Undo for the Lighthouse zones; the original string is stored back whole.
        _sectantPriest_Lighthouse_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Lighthouse];
    }

    private void default_Cultist_Lighthouse_SpawnZones()
    {
        _sectantPriest_Lighthouse_SpawnZones = [];
    }

    /// <summary>
    /// Reserve chance, stored in SpawnChance.Reserve with no range check here.
    /// </summary>
    private int _sectantPriest_Reserve_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Reserve, nameof(_sectantPriest_Reserve_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Reserve = value;
        }
    }

    private void undo_Cultist_Reserve_SpawnChance()
    {
        _sectantPriest_Reserve_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Reserve;
    }

    private void default_Cultist_Reserve_SpawnChance()
    {
        _sectantPriest_Reserve_SpawnChance = 0;
    }

    private List<string> _sectantPriest_Reserve_SpawnZones
    {
        // Reads the Reserve zone string and splits it on commas.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Reserve = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Reserve, nameof(_sectantPriest_Reserve_SpawnZones));
                return;
            }

            // Stores the joined Reserve zones; only leading commas are removed.
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.Reserve = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Reserve, nameof(_sectantPriest_Reserve_SpawnZones));
        }
    }

    private void On_Cultist_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Reserve_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Reserve_SpawnZones()
    {
        // Undo for the Reserve zones, taking OriginalConfig.BossZone.Reserve as one element.
        _sectantPriest_Reserve_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Reserve];
    }

    private void default_Cultist_Reserve_SpawnZones()
    {
        _sectantPriest_Reserve_SpawnZones = [];
    }

    /// <summary>
    /// GroundZero chance; GroundZeroHigh below has its own fields, and the two are edited
    /// independently.
    /// </summary>
    private int _sectantPriest_GroundZero_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.GroundZero, nameof(_sectantPriest_GroundZero_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Cultist_GroundZero_SpawnChance()
    {
        _sectantPriest_GroundZero_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.GroundZero;
    }

    private void default_Cultist_GroundZero_SpawnChance()
    {
        _sectantPriest_GroundZero_SpawnChance = 0;
    }

    private List<string> _sectantPriest_GroundZero_SpawnZones
    {
        // Reads the GroundZero zone string, separate from the GroundZeroHigh one.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.GroundZero = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.GroundZero, nameof(_sectantPriest_GroundZero_SpawnZones));
                return;
            }

            // Stores the joined GroundZero zones after the leading-comma trim.
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.GroundZero = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.GroundZero, nameof(_sectantPriest_GroundZero_SpawnZones));
        }
    }

    private void On_Cultist_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_GroundZero_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_GroundZero_SpawnZones()
    {
        // Undo for the GroundZero zones; an empty original is stored back as "".
        _sectantPriest_GroundZero_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.GroundZero];
    }

    private void default_Cultist_GroundZero_SpawnZones()
    {
        _sectantPriest_GroundZero_SpawnZones = [];
    }

    /// <summary>
    /// GroundZeroHigh chance, stored in SpawnChance.GroundZeroHigh apart from GroundZero.
    /// </summary>
    private int _sectantPriest_GroundZeroHigh_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.GroundZeroHigh, nameof(_sectantPriest_GroundZeroHigh_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Cultist_GroundZeroHigh_SpawnChance()
    {
        _sectantPriest_GroundZeroHigh_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.GroundZeroHigh;
    }

    private void default_Cultist_GroundZeroHigh_SpawnChance()
    {
        // Built-in default for GroundZeroHigh; undo uses OriginalConfig instead.
        _sectantPriest_GroundZeroHigh_SpawnChance = 44;
    }

    private List<string> _sectantPriest_GroundZeroHigh_SpawnZones
    {
        // Reads the GroundZeroHigh zone string and splits it on commas.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.GroundZeroHigh = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.GroundZeroHigh, nameof(_sectantPriest_GroundZeroHigh_SpawnZones));
                return;
            }

            // Stores the joined GroundZeroHigh zones; ["ZoneSandbox"] stays "ZoneSandbox".
            var zones = string.Join(',', value).TrimStart(',');
            Globals.ModConfig.Config.BossConfig.SectantPriest.BossZone.GroundZeroHigh = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.GroundZeroHigh, nameof(_sectantPriest_GroundZeroHigh_SpawnZones));
        }
    }

    private void On_Cultist_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_GroundZeroHigh_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_GroundZeroHigh_SpawnZones()
    {
        // Undo for the GroundZeroHigh zones, wrapping the original string as one element.
        _sectantPriest_GroundZeroHigh_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.GroundZeroHigh];
    }

    private void default_Cultist_GroundZeroHigh_SpawnZones()
    {
        // Single-zone default, stored as "ZoneSandbox" with no comma.
        _sectantPriest_GroundZeroHigh_SpawnZones = ["ZoneSandbox"];
    }

    /// <summary>
    /// Shoreline's spawn chance ends this part; its undo/default methods and its zones are in
    /// CultistPriest.ShorelineToLabyrinth.razor.cs.
    /// </summary>
    private int _sectantPriest_Shoreline_SpawnChance
    {
        // Reads the live Shoreline chance from Config, with no copy kept here.
        get => Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Shoreline;
        set
        {
            // Same UpdateView-then-write order as the other spawn chances, comparing against
            // OriginalConfig's Shoreline value.
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Shoreline, nameof(_sectantPriest_Shoreline_SpawnChance));
            Globals.ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Shoreline = value;
        }
    }
}
