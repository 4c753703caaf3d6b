/*
 * Backs the Santa boss settings page with properties that read from and write to
 * ModConfig.Config.BossConfig.Gifter, so the page keeps no copy of its own. Each setting follows
 * one pattern: a property whose setter passes the new value, the matching ModConfig.OriginalConfig
 * value and the property's name to Utils.UpdateView and stores the value; an undo_ method that
 * reassigns the OriginalConfig value through that property; and a default_ method that assigns a
 * fixed value through it. Spawn zones are held as one comma-separated string per map and exposed
 * as lists, with On_..._SpawnZonesChanged handlers routing a selection through the same setter.
 * Because undo and default both go through the setters, UpdateView is called for every change,
 * whatever its source.
 */
using BotPlacementSystemServer.Globals;
using BotPlacementSystemServer.Web.Core;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

public partial class Santa
{
    /// <summary>
    /// Reads and writes the Enable flag directly in the live config, with no backing field, so
    /// every read reflects the current state of ModConfig.Config.
    /// </summary>
    private bool _Santa_Enabled
    {
        get { return ModConfig.Config.BossConfig.Gifter.Enable; }
        set
        {
            // UpdateView receives the new value, its OriginalConfig counterpart and the property
            // name before the live config is changed, so while it runs the live config still holds
            // the previous value.
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.Enable, nameof(_Santa_Enabled));
            ModConfig.Config.BossConfig.Gifter.Enable = value;
        }
    }

    /// <summary>
    /// Restores the flag from OriginalConfig by assigning through the property, so the setter's
    /// UpdateView call runs for an undo just as for a user edit.
    /// </summary>
    private void undo_Santa_Enable()
    {
        _Santa_Enabled = ModConfig.OriginalConfig.BossConfig.Gifter.Enable;
    }
    /// <summary>
    /// Resets to true through the setter; unlike undo it does not read OriginalConfig, so the
    /// result can differ from the loaded value.
    /// </summary>
    private void default_Santa_Enable()
    {
        _Santa_Enabled = true;
    }

    /// <summary>
    /// Same read-notify-store pattern as Enable, applied to the DisableFollowers flag.
    /// </summary>
    private bool _Santa_DisableFollowers
    {
        get { return ModConfig.Config.BossConfig.Gifter.DisableFollowers; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.DisableFollowers, nameof(_Santa_DisableFollowers));
            ModConfig.Config.BossConfig.Gifter.DisableFollowers = value;
        }
    }

    /// <summary>
    /// Copies the OriginalConfig flag back through the setter, which reports the change and then
    /// stores it.
    /// </summary>
    private void undo_Santa_DisableFollowers()
    {
        _Santa_DisableFollowers = ModConfig.OriginalConfig.BossConfig.Gifter.DisableFollowers;
    }
    /// <summary>
    /// The default for this flag is false, while the Enable default is true.
    /// </summary>
    private void default_Santa_DisableFollowers()
    {
        _Santa_DisableFollowers = false;
    }


    /// <summary>
    /// Time is a long in config. The setter widens both the new and the original value to double
    /// only for the UpdateView call; the long itself is stored unconverted.
    /// </summary>
    private long _Santa_Time
    {
        get { return ModConfig.Config.BossConfig.Gifter.Time; }
        set
        {
            // Magnitudes above 2^53 are not exactly representable as double, so only the values
            // handed to UpdateView are affected at that size, not the stored one.
            Utils.UpdateView((double)value, (double)ModConfig.OriginalConfig.BossConfig.Gifter.Time, nameof(_Santa_Time));
            ModConfig.Config.BossConfig.Gifter.Time = value;
        }
    }

    /// <summary>
    /// Restores Time from OriginalConfig through the setter, so the double conversion and
    /// UpdateView call happen here as well.
    /// </summary>
    private void undo_Santa_Time()
    {
        _Santa_Time = ModConfig.OriginalConfig.BossConfig.Gifter.Time;
    }
    
    /// <summary>
    /// The default is -1, written through the setter like any other edit.
    /// </summary>
    private void default_Santa_Time()
    {
        _Santa_Time = -1;
    }
    
    
    /// <summary>
    /// Per-map spawn chance for Customs, an int kept in SpawnChance.Customs. Every later map
    /// repeats this shape with its own SpawnChance member.
    /// </summary>
    private int _Santa_Customs_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.Customs; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Customs, nameof(_Santa_Customs_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Customs = value;
        }
    }

    /// <summary>
    /// Undo for a spawn chance copies the OriginalConfig number for the same map back through the
    /// setter.
    /// </summary>
    private void undo_Santa_Customs_SpawnChance()
    {
        _Santa_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Customs;
    }
    /// <summary>
    /// Zero is the default for every per-map spawn chance in this class.
    /// </summary>
    private void default_Santa_Customs_SpawnChance()
    {
        _Santa_Customs_SpawnChance = 0;
    }

    /// <summary>
    /// Exposes the comma-separated BossZone.Customs string as a list. Splitting an empty string
    /// yields a list with one empty entry, not an empty list: "" reads as [""], and "A,B" reads as
    /// ["A","B"]. A null stored string would throw here.
    /// </summary>
    private List<string> _Santa_Customs_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.Customs.Split(',').ToList(); }
        set
        {
            // An empty list takes this branch and stores string.Empty. In the zone setters the
            // live config is written before UpdateView is called, the reverse of the order in the
            // scalar setters.
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.Customs = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Customs, nameof(_Santa_Customs_SpawnZones));
            }
            else
            {
                // TrimStart drops leading commas that come from empty leading entries. A round
                // trip from an empty stored value plus one pick gives ["", "A"], which joins to
                // ",A" and is stored as "A". Only leading commas go, so ["A", ""] is stored as
                // "A,". A list holding only [""] joins to "" and ends up the same as the empty
                // branch.
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Customs = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Customs, nameof(_Santa_Customs_SpawnZones));
            }
        }
    }
    /// <summary>
    /// Handler for the zone selector. It copies the selection into a list and assigns it, so
    /// storing and reporting follow the setter above.
    /// </summary>
    private void On_Santa_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Customs_SpawnZones = selected.ToList();
    }
    /// <summary>
    /// Wraps the whole original comma string as a single list element. Joining one element returns
    /// it unchanged, so the original text is stored as it was, apart from any leading commas that
    /// TrimStart removes.
    /// </summary>
    private void undo_Santa_Customs_SpawnZones()
    {
        _Santa_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Customs];
    }
    /// <summary>
    /// An empty list takes the setter's empty branch and clears the stored zones to string.Empty.
    /// </summary>
    private void default_Santa_Customs_SpawnZones()
    {
        _Santa_Customs_SpawnZones = [];
    }

    
    /// <summary>
    /// Spawn chance for the daytime Factory entry, stored in SpawnChance.Factory4Day.
    /// </summary>
    private int _Santa_FactoryDay_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.Factory4Day; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Factory4Day, nameof(_Santa_FactoryDay_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Santa_FactoryDay_SpawnChance()
    {
        // Restores the Factory4Day chance from OriginalConfig through the setter.
        _Santa_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Factory4Day;
    }
    private void default_Santa_FactoryDay_SpawnChance()
    {
        _Santa_FactoryDay_SpawnChance = 0;
    }
    
    /// <summary>
    /// Same list-over-string mapping as the Customs zones, here on BossZone.Factory4Day. An empty
    /// stored string reads back as [""].
    /// </summary>
    private List<string> _Santa_FactoryDay_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.Factory4Day.Split(',').ToList(); }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Factory4Day, nameof(_Santa_FactoryDay_SpawnZones));
            }
            else
            {
                // For example, the selection ["", "Zone1"] joins to ",Zone1" and is trimmed to
                // "Zone1" before being stored and reported.
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Factory4Day = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Factory4Day, nameof(_Santa_FactoryDay_SpawnZones));
            }
        }
    }
    private void On_Santa_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_FactoryDay_SpawnZones = selected.ToList();
    }
    private void undo_Santa_FactoryDay_SpawnZones()
    {
        // The original Factory4Day text goes in as one element and is stored back without change,
        // except for any leading commas.
        _Santa_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Factory4Day];
    }
    private void default_Santa_FactoryDay_SpawnZones()
    {
        // Clearing assigns an empty list, which stores string.Empty.
        _Santa_FactoryDay_SpawnZones = [];
    }


    /// <summary>
    /// Night variant of the Factory chance, stored in SpawnChance.Factory4Night, separate from the
    /// daytime value.
    /// </summary>
    private int _Santa_FactoryNight_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.Factory4Night; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Factory4Night, nameof(_Santa_FactoryNight_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Santa_FactoryNight_SpawnChance()
    {
        _Santa_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Factory4Night;
    }
    private void default_Santa_FactoryNight_SpawnChance()
    {
        _Santa_FactoryNight_SpawnChance = 0;
    }
    
    /// <summary>
    /// Zones for Factory4Night, using the same split and join rules as the other zone properties.
    /// </summary>
    private List<string> _Santa_FactoryNight_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.Factory4Night.Split(',').ToList(); }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Factory4Night, nameof(_Santa_FactoryNight_SpawnZones));
            }
            else
            {
                // Leading empty entries are trimmed away here too; a trailing empty entry still
                // leaves a trailing comma.
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Factory4Night = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Factory4Night, nameof(_Santa_FactoryNight_SpawnZones));
            }
        }
    }
    private void On_Santa_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_FactoryNight_SpawnZones = selected.ToList();
    }
    private void undo_Santa_FactoryNight_SpawnZones()
    {
        // Undo stores the original Factory4Night string as a single list element.
        _Santa_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Factory4Night];
    }
    private void default_Santa_FactoryNight_SpawnZones()
    {
        _Santa_FactoryNight_SpawnZones = [];
    }
    
    
    /// <summary>
    /// Interchange spawn chance, stored in SpawnChance.Interchange.
    /// </summary>
    private int _Santa_Interchange_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.Interchange; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Interchange, nameof(_Santa_Interchange_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Interchange = value;
        }
    }

    private void undo_Santa_Interchange_SpawnChance()
    {
        _Santa_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Interchange;
    }
    private void default_Santa_Interchange_SpawnChance()
    {
        _Santa_Interchange_SpawnChance = 0;
    }
    
    /// <summary>
    /// Interchange zones over BossZone.Interchange. Reading gives at least one element, because
    /// Split always returns one or more parts.
    /// </summary>
    private List<string> _Santa_Interchange_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.Interchange.Split(',').ToList(); }
        set
        {
            if (!value.Any())
            {
                // From this setter on, the code uses the literal "" where earlier setters use
                // string.Empty; both denote the same value, so behavior matches.
                ModConfig.Config.BossConfig.Gifter.BossZone.Interchange = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Interchange, nameof(_Santa_Interchange_SpawnZones));
            }
            else
            {
                // Joins the selection with commas and removes leading commas, e.g. ["", "X", "Y"]
                // becomes "X,Y".
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Interchange = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Interchange, nameof(_Santa_Interchange_SpawnZones));
            }
        }
    }
    private void On_Santa_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Interchange_SpawnZones = selected.ToList();
    }
    private void undo_Santa_Interchange_SpawnZones()
    {
        // Undo passes the original Interchange string through as one element.
        _Santa_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Interchange];
    }
    private void default_Santa_Interchange_SpawnZones()
    {
        _Santa_Interchange_SpawnZones = [];
    }
    
    
    /// <summary>
    /// The Labs chance maps to SpawnChance.Laboratory, so the page name and the config member name
    /// differ.
    /// </summary>
    private int _Santa_Labs_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.Laboratory; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Laboratory, nameof(_Santa_Labs_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Laboratory = value;
        }
    }

    /// <summary>
    /// Restores the Laboratory chance from OriginalConfig through the setter.
    /// </summary>
    private void undo_Santa_Labs_SpawnChance()
    {
        _Santa_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Laboratory;
    }
    private void default_Santa_Labs_SpawnChance()
    {
        _Santa_Labs_SpawnChance = 0;
    }
    
    /// <summary>
    /// The Labs zones map to BossZone.Laboratory, with the same split and join handling.
    /// </summary>
    private List<string> _Santa_Labs_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.Laboratory.Split(',').ToList(); }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.Laboratory = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Laboratory, nameof(_Santa_Labs_SpawnZones));
            }
            else
            {
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Laboratory = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Laboratory, nameof(_Santa_Labs_SpawnZones));
            }
        }
    }
    private void On_Santa_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Labs_SpawnZones = selected.ToList();
    }
    private void undo_Santa_Labs_SpawnZones()
    {
        // Undo wraps the original Laboratory zone string as one element.
        _Santa_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Laboratory];
    }
    private void default_Santa_Labs_SpawnZones()
    {
        _Santa_Labs_SpawnZones = [];
    }
    
    
    /// <summary>
    /// Lighthouse spawn chance, stored in SpawnChance.Lighthouse.
    /// </summary>
    private int _Santa_Lighthouse_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.Lighthouse; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Lighthouse, nameof(_Santa_Lighthouse_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Santa_Lighthouse_SpawnChance()
    {
        _Santa_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Lighthouse;
    }
    private void default_Santa_Lighthouse_SpawnChance()
    {
        _Santa_Lighthouse_SpawnChance = 0;
    }
    
    /// <summary>
    /// Lighthouse zones over BossZone.Lighthouse. An empty selection clears the string, and any
    /// other selection is joined with leading commas removed.
    /// </summary>
    private List<string> _Santa_Lighthouse_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.Lighthouse.Split(',').ToList(); }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.Lighthouse = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Lighthouse, nameof(_Santa_Lighthouse_SpawnZones));
            }
            else
            {
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Lighthouse = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Lighthouse, nameof(_Santa_Lighthouse_SpawnZones));
            }
        }
    }
    private void On_Santa_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Lighthouse_SpawnZones = selected.ToList();
    }
    private void undo_Santa_Lighthouse_SpawnZones()
    {
        // Undo passes the original Lighthouse zone string through unchanged.
        _Santa_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Lighthouse];
    }
    private void default_Santa_Lighthouse_SpawnZones()
    {
        _Santa_Lighthouse_SpawnZones = [];
    }
    
    
    /// <summary>
    /// Reserve spawn chance, stored in SpawnChance.Reserve.
    /// </summary>
    private int _Santa_Reserve_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.Reserve; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Reserve, nameof(_Santa_Reserve_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Reserve = value;
        }
    }

    private void undo_Santa_Reserve_SpawnChance()
    {
        _Santa_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Reserve;
    }
    private void default_Santa_Reserve_SpawnChance()
    {
        _Santa_Reserve_SpawnChance = 0;
    }
    
    /// <summary>
    /// Reserve zones over BossZone.Reserve, following the same round-trip rules as the other maps.
    /// </summary>
    private List<string> _Santa_Reserve_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.Reserve.Split(',').ToList(); }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.Reserve = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Reserve, nameof(_Santa_Reserve_SpawnZones));
            }
            else
            {
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.Reserve = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Reserve, nameof(_Santa_Reserve_SpawnZones));
            }
        }
    }
    private void On_Santa_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_Reserve_SpawnZones = selected.ToList();
    }
    private void undo_Santa_Reserve_SpawnZones()
    {
        // Undo stores the original Reserve zone string as a single element.
        _Santa_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.Reserve];
    }
    private void default_Santa_Reserve_SpawnZones()
    {
        _Santa_Reserve_SpawnZones = [];
    }
    
    
    /// <summary>
    /// Ground Zero spawn chance, stored in SpawnChance.GroundZero.
    /// </summary>
    private int _Santa_GroundZero_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.GroundZero; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.GroundZero, nameof(_Santa_GroundZero_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Santa_GroundZero_SpawnChance()
    {
        _Santa_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.GroundZero;
    }
    private void default_Santa_GroundZero_SpawnChance()
    {
        _Santa_GroundZero_SpawnChance = 0;
    }
    
    /// <summary>
    /// Ground Zero zones over BossZone.GroundZero. The setter writes config first and then reports
    /// to UpdateView.
    /// </summary>
    private List<string> _Santa_GroundZero_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.GroundZero.Split(',').ToList(); }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.GroundZero = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.GroundZero, nameof(_Santa_GroundZero_SpawnZones));
            }
            else
            {
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.GroundZero = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.GroundZero, nameof(_Santa_GroundZero_SpawnZones));
            }
        }
    }
    private void On_Santa_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_GroundZero_SpawnZones = selected.ToList();
    }
    private void undo_Santa_GroundZero_SpawnZones()
    {
        // Undo restores the original GroundZero zone text.
        _Santa_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.GroundZero];
    }
    private void default_Santa_GroundZero_SpawnZones()
    {
        _Santa_GroundZero_SpawnZones = [];
    }
    
    
    /// <summary>
    /// Separate chance for the GroundZeroHigh entry, kept apart from GroundZero in config.
    /// </summary>
    private int _Santa_GroundZeroHigh_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.GroundZeroHigh; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.GroundZeroHigh, nameof(_Santa_GroundZeroHigh_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Santa_GroundZeroHigh_SpawnChance()
    {
        _Santa_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.GroundZeroHigh;
    }
    private void default_Santa_GroundZeroHigh_SpawnChance()
    {
        _Santa_GroundZeroHigh_SpawnChance = 0;
    }
    
    /// <summary>
    /// GroundZeroHigh zones over their own BossZone member, so edits here leave the GroundZero
    /// zones untouched.
    /// </summary>
    private List<string> _Santa_GroundZeroHigh_SpawnZones
    {
        get { return ModConfig.Config.BossConfig.Gifter.BossZone.GroundZeroHigh.Split(',').ToList(); }
        set
        {
            if (!value.Any())
            {
                ModConfig.Config.BossConfig.Gifter.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.GroundZeroHigh, nameof(_Santa_GroundZeroHigh_SpawnZones));
            }
            else
            {
                var newValue = string.Join(',', value).TrimStart(',');
                ModConfig.Config.BossConfig.Gifter.BossZone.GroundZeroHigh = newValue;
                Utils.UpdateView(newValue, ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.GroundZeroHigh, nameof(_Santa_GroundZeroHigh_SpawnZones));
            }
        }
    }
    private void On_Santa_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _Santa_GroundZeroHigh_SpawnZones = selected.ToList();
    }
    private void undo_Santa_GroundZeroHigh_SpawnZones()
    {
        // Undo restores the original GroundZeroHigh zone text as one element.
        _Santa_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.Gifter.BossZone.GroundZeroHigh];
    }
    private void default_Santa_GroundZeroHigh_SpawnZones()
    {
        _Santa_GroundZeroHigh_SpawnZones = [];
    }
    
    
    /// <summary>
    /// Shoreline spawn chance, stored in SpawnChance.Shoreline; it follows the same
    /// notify-then-store order as the other chances.
    /// </summary>
    private int _Santa_Shoreline_SpawnChance
    {
        get { return ModConfig.Config.BossConfig.Gifter.SpawnChance.Shoreline; }
        set
        {
            Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Shoreline, nameof(_Santa_Shoreline_SpawnChance));
            ModConfig.Config.BossConfig.Gifter.SpawnChance.Shoreline = value;
        }
    }

    /// <summary>
    /// Restores the Shoreline chance from OriginalConfig through the setter.
    /// </summary>
    private void undo_Santa_Shoreline_SpawnChance()
    {
        _Santa_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.Gifter.SpawnChance.Shoreline;
    }
    /// <summary>
    /// Resets the Shoreline chance to zero through the setter, matching the other maps' defaults.
    /// </summary>
    private void default_Santa_Shoreline_SpawnChance()
    {
        _Santa_Shoreline_SpawnChance = 0;
    }
}
