/*
 * Backs the Tagilla boss settings page: each setting is a private property whose getter reads
 * straight from ModConfig.Config.BossConfig.BossTagilla and whose setter writes there and passes
 * the new value, the matching ModConfig.OriginalConfig value and the property's name to
 * Utils.UpdateView. Beside each property sit an undo method, which assigns the OriginalConfig
 * value, and a default method, which assigns a fixed literal; both go through that property's
 * setter. Spawn zones are kept in the config as one comma-separated string per map but handed to
 * the page as a list of strings, split on read and joined on write. Apart from the cascaded
 * Layout, the component keeps no state of its own; the shared config objects hold it.
 */
namespace BotPlacementSystemServer.Web.Pages.Bosses
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using BotPlacementSystemServer.Globals;
	using BotPlacementSystemServer.Web.Core;
	using Microsoft.AspNetCore.Components;
	using BotPlacementSystemServer.Web.Shared;

	public partial class Tagilla : ComponentBase
	{
		/// <summary>
		/// Filled in by Blazor from the MainLayout cascaded by an enclosing component; null! only
		/// quiets the nullable-reference warning until then.
		/// </summary>
		[CascadingParameter] public MainLayout Layout { get; set; } = null!;

		#region Tagilla Main

		/// <summary>
		/// Whether Tagilla is enabled. There is no backing field, so every read shows whatever the
		/// shared config object holds at that moment.
		/// </summary>
		private bool _tagilla_Enabled
		{
			get => ModConfig.Config.BossConfig.BossTagilla.Enable;
			set
			{
				// UpdateView receives the new value and the original one before the config is
				// overwritten; the zone setters further down call it after writing instead.
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.Enable, nameof(_tagilla_Enabled));
				ModConfig.Config.BossConfig.BossTagilla.Enable = value;
			}
		}

		/// <summary>
		/// Undo routes through the setter, so UpdateView is called with two equal values: the
		/// restored value and the original.
		/// </summary>
		private void undo_Tagilla_Enable() => _tagilla_Enabled = ModConfig.OriginalConfig.BossConfig.BossTagilla.Enable;
		/// <summary>
		/// Default is a fixed literal rather than a read from OriginalConfig, so it can differ from
		/// what was originally loaded.
		/// </summary>
		private void default_Tagilla_Enable() => _tagilla_Enabled = true;

		/// <summary>
		/// Follower toggle with the same read-through and write-through pattern as the enable flag;
		/// its default is false.
		/// </summary>
		private bool _tagilla_DisableFollowers
		{
			get => ModConfig.Config.BossConfig.BossTagilla.DisableFollowers;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.DisableFollowers, nameof(_tagilla_DisableFollowers));
				ModConfig.Config.BossConfig.BossTagilla.DisableFollowers = value;
			}
		}

		private void undo_Tagilla_DisableFollowers() => _tagilla_DisableFollowers = ModConfig.OriginalConfig.BossConfig.BossTagilla.DisableFollowers;
		private void default_Tagilla_DisableFollowers() => _tagilla_DisableFollowers = false;

		/// <summary>
		/// Time is a long, unlike the int spawn chances, and the setter stores any value without a
		/// range check, negatives included, such as the -1 default.
		/// </summary>
		private long _tagilla_Time
		{
			get => ModConfig.Config.BossConfig.BossTagilla.Time;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.Time, nameof(_tagilla_Time));
				ModConfig.Config.BossConfig.BossTagilla.Time = value;
			}
		}

		private void undo_Tagilla_Time() => _tagilla_Time = ModConfig.OriginalConfig.BossConfig.BossTagilla.Time;
		private void default_Tagilla_Time() => _tagilla_Time = -1;

		#endregion
		#region Tagilla Maps

		/// <summary>
		/// Customs spawn chance as an int; no clamping to any range is done here, so bounds come
		/// only from whatever input the page uses.
		/// </summary>
		private int _tagilla_Customs_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Customs;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Customs, nameof(_tagilla_Customs_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Customs = value;
			}
		}
		private void undo_Tagilla_Customs_SpawnChance() => _tagilla_Customs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Customs;
		private void default_Tagilla_Customs_SpawnChance() => _tagilla_Customs_SpawnChance = 0;

		/// <summary>
		/// Split on an empty string yields one blank entry rather than an empty list: "" gives
		/// [""], while "A,B" gives ["A","B"]. The list is rebuilt on every read, so adding to or
		/// removing from the returned list leaves the config unchanged; assign a new list instead.
		/// </summary>
		private List<string> _tagilla_Customs_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.Customs.Split(',').ToList();
			set
			{
				// An empty selection stores an empty string; reading it back then yields [""] from
				// the getter, not an empty list.
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.Customs = "";
					Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Customs, nameof(_tagilla_Customs_SpawnZones));
					return;
				}

				// Trimming leading commas drops the blank first entry that comes from the getter's
				// [""]: if the incoming list is ["","A"], Join gives ",A" and TrimStart leaves
				// "A". Only leading commas are removed, so a blank entry later in the list remains
				// as an empty segment.
				var zones = String.Join(',', value).TrimStart(',');

				// Here the config is written before UpdateView is called, the reverse of the order
				// in the scalar setters.
				ModConfig.Config.BossConfig.BossTagilla.BossZone.Customs = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Customs, nameof(_tagilla_Customs_SpawnZones));
			}
		}

		/// <summary>
		/// Selection-change handler; ToList turns the selection into a fixed list before the setter
		/// runs Any and Join over it.
		/// </summary>
		private void On_Tagilla_Customs_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_Customs_SpawnZones = selected.ToList();
		/// <summary>
		/// Undo wraps the whole original comma string as one element, and Join leaves a single
		/// element untouched, so "A,B" becomes ["A,B"] and is stored again as "A,B". An empty
		/// original gives [""], which passes the Any check and is stored as "" through the Join
		/// path.
		/// </summary>
		private void undo_Tagilla_Customs_SpawnZones() => _tagilla_Customs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Customs];
		/// <summary>
		/// Default clears the zones by taking the setter's empty-list branch.
		/// </summary>
		private void default_Tagilla_Customs_SpawnZones() => _tagilla_Customs_SpawnZones = [];

		private int _tagilla_FactoryDay_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Factory4Day;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Factory4Day, nameof(_tagilla_FactoryDay_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Factory4Day = value;
			}
		}
		private void undo_Tagilla_FactoryDay_SpawnChance() => _tagilla_FactoryDay_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Factory4Day;
		/// <summary>
		/// Both Factory chances default to 30, while every other map in this file defaults to 0.
		/// </summary>
		private void default_Tagilla_FactoryDay_SpawnChance() => _tagilla_FactoryDay_SpawnChance = 30;

		/// <summary>
		/// Factory day zones; the empty branch writes string.Empty, the same value as the "" the
		/// other maps write.
		/// </summary>
		private List<string> _tagilla_FactoryDay_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.Factory4Day.Split(',').ToList();
			set
			{
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.Factory4Day = string.Empty;
					Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Factory4Day, nameof(_tagilla_FactoryDay_SpawnZones));
					return;
				}

				var zones = String.Join(',', value).TrimStart(',');

				ModConfig.Config.BossConfig.BossTagilla.BossZone.Factory4Day = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Factory4Day, nameof(_tagilla_FactoryDay_SpawnZones));
			}
		}

		private void On_Tagilla_FactoryDay_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_FactoryDay_SpawnZones = selected.ToList();
		private void undo_Tagilla_FactoryDay_SpawnZones() => _tagilla_FactoryDay_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Factory4Day];
		/// <summary>
		/// Default picks the single zone BotZone, stored as "BotZone" because joining one item adds
		/// no comma.
		/// </summary>
		private void default_Tagilla_FactoryDay_SpawnZones() => _tagilla_FactoryDay_SpawnZones = ["BotZone"];

		private int _tagilla_FactoryNight_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Factory4Night;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Factory4Night, nameof(_tagilla_FactoryNight_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Factory4Night = value;
			}
		}
		private void undo_Tagilla_FactoryNight_SpawnChance() => _tagilla_FactoryNight_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Factory4Night;
		/// <summary>
		/// Night default mirrors the day default of 30, but the two chances are stored and undone
		/// separately.
		/// </summary>
		private void default_Tagilla_FactoryNight_SpawnChance() => _tagilla_FactoryNight_SpawnChance = 30;

		/// <summary>
		/// Night zones are kept apart from day zones, so editing one Factory variant never touches
		/// the other.
		/// </summary>
		private List<string> _tagilla_FactoryNight_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.Factory4Night.Split(',').ToList();
			set
			{
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.Factory4Night = string.Empty;
					Utils.UpdateView(string.Empty, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Factory4Night, nameof(_tagilla_FactoryNight_SpawnZones));
					return;
				}

				var zones = String.Join(',', value).TrimStart(',');

				ModConfig.Config.BossConfig.BossTagilla.BossZone.Factory4Night = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Factory4Night, nameof(_tagilla_FactoryNight_SpawnZones));
			}
		}

		private void On_Tagilla_FactoryNight_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_FactoryNight_SpawnZones = selected.ToList();
		private void undo_Tagilla_FactoryNight_SpawnZones() => _tagilla_FactoryNight_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Factory4Night];
		/// <summary>
		/// Same single-zone default as Factory day, stored as "BotZone".
		/// </summary>
		private void default_Tagilla_FactoryNight_SpawnZones() => _tagilla_FactoryNight_SpawnZones = ["BotZone"];

		/// <summary>
		/// Interchange chance and zones follow the Customs pattern, including a 0 default chance
		/// and an empty default zone list.
		/// </summary>
		private int _tagilla_Interchange_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Interchange;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Interchange, nameof(_tagilla_Interchange_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Interchange = value;
			}
		}
		private void undo_Tagilla_Interchange_SpawnChance() => _tagilla_Interchange_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Interchange;
		private void default_Tagilla_Interchange_SpawnChance() => _tagilla_Interchange_SpawnChance = 0;

		/// <summary>
		/// Interchange zones; read and write behave like the Customs zones, including the [""] read
		/// after clearing.
		/// </summary>
		private List<string> _tagilla_Interchange_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.Interchange.Split(',').ToList();
			set
			{
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.Interchange = "";
					Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Interchange, nameof(_tagilla_Interchange_SpawnZones));
					return;
				}

				var zones = String.Join(',', value).TrimStart(',');

				ModConfig.Config.BossConfig.BossTagilla.BossZone.Interchange = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Interchange, nameof(_tagilla_Interchange_SpawnZones));
			}
		}

		private void On_Tagilla_Interchange_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_Interchange_SpawnZones = selected.ToList();
		private void undo_Tagilla_Interchange_SpawnZones() => _tagilla_Interchange_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Interchange];
		private void default_Tagilla_Interchange_SpawnZones() => _tagilla_Interchange_SpawnZones = [];

		/// <summary>
		/// Labs maps to the Laboratory fields in both SpawnChance and BossZone, so the property
		/// name and the config key differ.
		/// </summary>
		private int _tagilla_Labs_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Laboratory;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Laboratory, nameof(_tagilla_Labs_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Laboratory = value;
			}
		}
		private void undo_Tagilla_Labs_SpawnChance() => _tagilla_Labs_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Laboratory;
		private void default_Tagilla_Labs_SpawnChance() => _tagilla_Labs_SpawnChance = 0;

		/// <summary>
		/// Laboratory zones share the split and join round trip used by every map, so the same
		/// leading-comma trimming applies.
		/// </summary>
		private List<string> _tagilla_Labs_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.Laboratory.Split(',').ToList();
			set
			{
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.Laboratory = "";
					Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Laboratory, nameof(_tagilla_Labs_SpawnZones));
					return;
				}

				var zones = String.Join(',', value).TrimStart(',');

				ModConfig.Config.BossConfig.BossTagilla.BossZone.Laboratory = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Laboratory, nameof(_tagilla_Labs_SpawnZones));
			}
		}

		private void On_Tagilla_Labs_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_Labs_SpawnZones = selected.ToList();
		private void undo_Tagilla_Labs_SpawnZones() => _tagilla_Labs_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Laboratory];
		private void default_Tagilla_Labs_SpawnZones() => _tagilla_Labs_SpawnZones = [];

		/// <summary>
		/// Lighthouse chance, read and written straight through the shared config like the other
		/// maps.
		/// </summary>
		private int _tagilla_Lighthouse_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Lighthouse;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Lighthouse, nameof(_tagilla_Lighthouse_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Lighthouse = value;
			}
		}
		private void undo_Tagilla_Lighthouse_SpawnChance() => _tagilla_Lighthouse_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Lighthouse;
		private void default_Tagilla_Lighthouse_SpawnChance() => _tagilla_Lighthouse_SpawnChance = 0;

		/// <summary>
		/// Lighthouse zones; an empty selection stores "" and reads back as [""].
		/// </summary>
		private List<string> _tagilla_Lighthouse_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.Lighthouse.Split(',').ToList();
			set
			{
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.Lighthouse = "";
					Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Lighthouse, nameof(_tagilla_Lighthouse_SpawnZones));
					return;
				}

				var zones = String.Join(',', value).TrimStart(',');

				ModConfig.Config.BossConfig.BossTagilla.BossZone.Lighthouse = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Lighthouse, nameof(_tagilla_Lighthouse_SpawnZones));
			}
		}

		private void On_Tagilla_Lighthouse_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_Lighthouse_SpawnZones = selected.ToList();
		private void undo_Tagilla_Lighthouse_SpawnZones() => _tagilla_Lighthouse_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Lighthouse];
		private void default_Tagilla_Lighthouse_SpawnZones() => _tagilla_Lighthouse_SpawnZones = [];

		/// <summary>
		/// Reserve chance, defaulting to 0 like the other non-Factory maps.
		/// </summary>
		private int _tagilla_Reserve_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Reserve;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Reserve, nameof(_tagilla_Reserve_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Reserve = value;
			}
		}
		private void undo_Tagilla_Reserve_SpawnChance() => _tagilla_Reserve_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Reserve;
		private void default_Tagilla_Reserve_SpawnChance() => _tagilla_Reserve_SpawnChance = 0;

		/// <summary>
		/// Reserve zones, stored as a comma-separated string under BossZone.Reserve.
		/// </summary>
		private List<string> _tagilla_Reserve_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.Reserve.Split(',').ToList();
			set
			{
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.Reserve = "";
					Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Reserve, nameof(_tagilla_Reserve_SpawnZones));
					return;
				}

				var zones = String.Join(',', value).TrimStart(',');

				ModConfig.Config.BossConfig.BossTagilla.BossZone.Reserve = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Reserve, nameof(_tagilla_Reserve_SpawnZones));
			}
		}

		private void On_Tagilla_Reserve_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_Reserve_SpawnZones = selected.ToList();
		private void undo_Tagilla_Reserve_SpawnZones() => _tagilla_Reserve_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.Reserve];
		private void default_Tagilla_Reserve_SpawnZones() => _tagilla_Reserve_SpawnZones = [];

		/// <summary>
		/// Ground Zero has two separate entries, GroundZero and GroundZeroHigh, each with its own
		/// chance and zone string; changing one leaves the other as it is.
		/// </summary>
		private int _tagilla_GroundZero_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.GroundZero;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.GroundZero, nameof(_tagilla_GroundZero_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.GroundZero = value;
			}
		}
		private void undo_Tagilla_GroundZero_SpawnChance() => _tagilla_GroundZero_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.GroundZero;
		private void default_Tagilla_GroundZero_SpawnChance() => _tagilla_GroundZero_SpawnChance = 0;

		/// <summary>
		/// GroundZero zones; undo wraps the original string whole, as with the other maps.
		/// </summary>
		private List<string> _tagilla_GroundZero_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.GroundZero.Split(',').ToList();
			set
			{
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.GroundZero = "";
					Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.GroundZero, nameof(_tagilla_GroundZero_SpawnZones));
					return;
				}

				var zones = String.Join(',', value).TrimStart(',');

				ModConfig.Config.BossConfig.BossTagilla.BossZone.GroundZero = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.GroundZero, nameof(_tagilla_GroundZero_SpawnZones));
			}
		}

		private void On_Tagilla_GroundZero_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_GroundZero_SpawnZones = selected.ToList();
		private void undo_Tagilla_GroundZero_SpawnZones() => _tagilla_GroundZero_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.GroundZero];
		private void default_Tagilla_GroundZero_SpawnZones() => _tagilla_GroundZero_SpawnZones = [];

		/// <summary>
		/// Chance for the GroundZeroHigh entry, kept apart from the GroundZero chance above.
		/// </summary>
		private int _tagilla_GroundZeroHigh_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.GroundZeroHigh;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.GroundZeroHigh, nameof(_tagilla_GroundZeroHigh_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.GroundZeroHigh = value;
			}
		}
		private void undo_Tagilla_GroundZeroHigh_SpawnChance() => _tagilla_GroundZeroHigh_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.GroundZeroHigh;
		private void default_Tagilla_GroundZeroHigh_SpawnChance() => _tagilla_GroundZeroHigh_SpawnChance = 0;

		/// <summary>
		/// Zones for the GroundZeroHigh entry, joined and trimmed the same way as every other map.
		/// </summary>
		private List<string> _tagilla_GroundZeroHigh_SpawnZones
		{
			get => ModConfig.Config.BossConfig.BossTagilla.BossZone.GroundZeroHigh.Split(',').ToList();
			set
			{
				if (value.Any() == false)
				{
					ModConfig.Config.BossConfig.BossTagilla.BossZone.GroundZeroHigh = "";
					Utils.UpdateView("", ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.GroundZeroHigh, nameof(_tagilla_GroundZeroHigh_SpawnZones));
					return;
				}

				var zones = String.Join(',', value).TrimStart(',');

				ModConfig.Config.BossConfig.BossTagilla.BossZone.GroundZeroHigh = zones;
				Utils.UpdateView(zones, ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.GroundZeroHigh, nameof(_tagilla_GroundZeroHigh_SpawnZones));
			}
		}

		private void On_Tagilla_GroundZeroHigh_SpawnZonesChanged(IEnumerable<string> selected) => _tagilla_GroundZeroHigh_SpawnZones = selected.ToList();
		private void undo_Tagilla_GroundZeroHigh_SpawnZones() => _tagilla_GroundZeroHigh_SpawnZones = [ModConfig.OriginalConfig.BossConfig.BossTagilla.BossZone.GroundZeroHigh];
		private void default_Tagilla_GroundZeroHigh_SpawnZones() => _tagilla_GroundZeroHigh_SpawnZones = [];

		/// <summary>
		/// Shoreline spawn chance, read and written like the other maps' chances, with a default of
		/// 0.
		/// </summary>
		private int _tagilla_Shoreline_SpawnChance
		{
			get => ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Shoreline;
			set
			{
				Utils.UpdateView(value, ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Shoreline, nameof(_tagilla_Shoreline_SpawnChance));
				ModConfig.Config.BossConfig.BossTagilla.SpawnChance.Shoreline = value;
			}
		}
		/// <summary>
		/// Undo restores the Shoreline chance from OriginalConfig through the setter, like every
		/// other undo method.
		/// </summary>
		private void undo_Tagilla_Shoreline_SpawnChance() => _tagilla_Shoreline_SpawnChance = ModConfig.OriginalConfig.BossConfig.BossTagilla.SpawnChance.Shoreline;
		private void default_Tagilla_Shoreline_SpawnChance() => _tagilla_Shoreline_SpawnChance = 0;

		#endregion
	}
}
