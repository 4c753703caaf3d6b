/*
 * Edits the Cultist Priest boss settings for Shoreline, Streets, Woods and Labyrinth through
 * properties that read and write ModConfig.Config directly, so the live config is the only state.
 * Each setter stores the new value and hands it, with the matching ModConfig.OriginalConfig value,
 * to Utils.UpdateView. Spawn zones are kept as one comma-separated string and exposed as a list by
 * splitting on read and joining on write. The undo methods copy the OriginalConfig value back
 * through the same setters. The default methods assign fixed values through those setters.
 */
using System.Collections.Generic;
using System.Linq;
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class CultistPriest
{
    /*
     * Cultist Priest (CultistPriest / SectantPriest)
     */

    #region SpawnChance
    #region Shoreline
    private void undo_Cultist_Shoreline_SpawnChance()
    {
        // Assigns through the Shoreline spawn-chance property, so the view update runs just as it
        // does for a user edit.
        _sectantPriest_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Shoreline;
    }

    private void default_Cultist_Shoreline_SpawnChance()
    {
        // A fixed default of 15, the same value Woods uses; Streets and Labyrinth default to 0.
        _sectantPriest_Shoreline_SpawnChance = 15;
    }
    #endregion
    #endregion

    #region SpawnZones
    #region Shoreline
    /// <summary>
    /// Reading splits the stored string on commas, so "A,B" yields ["A","B"] and an empty string
    /// yields [""], never an empty list.
    /// </summary>
    private List<string> _sectantPriest_Shoreline_SpawnZones
    {
        get => ModConfig.Config.BossConfig.SectantPriest.BossZone.Shoreline.Split(',').ToList();
        set
        {
            // An empty selection takes this branch and stores "", so clearing every zone leaves an
            // empty string.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.SectantPriest.BossZone.Shoreline = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Shoreline);
            }
            else
            {
                // TrimStart removes only leading commas. For example, reading an empty value gives
                // [""], and adding "ZoneA" gives ["", "ZoneA"], which joins to ",ZoneA" and is
                // stored as "ZoneA".
                var result = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.SectantPriest.BossZone.Shoreline = result;
                Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Shoreline);
            }
        }
    }

    /// <summary>
    /// The selection is materialised with ToList before it reaches the setter, which tests it with
    /// Any and joins it.
    /// </summary>
    private void On_Cultist_Shoreline_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Shoreline_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Shoreline_SpawnZones()
    {
        // The whole original comma string becomes a single list element, and joining one element
        // returns it unchanged, so the stored string equals the original. An empty original gives
        // [""], which is not empty and still stores "".
        _sectantPriest_Shoreline_SpawnZones = [ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Shoreline];
    }

    private void default_Cultist_Shoreline_SpawnZones()
    {
        // One element already holds all three zones separated by commas, so it is stored as
        // written and reads back as three entries.
        _sectantPriest_Shoreline_SpawnZones = ["ZoneSanatorium1,ZoneSanatorium2,ZoneForestSpawn"];
    }
    #endregion
    #endregion

    #region Streets
    #region SpawnChance

    /// <summary>
    /// Both the getter and the setter act on the TarkovStreets field of the config.
    /// </summary>
    private int _sectantPriest_Streets_SpawnChance
    {
        get => ModConfig.Config.BossConfig.SectantPriest.SpawnChance.TarkovStreets;
        set
        {
            // In the integer setters, Utils.UpdateView is called before the config field is
            // written; the zone setters write the field first.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.TarkovStreets);
            ModConfig.Config.BossConfig.SectantPriest.SpawnChance.TarkovStreets = value;
        }
    }

    private void undo_Cultist_Streets_SpawnChance()
    {
        _sectantPriest_Streets_SpawnChance = ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.TarkovStreets;
    }

    private void default_Cultist_Streets_SpawnChance()
    {
        // Streets defaults to a 0 chance and also to no spawn zones.
        _sectantPriest_Streets_SpawnChance = 0;
    }

    #endregion

    #region SpawnZones

    private List<string> _sectantPriest_Streets_SpawnZones
    {
        get => ModConfig.Config.BossConfig.SectantPriest.BossZone.TarkovStreets.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.SectantPriest.BossZone.TarkovStreets = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.TarkovStreets);
            }
            else
            {
                var result = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.SectantPriest.BossZone.TarkovStreets = result;
                Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.TarkovStreets);
            }
        }
    }

    private void On_Cultist_Streets_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Streets_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Streets_SpawnZones()
    {
        _sectantPriest_Streets_SpawnZones = [ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.TarkovStreets];
    }

    private void default_Cultist_Streets_SpawnZones()
    {
        // An empty list takes the setter's empty branch and stores "", which reads back as [""].
        _sectantPriest_Streets_SpawnZones = [];
    }
    #endregion
    #endregion

    #region Woods
    #region SpawnChance

    private int _sectantPriest_Woods_SpawnChance
    {
        get => ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Woods;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Woods);
            ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Woods = value;
        }
    }

    private void undo_Cultist_Woods_SpawnChance()
    {
        _sectantPriest_Woods_SpawnChance = ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Woods;
    }

    private void default_Cultist_Woods_SpawnChance()
    {
        // Woods uses the same default chance of 15 as Shoreline.
        _sectantPriest_Woods_SpawnChance = 15;
    }

    #endregion

    #region SpawnZones

    private List<string> _sectantPriest_Woods_SpawnZones
    {
        get => ModConfig.Config.BossConfig.SectantPriest.BossZone.Woods.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.SectantPriest.BossZone.Woods = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Woods);
            }
            else
            {
                var result = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.SectantPriest.BossZone.Woods = result;
                Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Woods);
            }
        }
    }

    private void On_Cultist_Woods_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Woods_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Woods_SpawnZones()
    {
        _sectantPriest_Woods_SpawnZones = [ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Woods];
    }

    private void default_Cultist_Woods_SpawnZones()
    {
        // Stored as the single string "ZoneMiniHouse,ZoneBrokenVill", which reads back as two
        // zones.
        _sectantPriest_Woods_SpawnZones = ["ZoneMiniHouse,ZoneBrokenVill"];
    }
    #endregion
    #endregion

    #region Labyrinth
    #region SpawnChance
    private int _sectantPriest_Labyrinth_SpawnChance
    {
        get => ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Labyrinth;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Labyrinth);
            ModConfig.Config.BossConfig.SectantPriest.SpawnChance.Labyrinth = value;
        }
    }

    private void undo_Cultist_Labyrinth_SpawnChance()
    {
        _sectantPriest_Labyrinth_SpawnChance = ModConfig.OriginalConfig.BossConfig.SectantPriest.SpawnChance.Labyrinth;
    }

    private void default_Cultist_Labyrinth_SpawnChance()
    {
        // Like Streets, Labyrinth defaults to a 0 chance and an empty zone string.
        _sectantPriest_Labyrinth_SpawnChance = 0;
    }
    #endregion

    #region SpawnZones
    private List<string> _sectantPriest_Labyrinth_SpawnZones
    {
        // An empty stored value reads back as [""].
        get => ModConfig.Config.BossConfig.SectantPriest.BossZone.Labyrinth.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.SectantPriest.BossZone.Labyrinth = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Labyrinth);
            }
            else
            {
                // The same join-and-trim rule as the other maps, so a leading blank entry produced
                // by reading an empty value does not leave a leading comma.
                var result = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.SectantPriest.BossZone.Labyrinth = result;
                Utils.UpdateView(result, ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Labyrinth);
            }
        }
    }

    private void On_Cultist_Labyrinth_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _sectantPriest_Labyrinth_SpawnZones = selected.ToList();
    }

    private void undo_Cultist_Labyrinth_SpawnZones()
    {
        // Restores the original Labyrinth string exactly, including when it is empty.
        _sectantPriest_Labyrinth_SpawnZones = [ModConfig.OriginalConfig.BossConfig.SectantPriest.BossZone.Labyrinth];
    }

    private void default_Cultist_Labyrinth_SpawnZones()
    {
        // An empty list stores "" through the setter's empty branch.
        _sectantPriest_Labyrinth_SpawnZones = [];
    }
    #endregion
    #endregion
}
