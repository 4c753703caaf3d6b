/*
 * Backs the PmcBot boss settings page. Each private property reads a field straight from
 * ModConfig.Config.BossConfig.PmcBot. Its setter passes three things to Utils.UpdateView: the new
 * value, the matching ModConfig.OriginalConfig value and the property's own name. It then writes
 * the new value back. Undo methods assign the OriginalConfig value through the same property and
 * default methods assign fixed literals, so every change goes through a setter and reaches
 * UpdateView. Per-map spawn zones are kept in the config as one comma-separated string, which the
 * zone properties split into a list for reading and join back into a string on write.
 */
namespace BotPlacementSystemServer.Web.Pages.Bosses;

using Microsoft.AspNetCore.Components;
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Globals;

public partial class Raider : ComponentBase
{
    /// <summary>
    /// There is no backing field: every read goes to the live PmcBot.Enable value. The setter calls
    /// UpdateView first and writes Config second, so if UpdateView throws, Config keeps its
    /// previous value.
    /// </summary>
    private bool _Raider_Enabled
    {
        get => ModConfig.Config.BossConfig.PmcBot.Enable;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.Enable, nameof(_Raider_Enabled));
            ModConfig.Config.BossConfig.PmcBot.Enable = value;
        }
    }

    /// <summary>
    /// Assigns the OriginalConfig value through the property rather than writing Config directly,
    /// so UpdateView is still called, this time with identical new and original values.
    /// </summary>
    private void undo_Raiders_Enable()
    {
        _Raider_Enabled = ModConfig.OriginalConfig.BossConfig.PmcBot.Enable;
    }

    /// <summary>
    /// The default is a fixed literal, not read from OriginalConfig, so it can differ from the
    /// original value that UpdateView is given.
    /// </summary>
    private void default_Raiders_Enable()
    {
        _Raider_Enabled = true;
    }

    /// <summary>
    /// Same read-through pattern as _Raider_Enabled, bound to PmcBot.DisableFollowers.
    /// </summary>
    private bool _raider_DisableFollowers
    {
        get => ModConfig.Config.BossConfig.PmcBot.DisableFollowers;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.DisableFollowers, nameof(_raider_DisableFollowers));
            ModConfig.Config.BossConfig.PmcBot.DisableFollowers = value;
        }
    }

    /// <summary>
    /// Routes through the setter so UpdateView runs on undo as well.
    /// </summary>
    private void undo_Raiders_DisableFollowers()
    {
        _raider_DisableFollowers = ModConfig.OriginalConfig.BossConfig.PmcBot.DisableFollowers;
    }

    private void default_Raiders_DisableFollowers()
    {
        _raider_DisableFollowers = false;
    }

    /// <summary>
    /// Nullable to match the config field. Assigning null stores null; nothing here turns it into
    /// true or false.
    /// </summary>
    private bool? _raiders_AddExtraSpawns
    {
        get => ModConfig.Config.BossConfig.PmcBot.AddExtraSpawns;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.AddExtraSpawns, nameof(_raiders_AddExtraSpawns));
            ModConfig.Config.BossConfig.PmcBot.AddExtraSpawns = value;
        }
    }

    private void undo_Raiders_AddExtraSpawns()
    {
        _raiders_AddExtraSpawns = ModConfig.OriginalConfig.BossConfig.PmcBot.AddExtraSpawns;
    }

    /// <summary>
    /// The default is true, while the default for DisableVanillaSpawns is false.
    /// </summary>
    private void default_Raiders_AddExtraSpawns()
    {
        _raiders_AddExtraSpawns = true;
    }

    /// <summary>
    /// Nullable like _raiders_AddExtraSpawns, with the same UpdateView-then-write order.
    /// </summary>
    private bool? _raiders_DisableVanillaSpawns
    {
        get => ModConfig.Config.BossConfig.PmcBot.DisableVanillaSpawns;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.DisableVanillaSpawns, nameof(_raiders_DisableVanillaSpawns));
            ModConfig.Config.BossConfig.PmcBot.DisableVanillaSpawns = value;
        }
    }

    private void undo_Raiders_DisableVanillaSpawns()
    {
        _raiders_DisableVanillaSpawns = ModConfig.OriginalConfig.BossConfig.PmcBot.DisableVanillaSpawns;
    }

    private void default_Raiders_DisableVanillaSpawns()
    {
        _raiders_DisableVanillaSpawns = false;
    }

    /// <summary>
    /// The config stores Time as a long, but the new and original values are cast to double for the
    /// UpdateView call only. The exact long is what gets stored, so a value above 2^53
    /// (9,007,199,254,740,992) can round only in what UpdateView receives.
    /// </summary>
    private long _Raider_Time
    {
        get => ModConfig.Config.BossConfig.PmcBot.Time;
        set
        {
            Utils.UpdateView((double)value, (double)ModConfig.OriginalConfig.BossConfig.PmcBot.Time, nameof(_Raider_Time));
            ModConfig.Config.BossConfig.PmcBot.Time = value;
        }
    }

    /// <summary>
    /// Undo goes through the setter, so the OriginalConfig value also passes through the double
    /// cast on its way to UpdateView.
    /// </summary>
    private void undo_Raiders_Time()
    {
        _Raider_Time = ModConfig.OriginalConfig.BossConfig.PmcBot.Time;
    }

    /// <summary>
    /// The default of -1 passes through the same double cast as any other value.
    /// </summary>
    private void default_Raiders_Time()
    {
        _Raider_Time = -1;
    }

    #region SpawnChance & SpawnZones


        #region customs
        /// <summary>
        /// Per-map spawn chance for Customs. The int is stored exactly as given: nothing here
        /// checks its range, so any int, including negatives, is written unchanged.
        /// </summary>
        private int _Raider_Customs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Customs, nameof(_Raider_Customs_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Customs = value;
        }
    }

    /// <summary>
    /// Reassigns through the setter, keeping UpdateView in the undo path.
    /// </summary>
    private void undo_Raiders_Customs_SpawnChance()
    {
        _Raider_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Customs;
    }

    private void default_Raiders_Customs_SpawnChance()
    {
        _Raider_Customs_SpawnChance = 0;
    }

    /// <summary>
    /// Presents the comma-separated zone string as a list. The getter builds a fresh List from
    /// Split(',') on every read, so changing the returned list never touches the config; only
    /// assigning the property does. For example, an empty string splits to [""], one empty entry,
    /// and "A,B" splits to ["A", "B"].
    /// </summary>
    private List<string> _Raider_Customs_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.Customs.Split(',')
        ];
        set
        {
            // An empty selection stores the empty string. Unlike the scalar setters, the zone
            // setters write Config before calling UpdateView.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Customs = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Customs, nameof(_Raider_Customs_SpawnZones));
            }
            else
            {
                // Joins the entries with commas and strips leading commas only. Example: the
                // selection ["", "A"] joins to ",A" and TrimStart stores "A". An empty entry in
                // the middle or at the end still leaves its comma in the stored string.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.Customs = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Customs, nameof(_Raider_Customs_SpawnZones));
            }
        }
    }

    /// <summary>
    /// Accepts any IEnumerable of selected names and copies it into a List with ToList before
    /// assigning, so the setter always gets a materialised list.
    /// </summary>
    private void On_Raiders_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Customs_SpawnZones = selected.ToList();
    }

    /// <summary>
    /// Wraps the whole original string as one list element rather than splitting it. Joining one
    /// element returns it unchanged, so "A,B" is stored as "A,B". An original of "" gives [""],
    /// which is not empty, so the else branch runs and still stores "".
    /// </summary>
    private void undo_Raiders_Customs_SpawnZones()
    {
        _Raider_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Customs];
    }

    /// <summary>
    /// An empty list takes the setter's empty branch, so the stored zone string becomes "".
    /// </summary>
    private void default_Raiders_Customs_SpawnZones()
    {
        _Raider_Customs_SpawnZones = [];
    }
    #endregion

    #region factory day
    /// <summary>
    /// Factory4Day spawn chance, following the Customs pattern. Its default is 0.
    /// </summary>
    private int _Raider_FactoryDay_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Factory4Day, nameof(_Raider_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Raiders_FactoryDay_SpawnChance()
    {
        _Raider_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Factory4Day;
    }

    private void default_Raiders_FactoryDay_SpawnChance()
    {
        _Raider_FactoryDay_SpawnChance = 0;
    }


    /// <summary>
    /// Same split-and-join behaviour as the Customs zones, applied to BossZone.Factory4Day. This
    /// setter writes string.Empty, which is the same value as "".
    /// </summary>
    private List<string> _Raider_FactoryDay_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.Factory4Day.Split(',')
        ];
        set
        {
            // The empty branch writes Config first and then calls UpdateView with string.Empty.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Factory4Day, nameof(_Raider_FactoryDay_SpawnZones));
            }
            else
            {
                // Only leading commas are trimmed, so [""] with "A" appended is stored as "A".
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.Factory4Day = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Factory4Day, nameof(_Raider_FactoryDay_SpawnZones));
            }
        }
    }

    /// <summary>
    /// Materialises the selection with ToList so the setter receives a List.
    /// </summary>
    private void On_Raiders_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_FactoryDay_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_FactoryDay_SpawnZones()
    {
        // The original string is kept whole as a single element, so the join stores it unchanged.
        _Raider_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Factory4Day];
    }
    /// <summary>
    /// Clears the zones: the empty list stores string.Empty.
    /// </summary>
    private void default_Raiders_FactoryDay_SpawnZones()
    {
        _Raider_FactoryDay_SpawnZones = [];
    }
    #endregion


    #region factory night
    /// <summary>
    /// Factory4Night spawn chance. It has its own config field and is stored independently of
    /// Factory4Day.
    /// </summary>
    private int _Raider_FactoryNight_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Factory4Night, nameof(_Raider_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Raiders_FactoryNight_SpawnChance()
    {
        _Raider_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Factory4Night;
    }

    private void default_Raiders_FactoryNight_SpawnChance()
    {
        _Raider_FactoryNight_SpawnChance = 0;
    }

    /// <summary>
    /// Split and join over BossZone.Factory4Night, with the same rules as the other zone
    /// properties.
    /// </summary>
    private List<string> _Raider_FactoryNight_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.Factory4Night.Split(',')
        ];
        set
        {
            // An empty selection stores string.Empty, not null, so a later read splits it to [""].
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Factory4Night, nameof(_Raider_FactoryNight_SpawnZones));
            }
            else
            {
                // Leading commas left by an empty first entry are removed before storing.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.Factory4Night = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Factory4Night, nameof(_Raider_FactoryNight_SpawnZones));
            }
        }
    }

    private void On_Raiders_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_FactoryNight_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_FactoryNight_SpawnZones()
    {
        // Undo puts back the original comma string as one element, which the join leaves as it
        // was.
        _Raider_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Factory4Night];
    }

    private void default_Raiders_FactoryNight_SpawnZones()
    {
        _Raider_FactoryNight_SpawnZones = [];
    }
    #endregion

    #region interchange
    /// <summary>
    /// Interchange spawn chance. The int is stored without any range check.
    /// </summary>
    private int _Raider_Interchange_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Interchange, nameof(_Raider_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Interchange = value;
        }
    }

    private void undo_Raiders_Interchange_SpawnChance()
    {
        _Raider_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Interchange;
    }
    private void default_Raiders_Interchange_SpawnChance()
    {
        _Raider_Interchange_SpawnChance = 0;
    }

    /// <summary>
    /// Split and join over BossZone.Interchange, with the same rules as the other zone properties.
    /// </summary>
    private List<string> _Raider_Interchange_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.Interchange.Split(',')
        ];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Interchange = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Interchange, nameof(_Raider_Interchange_SpawnZones));
            }
            else
            {
                // For example, ["", "A", "B"] joins to ",A,B" and is stored as "A,B".
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.Interchange = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Interchange, nameof(_Raider_Interchange_SpawnZones));
            }
        }
    }

    private void On_Raiders_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Interchange_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_Interchange_SpawnZones()
    {
        // Keeps the original string whole; the join then stores it unchanged.
        _Raider_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Interchange];
    }
    private void default_Raiders_Interchange_SpawnZones()
    {
        _Raider_Interchange_SpawnZones = [];
    }
    #endregion

    #region labs
    /// <summary>
    /// Labs spawn chance, using the same UpdateView-then-write order as the other maps.
    /// </summary>
    private int _Raider_Labs_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Laboratory, nameof(_Raider_Labs_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Laboratory = value;
        }
    }

    private void undo_Raiders_Labs_SpawnChance()
    {
        _Raider_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Laboratory;
    }

    private void default_Raiders_Labs_SpawnChance()
    {
        // Among the defaults set here, Labs is the only map whose spawn chance defaults to a
        // non-zero value, 40.
        _Raider_Labs_SpawnChance = 40;
    }

    /// <summary>
    /// Split and join over BossZone.Laboratory, with the same rules as the other zone properties.
    /// </summary>
    private List<string> _Raider_Labs_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.Laboratory.Split(',')
        ];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Laboratory = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Laboratory, nameof(_Raider_Labs_SpawnZones));
            }
            else
            {
                // Only leading commas are stripped; the entries themselves are not trimmed or
                // de-duplicated.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.Laboratory = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Laboratory, nameof(_Raider_Labs_SpawnZones));
            }
        }
    }

    private void On_Raiders_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Labs_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_Labs_SpawnZones()
    {
        // Keeps the original string whole; the join then stores it unchanged.
        _Raider_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Laboratory];
    }

    private void default_Raiders_Labs_SpawnZones()
    {
        // The default is one string holding three comma-separated zones, not three list entries.
        // The join of a single element stores it as written, and the next read splits it into
        // three entries.
        _Raider_Labs_SpawnZones = ["BotZoneBasement,BotZoneFloor1,BotZoneFloor2"];
    }
    #endregion

    #region lighthouse
    /// <summary>
    /// Lighthouse spawn chance, which defaults to 0.
    /// </summary>
    private int _Raider_Lighthouse_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Lighthouse, nameof(_Raider_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Raiders_Lighthouse_SpawnChance()
    {
        _Raider_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Lighthouse;
    }

    private void default_Raiders_Lighthouse_SpawnChance()
    {
        _Raider_Lighthouse_SpawnChance = 0;
    }


    /// <summary>
    /// Split and join over BossZone.Lighthouse; an empty selection stores "".
    /// </summary>
    private List<string> _Raider_Lighthouse_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.Lighthouse.Split(',')
        ];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Lighthouse = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Lighthouse, nameof(_Raider_Lighthouse_SpawnZones));
            }
            else
            {
                // Joins the selection, and an empty first entry's leading comma is dropped.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.Lighthouse = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Lighthouse, nameof(_Raider_Lighthouse_SpawnZones));
            }
        }
    }

    private void On_Raiders_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Lighthouse_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_Lighthouse_SpawnZones()
    {
        // Keeps the original string whole; the join then stores it unchanged.
        _Raider_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Lighthouse];
    }

    private void default_Raiders_Lighthouse_SpawnZones()
    {
        _Raider_Lighthouse_SpawnZones = [];
    }
    #endregion

    #region reserve
    /// <summary>
    /// Reserve spawn chance, stored as given, with a default of 0.
    /// </summary>
    private int _Raider_Reserve_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Reserve, nameof(_Raider_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Reserve = value;
        }
    }

    private void undo_Raiders_Reserve_SpawnChance()
    {
        _Raider_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Reserve;
    }

    private void default_Raiders_Reserve_SpawnChance()
    {
        _Raider_Reserve_SpawnChance = 0;
    }

    /// <summary>
    /// Split and join over BossZone.Reserve; each read returns a new list.
    /// </summary>
    private List<string> _Raider_Reserve_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.Reserve.Split(',')
        ];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.Reserve = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Reserve, nameof(_Raider_Reserve_SpawnZones));
            }
            else
            {
                // Only leading commas are removed before the string is written to Config.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.Reserve = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Reserve, nameof(_Raider_Reserve_SpawnZones));
            }
        }
    }

    private void On_Raiders_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_Reserve_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_Reserve_SpawnZones()
    {
        // Restores the original comma string as one element, which the join leaves as it was.
        _Raider_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.Reserve];
    }

    private void default_Raiders_Reserve_SpawnZones()
    {
        _Raider_Reserve_SpawnZones = [];
    }
    #endregion

    #region GroundZero
    /// <summary>
    /// GroundZero spawn chance. It is a separate config field from GroundZeroHigh.
    /// </summary>
    private int _Raider_GroundZero_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.GroundZero, nameof(_Raider_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Raiders_GroundZero_SpawnChance()
    {
        _Raider_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.GroundZero;
    }

    private void default_Raiders_GroundZero_SpawnChance()
    {
        _Raider_GroundZero_SpawnChance = 0;
    }

    /// <summary>
    /// Split and join over BossZone.GroundZero, with the same empty-selection rule as the other
    /// maps.
    /// </summary>
    private List<string> _Raider_GroundZero_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.GroundZero.Split(',')
        ];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.GroundZero = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.GroundZero, nameof(_Raider_GroundZero_SpawnZones));
            }
            else
            {
                // As with the other maps, ["", "A"] is stored as "A".
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.GroundZero = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.GroundZero, nameof(_Raider_GroundZero_SpawnZones));
            }
        }
    }

    private void On_Raiders_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_GroundZero_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_GroundZero_SpawnZones()
    {
        // Keeps the original string whole; the join then stores it unchanged.
        _Raider_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.GroundZero];
    }

    private void default_Raiders_GroundZero_SpawnZones()
    {
        _Raider_GroundZero_SpawnZones = [];
    }
    #endregion

    #region GroundZeroHigh
    /// <summary>
    /// GroundZeroHigh spawn chance, stored independently of GroundZero.
    /// </summary>
    private int _Raider_GroundZeroHigh_SpawnChance
    {
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.GroundZeroHigh, nameof(_Raider_GroundZeroHigh_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Raiders_GroundZeroHigh_SpawnChance()
    {
        _Raider_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.GroundZeroHigh;
    }

    private void default_Raiders_GroundZeroHigh_SpawnChance()
    {
        _Raider_GroundZeroHigh_SpawnChance = 0;
    }

    /// <summary>
    /// Split and join over BossZone.GroundZeroHigh, with the same rules as the other zone
    /// properties.
    /// </summary>
    private List<string> _Raider_GroundZeroHigh_SpawnZones
    {
        get =>
        [
            .. ModConfig.Config.BossConfig.PmcBot.BossZone.GroundZeroHigh.Split(',')
        ];
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.PmcBot.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.GroundZeroHigh, nameof(_Raider_GroundZeroHigh_SpawnZones));
            }
            else
            {
                // Leading commas are trimmed; any other empty entries keep their commas.
                var zones = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.PmcBot.BossZone.GroundZeroHigh = zones;
                Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.GroundZeroHigh, nameof(_Raider_GroundZeroHigh_SpawnZones));
            }
        }
    }

    private void On_Raiders_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Raider_GroundZeroHigh_SpawnZones = selected.ToList();
    }

    private void undo_Raiders_GroundZeroHigh_SpawnZones()
    {
        // Keeps the original string whole; the join then stores it unchanged.
        _Raider_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.PmcBot.BossZone.GroundZeroHigh];
    }

    private void default_Raiders_GroundZeroHigh_SpawnZones()
    {
        _Raider_GroundZeroHigh_SpawnZones = [];
    }
    #endregion

    #region shoreline
    /// <summary>
    /// Shoreline's undo, default and zone members are in Raider.ShorelineToLabyrinth.razor.cs.
    /// </summary>
    private int _Raider_Shoreline_SpawnChance
    {
        // Reads and writes SpawnChance.Shoreline, calling UpdateView before the write like the
        // other per-map chances.
        get => ModConfig.Config.BossConfig.PmcBot.SpawnChance.Shoreline;
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.PmcBot.SpawnChance.Shoreline, nameof(_Raider_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.PmcBot.SpawnChance.Shoreline = value;
        }
    }
    #endregion
    #endregion
}
