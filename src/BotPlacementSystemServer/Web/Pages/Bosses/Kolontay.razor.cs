/*
 * Binds most of the Kolontay page's settings to ModConfig.Config.BossConfig.BossKolontay: the
 * enable switch, the follower switch, time, Shoreline's spawn chance, and the spawn chance and
 * zones of Customs, both Factory maps, Interchange, Laboratory, Lighthouse, Reserve and both
 * Ground Zero maps. The other half of this partial class carries the rest, along with the page's
 * route. Every setter passes its new value, the matching ModConfig.OriginalConfig value and its
 * own name to Utils.UpdateView. Each undo_ method copies the saved value back through the setter,
 * and each default_ method assigns a fixed value the same way, so both are tracked like a user
 * edit.
 */
using System.Collections.Generic;
using System.Linq;
using BotPlacementSystemServer.Web.Core;

namespace BotPlacementSystemServer.Web.Pages.Bosses
{
    public partial class Kolontay
    {
        /// <summary>
        /// The name passed to UpdateView is the key in MainLayout.pendingChanges and
        /// Utils.callerList. It must stay unique per setting, or two settings would share one
        /// pending entry.
        /// </summary>
        private bool _kolontay_Enabled
        {
            // Reads Config on every access, so after a ReloadConfig replaces ModConfig.Config, the
            // next read shows the reloaded value without any page state to reset.
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.Enable;
            set
            {
                // EqualityComparer<bool> decides the outcome: with a saved true, setting true
                // removes any pending entry and setting false lists it.
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.Enable, "_kolontay_Enabled");
                Globals.ModConfig.Config.BossConfig.BossKolontay.Enable = value;
            }
        }

        private void undo_Kolontay_Enable()
        {
            // The undo target is read at call time, so after a SaveConfig it is the value just
            // written, not the one loaded at start. For example, with a saved false and a current
            // true, assigning false makes the values equal and unlists the setting.
            _kolontay_Enabled = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.Enable;
        }

        private void default_Kolontay_Enable()
        {
            // Enabled is the only Kolontay switch whose default_ assigns true, so a saved false
            // leaves the setting pending after a default click.
            _kolontay_Enabled = true;
        }

        /// <summary>
        /// The saved and live values live in two separate objects, OriginalConfig and Config, so
        /// changing this one never moves the value it is compared with.
        /// </summary>
        private bool _kolontay_DisableFollowers
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.DisableFollowers;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.DisableFollowers, "_kolontay_DisableFollowers");
                Globals.ModConfig.Config.BossConfig.BossKolontay.DisableFollowers = value;
            }
        }

        private void undo_Kolontay_DisableFollowers()
        {
            _kolontay_DisableFollowers = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.DisableFollowers;
        }

        private void default_Kolontay_DisableFollowers()
        {
            // false is also bool's default, so a file without this key and a default_ click both
            // give false.
            _kolontay_DisableFollowers = false;
        }

        private long _kolontay_Time
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.Time;
            set
            {
                // Both values are cast to double, so UpdateView runs as UpdateView<double>. A
                // saved -1 and a new -1 become -1.0 and -1.0, compare equal, and the setting is
                // unlisted.
                Utils.UpdateView((double)value, (double)Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.Time, "_kolontay_Time");
                Globals.ModConfig.Config.BossConfig.BossKolontay.Time = value;
            }
        }

        /// <summary>
        /// Undo assigns the long straight back; the double cast happens only inside the setter's
        /// UpdateView call.
        /// </summary>
        private void undo_Kolontay_Time()
        {
            _kolontay_Time = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.Time;
        }

        private void default_Kolontay_Time()
        {
            // Stores -1. After the cast, a saved -1 compares equal and unlists the setting, while
            // any other saved value keeps it pending.
            _kolontay_Time = -1L;
        }

        /// <summary>
        /// Spawn chances are plain ints stored as given. No range is checked here, so any int the
        /// control sends reaches the file on save. For example, with a saved 15, setting 15 unlists
        /// the setting and setting 16 lists it.
        /// </summary>
        private int _kolontay_Customs_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Customs;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Customs, "_kolontay_Customs_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Customs = value;
            }
        }

        private void undo_Kolontay_Customs_SpawnChance()
        {
            _kolontay_Customs_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Customs;
        }

        private void default_Kolontay_Customs_SpawnChance()
        {
            // Default spawn chance is 0 on every map except GroundZeroHigh and Streets.
            _kolontay_Customs_SpawnChance = 0;
        }

        /// <summary>
        /// Works like the zone properties in the other partial file, written with an
        /// expression-bodied getter. Split keeps spaces, so "ZoneBrige, ZoneWade" yields "
        /// ZoneWade" with its leading space, which then matches no name in CustomsSpawnZones.
        /// </summary>
        private List<string> _kolontay_Customs_SpawnZones
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Customs.Split(',').ToList();
            set
            {
                // An empty selection stores "" and still reports it, so clearing a saved
                // "ZoneCustoms" lists the setting as pending.
                if (!value.Any())
                {
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Customs = "";
                    Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Customs, "_kolontay_Customs_SpawnZones");
                    return;
                }
                // Two picks, ["ZoneBrige", "ZoneWade"], are stored as "ZoneBrige,ZoneWade";
                // UpdateView then compares that string, not the list.
                var zones = string.Join(',', value).TrimStart(',');
                // Config is written before UpdateView here, while the int and bool setters report
                // first. Either order gives the same pending result, because UpdateView uses only
                // its arguments.
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Customs = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Customs, "_kolontay_Customs_SpawnZones");
            }
        }

        private void On_Kolontay_Customs_SpawnZonesChanged(IEnumerable<string> selected)
        {
            // The setter receives a fresh List built by ToList, never the control's own
            // collection.
            _kolontay_Customs_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_Customs_SpawnZones()
        {
            // Wrapping the saved string as one item means it is joined back untouched, commas
            // included, rather than split and rejoined.
            _kolontay_Customs_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Customs };
        }

        private void default_Kolontay_Customs_SpawnZones()
        {
            // An empty list takes the "" branch, so the default for Customs is no zone
            // restriction.
            _kolontay_Customs_SpawnZones = new List<string>();
        }

        /// <summary>
        /// Factory day and night have separate members, Factory4Day and Factory4Night, so each
        /// keeps its own chance, zones and pending entries.
        /// </summary>
        private int _kolontay_FactoryDay_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Factory4Day;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Factory4Day, "_kolontay_FactoryDay_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Factory4Day = value;
            }
        }

        private void undo_Kolontay_FactoryDay_SpawnChance()
        {
            _kolontay_FactoryDay_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Factory4Day;
        }

        private void default_Kolontay_FactoryDay_SpawnChance()
        {
            _kolontay_FactoryDay_SpawnChance = 0;
        }

        private List<string> _kolontay_FactoryDay_SpawnZones
        {
            // Assigning the getter's own result back changes nothing: "" yields [""], which joins
            // to "", and "BotZone" yields ["BotZone"], which is stored unchanged.
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Factory4Day.Split(',').ToList();
            set
            {
                if (!value.Any())
                {
                    // string.Empty and "" are the same value, so a cleared Factory selection
                    // matches a saved "" and is unlisted.
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Factory4Day = string.Empty;
                    Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Factory4Day, "_kolontay_FactoryDay_SpawnZones");
                    return;
                }
                var zones = string.Join(',', value).TrimStart(',');
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Factory4Day = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Factory4Day, "_kolontay_FactoryDay_SpawnZones");
            }
        }

        private void On_Kolontay_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected)
        {
            _kolontay_FactoryDay_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_FactoryDay_SpawnZones()
        {
            _kolontay_FactoryDay_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Factory4Day };
        }

        private void default_Kolontay_FactoryDay_SpawnZones()
        {
            _kolontay_FactoryDay_SpawnZones = new List<string>();
        }

        private int _kolontay_FactoryNight_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Factory4Night;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Factory4Night, "_kolontay_FactoryNight_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Factory4Night = value;
            }
        }

        private void undo_Kolontay_FactoryNight_SpawnChance()
        {
            _kolontay_FactoryNight_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Factory4Night;
        }

        private void default_Kolontay_FactoryNight_SpawnChance()
        {
            _kolontay_FactoryNight_SpawnChance = 0;
        }

        private List<string> _kolontay_FactoryNight_SpawnZones
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Factory4Night.Split(',').ToList();
            set
            {
                if (!value.Any())
                {
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Factory4Night = string.Empty;
                    Utils.UpdateView(string.Empty, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Factory4Night, "_kolontay_FactoryNight_SpawnZones");
                    return;
                }
                var zones = string.Join(',', value).TrimStart(',');
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Factory4Night = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Factory4Night, "_kolontay_FactoryNight_SpawnZones");
            }
        }

        private void On_Kolontay_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected)
        {
            _kolontay_FactoryNight_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_FactoryNight_SpawnZones()
        {
            _kolontay_FactoryNight_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Factory4Night };
        }

        private void default_Kolontay_FactoryNight_SpawnZones()
        {
            _kolontay_FactoryNight_SpawnZones = new List<string>();
        }

        private int _kolontay_Interchange_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Interchange;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Interchange, "_kolontay_Interchange_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Interchange = value;
            }
        }

        private void undo_Kolontay_Interchange_SpawnChance()
        {
            _kolontay_Interchange_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Interchange;
        }

        private void default_Kolontay_Interchange_SpawnChance()
        {
            _kolontay_Interchange_SpawnChance = 0;
        }

        private List<string> _kolontay_Interchange_SpawnZones
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Interchange.Split(',').ToList();
            set
            {
                if (!value.Any())
                {
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Interchange = "";
                    Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Interchange, "_kolontay_Interchange_SpawnZones");
                    return;
                }
                var zones = string.Join(',', value).TrimStart(',');
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Interchange = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Interchange, "_kolontay_Interchange_SpawnZones");
            }
        }

        private void On_Kolontay_Interchange_SpawnZonesChanged(IEnumerable<string> selected)
        {
            _kolontay_Interchange_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_Interchange_SpawnZones()
        {
            // A saved "ZoneIDEA,ZoneOLI" comes back as the single item "ZoneIDEA,ZoneOLI", joins
            // to the same string and clears the pending entry.
            _kolontay_Interchange_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Interchange };
        }

        private void default_Kolontay_Interchange_SpawnZones()
        {
            _kolontay_Interchange_SpawnZones = new List<string>();
        }

        /// <summary>
        /// This property reads and writes SpawnChance.Laboratory; the short name Labs appears only
        /// in member names and the pending-change key.
        /// </summary>
        private int _kolontay_Labs_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Laboratory;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Laboratory, "_kolontay_Labs_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Laboratory = value;
            }
        }

        private void undo_Kolontay_Labs_SpawnChance()
        {
            _kolontay_Labs_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Laboratory;
        }

        private void default_Kolontay_Labs_SpawnChance()
        {
            _kolontay_Labs_SpawnChance = 0;
        }

        private List<string> _kolontay_Labs_SpawnZones
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Laboratory.Split(',').ToList();
            set
            {
                if (!value.Any())
                {
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Laboratory = "";
                    Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Laboratory, "_kolontay_Labs_SpawnZones");
                    return;
                }
                // Laboratory names start with BotZone rather than Zone, but join and TrimStart
                // treat every name alike: ["BotZoneGate1", "BotZoneGate2"] is stored as
                // "BotZoneGate1,BotZoneGate2".
                var zones = string.Join(',', value).TrimStart(',');
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Laboratory = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Laboratory, "_kolontay_Labs_SpawnZones");
            }
        }

        private void On_Kolontay_Labs_SpawnZonesChanged(IEnumerable<string> selected)
        {
            _kolontay_Labs_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_Labs_SpawnZones()
        {
            _kolontay_Labs_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Laboratory };
        }

        private void default_Kolontay_Labs_SpawnZones()
        {
            _kolontay_Labs_SpawnZones = new List<string>();
        }

        private int _kolontay_Lighthouse_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Lighthouse;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Lighthouse, "_kolontay_Lighthouse_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Lighthouse = value;
            }
        }

        private void undo_Kolontay_Lighthouse_SpawnChance()
        {
            _kolontay_Lighthouse_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Lighthouse;
        }

        private void default_Kolontay_Lighthouse_SpawnChance()
        {
            _kolontay_Lighthouse_SpawnChance = 0;
        }

        private List<string> _kolontay_Lighthouse_SpawnZones
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Lighthouse.Split(',').ToList();
            set
            {
                if (!value.Any())
                {
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Lighthouse = "";
                    Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Lighthouse, "_kolontay_Lighthouse_SpawnZones");
                    return;
                }
                // Lighthouse names have an underscore after Zone, as in Zone_Chalet. Only commas
                // separate items, so the join and later split keep each such name whole.
                var zones = string.Join(',', value).TrimStart(',');
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Lighthouse = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Lighthouse, "_kolontay_Lighthouse_SpawnZones");
            }
        }

        private void On_Kolontay_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected)
        {
            _kolontay_Lighthouse_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_Lighthouse_SpawnZones()
        {
            _kolontay_Lighthouse_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Lighthouse };
        }

        private void default_Kolontay_Lighthouse_SpawnZones()
        {
            _kolontay_Lighthouse_SpawnZones = new List<string>();
        }

        private int _kolontay_Reserve_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Reserve;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Reserve, "_kolontay_Reserve_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Reserve = value;
            }
        }

        private void undo_Kolontay_Reserve_SpawnChance()
        {
            _kolontay_Reserve_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Reserve;
        }

        private void default_Kolontay_Reserve_SpawnChance()
        {
            _kolontay_Reserve_SpawnChance = 0;
        }

        private List<string> _kolontay_Reserve_SpawnZones
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Reserve.Split(',').ToList();
            set
            {
                if (!value.Any())
                {
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Reserve = "";
                    Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Reserve, "_kolontay_Reserve_SpawnZones");
                    return;
                }
                // The string is rebuilt from the whole selection on each change: removing
                // ZonePTOR2 from "ZonePTOR1,ZonePTOR2" stores "ZonePTOR1".
                var zones = string.Join(',', value).TrimStart(',');
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.Reserve = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Reserve, "_kolontay_Reserve_SpawnZones");
            }
        }

        private void On_Kolontay_Reserve_SpawnZonesChanged(IEnumerable<string> selected)
        {
            _kolontay_Reserve_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_Reserve_SpawnZones()
        {
            _kolontay_Reserve_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.Reserve };
        }

        private void default_Kolontay_Reserve_SpawnZones()
        {
            _kolontay_Reserve_SpawnZones = new List<string>();
        }

        private int _kolontay_GroundZero_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.GroundZero;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.GroundZero, "_kolontay_GroundZero_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.GroundZero = value;
            }
        }

        private void undo_Kolontay_GroundZero_SpawnChance()
        {
            _kolontay_GroundZero_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.GroundZero;
        }

        private void default_Kolontay_GroundZero_SpawnChance()
        {
            _kolontay_GroundZero_SpawnChance = 0;
        }

        private List<string> _kolontay_GroundZero_SpawnZones
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.GroundZero.Split(',').ToList();
            set
            {
                if (!value.Any())
                {
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.GroundZero = "";
                    Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.GroundZero, "_kolontay_GroundZero_SpawnZones");
                    return;
                }
                var zones = string.Join(',', value).TrimStart(',');
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.GroundZero = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.GroundZero, "_kolontay_GroundZero_SpawnZones");
            }
        }

        private void On_Kolontay_GroundZero_SpawnZonesChanged(IEnumerable<string> selected)
        {
            _kolontay_GroundZero_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_GroundZero_SpawnZones()
        {
            _kolontay_GroundZero_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.GroundZero };
        }

        private void default_Kolontay_GroundZero_SpawnZones()
        {
            // GroundZero's default_ clears its zones, unlike GroundZeroHigh's default_ below,
            // which stores ZoneSandbox.
            _kolontay_GroundZero_SpawnZones = new List<string>();
        }

        private int _kolontay_GroundZeroHigh_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.GroundZeroHigh;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.GroundZeroHigh, "_kolontay_GroundZeroHigh_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.GroundZeroHigh = value;
            }
        }

        private void undo_Kolontay_GroundZeroHigh_SpawnChance()
        {
            _kolontay_GroundZeroHigh_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.GroundZeroHigh;
        }

        private void default_Kolontay_GroundZeroHigh_SpawnChance()
        {
            // GroundZeroHigh and Streets are the only maps whose default spawn chance is not 0.
            _kolontay_GroundZeroHigh_SpawnChance = 30;
        }

        private List<string> _kolontay_GroundZeroHigh_SpawnZones
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.GroundZeroHigh.Split(',').ToList();
            set
            {
                if (!value.Any())
                {
                    Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.GroundZeroHigh = "";
                    Utils.UpdateView("", Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.GroundZeroHigh, "_kolontay_GroundZeroHigh_SpawnZones");
                    return;
                }
                var zones = string.Join(',', value).TrimStart(',');
                Globals.ModConfig.Config.BossConfig.BossKolontay.BossZone.GroundZeroHigh = zones;
                Utils.UpdateView(zones, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.GroundZeroHigh, "_kolontay_GroundZeroHigh_SpawnZones");
            }
        }

        private void On_Kolontay_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected)
        {
            _kolontay_GroundZeroHigh_SpawnZones = selected.ToList();
        }

        private void undo_Kolontay_GroundZeroHigh_SpawnZones()
        {
            _kolontay_GroundZeroHigh_SpawnZones = new List<string> { Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.BossZone.GroundZeroHigh };
        }

        private void default_Kolontay_GroundZeroHigh_SpawnZones()
        {
            // The one-item list is stored as "ZoneSandbox".
            _kolontay_GroundZeroHigh_SpawnZones = new List<string> { "ZoneSandbox" };
        }

        /// <summary>
        /// Shoreline's spawn-zone property is in Kolontay.ShorelineToLabyrinth.razor.cs.
        /// </summary>
        private int _kolontay_Shoreline_SpawnChance
        {
            get => Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Shoreline;
            set
            {
                Utils.UpdateView(value, Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Shoreline, "_kolontay_Shoreline_SpawnChance");
                Globals.ModConfig.Config.BossConfig.BossKolontay.SpawnChance.Shoreline = value;
            }
        }

        private void undo_Kolontay_Shoreline_SpawnChance()
        {
            _kolontay_Shoreline_SpawnChance = Globals.ModConfig.OriginalConfig.BossConfig.BossKolontay.SpawnChance.Shoreline;
        }

        private void default_Kolontay_Shoreline_SpawnChance()
        {
            _kolontay_Shoreline_SpawnChance = 0;
        }
    }
}
