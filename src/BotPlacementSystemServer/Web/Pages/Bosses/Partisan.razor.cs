/*
 * Backs a Blazor settings page for the BossPartisan section of the shared mod configuration, shown
 * at /botplacementsystem/bossconfig/partisan inside MainLayout. Each setting is a private property
 * with no backing field: its getter reads straight from Globals.ModConfig.Config, and its setter
 * writes there and also passes the new value and the matching Globals.ModConfig.OriginalConfig
 * value to Utils.UpdateView. Every setting has an undo method that copies the OriginalConfig value
 * back through the same setter, and a default method that assigns a fixed value through it, so all
 * edits take one path. Zone settings are stored as comma-joined strings and exposed to the markup
 * as lists, with selection handlers feeding the setters.
 */
using BotPlacementSystemServer.Web.Core;
using BotPlacementSystemServer.Web.Shared;
using Microsoft.AspNetCore.Components;

namespace BotPlacementSystemServer.Web.Pages.Bosses;

[Route("/botplacementsystem/bossconfig/partisan")]
[Layout(typeof(MainLayout))]
public partial class Partisan : ComponentBase
{
    /// <summary>
    /// Filled from a cascading value of type MainLayout; the null! initializer only silences the
    /// nullable-reference warning and does not guarantee that a value arrives.
    /// </summary>
    [CascadingParameter] public MainLayout Layout { get; set; } = null!;

    #region Enable
    /// <summary>
    /// Mirrors BossPartisan.Enable with no local copy, so the page shows the current shared config
    /// value, including changes made elsewhere. The setter hands the new value and the original
    /// value to Utils.UpdateView before it stores the new value.
    /// </summary>
    private bool _partisan_Enabled
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.Enable;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.Enable);
            Globals.ModConfig.Config.BossConfig.BossPartisan.Enable = value;
        }
    }

    /// <summary>
    /// Goes through the property instead of writing the config directly, so Utils.UpdateView sees
    /// an undo just as it sees a user edit.
    /// </summary>
    private void undo_Partisan_Enable()
    {
        _partisan_Enabled = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.Enable;
    }
    
    /// <summary>
    /// Resets to true, a fixed value that does not depend on what OriginalConfig holds.
    /// </summary>
    private void default_Partisan_Enable()
    {
        _partisan_Enabled = true;
    }
    #endregion
    
    #region Disable_Followers
    /// <summary>
    /// Same read-through pattern as Enable, applied to BossPartisan.DisableFollowers.
    /// </summary>
    private bool _partisan_DisableFollowers
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.DisableFollowers;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.DisableFollowers);
            Globals.ModConfig.Config.BossConfig.BossPartisan.DisableFollowers = value;
        }
    }

    private void undo_Partisan_DisableFollowers()
    {
        _partisan_DisableFollowers = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.DisableFollowers;
    }
    
    /// <summary>
    /// Default is false; unlike undo, it ignores whatever value was originally loaded.
    /// </summary>
    private void default_Partisan_DisableFollowers()
    {
        _partisan_DisableFollowers = false;
    }
    #endregion

    #region Time
    /// <summary>
    /// Typed long to match the config field. Values are stored without any range check.
    /// </summary>
    private long _partisan_Time
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.Time;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.Time);
            Globals.ModConfig.Config.BossConfig.BossPartisan.Time = value;
        }
    }

    private void undo_Partisan_Time()
    {
        _partisan_Time = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.Time;
    }
    
    /// <summary>
    /// Default is -1, written through the setter like any other value.
    /// </summary>
    private void default_Partisan_Time()
    {
        _partisan_Time = -1;
    }
    #endregion
    
    #region Customs_SpawnChance
    /// <summary>
    /// Spawn chance for each map is a plain int copied to and from SpawnChance.Customs. Nothing
    /// here clamps it, so any int the markup binds is stored unchanged.
    /// </summary>
    private int _partisan_Customs_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Customs;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Customs);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Customs = value;
        }
    }

    private void undo_Partisan_Customs_SpawnChance()
    {
        _partisan_Customs_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Customs;
    }
    
    /// <summary>
    /// Every map's spawn chance on this page defaults to zero.
    /// </summary>
    private void default_Partisan_Customs_SpawnChance()
    {
        _partisan_Customs_SpawnChance = 0;
    }
    #endregion
    
    #region Customs_SpawnZones
    /// <summary>
    /// Exposes the comma-separated BossZone.Customs string as a list. The getter splits on commas
    /// without dropping empty entries, so "A,B" yields ["A","B"], but an empty string yields [""],
    /// a one-element list, not an empty one. A new list is built on each read, so adding to it
    /// leaves the config untouched; only assigning the property changes the config.
    /// </summary>
    private List<string> _partisan_Customs_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Customs.Split(',').ToList();
        set
        {
            // An empty selection skips the join and stores an empty string directly.
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Customs = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Customs);
                return;
            }
            
            // TrimStart removes only leading commas. A selection of ["", "ZoneA"], which can arise
            // when the getter's blank entry is kept, joins to ",ZoneA" and is stored as "ZoneA".
            // Blank entries in the middle or at the end stay, so ["A", ""] is stored as "A,".
            string zones = string.Join(',', value).TrimStart(',');

            // Unlike the scalar setters, the zone setters store the value first and call
            // Utils.UpdateView afterwards.
            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Customs = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Customs);
        }
    }
    
    /// <summary>
    /// Handler for the zone selection control. It copies the incoming sequence into a list so the
    /// setter can test it with Any and join it.
    /// </summary>
    private void On_Partisan_Customs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _partisan_Customs_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_Customs_SpawnZones()
    {
        // Wraps the whole original string as a single element. Joining one element returns it
        // unchanged, so an original of "A,B" is restored exactly as "A,B" and is not split and
        // rejoined.
        _partisan_Customs_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Customs];
    }

    private void default_Partisan_Customs_SpawnZones()
    {
        // An empty collection takes the setter's early branch and clears the zone string.
        _partisan_Customs_SpawnZones = [];
    }
    #endregion
    
    #region FactoryDay_SpawnChance
    /// <summary>
    /// FactoryDay on this page maps to the config's Factory4Day fields, for both the chance and the
    /// zones.
    /// </summary>
    private int _partisan_FactoryDay_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Factory4Day;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Factory4Day);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Factory4Day = value;
        }
    }

    private void undo_Partisan_FactoryDay_SpawnChance()
    {
        _partisan_FactoryDay_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Factory4Day;
    }
    
    private void default_Partisan_FactoryDay_SpawnChance()
    {
        _partisan_FactoryDay_SpawnChance = 0;
    }
    #endregion
    
    #region FactoryDay_SpawnZones
    /// <summary>
    /// Same list and string conversion as the Customs zones, applied to BossZone.Factory4Day. Here
    /// string.Empty is written where other maps write "", which is the same value.
    /// </summary>
    private List<string> _partisan_FactoryDay_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Factory4Day.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Factory4Day = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Factory4Day);
                return;
            }
            
            string zones = string.Join(',', value).TrimStart(',');

            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Factory4Day = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Factory4Day);
        }
    }
    
    private void On_Partisan_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _partisan_FactoryDay_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_FactoryDay_SpawnZones()
    {
        // If the original Factory4Day string is empty, the list [""] is not empty, so it passes
        // the Any check, joins to "", and is stored through the normal branch. The result is the
        // same as clearing.
        _partisan_FactoryDay_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Factory4Day];
    }

    private void default_Partisan_FactoryDay_SpawnZones()
    {
        // Clears Factory4Day zones through the early empty branch of the setter.
        _partisan_FactoryDay_SpawnZones = [];
    }
    #endregion
    
    #region FactoryNight_SpawnChance
    /// <summary>
    /// FactoryNight on this page maps to the config's Factory4Night fields.
    /// </summary>
    private int _partisan_FactoryNight_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Factory4Night;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Factory4Night);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Factory4Night = value;
        }
    }

    private void undo_Partisan_FactoryNight_SpawnChance()
    {
        _partisan_FactoryNight_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Factory4Night;
    }
    
    private void default_Partisan_FactoryNight_SpawnChance()
    {
        _partisan_FactoryNight_SpawnChance = 0;
    }
    #endregion
    
    #region FactoryNight_SpawnZones
    /// <summary>
    /// Splitting "A,,B" gives ["A","","B"], and assigning that list back rejoins it to "A,,B", so a
    /// getter-then-setter round trip leaves such a string unchanged.
    /// </summary>
    private List<string> _partisan_FactoryNight_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Factory4Night.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Factory4Night = string.Empty;
                Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Factory4Night);
                return;
            }
            
            // A leading comma is the one case a round trip alters: ",A" splits to ["", "A"], joins
            // back to ",A", and TrimStart stores "A".
            string zones = string.Join(',', value).TrimStart(',');

            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Factory4Night = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Factory4Night);
        }
    }
    
    private void On_Partisan_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _partisan_FactoryNight_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_FactoryNight_SpawnZones()
    {
        // Restores the original Factory4Night string as one element, so it is stored verbatim.
        _partisan_FactoryNight_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Factory4Night];
    }

    private void default_Partisan_FactoryNight_SpawnZones()
    {
        _partisan_FactoryNight_SpawnZones = [];
    }
    #endregion
    
    #region Interchange_SpawnChance
    /// <summary>
    /// Reads and writes SpawnChance.Interchange. As in every scalar setter here, Utils.UpdateView
    /// runs before the store.
    /// </summary>
    private int _partisan_Interchange_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Interchange;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Interchange);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Interchange = value;
        }
    }

    private void undo_Partisan_Interchange_SpawnChance()
    {
        _partisan_Interchange_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Interchange;
    }
    
    private void default_Partisan_Interchange_SpawnChance()
    {
        _partisan_Interchange_SpawnChance = 0;
    }
    #endregion
    
    #region Interchange_SpawnZones
    /// <summary>
    /// Zone list for BossZone.Interchange, with the same empty-string and leading-comma rules as
    /// the Customs zones.
    /// </summary>
    private List<string> _partisan_Interchange_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Interchange.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Interchange = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Interchange);
                return;
            }
            
            string zones = string.Join(',', value).TrimStart(',');

            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Interchange = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Interchange);
        }
    }
    
    private void On_Partisan_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
    {
        // The same handler shape as for every map: it materializes the selection and assigns it to
        // the Interchange zones property.
        _partisan_Interchange_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_Interchange_SpawnZones()
    {
        _partisan_Interchange_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Interchange];
    }

    private void default_Partisan_Interchange_SpawnZones()
    {
        _partisan_Interchange_SpawnZones = [];
    }
    #endregion
    
    #region Labs_SpawnChance
    /// <summary>
    /// Labs on this page maps to the config's Laboratory fields.
    /// </summary>
    private int _partisan_Labs_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Laboratory;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Laboratory);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Laboratory = value;
        }
    }

    private void undo_Partisan_Labs_SpawnChance()
    {
        _partisan_Labs_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Laboratory;
    }
    
    private void default_Partisan_Labs_SpawnChance()
    {
        _partisan_Labs_SpawnChance = 0;
    }
    #endregion
    
    #region Labs_SpawnZones
    /// <summary>
    /// Laboratory zones. An empty selection clears the string instead of storing a list with one
    /// blank entry.
    /// </summary>
    private List<string> _partisan_Labs_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Laboratory.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Laboratory = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Laboratory);
                return;
            }
            
            string zones = string.Join(',', value).TrimStart(',');

            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Laboratory = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Laboratory);
        }
    }
    
    private void On_Partisan_Labs_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _partisan_Labs_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_Labs_SpawnZones()
    {
        // Undo puts the original Laboratory string back as a single element, so its commas are
        // kept exactly.
        _partisan_Labs_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Laboratory];
    }

    private void default_Partisan_Labs_SpawnZones()
    {
        _partisan_Labs_SpawnZones = [];
    }
    #endregion
    
    #region Lighthouse_SpawnChance
    /// <summary>
    /// Reads and writes SpawnChance.Lighthouse, reporting the change before storing it.
    /// </summary>
    private int _partisan_Lighthouse_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Lighthouse;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Lighthouse);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Lighthouse = value;
        }
    }

    private void undo_Partisan_Lighthouse_SpawnChance()
    {
        _partisan_Lighthouse_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Lighthouse;
    }
    
    private void default_Partisan_Lighthouse_SpawnChance()
    {
        _partisan_Lighthouse_SpawnChance = 0;
    }
    #endregion
    
    #region Lighthouse_SpawnZones
    /// <summary>
    /// Lighthouse zones use the same split-on-read and join-on-write conversion as the other maps.
    /// </summary>
    private List<string> _partisan_Lighthouse_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Lighthouse.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Lighthouse = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Lighthouse);
                return;
            }
            
            // For example, a selection of ["Z1","Z2"] is stored as "Z1,Z2", and reading it back
            // yields the same two entries.
            string zones = string.Join(',', value).TrimStart(',');

            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Lighthouse = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Lighthouse);
        }
    }
    
    private void On_Partisan_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _partisan_Lighthouse_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_Lighthouse_SpawnZones()
    {
        _partisan_Lighthouse_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Lighthouse];
    }

    private void default_Partisan_Lighthouse_SpawnZones()
    {
        _partisan_Lighthouse_SpawnZones = [];
    }
    #endregion
    
    #region Reserve_SpawnChance
    /// <summary>
    /// Reads and writes SpawnChance.Reserve. Undo and default both go through this setter.
    /// </summary>
    private int _partisan_Reserve_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Reserve;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Reserve);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Reserve = value;
        }
    }

    private void undo_Partisan_Reserve_SpawnChance()
    {
        _partisan_Reserve_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Reserve;
    }
    
    private void default_Partisan_Reserve_SpawnChance()
    {
        _partisan_Reserve_SpawnChance = 0;
    }
    #endregion
    
    #region Reserve_SpawnZones
    /// <summary>
    /// Reserve zones, kept as one comma-joined string in BossZone.Reserve.
    /// </summary>
    private List<string> _partisan_Reserve_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Reserve.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Reserve = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Reserve);
                return;
            }
            
            string zones = string.Join(',', value).TrimStart(',');

            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.Reserve = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Reserve);
        }
    }
    
    private void On_Partisan_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _partisan_Reserve_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_Reserve_SpawnZones()
    {
        // Restores the original Reserve zone string unchanged by passing it as a single list
        // element.
        _partisan_Reserve_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.Reserve];
    }

    private void default_Partisan_Reserve_SpawnZones()
    {
        _partisan_Reserve_SpawnZones = [];
    }
    #endregion
    #region GroundZero_SpawnChance
    /// <summary>
    /// GroundZero and GroundZeroHigh are separate config fields, each with its own chance and zone
    /// string, so editing one leaves the other as it is.
    /// </summary>
    private int _partisan_GroundZero_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.GroundZero;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.GroundZero);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.GroundZero = value;
        }
    }

    private void undo_Partisan_GroundZero_SpawnChance()
    {
        _partisan_GroundZero_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.GroundZero;
    }
    
    private void default_Partisan_GroundZero_SpawnChance()
    {
        _partisan_GroundZero_SpawnChance = 0;
    }
    #endregion
    
    #region GroundZero_SpawnZones
    /// <summary>
    /// GroundZero zones follow the same empty-branch and join rules as the Customs zones.
    /// </summary>
    private List<string> _partisan_GroundZero_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.GroundZero.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.GroundZero = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.GroundZero);
                return;
            }
            
            string zones = string.Join(',', value).TrimStart(',');

            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.GroundZero = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.GroundZero);
        }
    }
    
    private void On_Partisan_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _partisan_GroundZero_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_GroundZero_SpawnZones()
    {
        // Restores the original GroundZero string as one element, so it is stored verbatim.
        _partisan_GroundZero_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.GroundZero];
    }

    private void default_Partisan_GroundZero_SpawnZones()
    {
        _partisan_GroundZero_SpawnZones = [];
    }
    #endregion
    
    #region GroundZeroHigh_SpawnChance
    /// <summary>
    /// Reads and writes SpawnChance.GroundZeroHigh, independently of the GroundZero chance.
    /// </summary>
    private int _partisan_GroundZeroHigh_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.GroundZeroHigh;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.GroundZeroHigh);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.GroundZeroHigh = value;
        }
    }

    private void undo_Partisan_GroundZeroHigh_SpawnChance()
    {
        _partisan_GroundZeroHigh_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.GroundZeroHigh;
    }
    
    private void default_Partisan_GroundZeroHigh_SpawnChance()
    {
        _partisan_GroundZeroHigh_SpawnChance = 0;
    }
    #endregion
    
    #region GroundZeroHigh_SpawnZones
    /// <summary>
    /// GroundZeroHigh zones, stored in BossZone.GroundZeroHigh; the conversion matches every other
    /// map on this page.
    /// </summary>
    private List<string> _partisan_GroundZeroHigh_SpawnZones
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.GroundZeroHigh.Split(',').ToList();
        set
        {
            if (!value.Any())
            {
                Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.GroundZeroHigh = "";
                Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.GroundZeroHigh);
                return;
            }
            
            string zones = string.Join(',', value).TrimStart(',');

            Globals.ModConfig.Config.BossConfig.BossPartisan.BossZone.GroundZeroHigh = zones;
            Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.GroundZeroHigh);
        }
    }
    
    private void On_Partisan_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
    {
        _partisan_GroundZeroHigh_SpawnZones = selected.ToList();
    }

    private void undo_Partisan_GroundZeroHigh_SpawnZones()
    {
        // Undo writes the original GroundZeroHigh string back unchanged through the setter's join
        // branch.
        _partisan_GroundZeroHigh_SpawnZones = [Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.BossZone.GroundZeroHigh];
    }

    private void default_Partisan_GroundZeroHigh_SpawnZones()
    {
        _partisan_GroundZeroHigh_SpawnZones = [];
    }
    #endregion
    
    #region Shoreline_SpawnChance
    /// <summary>
    /// Reads and writes SpawnChance.Shoreline, using the same report-then-store order as the other
    /// scalar setters.
    /// </summary>
    private int _partisan_Shoreline_SpawnChance
    {
        get => Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Shoreline;
        set
        {
            Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Shoreline);
            Globals.ModConfig.Config.BossConfig.BossPartisan.SpawnChance.Shoreline = value;
        }
    }

    private void undo_Partisan_Shoreline_SpawnChance()
    {
        // Copies the original Shoreline chance back through the setter, so Utils.UpdateView
        // receives two equal values.
        _partisan_Shoreline_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossPartisan.SpawnChance.Shoreline;
    }
    
    private void default_Partisan_Shoreline_SpawnChance()
    {
        // Zero, matching the default spawn chance of every other map here.
        _partisan_Shoreline_SpawnChance = 0;
    }
    #endregion
}
